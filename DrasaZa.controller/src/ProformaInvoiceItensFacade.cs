/*
 * Reads the items of a proforma from PR_PROFORMA_INVOICE_ITENS_LISTA in two shapes, behind one
 * shared instance. ListaProformaInvoiceItens opens its own SqlConnection from
 * DataConexao.Instance.StrConnectionString and fills a DataSet through a SqlDataAdapter.
 * ListProformaInvoiceItens goes through DataExecuteNullableReader instead and maps each row with
 * PopulateObjectReader. Both pass the same two filters, numr_proforma and fk_cod_emp, and items
 * are not saved by this class.
 */
using DrasaZa.data;
using System;
using System.Collections.Generic;
using DrasaZa.business;
using System.Data.SqlClient;
using System.Data;

namespace DrasaZa.controller
{
    public class ProformaInvoiceItensFacade
    {
        #region Propriedades

        /// <summary>
        /// A single shared instance; the objSqlParameter and dr fields below are not used by the
        /// methods, which keep their own in locals.
        /// </summary>
        private static readonly ProformaInvoiceItensFacade objProformaInvoiceItensFacade;
        private SqlParameter[] objSqlParameter;

        private NullableDataReader dr;

        /// <summary>
        /// Runs once, before the first access to Instance, so the shared object always exists when
        /// it is read.
        /// </summary>
        static ProformaInvoiceItensFacade()
        {
            objProformaInvoiceItensFacade = new ProformaInvoiceItensFacade();
        }
        #endregion

        #region Construtor
        private ProformaInvoiceItensFacade()
        {

        }
        #endregion

        #region Propriedades
        public static ProformaInvoiceItensFacade Instance
        {
            get { return objProformaInvoiceItensFacade; }
        }
        #endregion

