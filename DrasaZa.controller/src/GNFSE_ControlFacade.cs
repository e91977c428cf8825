/*
 * Reads and writes NFSE control rows through stored procedures, working on GNFSE_Control objects.
 * ListGNFSE_Control sends four filter values from the given object to PR_GNFSE_CONTROL_LISTA,
 * walks the returned reader and turns each row into a new object through PopulateObjectReader,
 * closing the reader whatever happens. SalvarGNSFE_NF_Control sends sixteen values to
 * PR_GNFSE_CONTROL_SALVAR through the scalar helper, on the connection from DataConexao, and hands
 * back the result as text. One shared instance, reached through Instance, serves all callers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.business;
using DrasaZa.data;

namespace DrasaZa.controller
{
    /// <summary>
    ///   GNFSE_ControlFacade: Classe que representa a camada de controle re memÛria da tabela tbGNFSE_Control.
    /// </summary>

    public class GNFSE_ControlFacade
    {
        /// <summary>
        /// Built once when the type is first initialized; with the constructor private, Instance is
        /// the only way to reach it.
        /// </summary>
        private static readonly GNFSE_ControlFacade objGNFSE_ControlFacade = new GNFSE_ControlFacade();

        /// <summary>
        /// These fields are not used by the methods below; each call keeps its own parameters
        /// and reader in local variables.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        //Construtor
        private GNFSE_ControlFacade()
        {
        }

        /// <summary>
        /// Usa um padr„o de projeto Singleton que permite o acesso aos métodos da classe de conex„o apenas como uma instýncia.
        /// Isso permite um melhor gerenciamento dos recursos de memória, a partir do mýtodo Instance, que retorna a referýncia a instýncia da classe.
        /// </summary>     
        public static GNFSE_ControlFacade Instance
        {
            get
            {
                // Every caller and thread gets this same object; nothing in it is assigned after
                // construction, so it carries no state from one call to the next.
                return objGNFSE_ControlFacade;
            }
        }

        /// <summary>
        /// Mýtodo para lista de consulta da tabela de controle da NFSE.
        /// </summary>
        public List<GNFSE_Control> ListGNFSE_Control(GNFSE_Control objVO)
        {
            //Instýncia da lista objVO     
            List<GNFSE_Control> objDados = new List<GNFSE_Control>();
            // Stays null until ExecuteReader returns, which is how the finally block knows whether
            // there is a reader to close.
            NullableDataReader dr = null;
            try
            {
                // Values are copied as they are. A null field leaves the parameter's Value null,
                // and SqlClient leaves such a parameter out of the call, so the procedure uses its
                // declared default or reports the parameter as missing.
                SqlParameter[] objSqlParameter = new SqlParameter[4];
                objSqlParameter[0] = new SqlParameter("@numr_nf", SqlDbType.Int); objSqlParameter[0].Value = objVO.numr_nf;
                objSqlParameter[1] = new SqlParameter("@serie", SqlDbType.Char); objSqlParameter[1].Value = objVO.serie;
                objSqlParameter[2] = new SqlParameter("@cod_emp", SqlDbType.Int); objSqlParameter[2].Value = objVO.cod_emp;
                objSqlParameter[3] = new SqlParameter("@fk_adm_cli", SqlDbType.Int); objSqlParameter[3].Value = objVO.fk_adm_cli;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_GNFSE_CONTROL_LISTA", objSqlParameter);
                //Instýncia da lista objVO  
                while (dr.Read())
                {
                    // Rows are added in the order the procedure returns them; a query that matches
                    // nothing gives an empty list, not null.
                    objDados.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // If ExecuteReader threw, dr is still null and nothing is closed; otherwise the
                // reader is closed and disposed, even when mapping a row fails partway through the
                // loop.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            // Reached only after a clean read; on failure the caller gets the exception and no
            // partial list.
            return objDados;
        }

        /// <summary>
        /// Mýtodo para popular o objeto objVO usando DataReader
        /// </summary>
        private GNFSE_Control PopulateObjectReader(NullableDataReader dr)
        {
            GNFSE_Control objVO = new GNFSE_Control();

            // These eight columns are read without a guard, so anything these reads throw ends the
            // whole list call.
            objVO.numr_nf = UtilitarioDBNull.Instance.DBNullInt(dr["numr_nf"]);
            objVO.serie = UtilitarioDBNull.Instance.DBNullString(dr["serie"]);
            objVO.cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["cod_emp"]);
            objVO.protocolo = UtilitarioDBNull.Instance.DBNullString(dr["protocolo"]);
            objVO.cod_retorno = UtilitarioDBNull.Instance.DBNullString(dr["cod_retorno"]);
            objVO.msg_retorno = UtilitarioDBNull.Instance.DBNullString(dr["msg_retorno"]);
            objVO.cod_retorno_canc = UtilitarioDBNull.Instance.DBNullString(dr["cod_retorno_canc"]);
            objVO.msg_retorno_canc = UtilitarioDBNull.Instance.DBNullString(dr["msg_retorno_canc"]);

            // Each remaining column sits in its own empty catch. If reading or converting it
            // throws for any reason, the property keeps the value the new object started with, the
            // later columns are still tried, and the row is still added.
            try
            {
                objVO.numr_lote = UtilitarioDBNull.Instance.DBNullString(dr["numr_lote"]);
            }
            catch
            { }

            try
            {
                objVO.dt_recebto = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_recebto"]);
            }
            catch
            { }

            try
            {
                objVO.protocolo_cancel = UtilitarioDBNull.Instance.DBNullString(dr["protocolo_cancel"]);
            }
            catch
            { }

            try
            {
                objVO.dt_cancel = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_cancel"]);
            }
            catch
            { }

            try
            {
                objVO.numr_nfe = UtilitarioDBNull.Instance.DBNullString(dr["numr_nfe"]);
            }
            catch
            { }

            try
            {
                objVO.codigo_verificacao = UtilitarioDBNull.Instance.DBNullString(dr["codigo_verificacao"]);
            }
            catch
            { }

            // A caller cannot tell from the returned object whether a guarded column failed or
            // simply held an empty value.
            return objVO;
        }

        /// <summary>
        /// Mýtodo para grava§£o do controle da NFSE.
        /// </summary>
        public string SalvarGNSFE_NF_Control(GNFSE_Control objVO)
        {

            try
            {
                // Sixteen parameters, indexed 0 to 15. When a value is added, the array size must
                // grow with it, or the new assignment throws IndexOutOfRangeException.
                SqlParameter[] objSqlParameter = new SqlParameter[16];
                objSqlParameter[0] = new SqlParameter("@numr_nf", SqlDbType.Int); objSqlParameter[0].Value = objVO.numr_nf;
                objSqlParameter[1] = new SqlParameter("@serie", SqlDbType.Char); objSqlParameter[1].Value = objVO.serie;
                objSqlParameter[2] = new SqlParameter("@cod_emp", SqlDbType.Int); objSqlParameter[2].Value = objVO.cod_emp;
                objSqlParameter[3] = new SqlParameter("@protocolo", SqlDbType.VarChar); objSqlParameter[3].Value = objVO.protocolo;
                objSqlParameter[4] = new SqlParameter("@cod_retorno", SqlDbType.Char); objSqlParameter[4].Value = objVO.cod_retorno;
                objSqlParameter[5] = new SqlParameter("@msg_retorno", SqlDbType.VarChar); objSqlParameter[5].Value = objVO.msg_retorno;
                objSqlParameter[6] = new SqlParameter("@cod_retorno_canc", SqlDbType.Char); objSqlParameter[6].Value = objVO.cod_retorno_canc;
                objSqlParameter[7] = new SqlParameter("@msg_retorno_canc", SqlDbType.VarChar); objSqlParameter[7].Value = objVO.msg_retorno_canc;
                objSqlParameter[8] = new SqlParameter("@numr_lote", SqlDbType.VarChar); objSqlParameter[8].Value = objVO.numr_lote;
                objSqlParameter[9] = new SqlParameter("@dt_recebto", SqlDbType.DateTime); objSqlParameter[9].Value = objVO.dt_recebto;
                objSqlParameter[10] = new SqlParameter("@protocolo_cancel", SqlDbType.VarChar); objSqlParameter[10].Value = objVO.protocolo_cancel;
                objSqlParameter[11] = new SqlParameter("@dt_cancel", SqlDbType.DateTime); objSqlParameter[11].Value = objVO.dt_cancel;
                // relacao_nf and situacao_rps are written here, but PopulateObjectReader never
                // reads them back, so a save followed by a list does not return these two values.
                objSqlParameter[12] = new SqlParameter("@relacao_nf", SqlDbType.VarChar); objSqlParameter[12].Value = objVO.relacao_nf;
                objSqlParameter[13] = new SqlParameter("@numr_nfe", SqlDbType.VarChar); objSqlParameter[13].Value = objVO.numr_nfe;
                objSqlParameter[14] = new SqlParameter("@codigo_verificacao", SqlDbType.VarChar); objSqlParameter[14].Value = objVO.codigo_verificacao;
                objSqlParameter[15] = new SqlParameter("@situacao_rps", SqlDbType.Char); objSqlParameter[15].Value = objVO.situacao_rps;

                object id = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_GNFSE_CONTROL_SALVAR", objSqlParameter);

                // A null result returns null; any other result returns its ToString text, so a
                // returned number 57 comes back as "57". Callers must check for null before using
                // the text.
                if (id != null)
                    return id.ToString();
                else
                    return null; // Se n„o conseguir atualizar
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
