/*
 * Reads invoice headers from SQL Server through two stored procedures and hands them back in two
 * shapes. ListGNFE_NF_Header fills a fixed array of ten typed parameters from a filter object,
 * runs PR_GNFE_HEADER_LISTA through DataExecuteNullableReader, and turns each row into a
 * GNFE_NF_Header with PopulateObjectReader. ListaGNFE_NF_Header opens its own connection and fills
 * a DataSet from PR_GNFE_HEADER_X_LINES, sending DBNull for any filter left at zero, null or
 * empty. Callers reach both methods through the single shared Instance, and neither method keeps
 * per-call state in fields.
 */
using System;
using System.Data.SqlClient;

using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DrasaZa.data;
using DrasaZa.business;
using System.Collections.Generic;

namespace DrasaZa.controller
{
    /// <summary>
    /// Data access for invoice headers. Like the installment facade, it exposes one shared instance;
    /// each list call keeps its own parameters and reader.
    /// </summary>
    public class GNFE_NF_HeaderFacade
    {
        /// <summary>
        /// Created once when the type is initialized. Because the constructor is private, this is
        /// the only instance the rest of the code can obtain.
        /// </summary>
        private static readonly GNFE_NF_HeaderFacade objGNFE_NF_HeaderFacade = new GNFE_NF_HeaderFacade();

        /// <summary>
        /// ListGNFE_NF_Header keeps its parameters and reader in locals, so concurrent calls
        /// to it do not share these fields.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;
        
        /// <summary>
        /// Private, so code outside the class cannot create a second facade and must go through
        /// Instance.
        /// </summary>
        private GNFE_NF_HeaderFacade(){}
        
        public static GNFE_NF_HeaderFacade Instance
        {
            get
            {
                return objGNFE_NF_HeaderFacade;
            }
        }