        #region ListaProformaInvoiceItens - Pra gera Relatorio
        /// <summary>
        /// Returns a DataSet filled from the procedure, where Fill adds a DataTable for each result
        /// set it reads. When no item matches, the DataSet is still returned, never null.
        /// </summary>
        public DataSet ListaProformaInvoiceItens(ProformaInvoiceItens objVO)
        {
            DataSet dsRetorno = new DataSet();
            // Read before the try, so a failure while getting the connection string does not pass
            // through the catch below.
            string connString = DataConexao.Instance.StrConnectionString;

            try
            {
                // The nested using blocks dispose the adapter, command and connection when they
                // exit, also when Fill throws. Fill opens the closed connection itself and closes
                // it again, so no Open call is needed.
                using (SqlConnection conn = new SqlConnection(connString))
                {
                    using (SqlCommand cmd = new SqlCommand("PR_PROFORMA_INVOICE_ITENS_LISTA", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        using (SqlDataAdapter da = new SqlDataAdapter())
                        {
                            da.SelectCommand = cmd;


                            // ADO.NET does not send a parameter whose Value is null. A null filter
                            // is therefore replaced with DBNull.Value, so the procedure still
                            // receives the parameter, as an explicit SQL NULL.
                            if (objVO.numr_proforma != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@numr_proforma", objVO.numr_proforma);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@numr_proforma", DBNull.Value);
                            }

                            // The same substitution keeps @fk_cod_emp present when objVO holds no
                            // company value.
                            if (objVO.fk_cod_emp != null)
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", objVO.fk_cod_emp);
                            }
                            else
                            {
                                da.SelectCommand.Parameters.AddWithValue("@fk_cod_emp", DBNull.Value);
                            }


                            da.Fill(dsRetorno);

                        }
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

            return dsRetorno;
        }
        #endregion

        #region ListProformaInvoiceItens
        /// <summary>
        /// Uses the same procedure and filters as ListaProformaInvoiceItens but returns typed
        /// objects, one per row in reader order, or an empty list when no row matches.
        /// </summary>
        public List<ProformaInvoiceItens> ListProformaInvoiceItens(ProformaInvoiceItens objVO)
        {
            List<ProformaInvoiceItens> listProformaInvoiceItens = new List<ProformaInvoiceItens>();
            NullableDataReader dr = null;
            try
            {

                // Filled by position below: index 0 takes numr_proforma and index 1 takes
                // fk_cod_emp.
                SqlParameter[] objSqlParameter = new SqlParameter[] {
                new SqlParameter("@numr_proforma", System.Data.SqlDbType.VarChar),
                new SqlParameter("@fk_cod_emp", System.Data.SqlDbType.Int),
                };
                objSqlParameter[0].Value = objVO.numr_proforma;
                objSqlParameter[1].Value = objVO.fk_cod_emp;

                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_PROFORMA_INVOICE_ITENS_LISTA", objSqlParameter);

                while (dr.Read())
                {
                    listProformaInvoiceItens.Add(PopulateObjectReader(dr));
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs even when ExecuteReader fails; dr is then still null.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
            }

            return listProformaInvoiceItens;
        }

        /// <summary>
        /// Maps only the current row, since the Read loop belongs to ListProformaInvoiceItens.
        /// Columns are read by name, so they must keep the names PR_PROFORMA_INVOICE_ITENS_LISTA
        /// gives them.
        /// </summary>
        private ProformaInvoiceItens PopulateObjectReader(NullableDataReader dr)
        {
            ProformaInvoiceItens objProformaInvoiceItens = new ProformaInvoiceItens();

            objProformaInvoiceItens.numr_proforma = UtilitarioDBNull.Instance.DBNullString(dr["numr_proforma"]);
            objProformaInvoiceItens.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_emp"]);
            objProformaInvoiceItens.item_proforma = UtilitarioDBNull.Instance.DBNullInt1(dr["item_proforma"]);
            objProformaInvoiceItens.fk_seq_cod_produto = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_seq_cod_produto"]);
            objProformaInvoiceItens.fk_cod_unidade = UtilitarioDBNull.Instance.DBNullString(dr["fk_cod_unidade"]);
            // qtde and unitario_moeda_orig are read as doubles, one value per item row, unlike the
            // relacao_ strings that SalvarProformaInvoice sends.
            objProformaInvoiceItens.qtde = UtilitarioDBNull.Instance.DBNullDouble(dr["qtde"]);
            objProformaInvoiceItens.unitario_moeda_orig = UtilitarioDBNull.Instance.DBNullDouble(dr["unitario_moeda_orig"]);
            objProformaInvoiceItens.fk_cod_forn_item = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_forn_item"]);
            // The values from cod_produto on are descriptive data carried on each item row.
            // ProformaInvoiceFacade.SalvarProformaInvoice sends none of them, only its relacao_
            // strings.
            objProformaInvoiceItens.cod_produto = UtilitarioDBNull.Instance.DBNullString(dr["cod_produto"]);
            objProformaInvoiceItens.nome_produto = UtilitarioDBNull.Instance.DBNullString(dr["nome_produto"]);
            objProformaInvoiceItens.especific_tecnica = UtilitarioDBNull.Instance.DBNullString(dr["especific_tecnica"]);
            objProformaInvoiceItens.ncm_produto = UtilitarioDBNull.Instance.DBNullString(dr["ncm_produto"]);
            objProformaInvoiceItens.nome_fant_forn_item = UtilitarioDBNull.Instance.DBNullString(dr["nome_fant_forn_item"]);
            objProformaInvoiceItens.endereco_forn_item = UtilitarioDBNull.Instance.DBNullString(dr["endereco_forn_item"]);
            objProformaInvoiceItens.ddi_forn_item = UtilitarioDBNull.Instance.DBNullString(dr["ddi_forn_item"]);
            objProformaInvoiceItens.ddd_forn_item = UtilitarioDBNull.Instance.DBNullString(dr["ddd_forn_item"]);
            objProformaInvoiceItens.telefone_forn_item = UtilitarioDBNull.Instance.DBNullString(dr["telefone_forn_item"]);
            objProformaInvoiceItens.email_forn_item = UtilitarioDBNull.Instance.DBNullString(dr["email_forn_item"]);
            objProformaInvoiceItens.dsc_pais_forn_item = UtilitarioDBNull.Instance.DBNullString(dr["dsc_pais_forn_item"]);

            return objProformaInvoiceItens;
        }
        #endregion



    }

}
