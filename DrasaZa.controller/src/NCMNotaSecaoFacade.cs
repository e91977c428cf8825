/*
 * Runs the PR_NCM_NOTA_SECAO_LISTA stored procedure for the section id held in the Vo and returns
 * what it selects as a DataSet. A single shared instance, reached through Instance, does the work.
 * Each call builds and disposes its own connection, command and adapter, so calls share no query
 * state.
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

    public class NCMNotaSecaoFacade
    {
        /// <summary>
        /// Created once, when the class is first used; Instance hands out this same object every
        /// time.
        /// </summary>
        private static readonly NCMNotaSecaoFacade objNCMNotaSecaoFacade = new NCMNotaSecaoFacade();

        private SqlParameter[] objSqlParameter;

        private NullableDataReader dr;

        static NCMNotaSecaoFacade()
        {
        }

        private NCMNotaSecaoFacade()
        {
        }

        public static NCMNotaSecaoFacade Instance
        {
            get
            {
                return objNCMNotaSecaoFacade;
            }
        }

        /// <summary>
        /// Lista NCM Nota Seção pelas condições do vo.
        /// </summary>
        /// <param name="objVO">Vo NCMNotaSecao.</param>
        /// <returns>Dados obtidos da NCM Nota Secao em um DataSet.</returns>
        public DataSet ListaNCMNotaSecao(NCMNotaSecao objVO)
        {
            DataSet myDataSet = new DataSet();

            string ConnectionString = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection myConnection = new SqlConnection(ConnectionString))
                {
                    using (SqlCommand myCommand = new SqlCommand("PR_NCM_NOTA_SECAO_LISTA", myConnection))
                    {
                        myCommand.CommandType = System.Data.CommandType.StoredProcedure;

                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            // Fill opens the connection itself when it finds it closed and closes
                            // it again afterwards, so no explicit Open is needed.
                            da.SelectCommand = myCommand;

                            // AddWithValue infers the SQL type of @id_secao from the runtime value
                            // of id_secao.
                            da.SelectCommand.Parameters.AddWithValue("@id_secao", objVO.id_secao);

                            // armazena os dados DataSet 
                            da.Fill(myDataSet);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return myDataSet;
        }
    }
}