        /// <summary>
        /// Passes every filter property to the procedure unchanged. Unlike ListaGNFE_NF_Header, it
        /// does not turn zero or empty values into DBNull, so the procedure alone decides what a
        /// blank filter means. The result holds one header per returned row, or is an empty list
        /// when no rows come back.
        /// </summary>
        public List<GNFE_NF_Header> ListGNFE_NF_Header(GNFE_NF_Header objVO) 
        { 
            List<GNFE_NF_Header> objList = new List<GNFE_NF_Header>();
            // These locals hide the fields of the same name, so every use of objSqlParameter and
            // dr below refers to this call's own variables.
            SqlParameter[] objSqlParameter;
            // Starts as null so the finally block can tell whether the reader was ever opened.
            NullableDataReader dr = null;
            // The array has exactly ten slots, indexes 0 to 9, and each name must match a
            // parameter declared by PR_GNFE_HEADER_LISTA.
            try
            {
                //Parâmetros
                objSqlParameter = new SqlParameter[10];

                //Parâmetros
                objSqlParameter[0] = new SqlParameter("@cod_empresa", SqlDbType.Int);
                objSqlParameter[0].Value = objVO.cod_empresa;

                objSqlParameter[1] = new SqlParameter("@numr_nf", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.numr_nf;

                // The series is sent as VarChar with no Size set, so ADO.NET infers the length
                // from the value being sent.
                objSqlParameter[2] = new SqlParameter("@numr_serie", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.numr_serie;

                // Sent as a fixed-length Char parameter. The filter value is copied as-is, so a
                // null or empty flag reaches the procedure unchanged.
                objSqlParameter[3] = new SqlParameter("@flag_enviado", SqlDbType.Char);
                objSqlParameter[3].Value = objVO.flag_enviado;

                objSqlParameter[4] = new SqlParameter("@cnpj_destinatario", SqlDbType.VarChar);
                objSqlParameter[4].Value = objVO.cnpj_destinatario;
                
                // Start of the emission-date window. Together with index 6, it gives the procedure
                // a lower and upper bound on the emission date.
                objSqlParameter[5] = new SqlParameter("@data_emissao_ini", SqlDbType.DateTime);
                objSqlParameter[5].Value = objVO.data_emissao_ini;
                
                objSqlParameter[6] = new SqlParameter("@data_emissao_fim", SqlDbType.DateTime);
                objSqlParameter[6].Value = objVO.data_emissao_fim;

                // Start and end of an invoice-number range, sent alongside the single invoice
                // number in index 1. How the procedure combines the two is not decided here.
                objSqlParameter[7] = new SqlParameter("@numr_nf_ini", SqlDbType.Int);
                objSqlParameter[7].Value = objVO.numr_nf_ini;
                
                objSqlParameter[8] = new SqlParameter("@numr_nf_fim", SqlDbType.Int);
                objSqlParameter[8].Value = objVO.numr_nf_fim; 


                /*Identifica a empresa com as NFe's a serem enviadas*/

                objSqlParameter[9] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                // Index 9 fills the last slot, so every entry of the array is set before the call.
                objSqlParameter[9].Value = objVO.fk_adm_cli; 

                // Runs the procedure through the shared reader helper. PopulateObjectReader then
                // reads columns from this result by name. If one of its unguarded reads throws,
                // the exception leaves the loop, no list is returned, and the finally block still
                // closes the reader.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_GNFE_HEADER_LISTA", objSqlParameter);

                // Each Read moves to the next row, and each row becomes a new header object. When
                // the procedure returns no rows, the loop never runs and the list stays empty.
                while (dr.Read())
                {
                    objList.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                // Sends the same exception object on to the caller. The finally block below runs
                // before the exception leaves the method.
                throw ex;
            }
            finally
            {
                // If ExecuteReader fails, dr is null and there is nothing to close.
                if (dr != null)
                {
                    // The reader is closed and then disposed. This happens after a normal run and
                    // also after a failure while reading rows.
                    dr.Close();
                    dr.Dispose();
                }
            }
              // By this point the reader is already closed, so the objects in the list hold copied
              // values and no longer depend on it.
              return objList; 
        }

        public DataSet ListaGNFE_NF_Header(GNFE_NF_Header objVO)
        {
            DataSet objDataSet = new DataSet();
            // The connection string comes from the shared DataConexao instance. A new connection
            // is built from it on every call.
            string constr = DataConexao.Instance.StrConnectionString;

            try
            {
                // The nested using blocks dispose the adapter, then the command, then the
                // connection. They do this in that order even when Fill throws.
                using (SqlConnection con = new SqlConnection(constr))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_GNFE_HEADER_X_LINES", con))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter sda = new SqlDataAdapter())
                        {
                            sda.SelectCommand = cmd;

                            // Zero is treated as "no company filter". For example, cod_empresa = 0
                            // sends NULL, while cod_empresa = 5 sends 5. AddWithValue infers the
                            // SQL type from the value's runtime type.
                            if(objVO.cod_empresa != 0)
                                sda.SelectCommand.Parameters.AddWithValue("@cod_empresa", objVO.cod_empresa);
                            else
                                sda.SelectCommand.Parameters.AddWithValue("@cod_empresa", DBNull.Value);

                            // A null invoice number is sent as DBNull.Value rather than null.
                            // AddWithValue cannot infer a type from a null object.
                            if (objVO.numr_nf != null)
                                sda.SelectCommand.Parameters.AddWithValue("@numr_nf", objVO.numr_nf);
                            else
                                sda.SelectCommand.Parameters.AddWithValue("@numr_nf", DBNull.Value);

                            // Both an empty string and null count as "no series filter". For
                            // example, "" sends NULL, null sends NULL, and "1" sends "1".
                            if (objVO.numr_serie != "" && objVO.numr_serie != null)
                                sda.SelectCommand.Parameters.AddWithValue("@numr_serie", objVO.numr_serie);
                            else
                                sda.SelectCommand.Parameters.AddWithValue("@numr_serie", DBNull.Value);

                            // The destination tax id is sent under @cpf_cnpj_clie, the name this
                            // procedure expects. Empty or null sends NULL.
                            if (objVO.cnpj_destinatario != "" && objVO.cnpj_destinatario != null)
                                sda.SelectCommand.Parameters.AddWithValue("@cpf_cnpj_clie", objVO.cnpj_destinatario);
                            else
                                sda.SelectCommand.Parameters.AddWithValue("@cpf_cnpj_clie", DBNull.Value);

                            // Each date bound is checked on its own. Setting only the start date
                            // sends a value for @dt_emissao_ini and NULL for @dt_emissao_fim.
                            if (objVO.data_emissao_ini != null)
                                sda.SelectCommand.Parameters.AddWithValue("@dt_emissao_ini", objVO.data_emissao_ini);
                            else
                                sda.SelectCommand.Parameters.AddWithValue("@dt_emissao_ini", DBNull.Value);

                            if (objVO.data_emissao_fim != null)
                                sda.SelectCommand.Parameters.AddWithValue("@dt_emissao_fim", objVO.data_emissao_fim);
                            else
                                sda.SelectCommand.Parameters.AddWithValue("@dt_emissao_fim", DBNull.Value);

                            // The company key follows the same null-to-DBNull rule as the other
                            // filters.
                            if (objVO.fk_adm_cli != null)
                                sda.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            else
                                sda.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);

                            // The connection is still closed at this point. Fill opens it, runs
                            // the procedure, loads the results, and closes it again.
                            sda.Fill(objDataSet);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The using blocks have already disposed the adapter, command and connection
                // before the exception reaches this catch.
                throw ex;
            }

            // The DataSet is returned even when it has no rows. Callers must check its tables
            // before indexing into them.
            return objDataSet;
        }

        /// <summary>
        /// Maps the current reader row into a new header. The first group of columns is read with
        /// no guard, so an error on any of them ends the whole list call. From the finNFE read
        /// onward, each read or group of reads sits in an empty try/catch. If a guarded read fails,
        /// that property keeps whatever value new GNFE_NF_Header() gave it, and mapping goes on.
        /// </summary>
        private GNFE_NF_Header PopulateObjectReader(NullableDataReader dr)
        {
            // A fresh object per row, so the items in the list never share state.
            GNFE_NF_Header objVO = new GNFE_NF_Header();

            //Campos principais
            objVO.cod_empresa = UtilitarioDBNull.Instance.DBNullInt(dr["cod_empresa"]);
            // Each column is fetched by name and passed through a UtilitarioDBNull helper that
            // matches the property's type: Int, String, DateTime or Double.
            objVO.numr_nf = UtilitarioDBNull.Instance.DBNullInt(dr["numr_nf"]);
            objVO.numr_serie = UtilitarioDBNull.Instance.DBNullString(dr["numr_serie"]);
            objVO.data_emissao = UtilitarioDBNull.Instance.DBNullDateTime(dr["data_emissao"]);
            objVO.data_saida = UtilitarioDBNull.Instance.DBNullDateTime(dr["data_saida"]);
            objVO.cod_municio_uf = UtilitarioDBNull.Instance.DBNullString(dr["cod_municio_uf"]);
            objVO.cod_unidade_pais = UtilitarioDBNull.Instance.DBNullString(dr["cod_unidade_pais"]);
            objVO.cod_cidade_ibge = UtilitarioDBNull.Instance.DBNullString(dr["cod_cidade_ibge"]);

            //Dados Emitente
            objVO.cnpj_emitente = UtilitarioDBNull.Instance.DBNullString(dr["cnpj_emitente"]);
            objVO.cpf_emitente = UtilitarioDBNull.Instance.DBNullString(dr["cpf_emitente"]);
            objVO.inscr_est_emitente = UtilitarioDBNull.Instance.DBNullString(dr["inscr_est_emitente"]);
            objVO.nome_razao_emitente = UtilitarioDBNull.Instance.DBNullString(dr["nome_razao_emitente"]);
            objVO.nome_fantasia_emitente = UtilitarioDBNull.Instance.DBNullString(dr["nome_fantasia_emitente"]);
            objVO.logradouro_emitente = UtilitarioDBNull.Instance.DBNullString(dr["logradouro_emitente"]);
            objVO.numero_emitente = UtilitarioDBNull.Instance.DBNullString(dr["numero_emitente"]);
            objVO.bairro_emitente = UtilitarioDBNull.Instance.DBNullString(dr["bairro_emitente"]);
            objVO.ibge_municipio_emitente = UtilitarioDBNull.Instance.DBNullString(dr["ibge_municipio_emitente"]);
            objVO.nome_cida_emitente = UtilitarioDBNull.Instance.DBNullString(dr["nome_cida_emitente"]);
            objVO.uf_emitente = UtilitarioDBNull.Instance.DBNullString(dr["uf_emitente"]);
            objVO.cep_emitente = UtilitarioDBNull.Instance.DBNullString(dr["cep_emitente"]);
            objVO.telefone_emitente = UtilitarioDBNull.Instance.DBNullString(dr["telefone_emitente"]);


            //Dados Destinatario
            objVO.cnpj_destinatario = UtilitarioDBNull.Instance.DBNullString(dr["cnpj_destinatario"]);
            objVO.cpf_destinatario = UtilitarioDBNull.Instance.DBNullString(dr["cpf_destinatario"]);
            objVO.inscr_est_destinatario = UtilitarioDBNull.Instance.DBNullString(dr["inscr_est_destinatario"]);
            objVO.nome_razao_destinatario = UtilitarioDBNull.Instance.DBNullString(dr["nome_razao_destinatario"]);
            objVO.email = UtilitarioDBNull.Instance.DBNullString(dr["email"]);
            objVO.logradouro_destinatario = UtilitarioDBNull.Instance.DBNullString(dr["logradouro_destinatario"]);
            objVO.numero_destinatario = UtilitarioDBNull.Instance.DBNullString(dr["numero_destinatario"]);
            objVO.bairro_destinatario = UtilitarioDBNull.Instance.DBNullString(dr["bairro_destinatario"]);
            objVO.ibge_municipio_destinatario = UtilitarioDBNull.Instance.DBNullString(dr["ibge_municipio_destinatario"]);
            objVO.nome_cida_destinatario = UtilitarioDBNull.Instance.DBNullString(dr["nome_cida_destinatario"]);
            objVO.uf_destinatario = UtilitarioDBNull.Instance.DBNullString(dr["uf_destinatario"]);
            objVO.cep_destinatario = UtilitarioDBNull.Instance.DBNullString(dr["cep_destinatario"]);
            // The column name and the property both use the spelling cod_pais_emitenmte. The
            // string here must match the column the procedure returns exactly.
            objVO.cod_pais_emitenmte = UtilitarioDBNull.Instance.DBNullString(dr["cod_pais_emitenmte"]);
            objVO.nome_pais_destinatario = UtilitarioDBNull.Instance.DBNullString(dr["nome_pais_destinatario"]);
            objVO.telefone_destinatario = UtilitarioDBNull.Instance.DBNullString(dr["telefone_destinatario"]);
            
            //Rodape
            objVO.base_calc_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["base_calc_icms"]);
            // Tax bases and totals are read as doubles. The value is copied from the column, and
            // nothing is computed here.
            objVO.base_calc_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["base_calc_ipi"]);
            objVO.vlr_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_icms"]);
            objVO.vlr_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_ipi"]);
            objVO.tot_produtos = UtilitarioDBNull.Instance.DBNullDouble(dr["tot_produtos"]);
            objVO.tot_nf = UtilitarioDBNull.Instance.DBNullDouble(dr["tot_nf"]);
            objVO.tot_frete = UtilitarioDBNull.Instance.DBNullDouble(dr["tot_frete"]);
            objVO.tot_seguro = UtilitarioDBNull.Instance.DBNullDouble(dr["tot_seguro"]);
            objVO.tot_desconto = UtilitarioDBNull.Instance.DBNullDouble(dr["tot_desconto"]);
            objVO.tot_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["tot_pis"]);
            objVO.tot_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["tot_cofins"]);
            objVO.tot_outros = UtilitarioDBNull.Instance.DBNullDouble(dr["tot_outros"]);
            
