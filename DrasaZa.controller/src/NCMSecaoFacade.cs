/*
 * Runs the PR_NCM_SECAO_LISTA stored procedure with no parameters and returns everything it
 * selects as a DataSet, through one shared instance reached via Instance. Each call opens and
 * disposes its own connection, command and adapter, so calls share no query state.
 */
namespace DrasaZa.controller
{
    #region Usings
    using DrasaZa.business;
    using DrasaZa.data;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    #endregion

    public class NCMSecaoFacade
    {
        private static readonly NCMSecaoFacade objNCMSecaoFacade = new NCMSecaoFacade();

        private SqlParameter[] objSqlParameter;

        private NullableDataReader dr;

        /// <summary>
        /// An explicit static constructor, even an empty one, makes the field initializer above run
        /// just before the type is first used rather than at any earlier moment the runtime picks.
        /// </summary>
        static NCMSecaoFacade()
        {
        }

        private NCMSecaoFacade()
        {
        }

        public static NCMSecaoFacade Instance
        {
            get
            {
                return objNCMSecaoFacade;
            }
        }

        /// <summary>
        /// Lista as Seções NCM.
        /// </summary>
        /// <returns>Dados obtidos da NCM Secao em um DataSet.</returns>
        public DataSet ListaNCMSecao()
        {
            DataSet myDataSet = new DataSet();

            string ConnectionString = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection myConnection = new SqlConnection(ConnectionString))
                {
                    using (SqlCommand myCommand = new SqlCommand("PR_NCM_SECAO_LISTA", myConnection))
                    {
                        myCommand.CommandType = System.Data.CommandType.StoredProcedure;

                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = myCommand;

                            // armazena os dados DataSet 
                            da.Fill(myDataSet);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The caller gets the exception instead of a partly filled DataSet.
                throw ex;
            }

            return myDataSet;
        }
    }
}
