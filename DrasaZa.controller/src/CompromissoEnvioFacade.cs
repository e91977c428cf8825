/*
 * Reads CompromissoEnvio records with their e-mail fields and saves the recipient addresses of one
 * record, through one shared instance. ListCompromissoEnvio calls the listing procedure with no
 * parameters and maps each row with PopulateObjectReader. SalvarCompromissoEnvio puts four values
 * in the objSqlParameter field and runs the save procedure through the scalar helper. It returns
 * the result as a string, or null.
 */
using System;
using System.Collections.Generic;
using DrasaZa.business;
using DrasaZa.data;

using System.Data.SqlClient;
using System.Data;

namespace DrasaZa.controller
{
    public class CompromissoEnvioFacade
    {

        #region singleton
        private static readonly CompromissoEnvioFacade objCompromissoEnvioFacade;

        // Construtor static, para garantir a singularidade da classe
        static CompromissoEnvioFacade()
        {
            // Runs once, before the first access to Instance, so all callers share this object.
            objCompromissoEnvioFacade = new CompromissoEnvioFacade();
        }

        // construtor não utilizado
        private CompromissoEnvioFacade()
        {
        }
        // Propriedade que retorna a instância da classe (singleton)
        public static CompromissoEnvioFacade Instance
        {
            get { return objCompromissoEnvioFacade; }
        }

        #endregion

        #region Atributos Específicos

        /// <summary>
        /// objSqlParameter is shared by the save call on the single instance and overwritten on each
        /// such call; the list call keeps its parameters and reader in locals.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        #endregion

        #region Métodos

        /// <summary>
        /// The procedure is called with an empty parameter array, so every call returns the same
        /// listing whatever objVO holds.
        /// </summary>
        public List<CompromissoEnvio> ListCompromissoEnvio(CompromissoEnvio objVO)
        {
            List<CompromissoEnvio> lstCompromissoEnvio = new List<CompromissoEnvio>();

            SqlParameter[] objSqlParameter = new SqlParameter[0];
            NullableDataReader dr = null;


            try
            {
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_COMPROMISSO_ENVIO_LISTA", objSqlParameter);

                // Adds one CompromissoEnvio per row. No rows gives an empty list.
                while (dr.Read())
                {
                    lstCompromissoEnvio.Add(PopulateObjectReader(dr));
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // dr is null if ExecuteReader threw, so only a reader that was obtained is closed
                // and disposed.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            return lstCompromissoEnvio;
        }



        /// <summary>
        /// Maps one row with no try/catch, so a missing column ends the listing. The column
        /// email_para fills emails_para, and emails_cc and emails_cco are not read here although
        /// the save sends them.
        /// </summary>
        private CompromissoEnvio PopulateObjectReader(NullableDataReader dr)
        {
            CompromissoEnvio objCompromissoEnvio = new CompromissoEnvio();
            objCompromissoEnvio.cod_comprom = UtilitarioDBNull.Instance.DBNullInt(dr["cod_comprom"]);
            objCompromissoEnvio.fk_login_user = UtilitarioDBNull.Instance.DBNullString(dr["fk_login_user"]);
            objCompromissoEnvio.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            objCompromissoEnvio.data = UtilitarioDBNull.Instance.DBNullDateTime(dr["data"]);
            objCompromissoEnvio.data_inclusao = UtilitarioDBNull.Instance.DBNullDateTime(dr["data_inclusao"]);
            objCompromissoEnvio.comprom = UtilitarioDBNull.Instance.DBNullString(dr["comprom"]);
            objCompromissoEnvio.descr = UtilitarioDBNull.Instance.DBNullString(dr["descr"]);
            objCompromissoEnvio.email = UtilitarioDBNull.Instance.DBNullString(dr["email"]);
            objCompromissoEnvio.emails_para = UtilitarioDBNull.Instance.DBNullString(dr["email_para"]);
            return objCompromissoEnvio;
        }


        /// <summary>
        /// Saves emails_para, emails_cc and emails_cco for the record identified by cod_comprom.
        /// </summary>
        public string SalvarCompromissoEnvio(CompromissoEnvio objVO)
        {
            try
            {
                objSqlParameter = new SqlParameter[4];

                objSqlParameter[0] = new SqlParameter("@cod_comprom", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_comprom;
                objSqlParameter[1] = new SqlParameter("@emails_para", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.emails_para;
                objSqlParameter[2] = new SqlParameter("@emails_cc", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.emails_cc;
                objSqlParameter[3] = new SqlParameter("@emails_cco", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.emails_cco;

                // Takes the connection from DataConexao.obterConnection. A null result returns
                // null, and any other value returns its ToString text.
                object dr = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_COMPROMISSO_ENVIO_SALVAR", objSqlParameter);

                if (dr != null)
                {
                    return dr.ToString();
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        #endregion
    }
}