            //Transportadora
            objVO.tp_frete = UtilitarioDBNull.Instance.DBNullString(dr["tp_frete"]);
            objVO.cnpj_transp = UtilitarioDBNull.Instance.DBNullString(dr["cnpj_transp"]);
            objVO.cpf_transp = UtilitarioDBNull.Instance.DBNullString(dr["cpf_transp"]);
            objVO.nome_transp = UtilitarioDBNull.Instance.DBNullString(dr["nome_transp"]);
            objVO.inscr_est_transp = UtilitarioDBNull.Instance.DBNullString(dr["inscr_est_transp"]);
            objVO.endereco_transp = UtilitarioDBNull.Instance.DBNullString(dr["endereco_transp"]);
            
            // Informações Adicionais

            objVO.msg_complementar = UtilitarioDBNull.Instance.DBNullString(dr["msg_complementar"]);

            //RESPOSTA DO ENVIO
            objVO.flag_enviado = UtilitarioDBNull.Instance.DBNullString(dr["flag_enviado"]);

            //Natureza Operação
            objVO.natureza_operacao = UtilitarioDBNull.Instance.DBNullString(dr["natureza_operacao"]);

            //Protocolo de Autorizacao de uso
            objVO.protocolo_autorizacao = UtilitarioDBNull.Instance.DBNullString(dr["protocolo_autorizacao"]);
            
