/*
 * Reads and writes correction-letter event records for an invoice through stored procedures, all
 * reached through one shared facade instance. Listing comes in two shapes.
 * ListGNFE_NF_Carta_Correcao runs PR_GNFE_NF_CARTA_CORRECAO_LISTAR through the project's nullable
 * reader and turns each row into an object via PopulateObjectReader. ListaGNFE_NF_Carta_Correcao
 * runs the same procedure over its own SqlConnection and returns the raw rows in a DataSet,
 * turning unset filters into SQL NULL first. SalvarGNFE_NF_Carta_Correcao sends the object's
 * fields to PR_GNFE_NF_CARTA_CORRECAO_SALVAR and returns the procedure's scalar result as text, or
 * null when there is none.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.data;
using DrasaZa.business;

namespace DrasaZa.controller
{
    public class GNFE_NF_Carta_CorrecaoFacade
    {
        /// <summary>
        /// Built once by the static initializer; the private constructor leaves Instance as the
        /// only way to get an object of this class.
        /// </summary>
        private static readonly GNFE_NF_Carta_CorrecaoFacade objGNFE_NF_Carta_CorrecaoFacade = new GNFE_NF_Carta_CorrecaoFacade();

        private SqlParameter[] objSqlParameter;

        // Declaracao da variavel de leitura de retorno dos dados. */
        private NullableDataReader dr;

        /// <summary>
        /// Construtor de Classe
        /// </summary>
        private GNFE_NF_Carta_CorrecaoFacade()
        {
        }

        /// <summary>
        /// Instancia da Classe
        /// </summary>
        public static GNFE_NF_Carta_CorrecaoFacade Instance
        {
            get
            {
                // Returns that same object on every call, so callers never construct their own
                // facade.
                return objGNFE_NF_Carta_CorrecaoFacade;
            }
        }

        /// <summary>
        /// Obtém a lista das cartas de correção.
        /// </summary>
        /// <param name="objVO"></param>
        /// <returns></returns>
        public List<GNFE_NF_Carta_Correcao> ListGNFE_NF_Carta_Correcao(GNFE_NF_Carta_Correcao objVO)
        {
            // Instancia classe do objeto.
            List<GNFE_NF_Carta_Correcao> objLista = new List<GNFE_NF_Carta_Correcao>();
            // Declared outside the try so the finally block can see it; it stays null if
            // ExecuteReader throws, and the finally then has nothing to close.
            NullableDataReader dr = null;

            try
            {
                // Define os parametros que serao passado para a procedure.
                SqlParameter[] objSqlParameter = new SqlParameter[6];
                // The six parameters map one to one onto the filter properties of objVO; a
                // property holding null becomes a parameter with a null Value, which ADO.NET does
                // not send at all, so the procedure falls back on its own default for that
                // parameter.
                objSqlParameter[0] = new SqlParameter("@cod_empresa", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_empresa;

                objSqlParameter[1] = new SqlParameter("@numr_nf", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.numr_nf;

                objSqlParameter[2] = new SqlParameter("@numr_serie", SqlDbType.Char);
                objSqlParameter[2].Value = objVO.numr_serie;

                objSqlParameter[3] = new SqlParameter("@seq_evento", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.seq_evento;

                objSqlParameter[4] = new SqlParameter("@listar_autoriz", SqlDbType.Char);
                objSqlParameter[4].Value = objVO.listar_autoriz;

                objSqlParameter[5] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[5].Value = objVO.fk_adm_cli;

                // Executa a procedure.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_GNFE_NF_CARTA_CORRECAO_LISTAR", objSqlParameter);

                // Each Read moves to the next row and PopulateObjectReader reads the current one,
                // so mapping happens only between a true Read and the next call.
                while (dr.Read())
                {
                    objLista.Add(PopulateObjectReader(dr));
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs after success and after an error alike, so the reader is closed even when
                // mapping a row throws part way through the loop.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            // A query with no matching rows yields an empty list, not null.
            return objLista;

        }

        /// <summary>
        /// Popula o objeto VO com os valores provindos do DataReader
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private GNFE_NF_Carta_Correcao PopulateObjectReader(NullableDataReader dr)
        {
            // Columns are read by name, so the procedure's result set must expose each one read
            // below; every value goes through the UtilitarioDBNull helper that matches the field's
            // type (Int, String or DateTime).
            GNFE_NF_Carta_Correcao objVO = new GNFE_NF_Carta_Correcao();

            objVO.cod_empresa = UtilitarioDBNull.Instance.DBNullInt(dr["cod_empresa"]);
            objVO.numr_nf = UtilitarioDBNull.Instance.DBNullInt(dr["numr_nf"]);
            objVO.numr_serie = UtilitarioDBNull.Instance.DBNullString(dr["numr_serie"]);
            objVO.cod_uf = UtilitarioDBNull.Instance.DBNullString(dr["cod_uf"]);
            objVO.tp_ambiente = UtilitarioDBNull.Instance.DBNullString(dr["tp_ambiente"]);
            objVO.tp_evento = UtilitarioDBNull.Instance.DBNullString(dr["tp_evento"]);
            objVO.seq_evento = UtilitarioDBNull.Instance.DBNullInt(dr["seq_evento"]);
            objVO.versao_evento = UtilitarioDBNull.Instance.DBNullString(dr["versao_evento"]);
            objVO.id_tag_evento = UtilitarioDBNull.Instance.DBNullString(dr["id_tag_evento"]);
            objVO.dsc_evento = UtilitarioDBNull.Instance.DBNullString(dr["dsc_evento"]);
            objVO.dsc_correcao = UtilitarioDBNull.Instance.DBNullString(dr["dsc_correcao"]);
            objVO.cont_xml_envio = UtilitarioDBNull.Instance.DBNullString(dr["cont_xml_envio"]);
            objVO.cont_xml_retorno = UtilitarioDBNull.Instance.DBNullString(dr["cont_xml_retorno"]);
            objVO.protocolo_evento = UtilitarioDBNull.Instance.DBNullString(dr["protocolo_evento"]);
            objVO.dt_evento = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_evento"]);
            objVO.cod_retorno = UtilitarioDBNull.Instance.DBNullString(dr["cod_retorno"]);
            objVO.msg_retorno = UtilitarioDBNull.Instance.DBNullString(dr["msg_retorno"]);
            objVO.dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_criacao"]);

            objVO.chave_acesso = UtilitarioDBNull.Instance.DBNullString(dr["chave_acesso"]);
            objVO.cpf_cnpj = UtilitarioDBNull.Instance.DBNullString(dr["cpf_cnpj"]);

            // fk_adm_cli is read inside its own try: if reading or converting that column throws,
            // the exception is discarded and the field keeps the value the new object started
            // with, so a failure on this one column does not stop the row from being mapped.
            try
            {
                objVO.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]);
            }
            catch (Exception) { }



            return objVO;
        }

        /// <summary>
        /// Metodo responsavel por realizar Inclusao e Alteracao dos registros
        /// no Banco de Dados.
        /// </summary>
        /// <param name="objVO"></param>
        /// <returns>Nomero com a chave primaria do registro alterado no Banco de Dados ou, caso nao exista, o ultimo registro inserido.</returns>
        public string SalvarGNFE_NF_Carta_Correcao(GNFE_NF_Carta_Correcao objVO)
        {
            // The twenty parameters carry the event's identity, texts, the XML sent and returned,
            // the protocol, the return code and message, the access key, the document number and
            // fk_adm_cli; dt_criacao, which the list methods read back, is not among them.
            try
            {
                // Define os parametros que serao passados para a procedure.
                SqlParameter[] objSqlParameter = new SqlParameter[20];
                objSqlParameter[0] = new SqlParameter("@cod_empresa", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_empresa;
                objSqlParameter[1] = new SqlParameter("@numr_nf", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.numr_nf;
                objSqlParameter[2] = new SqlParameter("@numr_serie", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.numr_serie;
                objSqlParameter[3] = new SqlParameter("@cod_uf", SqlDbType.Char);
                objSqlParameter[3].Value = objVO.cod_uf;
                objSqlParameter[4] = new SqlParameter("@tp_ambiente", SqlDbType.Char);
                objSqlParameter[4].Value = objVO.tp_ambiente;
                objSqlParameter[5] = new SqlParameter("@tp_evento", SqlDbType.Char);
                objSqlParameter[5].Value = objVO.tp_evento;
                objSqlParameter[6] = new SqlParameter("@seq_evento", SqlDbType.Int);
                objSqlParameter[6].Value = objVO.seq_evento;
                objSqlParameter[7] = new SqlParameter("@versao_evento", SqlDbType.Char);
                objSqlParameter[7].Value = objVO.versao_evento;
                objSqlParameter[8] = new SqlParameter("@id_tag_evento", SqlDbType.VarChar);
                objSqlParameter[8].Value = objVO.id_tag_evento;
                objSqlParameter[9] = new SqlParameter("@dsc_evento", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.dsc_evento;
                objSqlParameter[10] = new SqlParameter("@dsc_correcao", SqlDbType.VarChar);
                objSqlParameter[10].Value = objVO.dsc_correcao;
                objSqlParameter[11] = new SqlParameter("@cont_xml_envio", SqlDbType.VarChar);
                objSqlParameter[11].Value = objVO.cont_xml_envio;
                objSqlParameter[12] = new SqlParameter("@cont_xml_retorno", SqlDbType.VarChar);
                objSqlParameter[12].Value = objVO.cont_xml_retorno;
                objSqlParameter[13] = new SqlParameter("@protocolo_evento", SqlDbType.VarChar);
                objSqlParameter[13].Value = objVO.protocolo_evento;
                objSqlParameter[14] = new SqlParameter("@dt_evento", SqlDbType.DateTime);
                objSqlParameter[14].Value = objVO.dt_evento;
                objSqlParameter[15] = new SqlParameter("@cod_retorno", SqlDbType.Char);
                objSqlParameter[15].Value = objVO.cod_retorno;
                objSqlParameter[16] = new SqlParameter("@msg_retorno", SqlDbType.VarChar);
                objSqlParameter[16].Value = objVO.msg_retorno;

                objSqlParameter[17] = new SqlParameter("@chave_acesso", SqlDbType.VarChar);
                objSqlParameter[17].Value = objVO.chave_acesso;
                objSqlParameter[18] = new SqlParameter("@cpf_cnpj", SqlDbType.VarChar);
                objSqlParameter[18].Value = objVO.cpf_cnpj;

                objSqlParameter[19] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[19].Value = objVO.fk_adm_cli;

                // Executa o comando para a gravacao no banco de dados e retorna um objeto.
                object objExecuteScalar = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(),
                                                                                   "PR_GNFE_NF_CARTA_CORRECAO_SALVAR",
                                                                                   objSqlParameter);

                // Verifica se o objeto nao esta vazio. Caso o objeto seja vazio, retorna nulo.
                if (objExecuteScalar != null)
                {
                    // The scalar result is returned as text, so an integer key 42 comes back as
                    // "42"; a DBNull.Value result turns into an empty string here rather than
                    // null, since DBNull.ToString returns String.Empty.
                    return objExecuteScalar.ToString();
                }
                else
                {
                    // Null is returned only when the scalar call gave back no object at all.
                    return null;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Metodo que retorna um Dataset de cartas de correcao
        /// </summary>
        /// <param name="objVO"></param>
        /// <returns></returns>
        public DataSet ListaGNFE_NF_Carta_Correcao(GNFE_NF_Carta_Correcao objVO)
        {
            // Instancia classe do objeto Dataset.
            DataSet objDataSet = new DataSet();

            // Unlike the save method, which takes its connection from obterConnection, this method
            // builds a fresh SqlConnection from the configured connection string.
            string connectionString = DataConexao.Instance.StrConnectionString;

            try
            {
                // Fill opens the still-closed connection itself and closes it again when done; the
                // nested using blocks then dispose the adapter, command and connection in reverse
                // order, even if Fill throws.
                using (SqlConnection connection = new SqlConnection(connectionString))
                {

                    using (SqlCommand dadosCommand = new
                           SqlCommand("PR_GNFE_NF_CARTA_CORRECAO_LISTAR", connection))
                    {

                        dadosCommand.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter dadosDataAdapter = new SqlDataAdapter())
                        { 

                            dadosDataAdapter.SelectCommand = dadosCommand;

                            // Zero counts as unset for cod_empresa: 0 is sent as SQL NULL, any
                            // other number, say 12, is sent as 12. DBNull.Value is used because a
                            // plain null Value would leave the parameter unsent instead of passing
                            // NULL.
                            if (objVO.cod_empresa != 0)
                            {
                                dadosDataAdapter.SelectCommand.Parameters.AddWithValue("@cod_empresa", objVO.cod_empresa);

                            }
                            else
                            {
                                dadosDataAdapter.SelectCommand.Parameters.AddWithValue("@cod_empresa", DBNull.Value);
                            }


                            // numr_nf is passed without a check, so an invoice number of 0 reaches
                            // the procedure as 0, not as NULL.
                            dadosDataAdapter.SelectCommand.Parameters.AddWithValue("@numr_nf", objVO.numr_nf);
                            // Both null and the empty string count as unset here, so "" is sent as
                            // NULL while "1" is sent as "1".
                            if (!string.IsNullOrEmpty(objVO.numr_serie))
                            {
                                dadosDataAdapter.SelectCommand.Parameters.AddWithValue("@numr_serie", objVO.numr_serie);
                            }
                            else
                            {
                                dadosDataAdapter.SelectCommand.Parameters.AddWithValue("@numr_serie", DBNull.Value);
                            }
                            // seq_evento, listar_autoriz and fk_adm_cli are only checked for null;
                            // AddWithValue infers each parameter's SQL type from the runtime type
                            // of the value given.
                            if (objVO.seq_evento != null)
                            {
                                dadosDataAdapter.SelectCommand.Parameters.AddWithValue("@seq_evento", objVO.seq_evento);
                            }
                            else
                            {
                                dadosDataAdapter.SelectCommand.Parameters.AddWithValue("@seq_evento", DBNull.Value);
                            }
                            if (objVO.listar_autoriz != null)
                            {
                                dadosDataAdapter.SelectCommand.Parameters.AddWithValue("@listar_autoriz", objVO.listar_autoriz);
                            }
                            else
                            {
                                dadosDataAdapter.SelectCommand.Parameters.AddWithValue("@listar_autoriz", DBNull.Value);
                            }

                            if (objVO.fk_adm_cli != null)
                            {
                                dadosDataAdapter.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            }
                            else
                            {
                                dadosDataAdapter.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);
                            }

                            // Faz o preenchimento do DataSet.
                            dadosDataAdapter.Fill(objDataSet);

                        }

                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // The DataSet gets one table per result set the procedure returns; when nothing
            // matches it is still returned, never null.
            return objDataSet;
        }
      
    }
}
