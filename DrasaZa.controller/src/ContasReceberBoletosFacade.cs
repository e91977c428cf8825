/*
 * Saves and lists boleto records linked to receivables. It maps a ContasReceberBoletos object to
 * stored procedure parameters, and maps result rows back into objects. The class is a singleton
 * reached through Instance. SalvarContasReceberBoletos runs the save procedure through
 * DataExecuteScalar and returns its scalar result as text. ListContasReceberBoletos runs the list
 * procedure through DataExecuteNullableReader and turns each row into an object with
 * PopulateObjectReader. Both methods keep their parameter arrays and readers in locals, so
 * concurrent calls on the shared instance do not touch each other's data.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Web.Configuration;

using DrasaZa.data;
using DrasaZa.business;

namespace DrasaZa.controller
{
    public class ContasReceberBoletosFacade
    {
        #region Attributes

        /// <summary>
        /// The single instance is created when the type is first initialized. The constructor below
        /// is private, so Instance is the only way callers get an object.
        /// </summary>
        private static readonly ContasReceberBoletosFacade objContasReceberBoletosFacade = new ContasReceberBoletosFacade();
        /// <summary>
        /// These fields belong to the single shared instance; the methods below work on locals
        /// of the same names instead.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        #endregion

        ContasReceberBoletosFacade() { }

        //esta propriedade faz da classe um Singleton
        public static ContasReceberBoletosFacade Instance
        {
            get
            {
                return objContasReceberBoletosFacade;
            }
        }

        #region Metodos

        /// <summary>
        /// Sends 18 parameters, one for every persisted field except dt_criacao, which is only ever
        /// read back from rows. It returns the procedure's scalar result as a string, or null when
        /// the call yields no object. What that value means is up to the procedure.
        /// </summary>
        public String SalvarContasReceberBoletos(ContasReceberBoletos objVO) {
            try
            {
                // The array length must equal the number of slots filled below. Adding a parameter
                // without raising it throws IndexOutOfRangeException. Raising it without filling
                // the new slot leaves a null element in the array handed to the data layer.
                SqlParameter[] objSqlParameter = new SqlParameter[18];

                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;

                objSqlParameter[1] = new SqlParameter("@numr_dupl", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.numr_dupl;

                objSqlParameter[2] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_emp;

                objSqlParameter[3] = new SqlParameter("@cod_dupl", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.cod_dupl;

                objSqlParameter[4] = new SqlParameter("@criado_por", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.criado_por;

                objSqlParameter[5] = new SqlParameter("@qtde", SqlDbType.Int);
                objSqlParameter[5].Value = objVO.qtde;

                objSqlParameter[6] = new SqlParameter("@emails", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.emails;

                objSqlParameter[7] = new SqlParameter("@boleto_remessa", SqlDbType.Int);
                objSqlParameter[7].Value = objVO.boleto_remessa;

                objSqlParameter[8] = new SqlParameter("@cod_banco", SqlDbType.VarChar);
                objSqlParameter[8].Value = objVO.cod_banco;

                objSqlParameter[9] = new SqlParameter("@data_vencimento", SqlDbType.DateTime);
                objSqlParameter[9].Value = objVO.data_vencimento;

                // The value goes out as Decimal but is read back with DBNullDouble in
                // PopulateObjectReader, so it is converted in both directions.
                objSqlParameter[10] = new SqlParameter("@valor_receber", SqlDbType.Decimal);
                objSqlParameter[10].Value = objVO.valor_receber;

                objSqlParameter[11] = new SqlParameter("@numr_documento", SqlDbType.Int);
                objSqlParameter[11].Value = objVO.numr_documento;

                objSqlParameter[12] = new SqlParameter("@carteira", SqlDbType.VarChar);
                objSqlParameter[12].Value = objVO.carteira;

                objSqlParameter[13] = new SqlParameter("@convenio", SqlDbType.VarChar);
                objSqlParameter[13].Value = objVO.convenio;

                objSqlParameter[14] = new SqlParameter("@variacao", SqlDbType.VarChar);
                objSqlParameter[14].Value = objVO.variacao;

                objSqlParameter[15] = new SqlParameter("@modalidade", SqlDbType.Int);
                objSqlParameter[15].Value = objVO.modalidade;

                objSqlParameter[16] = new SqlParameter("@seq_arquivo", SqlDbType.Int);
                objSqlParameter[16].Value = objVO.seq_arquivo;

                objSqlParameter[17] = new SqlParameter("@fk_id_cta_receber", SqlDbType.Int);
                objSqlParameter[17].Value = objVO.fk_id_cta_receber;

                // Saving passes an explicit connection from DataConexao. Listing passes only a
                // CommandType and leaves the connection to the reader helper.
                object result = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_CONTAS_RECEBER_BOLETOS_SALVAR", objSqlParameter);

                // A null result is returned as null, not as an empty string, so callers must check
                // for null before using the value.
                if (result != null) return result.ToString();
                else return null;
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Sends 13 parameters built from objVO. It leaves out criado_por, qtde, emails, modalidade
        /// and seq_arquivo, which the save procedure receives. Every other field goes through
        /// whatever its value, so the procedure decides which values act as filters. Returns an
        /// empty list when no rows match.
        /// </summary>
        public List<ContasReceberBoletos> ListContasReceberBoletos(ContasReceberBoletos objVO)
        {
            List<ContasReceberBoletos> listVO = new List<ContasReceberBoletos>();
            // Declared outside the try so the finally block can reach it. It stays null if the
            // failure happens before the reader is assigned.
            NullableDataReader dr = null;

            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[13];

                objSqlParameter[0] = new SqlParameter("@id", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.id;

                objSqlParameter[1] = new SqlParameter("@numr_dupl", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.numr_dupl;

                objSqlParameter[2] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_emp;

                objSqlParameter[3] = new SqlParameter("@cod_dupl", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.cod_dupl;

                objSqlParameter[4] = new SqlParameter("@boleto_remessa", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.boleto_remessa;

                objSqlParameter[5] = new SqlParameter("@cod_banco", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.cod_banco;

                objSqlParameter[6] = new SqlParameter("@data_vencimento", SqlDbType.DateTime);
                objSqlParameter[6].Value = objVO.data_vencimento;

                objSqlParameter[7] = new SqlParameter("@valor_receber", SqlDbType.Decimal);
                objSqlParameter[7].Value = objVO.valor_receber;

                objSqlParameter[8] = new SqlParameter("@numr_documento", SqlDbType.Int);
                objSqlParameter[8].Value = objVO.numr_documento;

                objSqlParameter[9] = new SqlParameter("@carteira", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.carteira;

                objSqlParameter[10] = new SqlParameter("@convenio", SqlDbType.VarChar);
                objSqlParameter[10].Value = objVO.convenio;

                objSqlParameter[11] = new SqlParameter("@variacao", SqlDbType.VarChar);
                objSqlParameter[11].Value = objVO.variacao;

                objSqlParameter[12] = new SqlParameter("@fk_id_cta_receber", SqlDbType.Int);
                objSqlParameter[12].Value = objVO.fk_id_cta_receber;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_CONTAS_RECEBER_BOLETOS_LISTAR", objSqlParameter);

                // Rows become objects in the order the procedure returns them. Each object is
                // mapped field by field by PopulateObjectReader.
                while (dr.Read())
                {
                    listVO.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                // The null check covers failures while building parameters or opening the reader.
                // The reader is closed on both the success and the failure path, before the list
                // is returned.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            return listVO;
        }

        /// <summary>
        /// Reads each column by name and converts database nulls through UtilitarioDBNull. The
        /// column names here must match those the list procedure selects. A missing column fails at
        /// the indexer and propagates, except for fk_id_cta_receber, which is read separately
        /// below.
        /// </summary>
        private ContasReceberBoletos PopulateObjectReader(NullableDataReader dr) {
            ContasReceberBoletos objVO = new ContasReceberBoletos();
            try
            {
                objVO.id = UtilitarioDBNull.Instance.DBNullInt(dr["id"]);
                objVO.numr_dupl = UtilitarioDBNull.Instance.DBNullString(dr["numr_dupl"]);
                objVO.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
                objVO.cod_dupl = UtilitarioDBNull.Instance.DBNullInt(dr["cod_dupl"]);
                // dt_criacao is filled only here. Neither method sends it to a procedure.
                objVO.dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]);
                objVO.criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]);
                objVO.qtde = UtilitarioDBNull.Instance.DBNullInt1(dr["qtde"]);
                objVO.emails = UtilitarioDBNull.Instance.DBNullString(dr["emails"]);
                objVO.boleto_remessa = UtilitarioDBNull.Instance.DBNullInt(dr["boleto_remessa"]);
                objVO.cod_banco = UtilitarioDBNull.Instance.DBNullString(dr["cod_banco"]);
                objVO.data_vencimento = UtilitarioDBNull.Instance.DBNullDateTime(dr["data_vencimento"]);
                // valor_receber is read with DBNullDouble although the parameters send it as
                // Decimal. A change to the field's type must be made in both places.
                objVO.valor_receber = UtilitarioDBNull.Instance.DBNullDouble(dr["valor_receber"]);
                objVO.numr_documento = UtilitarioDBNull.Instance.DBNullInt(dr["numr_documento"]);
                objVO.carteira = UtilitarioDBNull.Instance.DBNullString(dr["carteira"]);
                objVO.convenio = UtilitarioDBNull.Instance.DBNullString(dr["convenio"]);
                objVO.variacao = UtilitarioDBNull.Instance.DBNullString(dr["variacao"]);
                objVO.modalidade = UtilitarioDBNull.Instance.DBNullInt1(dr["modalidade"]);
                objVO.seq_arquivo = UtilitarioDBNull.Instance.DBNullInt1(dr["seq_arquivo"]);

                // This inner try keeps one failing read of fk_id_cta_receber from discarding the
                // whole row.
                try
                {
                    // Any exception reading this column is swallowed. fk_id_cta_receber then keeps
                    // the value it had after the ContasReceberBoletos constructor ran, and the
                    // rest of the row still loads.
                    objVO.fk_id_cta_receber = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_id_cta_receber"]);
                }
                catch {
                }
            }
            catch (Exception exc)
            {
                // Errors from the other columns reach ListContasReceberBoletos, whose finally
                // block still closes the reader.
                throw exc;
            }
            // Returns a new object for each call. No instance state is kept between rows.
            return objVO;
        }

        #endregion

    }
}