            //Volume
            objVO.qtde_transp = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde_transp"]);
            // Volume fields mix strings with doubles: quantity and both weights are read as
            // Double, while species, brand and numbering are read as String.
            objVO.especie_transp = UtilitarioDBNull.Instance.DBNullString(dr["especie_transp"]);
            objVO.marca_transp = UtilitarioDBNull.Instance.DBNullString(dr["marca_transp"]);
            objVO.numeracao_transp = UtilitarioDBNull.Instance.DBNullString(dr["numeracao_transp"]);
            objVO.peso_bruto_transp = UtilitarioDBNull.Instance.DBNullDouble(dr["peso_bruto_transp"]);
            objVO.peso_liquido_transp = UtilitarioDBNull.Instance.DBNullDouble(dr["peso_liquido_transp"]);

            //Dados Emitente
            objVO.tp_nf = UtilitarioDBNull.Instance.DBNullString(dr["tp_nf"]);

            //RESPOSTA DO ENVIO
            objVO.cod_acao = UtilitarioDBNull.Instance.DBNullString(dr["cod_acao"]);
            // The access key and the action code and description are kept alongside the send flag
            // read earlier.
            objVO.chave_acesso = UtilitarioDBNull.Instance.DBNullString(dr["chave_acesso"]);
            objVO.dsc_acao = UtilitarioDBNull.Instance.DBNullString(dr["dsc_acao"]);
           
