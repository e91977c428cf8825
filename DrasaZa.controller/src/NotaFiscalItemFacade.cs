/*
 * Reads and writes invoice items through SQL Server stored procedures, using one shared instance
 * reached through Instance. ListNotaFiscalItem runs the item listing procedure through a nullable
 * data reader and maps each row into a NotaFiscalItem with PopulateObjectReader.
 * ListaNotaFiscalItem and ListaNotaFiscal fill a DataSet through a SqlDataAdapter, sending missing
 * filter values as DBNull.Value. ExcluirNotaFiscalItem and IncluirNotaFiscalItem run scalar
 * procedures and return the first value as text. ListNotaFiscalItemReformaIBSCBS reuses
 * ListNotaFiscalItem and keeps only the items that TemDadosReformaIBSCBS finds carrying IBS/CBS
 * data; every method keeps its working objects in locals, so no call order between them is
 * required.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DrasaZa.business;
using DrasaZa.data;

namespace DrasaZa.controller
{
    public class NotaFiscalItemFacade
    {
        /// <summary>
        /// Created once when the type is first used and handed out by Instance on every call. Being
        /// static readonly, the reference cannot be replaced after initialization.
        /// </summary>
        private static readonly NotaFiscalItemFacade objNotaFiscalItemFacade = new NotaFiscalItemFacade();
        /// <summary>
        /// Instance field on the singleton. ListNotaFiscalItem, ExcluirNotaFiscalItem and
        /// IncluirNotaFiscalItem each use their own local array instead.
        /// </summary>
        private SqlParameter[] objSqlParameter;

        /// <summary>
        /// Instance field on the singleton. ListNotaFiscalItem uses its own local reader and closes
        /// it in that method's finally block.
        /// </summary>
        NullableDataReader dr;

        /// <summary>
        /// An explicit static constructor, even an empty one, keeps the C# compiler from marking
        /// the type beforefieldinit. The static field above is therefore initialized when the type
        /// is first accessed, not at an earlier point the runtime chooses.
        /// </summary>
        static NotaFiscalItemFacade() { }

        /// <summary>
        /// Private, so objNotaFiscalItemFacade holds the only instance and outside code must go
        /// through Instance.
        /// </summary>
        private NotaFiscalItemFacade() { }

        /// <summary>
        /// Returns the same object to every caller. The query and command methods build their
        /// parameter arrays, readers and connections as locals, so concurrent callers share none of
        /// them through this instance.
        /// </summary>
        public static NotaFiscalItemFacade Instance
        {
            get
            {
                return objNotaFiscalItemFacade;
            }
        }

        /// <summary>
        /// Runs PR_NOTA_FISCAL_ITEM_LISTA with nine filter values taken from objVO and builds one
        /// NotaFiscalItem per returned row through PopulateObjectReader, in the order the procedure
        /// returns them. The result is never null: a query with no rows gives an empty list, and
        /// any failure is rethrown after the reader has been closed.
        /// </summary>
        public List<NotaFiscalItem> ListNotaFiscalItem(NotaFiscalItem objVO)
        {
            List<NotaFiscalItem> retorno = new List<NotaFiscalItem>();
            // Declared before the try and set to null so the finally block can tell whether a
            // reader was ever obtained. If ExecuteReader throws, dr stays null and there is
            // nothing to close.
            NullableDataReader dr = null;
            try
            {
                // These parameter names match the ones ListaNotaFiscalItem sends to the same
                // procedure. Unlike that method, values are assigned here exactly as they are on
                // objVO, with no conversion of null to DBNull.Value.
                SqlParameter[] objSqlParameter = new SqlParameter[9];

                objSqlParameter[0] = new SqlParameter("@nf", SqlDbType.Int);
                // nf, item and fk_cod_emp together match the key that ExcluirNotaFiscalItem sends
                // to the delete procedure, but here each one is only a filter.
                objSqlParameter[0].Value = objVO.nf;

                objSqlParameter[1] = new SqlParameter("@item", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.item;

                objSqlParameter[2] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_emp;

                // @completo and, further down, @serie_nf are typed Char and take the string
                // properties directly.
                objSqlParameter[3] = new SqlParameter("@completo", SqlDbType.Char);
                objSqlParameter[3].Value = objVO.completo;

                objSqlParameter[4] = new SqlParameter("@fk_cod_clie", SqlDbType.Int);
                objSqlParameter[4].Value = objVO.fk_cod_clie;

                // The emission date bounds are declared as SqlDbType.Int, so dt_emissao_ini and
                // dt_emissao_fim carry integer values rather than DateTime values.
                objSqlParameter[5] = new SqlParameter("@dt_ini", SqlDbType.Int);
                objSqlParameter[5].Value = objVO.dt_emissao_ini;

                objSqlParameter[6] = new SqlParameter("@dt_fim", SqlDbType.Int);
                objSqlParameter[6].Value = objVO.dt_emissao_fim;

                objSqlParameter[7] = new SqlParameter("@serie_nf", SqlDbType.Char);
                objSqlParameter[7].Value = objVO.serie_nf;

                // fk_adm_cli is sent as the last filter; PopulateObjectReader also reads a column
                // of the same name back from each row.
                objSqlParameter[8] = new SqlParameter("@fk_adm_cli", SqlDbType.Int);
                objSqlParameter[8].Value = objVO.fk_adm_cli;

                // The DataExecuteNullableReader singleton runs the procedure with the parameter
                // array. This method owns the reader it gets back and releases it in finally.
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_NOTA_FISCAL_ITEM_LISTA", objSqlParameter);

                // Each Read moves to the next row, and PopulateObjectReader takes all of that
                // row's columns before the loop calls Read again. PopulateObjectReader must not
                // advance the reader itself.
                while (dr.Read())
                    retorno.Add(PopulateObjectReader(dr));

            }
            catch (Exception ex)
            {
                // Any exception from building parameters, executing the procedure or mapping a row
                // is rethrown. The finally block runs first, so the reader is closed before the
                // caller sees the error, and no partially built list is returned.
                throw ex;
            }
            finally
            {
                // Runs on success and on failure: the reader is closed and then disposed whenever
                // one was obtained.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }
            // Holds every mapped row; it is empty, not null, when the procedure returned no rows.
            return retorno;
        }

        /// <summary>
        /// Runs the same PR_NOTA_FISCAL_ITEM_LISTA procedure as ListNotaFiscalItem but returns the
        /// raw result as a DataSet. Columns arrive exactly as the procedure names them, with no
        /// mapping to NotaFiscalItem. It opens its own SqlConnection from the configured connection
        /// string instead of using the reader helper.
        /// </summary>
        public DataSet ListaNotaFiscalItem(NotaFiscalItem objVO)
        {
            DataSet retorno = new DataSet();
            // Read from the DataConexao singleton on each call. The connection below is built from
            // it and disposed when its using block ends.
            String sStrConexao = DataConexao.Instance.StrConnectionString;

            try
            {
                // The nested using blocks dispose the connection, the command and the adapter in
                // reverse order, whether Fill succeeds or throws.
                using (SqlConnection conn = new SqlConnection(sStrConexao))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_NOTA_FISCAL_ITEM_LISTA", conn))
                    {
                        // StoredProcedure makes the command text a procedure name, so the
                        // parameters added below are bound by name and not spliced into SQL text.
                        cmd.CommandType = CommandType.StoredProcedure;
                        // The adapter does not need an explicit Open: Fill opens a closed
                        // connection itself and closes it again afterwards.
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            // From here each filter is added with AddWithValue, which infers the
                            // SQL type from the value. nf, item, fk_cod_clie, the two dates and
                            // fk_adm_cli go out as DBNull.Value when they have no value, completo
                            // and serie_nf when null, and fk_cod_emp is added as it stands with no
                            // check. Example: a filter with only fk_cod_emp = 5 and nf = 120 sends
                            // @nf = 120, @fk_cod_emp = 5 and DBNull.Value for every other
                            // parameter.
                            da.SelectCommand = cmd;

                            //------------------------------------------------------------------------
                            if (objVO.nf.HasValue)
                                da.SelectCommand.Parameters.AddWithValue("@nf", objVO.nf);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@nf", DBNull.Value);

                            //------------------------------------------------------------------------
                            if (objVO.item.HasValue)
                                da.SelectCommand.Parameters.AddWithValue("@item", objVO.item);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@item", DBNull.Value);

                            //------------------------------------------------------------------------
                            da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            //------------------------------------------------------------------------
                            if (objVO.completo != null)
                                da.SelectCommand.Parameters.AddWithValue("@completo", objVO.completo);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@completo", DBNull.Value);

                            //------------------------------------------------------------------------
                            if (objVO.fk_cod_clie.HasValue)
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", objVO.fk_cod_clie);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_clie", DBNull.Value);

                            //------------------------------------------------------------------------
                           if (objVO.dt_emissao_ini.HasValue)
                                da.SelectCommand.Parameters.AddWithValue("@dt_ini", objVO.dt_emissao_ini);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@dt_ini", DBNull.Value);

                            //------------------------------------------------------------------------
                            if (objVO.dt_emissao_fim.HasValue)
                                da.SelectCommand.Parameters.AddWithValue("@dt_fim", objVO.dt_emissao_fim);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@dt_fim", DBNull.Value);

                            //------------------------------------------------------------------------
                            if (objVO.serie_nf != null)
                                da.SelectCommand.Parameters.AddWithValue("@serie_nf", objVO.serie_nf);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@serie_nf", DBNull.Value);

                            //------------------------------------------------------------------------
                            if (objVO.fk_adm_cli.HasValue)
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", objVO.fk_adm_cli);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_adm_cli", DBNull.Value);

                            // Runs the procedure and loads its result into retorno as one or more
                            // DataTables; the adapter handles the opening and closing of the
                            // connection around this call.
                            da.Fill(retorno);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from connecting, executing or filling are passed on to the caller; by
                // then the using blocks have disposed the adapter, the command and the connection.
                throw ex;
            }
            // Returned to the caller, who reads the tables from the DataSet by index or by name.
            return retorno;
        }

        public DataSet ListaNotaFiscal(NotaFiscalItem objVO)
        {
            DataSet retorno = new DataSet();
            String sStrConexao = DataConexao.Instance.StrConnectionString;

            try
            {
                // Connection, command and adapter follow the same using pattern as
                // ListaNotaFiscalItem, so all three are disposed even when Fill throws.
                using (SqlConnection conn = new SqlConnection(sStrConexao))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_REL_FATURAMENTO_PRODUTO", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            // fk_cod_emp is added without a null check. fk_cod_produto and
                            // nome_grupo go out as DBNull.Value when null, and the two dates when
                            // they have no value. Example: with only fk_cod_emp = 3 and nome_grupo
                            // = "A" set, the call sends @fk_cod_emp = 3, @nome_grupo = "A", and
                            // DBNull.Value for the product and both dates.
                            da.SelectCommand = cmd;

                            //------------------------------------------------------------------------
                            da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);

                            //------------------------------------------------------------------------
                            if (objVO.fk_cod_produto != null)
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_produto", objVO.fk_cod_produto);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_produto", DBNull.Value);

                            //------------------------------------------------------------------------
                            if (objVO.nome_grupo != null)
                                da.SelectCommand.Parameters.AddWithValue("@nome_grupo", objVO.nome_grupo);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@nome_grupo", DBNull.Value);

                            //------------------------------------------------------------------------
                            if (objVO.dt_emissao_ini.HasValue)
                                da.SelectCommand.Parameters.AddWithValue("@dt_emissao_ini", objVO.dt_emissao_ini);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@dt_emissao_ini", DBNull.Value);

                            //------------------------------------------------------------------------
                            if (objVO.dt_emissao_fim.HasValue)
                                da.SelectCommand.Parameters.AddWithValue("@dt_emissao_fim", objVO.dt_emissao_fim);
                            else
                                da.SelectCommand.Parameters.AddWithValue("@dt_emissao_fim", DBNull.Value);



                            // Fills retorno from the report procedure. The adapter opens and
                            // closes the connection around this call.
                            da.Fill(retorno);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrown to the caller after the using blocks have disposed their objects.
                throw ex;
            }
            return retorno;
        }
        //---------------------------------------------
        // Método que cria Objeto  de NotaFiscalItem
        //---------------------------------------------
        // Dados a popular

        // nf : int
        // item : int
        // fk_cod_emp : int
        // fk_cod_unidade : string
        // fk_cod_produto : string
        // qtde : double
        // unitario : double
        // perc_icms : double
        // perc_ipi : double
        // total_PIS : double
        // fk_cod_kit : string
        // status : string
        // fk_cod_pedido : int
        // fk_item_pedido : int
        //---------------------------------------------
        private NotaFiscalItem PopulateObjectReader(NullableDataReader dr)
        {
            // Any property not assigned below keeps the value the NotaFiscalItem constructor gives
            // it. Each call builds a new object, so rows never share an instance.
            NotaFiscalItem objVO = new NotaFiscalItem();

            // The reads from nf through fk_cod_tipo are outside any try block, so each of these
            // columns has to be readable. An exception from any of them leaves this method and,
            // through ListNotaFiscalItem, reaches the caller with no list.
            objVO.nf = UtilitarioDBNull.Instance.DBNullInt(dr["nf"]);
            objVO.item = UtilitarioDBNull.Instance.DBNullInt(dr["item"]);

            objVO.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_emp"]);
            objVO.fk_cod_unidade = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_unidade"]);
            // The product is stored here as the integer from fk_seq_cod_produto. The text column
            // fk_cod_produto is read separately further down, inside a try block.
            objVO.fk_seq_cod_produto = UtilitarioDBNull.Instance.DBNullInt(dr["fk_seq_cod_produto"]);
            objVO.fK_cod_kit = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_kit"]);
            objVO.qtde = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde"]);
            objVO.unitario = UtilitarioDBNull.Instance.DBNullDouble(dr["unitario"]);
            objVO.perc_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_icems"]);
            objVO.perc_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_ipi"]);
            objVO.total_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["total_pis"]);
            objVO.status = UtilitarioDBNull.Instance.DBNullString(dr["status"]);
            objVO.fk_cod_pedido = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_pedido"]);
            objVO.fk_item_pedido = UtilitarioDBNull.Instance.DBNullInt(dr["fk_item_pedido"]);
            // nome_produto, class_fiscal, dsc_cfop and cod_cfop are all required reads like the
            // key columns above, even though they are plain text.
            objVO.nome_produto = UtilitarioDBNull.Instance.DBNullString(dr["nome_produto"]); ;
            objVO.class_fiscal = UtilitarioDBNull.Instance.DBNullString(dr["class_fiscal"]);
            objVO.dsc_cfop = UtilitarioDBNull.Instance.DBNullString(dr["dsc_cfop"]);
            objVO.cod_cfop = UtilitarioDBNull.Instance.DBNullString(dr["cod_cfop"]);

            objVO.fk_cod_tipo = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_tipo"]);
            objVO.fk_cod_tipo = UtilitarioDBNull.Instance.DBNullInt(dr["fk_cod_tipo"]);



            // From here on, most columns are read inside their own try with an empty catch. When a
            // column is missing or fails to convert, the exception is discarded, only that
            // property keeps its prior value, and the rest of the row is still mapped.
            try { objVO.desconto = UtilitarioDBNull.Instance.DBNullDouble(dr["desconto"]); }
            catch { }

            try { objVO.vlr_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_icms"]); }
            catch { }

            try { objVO.vlr_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_ipi"]); }
            catch { }

            try { objVO.total_item = UtilitarioDBNull.Instance.DBNullDouble(dr["total_item"]); }
            catch { }


            try { objVO.nome_fant_clie = UtilitarioDBNull.Instance.DBNullString(dr["nome_fant_clie"]); }
            catch { }

            try { objVO.cpf_cnpj_clie = UtilitarioDBNull.Instance.DBNullString(dr["cpf_cnpj_clie"]); }
            catch { }

            try { objVO.base_icms_st = UtilitarioDBNull.Instance.DBNullDouble(dr["base_icms_st"]); }
            catch { }

            try { objVO.vlr_icms_st = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_icms_st"]); }
            catch { }

            try { objVO.sit_tributaria_ICMS = UtilitarioDBNull.Instance.DBNullString(dr["sit_tributaria_ICMS"]); }
            catch { }

            try { objVO.iva = UtilitarioDBNull.Instance.DBNullDouble(dr["iva"]); }
            catch { }

            // origem is kept as raw text here; the block further down derives a description from
            // the same column.
            try { objVO.origem =
                    UtilitarioDBNull.Instance.DBNullString(dr["origem"]);
            }
            catch { }

            // Loaded separately from fk_seq_cod_produto above, so a row can fill one of the two
            // product properties without the other.
            try { objVO.fk_cod_produto = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_produto"]); }
            catch { }
            try { objVO.perc_red_bc = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_red_bc"]); }
            catch { }
            try { objVO.base_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["base_icms"]); }
            catch { }
            try { objVO.perc_icms_st = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_icms_st"]); }
            catch { }

            // Derives dsc_origem from the origem column. The check uses the DBNullString result,
            // so nothing is set when the helper returns null; otherwise the switch tests the raw
            // value's ToString. Example: "1" gives "Nacional", "2" gives "Importação direta", and
            // any other value, such as "0" or "8", falls to the default "Adquirida mercado
            // interno".
            try
            {
                if (UtilitarioDBNull.Instance.DBNullString(dr["origem"]) != null)
                {
                    // The match is exact text, so a padded value such as "1 " does not hit case
                    // "1" and takes the default branch.
                    switch (dr["origem"].ToString())
                    {
                        case "1":
                            objVO.dsc_origem = "Nacional";
                            break;
                        case "2":
                            objVO.dsc_origem = "Importação direta";
                            break;
                        default:
                            objVO.dsc_origem = "Adquirida mercado interno";
                            break;
                    }
                }
            }
            catch { }

            try { objVO.isento = UtilitarioDBNull.Instance.DBNullString(dr["isento"]); }
            catch { }

            try { objVO.isento_ipi = UtilitarioDBNull.Instance.DBNullString(dr["isento_ipi"]); }
            catch { }

            // sit_tributaria_IPI is set here from the sit_tributaria_IPI column and again further
            // down from sit_tributaria_ipi. When both reads succeed, the later one sets the final
            // value.
            try { objVO.sit_tributaria_IPI = UtilitarioDBNull.Instance.DBNullString(dr["sit_tributaria_IPI"]); }
            catch { }

            try
            {
                objVO.nr_di =
                    UtilitarioDBNull.Instance.DBNullString(dr["nr_di"]);
            }
            catch { }

            // data_di and, further down, dDesemb go through DBNullDateTime, the only date
            // conversions in this mapping.
            try { objVO.data_di = UtilitarioDBNull.Instance.DBNullDateTime(dr["data_di"]); }
            catch { }

            try { objVO.vlr_bc_II = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_bc_II"]); }
            catch { }

            try { objVO.vlr_desp_aduan = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_desp_aduan"]); }
            catch { }

            try { objVO.vlr_ii = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_ii"]); }
            catch { }

            try { objVO.vlr_iof = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_iof"]); }
            catch { }

            try { objVO.sit_tributaria_IPI = UtilitarioDBNull.Instance.DBNullString(dr["sit_tributaria_ipi"]); }
            catch { }

            try { objVO.base_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["base_ipi"]); }
            catch { }

            // perc_ipi and vlr_ipi were already read above. If this second read fails, the catch
            // leaves the earlier value in place.
            try { objVO.perc_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_ipi"]); }
            catch { }

            try { objVO.vlr_ipi = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_ipi"]); }
            catch { }

            try { objVO.sit_tributaria_pis = UtilitarioDBNull.Instance.DBNullString(dr["sit_tributaria_pis"]); }
            catch { }

            try { objVO.vlr_aliq_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_aliq_pis"]); }
            catch { }

            try { objVO.base_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["base_pis"]); }
            catch { }

            try { objVO.perc_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_pis"]); }
            catch { }

            try { objVO.vlr_pis = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_pis"]); }
            catch { }

            try { objVO.sit_tributaria_cofins = UtilitarioDBNull.Instance.DBNullString(dr["sit_tributaria_cofins"]); }
            catch { }

            try { objVO.vlr_aliq_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_aliq_cofins"]); }
            catch { }

            try { objVO.base_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["base_cofins"]); }
            catch { }

            try { objVO.perc_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_cofins"]); }
            catch { }

            try { objVO.vlr_cofins = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_cofins"]); }
            catch { }

            // taxa_siscomex and perc_ii follow the same optional pattern as the other import
            // fields read above them.
            try { objVO.taxa_siscomex = UtilitarioDBNull.Instance.DBNullDouble(dr["taxa_siscomex"]); }
            catch { }

            try { objVO.perc_ii = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_ii"]); }
            catch { }

            try { objVO.item_servico = UtilitarioDBNull.Instance.DBNullString(dr["item_servico"]); }
            catch { }

            try { objVO.vBaseISSQN = UtilitarioDBNull.Instance.DBNullDouble(dr["vBaseISSQN"]); }
            catch { }

            try { objVO.vAliqISSQN = UtilitarioDBNull.Instance.DBNullDouble(dr["vAliqISSQN"]); }
            catch { }

            try { objVO.vISSQN = UtilitarioDBNull.Instance.DBNullDouble(dr["vISSQN"]); }
            catch { }

            try { objVO.cMunFG = UtilitarioDBNull.Instance.DBNullString(dr["cMunFG"]); }
            catch { }

            try { objVO.cListServ = UtilitarioDBNull.Instance.DBNullString(dr["cListServ"]); }
            catch { }

            try { objVO.cSitTributISSQN = UtilitarioDBNull.Instance.DBNullString(dr["cSitTributISSQN"]); }
            catch { }

            // xLocDesemb and UFDesemb are read as text and dDesemb as a date, each in its own try,
            // so any of the three can be missing without affecting the others.
            try
            {
                objVO.xLocDesemb =
                    UtilitarioDBNull.Instance.DBNullString(dr["xLocDesemb"]);
            }
            catch { }

            try
            {
                objVO.UFDesemb =
                    UtilitarioDBNull.Instance.DBNullString(dr["UFDesemb"]);
            }
            catch { }

            try { objVO.dDesemb = UtilitarioDBNull.Instance.DBNullDateTime(dr["dDesemb"]); }
            catch { }

            // The four seller and manager commission columns are optional too; a result set
            // without them leaves those properties at their prior values.
            try { objVO.perc_comissao_vendedor = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_comissao_vendedor"]); }
            catch { }

            try { objVO.vlr_comissao_vendedor = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_comissao_vendedor"]); }
            catch { }

            try { objVO.perc_comissao_gerente = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_comissao_gerente"]); }
            catch { }

            try { objVO.vlr_comissao_gerente = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_comissao_gerente"]); }
            catch { }

            try { objVO.base_cofins_apurado = UtilitarioDBNull.Instance.DBNullDouble(dr["base_cofins_apurado"]); }
            catch { }

            try { objVO.base_pis_apurado = UtilitarioDBNull.Instance.DBNullDouble(dr["base_pis_apurado"]); }
            catch { }

            // fk_id_estoque, item_pedido_cliente and fk_adm_cli use DBNullInt1 instead of
            // DBNullInt. That helper's own code decides how these columns are converted and what a
            // DBNull becomes.
            try { objVO.fk_id_estoque = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_id_estoque"]); }
            catch { }

            try { objVO.lote = UtilitarioDBNull.Instance.DBNullString(dr["lote"]); }
            catch { }

            try { objVO.nr_pedido_cliente = UtilitarioDBNull.Instance.DBNullString(dr["nr_pedido_cliente"]); }
            catch { }

            try { objVO.item_pedido_cliente = UtilitarioDBNull.Instance.DBNullInt1(dr["item_pedido_cliente"]); }
            catch { }

            try { objVO.inf_ad_prod = UtilitarioDBNull.Instance.DBNullString(dr["inf_ad_prod"]); }
            catch { }

            try { objVO.vlr_tot_impostos = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_tot_impostos"]); }
            catch { }

            try { objVO.tpViaTransp = UtilitarioDBNull.Instance.DBNullString(dr["tpViaTransp"]); }
            catch { }

            try { objVO.vAFRMM = UtilitarioDBNull.Instance.DBNullDouble(dr["vAFRMM"]); }
            catch { }

            try { objVO.tpIntermedio = UtilitarioDBNull.Instance.DBNullString(dr["tpIntermedio"]); }
            catch { }

            try { objVO.cnpj_adquirente = UtilitarioDBNull.Instance.DBNullString(dr["cnpj_adquirente"]); }
            catch { }

            try { objVO.uf_adquirente = UtilitarioDBNull.Instance.DBNullString(dr["uf_adquirente"]); }
            catch { }

            try { objVO.vICMSOp = UtilitarioDBNull.Instance.DBNullDouble(dr["vICMSOp"]); }
            catch { }

            try { objVO.pDif = UtilitarioDBNull.Instance.DBNullDouble(dr["pDif"]); }
            catch { }

            try { objVO.vICMSDif = UtilitarioDBNull.Instance.DBNullDouble(dr["vICMSDif"]); }
            catch { }

            // Unlike its neighbours, cnae is read outside a try block. A row whose cnae column
            // cannot be read makes the whole mapping throw, and the exception reaches the caller
            // of ListNotaFiscalItem.
            objVO.cnae = UtilitarioDBNull.Instance.DBNullString(dr["cnae"]);

            try { objVO.perc_carga_media = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_carga_media"]); }
            catch { }

            try { objVO.motiv_desoner_icms = UtilitarioDBNull.Instance.DBNullString(dr["motiv_desoner_icms"]); }
            catch { }

            try { objVO.vlr_desoner_icms = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_desoner_icms"]); }
            catch { }

            try { objVO.cenq_ipi = UtilitarioDBNull.Instance.DBNullString(dr["cenq_ipi"]); }
            catch { }

            try { objVO.vBCUFDest = UtilitarioDBNull.Instance.DBNullDouble(dr["vBCUFDest"]); }
            catch { }

            try { objVO.pFCPUFDest = UtilitarioDBNull.Instance.DBNullDouble(dr["pFCPUFDest"]); }
            catch { }

            try { objVO.pICMSUFDest = UtilitarioDBNull.Instance.DBNullDouble(dr["pICMSUFDest"]); }
            catch { }

            try { objVO.pICMSInter = UtilitarioDBNull.Instance.DBNullDouble(dr["pICMSInter"]); }
            catch { }

            try { objVO.pICMSInterPart = UtilitarioDBNull.Instance.DBNullDouble(dr["pICMSInterPart"]); }
            catch { }

            try { objVO.vFCPUFDest = UtilitarioDBNull.Instance.DBNullDouble(dr["vFCPUFDest"]); }
            catch { }

            try { objVO.vICMSUFDest = UtilitarioDBNull.Instance.DBNullDouble(dr["vICMSUFDest"]); }
            catch { }

            try { objVO.vICMSUFRemet = UtilitarioDBNull.Instance.DBNullDouble(dr["vICMSUFRemet"]); }
            catch { }

            try { objVO.pRedBCST = UtilitarioDBNull.Instance.DBNullDouble(dr["pRedBCST"]); }
            catch { }

            try { objVO.vlr_pauta = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_pauta"]); }
            catch { }

            try { objVO.ref_cfop = UtilitarioDBNull.Instance.DBNullString(dr["ref_cfop"]); }
            catch { }

            // fk_adm_cli is one of ListNotaFiscalItem's filter inputs; here it is read back from
            // the row itself.
            try { objVO.fk_adm_cli = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_adm_cli"]); }
            catch { }

            try { objVO.cod_cest = UtilitarioDBNull.Instance.DBNullString(dr["cod_cest"]); }
            catch { }
            try { objVO.exportacao_drawback = UtilitarioDBNull.Instance.DBNullString(dr["exportacao_drawback"]); }
            catch { }

            try { objVO.exportacao_registro = UtilitarioDBNull.Instance.DBNullString(dr["exportacao_registro"]); }
            catch { }

            try { objVO.exportacao_quantidade = UtilitarioDBNull.Instance.DBNullDouble(dr["exportacao_quantidade"]); }
            catch { }

            try { objVO.exportacao_chave_acesso = UtilitarioDBNull.Instance.DBNullString(dr["exportacao_chave_acesso"]); }
            catch { }

            // modBC and the exportacao_* fields before it are optional text and number columns;
            // none of them affects another property.
            try { objVO.modBC = UtilitarioDBNull.Instance.DBNullString(dr["modBC"]); }
            catch { }

            try { objVO.item_escala_relevante = UtilitarioDBNull.Instance.DBNullString(dr["item_escala_relevante"]); }
            catch { }

            try { objVO.item_cnpj_fabricante = UtilitarioDBNull.Instance.DBNullString(dr["item_cnpj_fabricante"]); }
            catch { }

            try { objVO.item_codigo_beneficio_fiscal = UtilitarioDBNull.Instance.DBNullString(dr["item_codigo_beneficio_fiscal"]); }
            catch { }

            try { objVO.perc_ipi_devolvido = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_ipi_devolvido"]); }
            catch { }

            try { objVO.vlr_ipi_devolvido = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_ipi_devolvido"]); }
            catch { }

            try { objVO.base_fcp_st = UtilitarioDBNull.Instance.DBNullDouble(dr["base_fcp_st"]); }
            catch { }

            try { objVO.perc_fcp_st = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_fcp_st"]); }
            catch { }

            try { objVO.vlr_fcp_st = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_fcp_st"]); }
            catch { }

            try { objVO.base_fcp_ant_st = UtilitarioDBNull.Instance.DBNullDouble(dr["base_fcp_ant_st"]); }
            catch { }

            try { objVO.perc_fcp_ant_st = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_fcp_ant_st"]); }
            catch { }

            try { objVO.vlr_fcp_ant_st = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_fcp_ant_st"]); }
            catch { }

            // calculo_manual is copied as text; nothing in this class reads it afterwards.
            try { objVO.calculo_manual = UtilitarioDBNull.Instance.DBNullString(dr["calculo_manual"]); }
            catch { }

            try { objVO.cFabricante = UtilitarioDBNull.Instance.DBNullString(dr["cFabricante"]); }
            catch { }

            try { objVO.cExportador = UtilitarioDBNull.Instance.DBNullString(dr["cExportador"]); }
            catch { }

            try { objVO.cod_barras = UtilitarioDBNull.Instance.DBNullString(dr["cod_barras"]); }
            catch { }

            try { objVO.vBCSTRet = UtilitarioDBNull.Instance.DBNullDouble(dr["vBCSTRet"]); }
            catch { }

            try { objVO.pST = UtilitarioDBNull.Instance.DBNullDouble(dr["pST"]); }
            catch { }

            try { objVO.vICMSSubstituto = UtilitarioDBNull.Instance.DBNullDouble(dr["vICMSSubstituto"]); }
            catch { }

            try { objVO.vICMSSTRet = UtilitarioDBNull.Instance.DBNullDouble(dr["vICMSSTRet"]); }
            catch { }

            // === Reforma tributária IBS/CBS ===
            try { objVO.tipo_tributacao_ibscbs = UtilitarioDBNull.Instance.DBNullString(dr["tipo_tributacao_ibscbs"]); }
            catch { }

            // The IBS/CBS columns read from here to the end are the fields TemDadosReformaIBSCBS
            // inspects. When one of these reads fails, that check sees whatever value the property
            // already had.
            try { objVO.cst_ibscbs = UtilitarioDBNull.Instance.DBNullString(dr["cst_ibscbs"]); }
            catch { }

            try { objVO.cclasstrib_ibscbs = UtilitarioDBNull.Instance.DBNullString(dr["cclasstrib_ibscbs"]); }
            catch { }

            try { objVO.base_ibscbs = UtilitarioDBNull.Instance.DBNullDouble(dr["base_ibscbs"]); }
            catch { }

            try { objVO.vlr_total_ibs = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_total_ibs"]); }
            catch { }

            try { objVO.vlr_total_cbs = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_total_cbs"]); }
            catch { }

            try { objVO.ind_doacao_ibscbs = UtilitarioDBNull.Instance.DBNullString(dr["ind_doacao_ibscbs"]); }
            catch { }

            // gIBSUF
            try { objVO.perc_ibs_uf = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_ibs_uf"]); }
            catch { }

            // The remaining *_uf columns follow perc_ibs_uf, all read as doubles and each guarded
            // on its own.
            try { objVO.vlr_ibs_uf = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_ibs_uf"]); }
            catch { }

            try { objVO.perc_diferimento_uf = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_diferimento_uf"]); }
            catch { }

            try { objVO.vlr_diferimento_uf = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_diferimento_uf"]); }
            catch { }

            try { objVO.vlr_devolvido_uf = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_devolvido_uf"]); }
            catch { }

            try { objVO.perc_reducao_uf = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_reducao_uf"]); }
            catch { }

            try { objVO.perc_efetivo_uf = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_efetivo_uf"]); }
            catch { }

            // gIBSMun
            try { objVO.perc_ibs_munic = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_ibs_munic"]); }
            catch { }

            // The *_munic columns use the same seven-field order as the *_uf group.
            try { objVO.vlr_ibs_munic = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_ibs_munic"]); }
            catch { }

            try { objVO.perc_diferimento_munic = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_diferimento_munic"]); }
            catch { }

            try { objVO.vlr_diferimento_munic = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_diferimento_munic"]); }
            catch { }

            try { objVO.vlr_devolvido_munic = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_devolvido_munic"]); }
            catch { }

            try { objVO.perc_reducao_munic = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_reducao_munic"]); }
            catch { }

            try { objVO.perc_efetivo_munic = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_efetivo_munic"]); }
            catch { }

            // gCBS
            try { objVO.perc_cbs = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_cbs"]); }
            catch { }

            // The CBS group repeats that seven-field order once more, with the _cbs suffix.
            try { objVO.vlr_cbs = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_cbs"]); }
            catch { }

            try { objVO.perc_diferimento_cbs = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_diferimento_cbs"]); }
            catch { }

            try { objVO.vlr_diferimento_cbs = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_diferimento_cbs"]); }
            catch { }

            try { objVO.vlr_devolvido_cbs = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_devolvido_cbs"]); }
            catch { }

            try { objVO.perc_reducao_cbs = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_reducao_cbs"]); }
            catch { }

            try { objVO.perc_efetivo_cbs = UtilitarioDBNull.Instance.DBNullDouble(dr["perc_efetivo_cbs"]); }
            catch { }

            // Returns the new object for this row; nothing read here is stored on the facade.
            return objVO;
        }

        /// <summary>
        /// Runs PR_NOTA_FISCAL_ITEM_EXCLUI for the item given by nf, item and fk_cod_emp. It
        /// returns the procedure's scalar result as text, or null when the helper returns null; the
        /// meaning of that text is set by the procedure.
        /// </summary>
        public string ExcluirNotaFiscalItem(NotaFiscalItem objVO)
        {
            try
            {
                // A local array of three parameters, so the shared instance keeps nothing between
                // calls.
                SqlParameter[] objSqlParameter = new SqlParameter[3];

                objSqlParameter[0] = new SqlParameter("@nf", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.nf;

                objSqlParameter[1] = new SqlParameter("@item", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.item;

                objSqlParameter[2] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[2].Value = objVO.fk_cod_emp;

                // The scalar helper receives a connection obtained from DataConexao on this call,
                // plus the procedure name and parameters.
                Object retorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_NOTA_FISCAL_ITEM_EXCLUI", objSqlParameter);

                // A null result becomes null. Any other value, DBNull.Value included, is converted
                // with ToString.
                if (retorno != null)
                    return (retorno.ToString());
                else
                    return null;
            }
            catch (Exception ex)
            {
                // Any failure while building parameters or running the procedure reaches the
                // caller.
                throw ex;
            }
        }

        /// <summary>
        /// Takes a NotaFiscal rather than a NotaFiscalItem and runs PR_NOTA_FISCAL_ITENS_INCLUIR
        /// with the invoice number, the company and two order relation strings. It returns the
        /// scalar result as text, or null when there is none.
        /// </summary>
        public string IncluirNotaFiscalItem(NotaFiscal objVO)
        {
            try
            {
                // Four local parameters; nf and the two relation values are declared VarChar, and
                // the company is declared Int.
                SqlParameter[] objSqlParameter = new SqlParameter[4];

                objSqlParameter[0] = new SqlParameter("@nf", SqlDbType.VarChar);
                objSqlParameter[0].Value = objVO.nf;

                objSqlParameter[1] = new SqlParameter("@fk_cod_emp", SqlDbType.Int);
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                // relacao_pedido and relacao_item_pedido are passed unchanged; this method neither
                // checks nor splits them.
                objSqlParameter[2] = new SqlParameter("@relacao_pedido", SqlDbType.VarChar);
                objSqlParameter[2].Value = objVO.relacao_pedido;

                objSqlParameter[3] = new SqlParameter("@relacao_item_pedido", SqlDbType.VarChar);
                objSqlParameter[3].Value = objVO.relacao_item_pedido;                

                // Same scalar call shape as ExcluirNotaFiscalItem: a connection from DataConexao,
                // the procedure name and the parameter array.
                Object retorno = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_NOTA_FISCAL_ITENS_INCLUIR", objSqlParameter);

                // A null result becomes null; any other value is returned through ToString.
                if (retorno != null)
                    return (retorno.ToString());
                else
                    return null;
            }
            catch (Exception ex)
            {
                // Errors reach the caller, as in the other methods.
                throw ex;
            }
        }

        //---------------------------------------------
        // Métodos para reforma tributária IBS/CBS
        //---------------------------------------------

        private bool TemDadosReformaIBSCBS(NotaFiscalItem it)
        {
            // A null item returns false, so a list containing nulls can be filtered without a
            // separate check.
            if (it == null) return false;

            // Any non-blank value among the three classification codes is enough; strings made
            // only of whitespace count as empty.
            if (!string.IsNullOrWhiteSpace(it.tipo_tributacao_ibscbs)) return true;
            if (!string.IsNullOrWhiteSpace(it.cst_ibscbs)) return true;
            if (!string.IsNullOrWhiteSpace(it.cclasstrib_ibscbs)) return true;
            // The donation flag counts only when it is exactly "1"; null, "0" and " 1" do not.
            if (string.Equals(it.ind_doacao_ibscbs, "1")) return true;

            // A numeric field counts only when it is strictly positive. GetValueOrDefault turns a
            // missing value into 0, so null, zero and negative values are all ignored. Example: an
            // item whose only set field is vlr_cbs = 0.5 returns true at the vlr_cbs check, while
            // one with only perc_cbs = -1 reaches the final return false.
            if (it.base_ibscbs.GetValueOrDefault() > 0) return true;
            if (it.vlr_total_ibs.GetValueOrDefault() > 0) return true;
            if (it.vlr_total_cbs.GetValueOrDefault() > 0) return true;

            // The UF, municipal and CBS groups are checked field by field in the order they are
            // mapped, and the first positive value ends the search.
            if (it.perc_ibs_uf.GetValueOrDefault() > 0)  return true;
            if (it.vlr_ibs_uf.GetValueOrDefault() > 0)   return true;
            if (it.perc_diferimento_uf.GetValueOrDefault() > 0) return true;
            if (it.vlr_diferimento_uf.GetValueOrDefault() > 0)  return true;
            if (it.vlr_devolvido_uf.GetValueOrDefault() > 0)    return true;
            if (it.perc_reducao_uf.GetValueOrDefault() > 0)     return true;
            if (it.perc_efetivo_uf.GetValueOrDefault() > 0)     return true;

            if (it.perc_ibs_munic.GetValueOrDefault() > 0)  return true;
            if (it.vlr_ibs_munic.GetValueOrDefault() > 0)   return true;
            if (it.perc_diferimento_munic.GetValueOrDefault() > 0) return true;
            if (it.vlr_diferimento_munic.GetValueOrDefault() > 0)  return true;
            if (it.vlr_devolvido_munic.GetValueOrDefault() > 0)    return true;
            if (it.perc_reducao_munic.GetValueOrDefault() > 0)     return true;
            if (it.perc_efetivo_munic.GetValueOrDefault() > 0)     return true;

            if (it.perc_cbs.GetValueOrDefault() > 0) return true;
            if (it.vlr_cbs.GetValueOrDefault() > 0)  return true;
            if (it.perc_diferimento_cbs.GetValueOrDefault() > 0) return true;
            if (it.vlr_diferimento_cbs.GetValueOrDefault() > 0)  return true;
            if (it.vlr_devolvido_cbs.GetValueOrDefault() > 0)    return true;
            if (it.perc_reducao_cbs.GetValueOrDefault() > 0)     return true;
            if (it.perc_efetivo_cbs.GetValueOrDefault() > 0)     return true;

            // Reached only when no text code, donation flag or positive IBS/CBS number was found.
            return false;
        }

        /// <summary>
        /// Takes the same nine filters as ListNotaFiscalItem, so the procedure does the general
        /// filtering and this method only drops, in memory, the items without IBS/CBS data. The
        /// procedure's row order is kept.
        /// </summary>
        public List<NotaFiscalItem> ListNotaFiscalItemReformaIBSCBS(NotaFiscalItem filtro)
        {
            // Exceptions from the listing are not caught here and reach the caller.
            List<NotaFiscalItem> itens = ListNotaFiscalItem(filtro);
            List<NotaFiscalItem> retorno = new List<NotaFiscalItem>();

            // A null list gives an empty result rather than null.
            if (itens == null)
                return retorno;

            foreach (NotaFiscalItem it in itens)
            {
                // Each item is tested on its own; an item is kept as soon as TemDadosReformaIBSCBS
                // finds one qualifying field.
                if (TemDadosReformaIBSCBS(it))
                    retorno.Add(it);
            }

            // Never null; empty when no item passes the check.
            return retorno;
        }

    }
}
