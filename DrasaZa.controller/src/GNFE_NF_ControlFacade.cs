/*
 * Reads and writes the control records that track an electronic invoice's action, protocol, access
 * key and stored XML, through stored procedures behind one shared facade instance.
 * ListGNFE_NF_Control filters PR_GNFE_CONTROL_LISTA by the given object and maps each row with
 * PopulateObjectReader, where six columns are read inside their own try blocks so a failure on one
 * of them leaves that field unset instead of losing the row. SalvarGNFE_NF_Control sends a full
 * record to PR_GNFE_CONTROL_SALVAR, and SalvarGNFE_NF_Control_Status sends only company, action
 * code and invoice number to PR_GNFE_CONTROL_SALVAR_STATUS; both return the procedure's scalar
 * result as text, or null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.data;
using DrasaZa.business;

namespace DrasaZa.controller
{
    public class GNFE_NF_ControlFacade
    {
        /// <summary>
        /// Created once when the type is first used; callers get it only through Instance, since
        /// the constructor is private.
        /// </summary>
        private static readonly GNFE_NF_ControlFacade objGNFE_NF_ControlFacade = new GNFE_NF_ControlFacade();

        private SqlParameter[] objSqlParameter;

        // Declaracao da variavel de leitura de retorno dos dados. */
        private NullableDataReader dr;

        /// <summary>
        /// Construtor de Classe
        /// </summary>
        private GNFE_NF_ControlFacade()
        {
        }

        /// <summary>
        /// Instancia da Classe
        /// </summary>
        public static GNFE_NF_ControlFacade Instance
        {
            get
            {
                return objGNFE_NF_ControlFacade;
            }
        }

        /// <summary>
        /// Obtem a lista do controle de notas fiscais eletronicas
        /// </summary>
        /// <param name="objVO"></param>
        /// <returns></returns>
        public List<GNFE_NF_Control> ListGNFE_NF_Control(GNFE_NF_Control objVO)
        {
            // Instancia classe do objeto.
            List<GNFE_NF_Control> objLista = new List<GNFE_NF_Control>();
            // Declared outside the try so the finally block can reach it; it stays null if
            // ExecuteReader fails, and then nothing is closed.
            NullableDataReader dr = null;

            try
            {

                // Define os parametros que serao passado para a procedure.
                SqlParameter[] objSqlParameter = new SqlParameter[7];
                // Seven filters are built from objVO; a property holding null becomes a parameter
                // with a null Value, which ADO.NET does not send, so the procedure's own default
                // applies to it.
                objSqlParameter[0] = new SqlParameter("@cod_empresa", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_empresa;
                objSqlParameter[1] = new SqlParameter("@numr_nf", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.numr_nf;
                objSqlParameter[2] = new SqlParameter("@numr_serie", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.numr_serie;
                objSqlParameter[3] = new SqlParameter("@item", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.item;
                objSqlParameter[4] = new SqlParameter("@cod_acao", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.cod_acao;
                objSqlParameter[5] = new SqlParameter("@chave_acesso", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.chave_acesso;

                objSqlParameter[6] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[6].Value = objVO.fk_adm_cli;

                // Executa a procedure.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_GNFE_CONTROL_LISTA", objSqlParameter);

                // One object is added per row, in the order the procedure returns them.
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
                // Closes the reader whether the loop finished or a row failed to map.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            // An empty result gives an empty list, not null.
            return objLista;

        }

        /// <summary>
        /// Popula o objeto VO com os valores provindos do DataReader
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private GNFE_NF_Control PopulateObjectReader(NullableDataReader dr)
        {
            // The first eleven assignments have no guard, so an exception from any of them ends
            // the whole list call rather than just skipping a field.
            GNFE_NF_Control objVO = new GNFE_NF_Control();

            objVO.cod_empresa = UtilitarioDBNull.Instance.DBNullInt(dr["cod_empresa"]);
            objVO.numr_nf = UtilitarioDBNull.Instance.DBNullInt(dr["numr_nf"]);
            objVO.numr_serie = UtilitarioDBNull.Instance.DBNullString(dr["numr_serie"]);
            objVO.item = UtilitarioDBNull.Instance.DBNullInt(dr["item"]); 
            objVO.cod_acao = UtilitarioDBNull.Instance.DBNullString(dr["cod_acao"]);
            objVO.numr_protocolo = UtilitarioDBNull.Instance.DBNullString(dr["numr_protocolo"]);
            objVO.chave_acesso = UtilitarioDBNull.Instance.DBNullString(dr["chave_acesso"]);
            objVO.flag_enviado = UtilitarioDBNull.Instance.DBNullString(dr["flag_enviado"]);
            objVO.data_process = UtilitarioDBNull.Instance.DBNullDateTime(dr["data_process"]);
            objVO.dsc_acao = UtilitarioDBNull.Instance.DBNullString(dr["dsc_acao"]);
            objVO.situacao = UtilitarioDBNull.Instance.DBNullString(dr["dsc_acao"]);
            
            // Each optional column below sits in its own try, so one failing read does not skip
            // the ones after it; a field whose read throws keeps the value the new object started
            // with.
            try
            {
                  objVO.conteudo_xml_cancelamento = UtilitarioDBNull.Instance.DBNullString(dr["conteudo_xml_cancelamento"]);
            }
            catch (Exception){}

            try
            {
                objVO.numr_protocolo_cancelamento = UtilitarioDBNull.Instance.DBNullString(dr["numr_protocolo_cancelamento"]);
            }
            catch (Exception){}

            try
            {
                objVO.conteudo_xml_recibo = UtilitarioDBNull.Instance.DBNullString(dr["conteudo_xml_recibo"]);
            }
            catch (Exception) { }

            try
            {
                objVO.cliente_notas_status = UtilitarioDBNull.Instance.DBNullString(dr["cliente_notas_status"]);
            }
            catch (Exception) { }


            try
            {
                objVO.versao_aplic = UtilitarioDBNull.Instance.DBNullString(dr["versao_aplic"]);
            }
            catch (Exception) { }

            
            try
            {
                objVO.conteudo_xml_inutilizacao = UtilitarioDBNull.Instance.DBNullString(dr["conteudo_xml_inutilizacao"]);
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
        public string SalvarGNFE_NF_Control(GNFE_NF_Control objVO)
        {
            // The twenty parameters cover the whole record; digVal, assinatura and versao_nfe are
            // written here although PopulateObjectReader does not read them back.
            try
            {
                // Define os parametros que serao passados para a procedure.
                SqlParameter[] objSqlParameter = new SqlParameter[20];
                objSqlParameter[0] = new SqlParameter("@cod_empresa", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_empresa;
                objSqlParameter[1] = new SqlParameter("@numr_nf", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.numr_nf;
                objSqlParameter[2] = new SqlParameter("@numr_serie", SqlDbType.Char);
                objSqlParameter[2].Value = objVO.numr_serie;
                objSqlParameter[3] = new SqlParameter("@item", SqlDbType.Int);
                objSqlParameter[3].Value = objVO.item;
                objSqlParameter[4] = new SqlParameter("@cod_acao", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.cod_acao;
                objSqlParameter[5] = new SqlParameter("@numr_protocolo", SqlDbType.VarChar);
                objSqlParameter[5].Value = objVO.numr_protocolo;
                objSqlParameter[6] = new SqlParameter("@chave_acesso", SqlDbType.VarChar);
                objSqlParameter[6].Value = objVO.chave_acesso;
                objSqlParameter[7] = new SqlParameter("@flag_enviado", SqlDbType.VarChar);
                objSqlParameter[7].Value = objVO.flag_enviado;
                objSqlParameter[8] = new SqlParameter("@data_process", SqlDbType.DateTime);
                objSqlParameter[8].Value = objVO.data_process;
                objSqlParameter[9] = new SqlParameter("@situacao", SqlDbType.VarChar);
                objSqlParameter[9].Value = objVO.situacao;
                objSqlParameter[10] = new SqlParameter("@conteudo_xml_cancelamento", SqlDbType.VarChar);
                objSqlParameter[10].Value = objVO.conteudo_xml_cancelamento;
                objSqlParameter[11] = new SqlParameter("@dsc_acao", SqlDbType.VarChar);
                objSqlParameter[11].Value = objVO.dsc_acao;

                objSqlParameter[12] = new SqlParameter("@digVal", SqlDbType.VarChar);
                objSqlParameter[12].Value = objVO.digVal;
                objSqlParameter[13] = new SqlParameter("@assinatura", SqlDbType.VarChar);
                objSqlParameter[13].Value = objVO.assinatura;

                objSqlParameter[14] = new SqlParameter("@versao_nfe", SqlDbType.VarChar);
                objSqlParameter[14].Value = objVO.versao_nfe;

                objSqlParameter[15] = new SqlParameter("@versao_aplic", SqlDbType.VarChar);
                objSqlParameter[15].Value = objVO.versao_aplic;

                objSqlParameter[16] = new SqlParameter("@conteudo_xml_inutilizacao", SqlDbType.VarChar);
                objSqlParameter[16].Value = objVO.conteudo_xml_inutilizacao;

                objSqlParameter[17] = new SqlParameter("@numr_protocolo_cancelamento", SqlDbType.VarChar);
                objSqlParameter[17].Value = objVO.numr_protocolo_cancelamento;

                objSqlParameter[18] = new SqlParameter("@conteudo_xml_recibo", SqlDbType.VarChar);
                objSqlParameter[18].Value = objVO.conteudo_xml_recibo;

                objSqlParameter[19] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[19].Value = objVO.fk_adm_cli;


                // Executa o comando para a gravacao no banco de dados e retorna um objeto.
                object objExecuteScalar = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(),
                                                                                   "PR_GNFE_CONTROL_SALVAR",
                                                                                   objSqlParameter);

                // Verifica se o objeto nao esta vazio. Caso o objeto seja vazio, retorna nulo.
                if (objExecuteScalar != null)
                {
                    // The scalar result comes back as text, so an integer key 57 becomes "57"; a
                    // DBNull.Value result becomes an empty string rather than null.
                    return objExecuteScalar.ToString();
                }
                else
                {
                    // Null is returned only when the scalar call produced no object at all.
                    return null;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Status-only save: sends just company, action code and invoice number, so the procedure
        /// receives no series, item or other fields, and the result is returned the same way as in
        /// SalvarGNFE_NF_Control.
        /// </summary>
        public string SalvarGNFE_NF_Control_Status(GNFE_NF_Control objVO)
        {
            try
            {
                SqlParameter[] objSqlParameter = new SqlParameter[3];
                objSqlParameter[0] = new SqlParameter("@cod_empresa", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_empresa;
                objSqlParameter[1] = new SqlParameter("@cod_acao", SqlDbType.VarChar);
                objSqlParameter[1].Value = objVO.cod_acao;
                objSqlParameter[2] = new SqlParameter("@numr_nf", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.numr_nf;
                


                // Executa o comando para a gravacao no banco de dados e retorna um objeto.
                object objExecuteScalar = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(),
                                                                                   "PR_GNFE_CONTROL_SALVAR_STATUS",
                                                                                   objSqlParameter);

                // Verifica se o objeto nao esta vazio. Caso o objeto seja vazio, retorna nulo.
                if (objExecuteScalar != null)
                {
                    // Same conversion as the full save: the result's text, or an empty string for
                    // DBNull.Value.
                    return objExecuteScalar.ToString();
                }
                else
                {
                    return null;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
