/*
 * Lists, saves and deletes BancoCarteira records through stored procedures, using one shared
 * instance. ListBancoCarteira filters PR_BANCO_CARTEIRA_LISTA by five values and maps each row
 * with PopulateObjectReader. SalvarCarteira sends cod_banco, fk_seq_banco and the relacao_* values
 * of a single object to PR_BANCO_CARTEIRA_SALVAR. ExcluirCarteira deletes by bank key.
 * ListEspecieDocumento supplies a fixed list of document kinds without touching the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.business;
using DrasaZa.data;

namespace DrasaZa.controller
{
    public class BancoCarteiraFacade
    {
        private static readonly BancoCarteiraFacade objBancoCarteiraFacade = new BancoCarteiraFacade();
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        /// <summary>
        /// Private, so callers must go through Instance and the one object held in the static
        /// field.
        /// </summary>
        private BancoCarteiraFacade()
        {
        }

        public static BancoCarteiraFacade Instance
        {
            get { return objBancoCarteiraFacade; }
        }

        /// <summary>
        /// Sends fk_seq_banco, carteira, cod_banco, remessa and convenio as filters. A null
        /// property becomes a null Value, which ADO.NET leaves out of the call, so the procedure's
        /// own default applies to it. An empty result gives an empty list. The reader is closed in
        /// finally once it has been assigned.
        /// </summary>
        public List<BancoCarteira> ListBancoCarteira(BancoCarteira objVO)
        {
            List<BancoCarteira> arrRetorno = new List<BancoCarteira>();
            NullableDataReader dr = null;

            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@fk_seq_banco", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_seq_banco;
                objSqlParameter[1] = new SqlParameter("@carteira", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.carteira;
                objSqlParameter[2] = new SqlParameter("@cod_banco", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.cod_banco;
                objSqlParameter[3] = new SqlParameter("@remessa", SqlDbType.Char);
                objSqlParameter[3].Value = objVO.remessa;
                objSqlParameter[4] = new SqlParameter("@convenio", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.convenio;
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_BANCO_CARTEIRA_LISTA", objSqlParameter);

                while (dr.Read())
                {
                    arrRetorno.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            return arrRetorno;
        }

        /// <summary>
        /// Fills only the columns read here. cod_banco and the relacao_* properties are not set by
        /// this method, so a listed object does not carry the values SalvarCarteira sends for them.
        /// </summary>
        private BancoCarteira PopulateObjectReader(NullableDataReader dr)
        {
            BancoCarteira objVO = new BancoCarteira();
            objVO.carteira = UtilitarioDBNull.Instance.DBNullString(dr["carteira"]);
            objVO.fk_seq_banco = UtilitarioDBNull.Instance.DBNullInt(dr["fk_seq_banco"]);
            objVO.protesta = UtilitarioDBNull.Instance.DBNullString(dr["protesta"]);
            objVO.remessa = UtilitarioDBNull.Instance.DBNullString(dr["remessa"]);
            objVO.convenio = UtilitarioDBNull.Instance.DBNullString(dr["convenio"]);
            objVO.variacao = UtilitarioDBNull.Instance.DBNullString(dr["variacao"]);
            objVO.nosso_numero_inicial = UtilitarioDBNull.Instance.DBNullString(dr["nosso_numero_inicial"]);
            // Reads the same nosso_numero_inicial column as the line above, so right after loading
            // both properties hold the same value.
            objVO.nosso_numero_inicial_anterior = UtilitarioDBNull.Instance.DBNullString(dr["nosso_numero_inicial"]);
            // If reading especie_documento throws, the exception is caught and ignored. The
            // property then keeps the value it had after construction, and the object is still
            // returned.
            try
            {
                objVO.especie_documento = UtilitarioDBNull.Instance.DBNullString(dr["especie_documento"]);
            }catch{ }

            return objVO;
        }

        /// <summary>
        /// Builds ten parameters: the bank key, cod_banco and eight relacao_* values, each passed
        /// as VarChar except the Int key. A non-null scalar result is returned through ToString,
        /// and a null one as null.
        /// </summary>
        public string SalvarCarteira(BancoCarteira objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[10];
                objSqlParameter[0] = new SqlParameter("@fk_seq_banco", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_seq_banco;
                objSqlParameter[1] = new SqlParameter("@relacao_carteira", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.relacao_carteira;
                objSqlParameter[2] = new SqlParameter("@relacao_protesta", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.relacao_protesta;
                objSqlParameter[3] = new SqlParameter("@relacao_remessa", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.relacao_remessa;
                objSqlParameter[4] = new SqlParameter("@relacao_banco", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.relacao_banco;
                objSqlParameter[5] = new SqlParameter("@cod_banco", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.cod_banco;
                objSqlParameter[6] = new SqlParameter("@relacao_convenio", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.relacao_convenio;
                objSqlParameter[7] = new SqlParameter("@relacao_variacao", SqlDbType.VarChar);
                objSqlParameter[7].Value = objVO.relacao_variacao;
                objSqlParameter[8] = new SqlParameter("@relacao_nosso_numero_inicial", SqlDbType.VarChar);
                objSqlParameter[8].Value = objVO.relacao_nosso_numero_inicial;
                objSqlParameter[9] = new SqlParameter("@relacao_especie_documento", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.relacao_especie_documento;
                
                object objRetorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_BANCO_CARTEIRA_SALVAR", objSqlParameter);

                if (objRetorno != null)
                {
                    return objRetorno.ToString();
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Identifies what to delete only by fk_seq_banco, so carteira and the other properties are
        /// not sent. The procedure's scalar result is discarded, and true is returned whenever no
        /// exception occurs.
        /// </summary>
        public bool ExcluirCarteira(BancoCarteira objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[1];
                objSqlParameter[0] = new SqlParameter("@fk_seq_banco", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_seq_banco;
                DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_BANCO_CARTEIRA_EXCLUIR", objSqlParameter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return true;
        }

        /// <summary>
        /// Creates a new list of nine code and description pairs on every call, so a caller may
        /// change its copy without affecting later calls. Codes are two-digit strings, and only
        /// these nine are offered.
        /// </summary>
        public List<BancoCarteira> ListEspecieDocumento()
        {
            try
            {
                List<BancoCarteira> arrBanco = new List<BancoCarteira>() { 
                    new BancoCarteira(){ especie_documento = "01", dsc_especie_documento = "DM - Duplicata Mercantil" },
                    new BancoCarteira(){ especie_documento = "02", dsc_especie_documento = "NP - Nota Promissória"},
                    new BancoCarteira(){ especie_documento = "03", dsc_especie_documento = "NS - Nota de Seguro"},
                    new BancoCarteira(){ especie_documento = "04", dsc_especie_documento = "CS - Cobrança Seriada"},
                    new BancoCarteira(){ especie_documento = "05", dsc_especie_documento = "REC - Recibo"},
                    new BancoCarteira(){ especie_documento = "10", dsc_especie_documento = "LC - Letras de Câmbio"},
                    new BancoCarteira(){ especie_documento = "11", dsc_especie_documento = "ND - Nota de Débito"},
                    new BancoCarteira(){ especie_documento = "12", dsc_especie_documento = "DS - Duplicata de Serv."},
                    new BancoCarteira(){ especie_documento = "99", dsc_especie_documento = "OUT - Outros"}};
                return arrBanco;
            }
            catch
            {
                return null;
            }
        }
    }
}