            objVO.complemento_emitente = UtilitarioDBNull.Instance.DBNullString(dr["complemento_emitente"]);
            objVO.complemento_destinatario = UtilitarioDBNull.Instance.DBNullString(dr["complemento_destinatario"]);

            // These three totals use upper-case column names, and they must match the result set's
            // column names as written.
            objVO.VBCST = UtilitarioDBNull.Instance.DBNullDouble(dr["VBCST"]);
            objVO.VST = UtilitarioDBNull.Instance.DBNullDouble(dr["VST"]);
            objVO.VII = UtilitarioDBNull.Instance.DBNullDouble(dr["VII"]);

            // The property is tot_impostos, but the column it reads is total_impostos.
            objVO.tot_impostos = UtilitarioDBNull.Instance.DBNullDouble(dr["total_impostos"]);

            // Intermediary fields are still unguarded, so a failure on either of them aborts the
            // row.
            objVO.cnpj_intermediador = UtilitarioDBNull.Instance.DBNullString(dr["cnpj_intermediador"]);
            objVO.nome_intermediador = UtilitarioDBNull.Instance.DBNullString(dr["nome_intermediador"]);

            // Guarded reads start here. An exception on this column is swallowed, and finNFE keeps
            // its initial value.
            try
            {
                objVO.finNFE = UtilitarioDBNull.Instance.DBNullString(dr["finNFE"]);
            }
            catch { }

            try
            {
                // The cancellation XML is read into a string as-is, with no parsing at this point.
                objVO.conteudo_xml_cancelamento = UtilitarioDBNull.Instance.DBNullString(dr["conteudo_xml_cancelamento"]);
            }
            catch { }
            try
            {
                objVO.numr_protocolo = UtilitarioDBNull.Instance.DBNullString(dr["numr_protocolo"]);
            }
            catch { }
            try
            {
                objVO.inscricao_suframa = UtilitarioDBNull.Instance.DBNullString(dr["inscricao_suframa"]);
            }
            catch { }
            try
            {
                // This is the only guarded read that uses DBNullInt. The referenced invoice is
                // stored as an integer.
                objVO.nf_referenciada = UtilitarioDBNull.Instance.DBNullInt(dr["nf_referenciada"]);
            }
            catch { }
            try
            {
                objVO.tipo_ambiente_nfe = UtilitarioDBNull.Instance.DBNullString(dr["tipo_ambiente_nfe"]);
            }
            catch { }

            try
            {
                objVO.tipo_emissao = UtilitarioDBNull.Instance.DBNullString(dr["tipo_emissao"]);
            }
            catch { }
            try
            {
                objVO.crt = UtilitarioDBNull.Instance.DBNullString(dr["crt"]);
            }
            catch { }
            try
            {
                objVO.iesubtribut = UtilitarioDBNull.Instance.DBNullString(dr["iesubtribut"]);
            }
            catch { }
            try
            {
                objVO.numr_protocolo_cancelamento = UtilitarioDBNull.Instance.DBNullString(dr["numr_protocolo_cancelamento"]);
            }
            catch { }

