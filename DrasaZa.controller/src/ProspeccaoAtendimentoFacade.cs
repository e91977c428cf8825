/*
 * Lists what PR_PROSPECCAO_ATENDIMENTO_LISTA returns for a prospect code and hands it back as a
 * DataSet. The prospect code is optional: when the Vo has none, the procedure receives SQL NULL.
 * All calls go through the single instance from Instance, and each builds and disposes its own
 * connection, command and adapter.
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

    public class ProspeccaoAtendimentoFacade
    {
        private static readonly ProspeccaoAtendimentoFacade objProspeccaoAtendimentoFacade = new ProspeccaoAtendimentoFacade();

        private SqlParameter[] objSqlParameter;

        private NullableDataReader dr;

        static ProspeccaoAtendimentoFacade()
        {
        }

        /// <summary>
        /// Private, so the only instance is the one held in the static field.
        /// </summary>
        private ProspeccaoAtendimentoFacade()
        {
        }

        public static ProspeccaoAtendimentoFacade Instance
        {
            get
            {
                return objProspeccaoAtendimentoFacade;
            }
        }

        /// <summary>
        /// Lista prospecção atendimento pelas condições do vo.
        /// </summary>
        /// <param name="objVO">Vo ProspeccaoAtendimento.</param>
        /// <returns>Dados obtidos da prospecção atendimento em um DataSet.</returns>
        public DataSet ListaProspeccaoAtendimento(ProspeccaoAtendimento objVO)
        {
            DataSet myDataSet = new DataSet();

            string ConnectionString = DataConexao.Instance.StrConnectionString;

            try
            {
                using (SqlConnection myConnection = new SqlConnection(ConnectionString))
                {
                    using (SqlCommand myCommand = new SqlCommand("PR_PROSPECCAO_ATENDIMENTO_LISTA", myConnection))
                    {
                        myCommand.CommandType = System.Data.CommandType.StoredProcedure;

                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = myCommand;

                            // A parameter whose Value is a C# null is left out of the call
                            // entirely. For that reason a missing prospect code is sent as
                            // DBNull.Value, so that it reaches the procedure as SQL NULL.
                            if (objVO.fk_cod_prospeccao != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_prospeccao", objVO.fk_cod_prospeccao);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_prospeccao", DBNull.Value);
                            }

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

            // Fill names the tables Table, Table1 and so on, in the order the procedure returns
            // its result sets.
            return myDataSet;
        }

    }
}
