/*
 * Reads, saves and deletes local access restriction records for a company by calling stored
 * procedures through the shared data helpers. ListRestricaoAcessoLocal sends five filter values,
 * reads the rows through a nullable reader and turns each row into a RestricaoAcessoLocal with
 * PopulateObjectReader. SalvarRestricaoAcessoLocal and ExcluirRestricaoAcessoLocal each send one
 * parameter array to a procedure over the connection from DataConexao and return its scalar result
 * as text. Each call builds its own parameters, so the methods can be called in any order.
 */
namespace DrasaZa.controller
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using DrasaZa.data;
    using DrasaZa.business;

    /// <summary>
    /// Singleton facade: the constructor is private, so callers reach the one object through
    /// Instance.
    /// </summary>
    public class RestricaoAcessoLocalFacade
    {
        /// <summary>
        /// Created once, on first use of the type; the empty static constructor stops the runtime
        /// from running this initializer before that first access.
        /// </summary>
        private static readonly RestricaoAcessoLocalFacade objRestricaoAcessoLocalFacade = new RestricaoAcessoLocalFacade();
        /// <summary>
        /// These fields belong to the one shared instance and are not used by the methods, which
        /// keep their parameter arrays and reader in locals.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        static RestricaoAcessoLocalFacade()
        {
        }

        private RestricaoAcessoLocalFacade()
        {
        }

        public static RestricaoAcessoLocalFacade Instance
        {
            get
            {
                return objRestricaoAcessoLocalFacade;
            }
        }

        public List<RestricaoAcessoLocal> ListRestricaoAcessoLocal(RestricaoAcessoLocal objVO)
        {
            // Declared outside the try so the finally block can reach it. It stays null if
            // building the parameters or running the procedure throws, which is why the finally
            // block checks for null.
            NullableDataReader dr = null;
            try
            {
                List<RestricaoAcessoLocal> objRestricaoAcessoLocal = new List<RestricaoAcessoLocal>();
                // Five filters in this order: fk_cod_emp, cnpj_emp, pacote, dt_ultima_atualizacao
                // and restrito. Each value is taken from objVO as it stands, with no conversion of
                // nulls here.
                SqlParameter[] objSqlParameter = new SqlParameter[5];
                objSqlParameter[0] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.fk_cod_emp;
                objSqlParameter[1] = new SqlParameter("@cnpj_emp", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.cnpj_emp;
                objSqlParameter[2] = new SqlParameter("@pacote", SqlDbType.Char);
                objSqlParameter[2].Value = objVO.pacote;
                objSqlParameter[3] = new SqlParameter("@dt_ultima_atualizacao", SqlDbType.DateTime);
                objSqlParameter[3].Value = objVO.dt_ultima_atualizacao;
                objSqlParameter[4] = new SqlParameter("@restrito", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.restrito;
                // Runs the listing procedure and maps each row read with PopulateObjectReader. A
                // procedure that returns no rows gives an empty list, not null.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_RESTRICAO_ACESSO_LOCAL_LISTA", objSqlParameter);
                while (dr.Read())
                {
                    objRestricaoAcessoLocal.Add(PopulateObjectReader(dr));
                }

                return objRestricaoAcessoLocal;

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Closes and disposes the reader on both paths, whether the loop finished or an
                // exception stopped it mid-read.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
        }

        /// <summary>
        /// Maps the reader's current row to a new object, so the procedure's result set has to
        /// carry each column named here. The nine package validity dates go through
        /// DBNullDateTimeNull, while dt_ultima_atualizacao goes through DBNullDateTime.
        /// </summary>
        private RestricaoAcessoLocal PopulateObjectReader(NullableDataReader dr)
        {
            try
            {
                return new RestricaoAcessoLocal
                {
                    fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]),
                    cnpj_emp = UtilitarioDBNull.Instance.DBNullString(dr["cnpj_emp"]),
                    pacote = UtilitarioDBNull.Instance.DBNullString(dr["pacote"]),
                    dt_ultima_atualizacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_ultima_atualizacao"]),
                    restrito = UtilitarioDBNull.Instance.DBNullInt(dr["restrito"]),
                    pacote_compras_validade = UtilitarioDBNull.Instance.DBNullDateTimeNull(dr["pacote_compras_validade"]),
                    pacote_custo_validade = UtilitarioDBNull.Instance.DBNullDateTimeNull(dr["pacote_custo_validade"]),
                    pacote_estoque_validade = UtilitarioDBNull.Instance.DBNullDateTimeNull(dr["pacote_estoque_validade"]),
                    pacote_faturamento_validade = UtilitarioDBNull.Instance.DBNullDateTimeNull(dr["pacote_faturamento_validade"]),
                    pacote_financeiro_validade = UtilitarioDBNull.Instance.DBNullDateTimeNull(dr["pacote_financeiro_validade"]),
                    pacote_nfe_validade = UtilitarioDBNull.Instance.DBNullDateTimeNull(dr["pacote_nfe_validade"]),
                    pacote_nfeweb_validade = UtilitarioDBNull.Instance.DBNullDateTimeNull(dr["pacote_nfeweb_validade"]),
                    pacote_nfse_validade = UtilitarioDBNull.Instance.DBNullDateTimeNull(dr["pacote_nfse_validade"]),
                    pacote_nfseweb_validade = UtilitarioDBNull.Instance.DBNullDateTimeNull(dr["pacote_nfseweb_validade"]),
                    qtde_nf_permitida = UtilitarioDBNull.Instance.DBNullInt(dr["qtde_nf_permitida"])
                };
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends fourteen values to PR_RESTRICAO_ACESSO_LOCAL_SALVAR: cnpj_emp, pacote, restrito,
        /// the nine package validity dates and qtde_nf_permitida. It also sends fk_adm_cli, which
        /// PopulateObjectReader never reads back from the listing.
        /// </summary>
        public string SalvarRestricaoAcessoLocal(RestricaoAcessoLocal objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[14];

                objSqlParameter[0] = new SqlParameter("@cnpj_emp", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.cnpj_emp;
                objSqlParameter[1] = new SqlParameter("@pacote", SqlDbType.Char);
                objSqlParameter[1].Value = objVO.pacote;
                objSqlParameter[2] = new SqlParameter("@restrito", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.restrito;
                objSqlParameter[3] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.fk_adm_cli;
                objSqlParameter[4] = new SqlParameter("@pacote_compras_validade", SqlDbType.DateTime);
                objSqlParameter[4].Value = objVO.pacote_compras_validade;
                objSqlParameter[5] = new SqlParameter("@pacote_custo_validade", SqlDbType.DateTime);
                objSqlParameter[5].Value = objVO.pacote_custo_validade;
                objSqlParameter[6] = new SqlParameter("@pacote_estoque_validade", SqlDbType.DateTime);
                objSqlParameter[6].Value = objVO.pacote_estoque_validade;
                objSqlParameter[7] = new SqlParameter("@pacote_faturamento_validade", SqlDbType.DateTime);
                objSqlParameter[7].Value = objVO.pacote_faturamento_validade;
                objSqlParameter[8] = new SqlParameter("@pacote_financeiro_validade", SqlDbType.DateTime);
                objSqlParameter[8].Value = objVO.pacote_financeiro_validade;
                objSqlParameter[9] = new SqlParameter("@pacote_nfe_validade", SqlDbType.DateTime);
                objSqlParameter[9].Value = objVO.pacote_nfe_validade;
                objSqlParameter[10] = new SqlParameter("@pacote_nfse_validade", SqlDbType.DateTime);
                objSqlParameter[10].Value = objVO.pacote_nfse_validade;
                objSqlParameter[11] = new SqlParameter("@pacote_nfeweb_validade", SqlDbType.DateTime);
                objSqlParameter[11].Value = objVO.pacote_nfeweb_validade;
                objSqlParameter[12] = new SqlParameter("@pacote_nfseweb_validade", SqlDbType.DateTime);
                objSqlParameter[12].Value = objVO.pacote_nfseweb_validade;
                objSqlParameter[13] = new SqlParameter("@qtde_nf_permitida", SqlDbType.Int);
                objSqlParameter[13].Value = objVO.qtde_nf_permitida;

                // The scalar result is returned as text. A null result is passed back as a null
                // string, so ToString is never called on it.
                var retorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_RESTRICAO_ACESSO_LOCAL_SALVAR", objSqlParameter);

                if (retorno == null)
                {
                    return null;
                }
                return retorno.ToString();
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Deletes by CNPJ alone. Only cnpj_emp is read from objVO, and every other property is
        /// ignored.
        /// </summary>
        public string ExcluirRestricaoAcessoLocal(RestricaoAcessoLocal objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[1];

                objSqlParameter[0] = new SqlParameter("@cnpj_emp", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.cnpj_emp;

                // Same return handling as the save: the scalar result as text, or null when the
                // call yields null.
                var retorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_RESTRICAO_ACESSO_LOCAL_EXCLUIR", objSqlParameter);

                if (retorno == null)
                {
                    return null;
                }
                return retorno.ToString();
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
    }

}