            try
            {
                objVO.conteudo_xml_recibo = UtilitarioDBNull.Instance.DBNullString(dr["conteudo_xml_recibo"]);
            }
            catch { }

            try
            {
                objVO.uf_embarque = UtilitarioDBNull.Instance.DBNullString(dr["uf_embarque"]);
            }
            catch { }

            try
            {
                objVO.local_embarque = UtilitarioDBNull.Instance.DBNullString(dr["local_embarque"]);
            }
            catch { }

            try
            {
                objVO.pedido_compra_cli = UtilitarioDBNull.Instance.DBNullString(dr["pedido_compra_cli"]);
            }
            catch { }

            try
            {
                // The column is named indpag in lower case, while the property is indPag.
                objVO.indPag = UtilitarioDBNull.Instance.DBNullString(dr["indpag"]); 
            }
            catch { }

            // Both transport location fields share one guard. If reading municipio_transp throws,
            // uf_transp is not read either, and both keep their initial values.
            try
            {
                objVO.municipio_transp = UtilitarioDBNull.Instance.DBNullString(dr["municipio_transp"]);
                objVO.uf_transp = UtilitarioDBNull.Instance.DBNullString(dr["uf_transp"]);
            }
            catch { }

            // consumidor_final sits between guarded reads but has no guard itself. An error here
            // stops the row and propagates out of ListGNFE_NF_Header.
            objVO.consumidor_final = UtilitarioDBNull.Instance.DBNullString(dr["consumidor_final"]);

            try
            {
                objVO.idDest = UtilitarioDBNull.Instance.DBNullString(dr["idDest"]);
            }
            catch { }

            try
            {
                objVO.indPres = UtilitarioDBNull.Instance.DBNullString(dr["indPres"]);
            }
            catch { }

            try
            {
                objVO.indIEDest = UtilitarioDBNull.Instance.DBNullString(dr["indIEDest"]);
            }
            catch { }

            try
            {
                objVO.chave_acesso_nf_ref = UtilitarioDBNull.Instance.DBNullString(dr["chave_acesso_nf_ref"]);  
            }
            catch { }

            try
            {
                objVO.conteudo_xml_inutilizacao = UtilitarioDBNull.Instance.DBNullString(dr["conteudo_xml_inutilizacao"]); 
            }
            catch { }

            try
            {
                // The ICMS and FCP amounts below each have their own guard. A failure on one
                // leaves the others unaffected.
                objVO.vICMSDeson = UtilitarioDBNull.Instance.DBNullDouble(dr["vICMSDeson"]);  
            }
            catch { }

            try
            {
                objVO.vFCPUFDest = UtilitarioDBNull.Instance.DBNullDouble(dr["vFCPUFDest"]);  
            }
            catch { }

