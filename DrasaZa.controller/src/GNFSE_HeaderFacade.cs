/*
 * Loads NFSE header rows for a given note through a stored procedure and turns each one into a
 * GNFSE_Header object. ListGNFSE_Header copies four key values from the given object into
 * parameters, runs PR_GNFSE_HEADER_LISTA through the reader helper, maps every row with
 * PopulateObjectReader and closes the reader in a finally block. The mapping reads a fixed set of
 * columns that must load, and a further group whose failures do not stop the row. Nothing in this
 * class writes to the database.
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
    ///   GNFSE_HeaderFacade: Classe que representa a camada de controle re memÛria da tabela tbGNFSE_Header.
    /// </summary>

    public class GNFSE_HeaderFacade
    {
        /// <summary>
        /// Created once at type initialization and handed out by Instance; the private constructor
        /// keeps other code from making more.
        /// </summary>
        private static readonly GNFSE_HeaderFacade objGNFSE_HeaderFacade = new GNFSE_HeaderFacade();

        /// <summary>
        /// These fields are not used by the list method, which keeps its own parameters and
        /// reader for each call.
        /// </summary>
        private SqlParameter[] objSqlParameter;
        private NullableDataReader dr;

        //Construtor
        private GNFSE_HeaderFacade()
        {
        }

        /// <summary>
        /// Usa um padr„o de projeto Singleton que permite o acesso aos métodos da classe de conex„o apenas como uma instýncia.
        /// Isso permite um melhor gerenciamento dos recursos de memória, a partir do mýtodo Instance, que retorna a referýncia a instýncia da classe.
        /// </summary>     
        public static GNFSE_HeaderFacade Instance
        {
            get
            {
                // Every caller and thread gets this same object; none of its fields is assigned
                // after construction.
                return objGNFSE_HeaderFacade;
            }
        }

        /// <summary>
        /// Mýtodo para lista de consulta da NFSE Header.
        /// </summary>
        public List<GNFSE_Header> ListGNFSE_Header(GNFSE_Header objVO)
        {
            //Instýncia da lista objVO     
            List<GNFSE_Header> objDados = new List<GNFSE_Header>();
            SqlParameter[] objSqlParameter;
            // Null until ExecuteReader returns, which is how the finally block knows whether there
            // is a reader to close.
            NullableDataReader dr = null;
            try
            {
                objSqlParameter = new SqlParameter[4];
                // Values go in as they are. A null field leaves the parameter's Value null, and
                // SqlClient omits such a parameter from the call, so the procedure uses its
                // declared default or reports the parameter as missing.
                objSqlParameter[0] = new SqlParameter("@numr_nf", SqlDbType.Int); objSqlParameter[0].Value = objVO.numr_nf;
                objSqlParameter[1] = new SqlParameter("@serie", SqlDbType.Char); objSqlParameter[1].Value = objVO.serie;
                objSqlParameter[2] = new SqlParameter("@cod_emp", SqlDbType.Int); objSqlParameter[2].Value = objVO.cod_emp;
                // relacao_nf acts only as a filter here. The rows read back do not carry it,
                // because PopulateObjectReader never reads a relacao_nf column.
                objSqlParameter[3] = new SqlParameter("@relacao_nf", SqlDbType.VarChar); objSqlParameter[3].Value = objVO.relacao_nf;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_GNFSE_HEADER_LISTA", objSqlParameter);

                //Instýncia da lista objVO  
                while (dr.Read())
                {
                    // Rows are added in the order the procedure returns them; no matching rows
                    // gives an empty list.
                    objDados.Add(PopulateObjectReader(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs on success and failure alike, so the reader is closed and disposed even
                // when a row fails to map; it is skipped only when ExecuteReader itself threw.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            // Only reached after a clean read; an error leaves through the catch, and no list is
            // returned.
            return objDados;
        }

        /// <summary>
        /// Mýtodo para popular o objeto objVO usando DataReader
        /// </summary>
        private GNFSE_Header PopulateObjectReader(NullableDataReader dr)
        {
            GNFSE_Header objVO = new GNFSE_Header();

            // The columns from here down to email_tomador are read without a guard. If any read or
            // conversion throws, the exception leaves this method and the list call fails, after
            // the finally block has closed the reader.
            objVO.numr_nf = UtilitarioDBNull.Instance.DBNullInt(dr["numr_nf"]);
            objVO.serie = UtilitarioDBNull.Instance.DBNullString(dr["serie"]);
            objVO.cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["cod_emp"]);
            objVO.inscr_munic = UtilitarioDBNull.Instance.DBNullString(dr["inscr_munic"]);
            objVO.cnpj = UtilitarioDBNull.Instance.DBNullString(dr["cnpj"]);
            objVO.tipo_rps = UtilitarioDBNull.Instance.DBNullString(dr["tipo_rps"]);
            objVO.regime_espec_tribut = UtilitarioDBNull.Instance.DBNullString(dr["regime_espec_tribut"]);
            objVO.dt_emissao = UtilitarioDBNull.Instance.DBNullDateTime(dr["dt_emissao"]);
            objVO.nat_oper = UtilitarioDBNull.Instance.DBNullString(dr["nat_oper"]);
            objVO.opt_simples = UtilitarioDBNull.Instance.DBNullString(dr["opt_simples"]);
            objVO.incent_cult = UtilitarioDBNull.Instance.DBNullString(dr["incent_cult"]);
            objVO.status = UtilitarioDBNull.Instance.DBNullString(dr["status"]);
            objVO.vlr_servico = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_servico"]);
            objVO.vlr_deducao = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_deducao"]);
            objVO.vlr_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_pis"]);
            objVO.vlr_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_cofins"]);
            objVO.vlr_inss = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_inss"]);
            objVO.vlr_csll = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_csll"]);
            objVO.iss_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["iss_ret"]);
            objVO.vlr_iss = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_iss"]);
            objVO.vlr_iss_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_iss_ret"]);
            objVO.vlr_out_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_out_ret"]);
            objVO.vlr_ir = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_ir"]);
            objVO.base_calc = UtilitarioDBNull.Instance.DBNullDouble(dr["base_calc"]);
            objVO.aliquota = UtilitarioDBNull.Instance.DBNullDouble(dr["aliquota"]);
            objVO.vlr_liq_nfse = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_liq_nfse"]);
            objVO.desc_incondic = UtilitarioDBNull.Instance.DBNullDouble(dr["desc_incondic"]);
            objVO.desc_condic = UtilitarioDBNull.Instance.DBNullDouble(dr["desc_condic"]);
            objVO.item_list_serv = UtilitarioDBNull.Instance.DBNullString(dr["item_list_serv"]);
            objVO.cnae = UtilitarioDBNull.Instance.DBNullString(dr["cnae"]);
            objVO.discriminacao = UtilitarioDBNull.Instance.DBNullString(dr["discriminacao"]);
            objVO.cod_municipio = UtilitarioDBNull.Instance.DBNullString(dr["cod_municipio"]);
            objVO.cnpj_prest = UtilitarioDBNull.Instance.DBNullString(dr["cnpj_prest"]);
            objVO.inscr_munic_prest = UtilitarioDBNull.Instance.DBNullString(dr["inscr_munic_prest"]);
            objVO.cpf_cnpj_tomador = UtilitarioDBNull.Instance.DBNullString(dr["cpf_cnpj_tomador"]);
            objVO.razao_soc_tomador = UtilitarioDBNull.Instance.DBNullString(dr["razao_soc_tomador"]);
            objVO.endereco_tomador = UtilitarioDBNull.Instance.DBNullString(dr["endereco_tomador"]);
            objVO.numr_end_tomador = UtilitarioDBNull.Instance.DBNullString(dr["numr_end_tomador"]);
            objVO.compl_end_tomador = UtilitarioDBNull.Instance.DBNullString(dr["compl_end_tomador"]);
            objVO.bairro_tomador = UtilitarioDBNull.Instance.DBNullString(dr["bairro_tomador"]);
            objVO.cod_munic_tomador = UtilitarioDBNull.Instance.DBNullString(dr["cod_munic_tomador"]);
            objVO.uf_tomador = UtilitarioDBNull.Instance.DBNullString(dr["uf_tomador"]);
            objVO.cep_tomador = UtilitarioDBNull.Instance.DBNullString(dr["cep_tomador"]);
            objVO.telef_tomador = UtilitarioDBNull.Instance.DBNullString(dr["telef_tomador"]);
            objVO.email_tomador = UtilitarioDBNull.Instance.DBNullString(dr["email_tomador"]);

            // From here on, each column is read inside its own empty catch. If one throws for any
            // reason, the property keeps the value the new object started with, the remaining
            // columns are still tried, and the row is still returned.
            try
            {
                objVO.cod_tribut_municip = UtilitarioDBNull.Instance.DBNullString(dr["cod_tribut_municip"]);
            }
            catch
            { }
            
            try
            {
                objVO.reter_impostos = UtilitarioDBNull.Instance.DBNullString(dr["reter_impostos"]);
            }
            catch
            { }

            try
            {
                objVO.vlr_pis_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_pis_ret"]);
            }
            catch
            { }

            try
            {
                objVO.vlr_cofins_ret = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_cofins_ret"]);
            }
            catch
            { }

            try
            {
                // numr_nfe goes through DBNullInt1, not the DBNullInt helper that is used for
                // numr_nf and cod_emp.
                objVO.numr_nfe = UtilitarioDBNull.Instance.DBNullInt1(dr["numr_nfe"]);
            }
            catch
            { }

            try
            {
                objVO.cod_obra = UtilitarioDBNull.Instance.DBNullString(dr["cod_obra"]);
            }
            catch
            { }

            try
            {
                objVO.cod_art = UtilitarioDBNull.Instance.DBNullString(dr["cod_art"]);
            }
            catch
            { }

            try
            {
                objVO.cod_municipio_local_prestacao = UtilitarioDBNull.Instance.DBNullString(dr["cod_municipio_local_prestacao"]);
            }
            catch
            { }

            // The object is returned even when some or all of the guarded columns failed, so a
            // missing column looks the same as an unset value to the caller.
            return objVO;
        }
    }
}
