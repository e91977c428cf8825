using System;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.data;
using DrasaZa.business;

namespace DrasaZa.controller
{
    public class InformacoesComplementaresFacade
    {
        private static readonly InformacoesComplementaresFacade objInformacoesComplementaresFacade = new InformacoesComplementaresFacade();

        private InformacoesComplementaresFacade()
        {
        }

        public static InformacoesComplementaresFacade Instance
        {
            get
            {
                return objInformacoesComplementaresFacade;
            }
        }

        /// <summary>
        /// DataSet das informações complementares filtradas por id, descrição e fk_adm_cli
        /// (filtro null vai como DBNull.Value).
        /// </summary>
        public DataSet ListaInfoCom(InformacoesComplementares objVO)
        {
            DataSet ds = new DataSet();
            string connectionString = DataConexao.Instance.StrConnectionString;
            try
            {
                using (SqlConnection cn = new SqlConnection(connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_INFORMACOES_COMPLEMENTARES_LISTA", cn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;

                            if (objVO.id != null)
                                da.SelectCommand.Parameters.AddWithValue("@id", objVO.id);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@id", DBNull.Value);

                            if (objVO.descricao != null)
                                da.SelectCommand.Parameters.AddWithValue("@descricao", objVO.descricao);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@descricao", DBNull.Value);

                            if (objVO.fk_adm_cli != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);

                            da.Fill(ds);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ds;
        }
    }
}