            try{
                objVO.vICMSUFDest = UtilitarioDBNull.Instance.DBNullDouble(dr["vICMSUFDest"]);
            }
            catch { }
            try{
                objVO.vICMSUFRemet = UtilitarioDBNull.Instance.DBNullDouble(dr["vICMSUFRemet"]);
            }
            catch { }
            try{
                objVO.vlr_ipi_devolvido = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_ipi_devolvido"]);
            }
            catch { }
            try{
                objVO.total_fcp_st = UtilitarioDBNull.Instance.DBNullDouble(dr["total_fcp_st"]);
            }
            catch { }
            try{
                objVO.total_fcp_ant_st = UtilitarioDBNull.Instance.DBNullDouble(dr["total_fcp_ant_st"]);
            }
            catch { }
            // All sixteen delivery-address reads share one guard. A failure partway leaves the
            // earlier fields filled and the later ones at their initial values. For example, if
            // nome_cida_entrega throws, cnpj_entrega through ibge_municipio_entrega are already
            // set, while uf_entrega through inscr_est_entrega are not.
            try
            {
                objVO.cnpj_entrega = UtilitarioDBNull.Instance.DBNullString(dr["cnpj_entrega"]);
                objVO.cpf_entrega = UtilitarioDBNull.Instance.DBNullString(dr["cpf_entrega"]);
                objVO.nome_razao_entrega = UtilitarioDBNull.Instance.DBNullString(dr["nome_razao_entrega"]);
                objVO.logradouro_entrega = UtilitarioDBNull.Instance.DBNullString(dr["logradouro_entrega"]);
                objVO.numero_entrega = UtilitarioDBNull.Instance.DBNullString(dr["numero_entrega"]);
                objVO.complemento_entrega = UtilitarioDBNull.Instance.DBNullString(dr["complemento_entrega"]);
                objVO.bairro_entrega = UtilitarioDBNull.Instance.DBNullString(dr["bairro_entrega"]);
                objVO.ibge_municipio_entrega = UtilitarioDBNull.Instance.DBNullString(dr["ibge_municipio_entrega"]);
                objVO.nome_cida_entrega = UtilitarioDBNull.Instance.DBNullString(dr["nome_cida_entrega"]);
                objVO.uf_entrega = UtilitarioDBNull.Instance.DBNullString(dr["uf_entrega"]);
                objVO.cep_entrega = UtilitarioDBNull.Instance.DBNullString(dr["cep_entrega"]);
                objVO.cod_pais_entrega = UtilitarioDBNull.Instance.DBNullString(dr["cod_pais_entrega"]);
                objVO.nome_pais_entrega = UtilitarioDBNull.Instance.DBNullString(dr["nome_pais_entrega"]);
                objVO.telefone_entrega = UtilitarioDBNull.Instance.DBNullString(dr["telefone_entrega"]);
                objVO.email_entrega = UtilitarioDBNull.Instance.DBNullString(dr["email_entrega"]);
                objVO.inscr_est_entrega = UtilitarioDBNull.Instance.DBNullString(dr["inscr_est_entrega"]);
            }
            catch { }
             // The pickup-address group follows the same all-in-one guard as the delivery group.
             // The first failing read skips every read after it in this block.
             try
            {
                objVO.cnpj_retirada = UtilitarioDBNull.Instance.DBNullString(dr["cnpj_retirada"]);
                objVO.cpf_retirada = UtilitarioDBNull.Instance.DBNullString(dr["cpf_retirada"]);
                objVO.nome_razao_retirada = UtilitarioDBNull.Instance.DBNullString(dr["nome_razao_retirada"]);
                objVO.logradouro_retirada = UtilitarioDBNull.Instance.DBNullString(dr["logradouro_retirada"]);
                objVO.numero_retirada = UtilitarioDBNull.Instance.DBNullString(dr["numero_retirada"]);
                objVO.complemento_retirada = UtilitarioDBNull.Instance.DBNullString(dr["complemento_retirada"]);
                objVO.bairro_retirada = UtilitarioDBNull.Instance.DBNullString(dr["bairro_retirada"]);
                objVO.ibge_municipio_retirada = UtilitarioDBNull.Instance.DBNullString(dr["ibge_municipio_retirada"]);
                objVO.nome_cida_retirada = UtilitarioDBNull.Instance.DBNullString(dr["nome_cida_retirada"]);
                objVO.uf_retirada = UtilitarioDBNull.Instance.DBNullString(dr["uf_retirada"]);
                objVO.cep_retirada = UtilitarioDBNull.Instance.DBNullString(dr["cep_retirada"]);
                objVO.cod_pais_retirada = UtilitarioDBNull.Instance.DBNullString(dr["cod_pais_retirada"]);
                objVO.nome_pais_retirada = UtilitarioDBNull.Instance.DBNullString(dr["nome_pais_retirada"]);
                objVO.telefone_retirada = UtilitarioDBNull.Instance.DBNullString(dr["telefone_retirada"]);
                objVO.email_retirada = UtilitarioDBNull.Instance.DBNullString(dr["email_retirada"]);
                objVO.inscr_est_retirada = UtilitarioDBNull.Instance.DBNullString(dr["inscr_est_retirada"]);
            }
            catch { }

            try
            {
                // The credit and debit note types each have their own guard. Either can fail
                // without affecting the other.
                objVO.tpNfCredito = UtilitarioDBNull.Instance.DBNullString(dr["tpNfCredito"]);
            }
            catch { }
            try
            {
                objVO.tpNfDebito = UtilitarioDBNull.Instance.DBNullString(dr["tpNfDebito"]);
            }
            catch { }
            // The object is returned whether or not the guarded reads succeeded. Only an error in
            // an unguarded read keeps it from reaching the list.
            return objVO;
        }
    }
}
