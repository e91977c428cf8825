/*
 * Reads and saves proforma invoices through stored procedures, behind one shared instance.
 * ListProformaInvoice sends five filter values to PR_PROFORMA_INVOICE_LISTA and walks the returned
 * reader. It turns each row into a ProformaInvoice with PopulateObjectReader and closes the reader
 * in a finally block. SalvarProformaInvoice saves in one scalar call to
 * PR_PROFORMA_INVOICE_SALVAR. That call carries the header fields, three action flags and five
 * item-related strings, and the scalar comes back as text. Both methods rethrow any exception they
 * catch, after the reader, when one was opened, has been closed.
 */
using DrasaZa.data;
using System;
using System.Collections.Generic;
using DrasaZa.business;
using System.Data.SqlClient;
using System.Data;

namespace DrasaZa.controller
{
    /// <summary>
    /// Callers reach this class only through Instance, because the private constructor keeps other
    /// code from creating more objects.
    /// </summary>
    public class ProformaInvoiceFacade
    {
        #region Propriedades

        /// <summary>
        /// Being readonly, the field is set only by the static constructor below and is never
        /// replaced afterwards.
        /// </summary>
        private static readonly ProformaInvoiceFacade objProformaInvoiceFacade;
        /// <summary>
        /// Not used by the methods below, which each build their parameter array in a local.
        /// </summary>
        private SqlParameter[] objSqlParameter;

        /// <summary>
        /// Not used by ListProformaInvoice, which keeps its reader in a local and closes it in its
        /// finally block.
        /// </summary>
        private NullableDataReader dr;

        /// <summary>
        /// The runtime calls a static constructor once, before the first use of any static member,
        /// so Instance is never read before this assignment has run.
        /// </summary>
        static ProformaInvoiceFacade()
        {
            objProformaInvoiceFacade = new ProformaInvoiceFacade();
        }
        #endregion

        #region Construtor
        private ProformaInvoiceFacade()
        {

        }
        #endregion

        #region Propriedades
        /// <summary>
        /// Hands out the object built by the static constructor; no lazy creation or locking is
        /// needed here, because the runtime already orders the static initialisation.
        /// </summary>
        public static ProformaInvoiceFacade Instance
        {
            get { return objProformaInvoiceFacade; }
        }
        #endregion

        #region ListProformaInvoice
        /// <summary>
        /// Returns one ProformaInvoice per row the procedure yields, in reader order, or an empty
        /// list when no row matches. Only numr_proforma, fk_cod_emp, status, dt_emissao_ini and
        /// dt_emissao_fim are read from objVO; how they narrow the result is left to the procedure.
        /// A null objVO fails at the first property read, and that exception is rethrown like any
        /// other.
        /// </summary>
        public List<ProformaInvoice> ListProformaInvoice(ProformaInvoice objVO)
        {
            // Created before the try, so the caller gets an empty list rather than null when the
            // reader yields no rows.
            List<ProformaInvoice> listProformaInvoice = new List<ProformaInvoice>();
            // Declared outside the try so that the finally block can reach it; it stays null until
            // ExecuteReader returns.
            NullableDataReader dr = null;
            try
            {

                // Values are assigned below by index, so entry 0 must stay numr_proforma and entry
                // 4 dt_emissao_fim. Adding or reordering a parameter here means moving its Value
                // assignment to match.
                SqlParameter[] objSqlParameter = new SqlParameter[] {
                new SqlParameter("@numr_proforma", System.Data.SqlDbType.VarChar),
                new SqlParameter("@fk_cod_emp", System.Data.SqlDbType.Int),
                new SqlParameter("@status", System.Data.SqlDbType.VarChar),
                new SqlParameter("@dt_emissao_ini", System.Data.SqlDbType.DateTime),
                new SqlParameter("@dt_emissao_fim", System.Data.SqlDbType.DateTime)
                };
                objSqlParameter[0].Value = objVO.numr_proforma;
                objSqlParameter[1].Value = objVO.fk_cod_emp;
                objSqlParameter[2].Value = objVO.status;
                objSqlParameter[3].Value = objVO.dt_emissao_ini;
                objSqlParameter[4].Value = objVO.dt_emissao_fim;

                // This overload gets no connection argument, unlike the ExecuteScalar call in
                // SalvarProformaInvoice, which is handed DataConexao.Instance.obterConnection().
                dr = DataExecuteNullableReader.Instance.ExecuteReader(CommandType.StoredProcedure, "PR_PROFORMA_INVOICE_LISTA", objSqlParameter);

                // One object is added per iteration for as long as Read reports another row, so
                // the list keeps the result order of the procedure.
                while (dr.Read())
                {
                    listProformaInvoice.Add(PopulateObjectReader(dr));
                }

            }
            catch (Exception ex)
            {
                // Passes the failure on to the caller, whether it comes from the database call or
                // from mapping a row; the finally block still closes the reader on the way out.
                throw ex;          
            }
            finally
            {
                // This runs even when ExecuteReader threw, and dr is then still null.
                if (dr != null)
                {
                    // Close and then Dispose run on the reader opened above, on success and on
                    // failure alike.
                    dr.Close();
                    dr.Dispose();
                }
            }

            // Reached only when no exception was thrown, so a partly filled list is never
            // returned.
            return listProformaInvoice;
        }

        /// <summary>
        /// Copies the current row of dr into a new ProformaInvoice. It never advances the reader,
        /// which leaves the Read loop to ListProformaInvoice. Columns are looked up by name, so
        /// their order in the result set does not matter, but a column renamed in the procedure has
        /// to be renamed here too. Each value goes through the UtilitarioDBNull helper that matches
        /// the property's kind: DBNullString, DBNullInt1, DBNullDateTime1 or DBNullDouble.
        /// </summary>
        private ProformaInvoice PopulateObjectReader(NullableDataReader dr)
        {
            ProformaInvoice objProformaInvoice = new ProformaInvoice();

            objProformaInvoice.numr_proforma = UtilitarioDBNull.Instance.DBNullString(dr["numr_proforma"]);
            objProformaInvoice.fk_cod_emp = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_emp"]);
            objProformaInvoice.fk_cod_clie = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_clie"]);
            objProformaInvoice.fk_cod_forn = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_forn"]);
            objProformaInvoice.fk_cod_transp = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_transp"]);
            objProformaInvoice.dt_emissao = UtilitarioDBNull.Instance.DBNullDateTime1(dr["dt_emissao"]);
            // The creation, change, cancellation and effectivation dates come back next to their
            // *_por user fields, which SalvarProformaInvoice also sends back as four separate
            // parameters.
            objProformaInvoice.dt_criacao = UtilitarioDBNull.Instance.DBNullDateTime1(dr["dt_criacao"]);
            objProformaInvoice.criado_por = UtilitarioDBNull.Instance.DBNullString(dr["criado_por"]);
            objProformaInvoice.dt_alteracao = UtilitarioDBNull.Instance.DBNullDateTime1(dr["dt_alteracao"]);
            objProformaInvoice.alterado_por = UtilitarioDBNull.Instance.DBNullString(dr["alterado_por"]);
            objProformaInvoice.dt_cancelamento = UtilitarioDBNull.Instance.DBNullDateTime1(dr["dt_cancelamento"]);
            objProformaInvoice.cancelado_por = UtilitarioDBNull.Instance.DBNullString(dr["cancelado_por"]);
            objProformaInvoice.dt_efetivacao = UtilitarioDBNull.Instance.DBNullDateTime1(dr["dt_efetivacao"]);
            objProformaInvoice.efetivado_por = UtilitarioDBNull.Instance.DBNullString(dr["efetivado_por"]);
            objProformaInvoice.prazo_entrega = UtilitarioDBNull.Instance.DBNullString(dr["prazo_entrega"]);
            objProformaInvoice.dt_validade = UtilitarioDBNull.Instance.DBNullDateTime1(dr["dt_validade"]);
            objProformaInvoice.fk_moeda_origem = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_moeda_origem"]);
            objProformaInvoice.simbolo_moeda = UtilitarioDBNull.Instance.DBNullString(dr["simbolo_moeda"]);
            objProformaInvoice.resp_frete = UtilitarioDBNull.Instance.DBNullString(dr["resp_frete"]);
            // The three charges and the two totals are each taken as the procedure returns them;
            // nothing is added up or recomputed here.
            objProformaInvoice.vlr_frete = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_frete"]);
            objProformaInvoice.vlr_seguro = UtilitarioDBNull.Instance.DBNullDouble(dr["vlr_seguro"]);
            objProformaInvoice.outras_desp = UtilitarioDBNull.Instance.DBNullDouble(dr["outras_desp"]);
            objProformaInvoice.total_prod = UtilitarioDBNull.Instance.DBNullDouble(dr["total_prod"]);
            objProformaInvoice.total_proforma = UtilitarioDBNull.Instance.DBNullDouble(dr["total_proforma"]);
            objProformaInvoice.observacao = UtilitarioDBNull.Instance.DBNullString(dr["observacao"]);
            // status is the same field ListProformaInvoice filters on and SalvarProformaInvoice
            // sends, whereas status_dsc is only read and is never sent back.
            objProformaInvoice.status = UtilitarioDBNull.Instance.DBNullString(dr["status"]);
            objProformaInvoice.status_dsc = UtilitarioDBNull.Instance.DBNullString(dr["status_dsc"]);
            // From here on the row carries values of linked records, grouped by the suffixes
            // _clie, _forn and _transp. SalvarProformaInvoice sends back only the fk_cod_* keys of
            // those records, not these values.
            objProformaInvoice.razao_soc_clie = UtilitarioDBNull.Instance.DBNullString(dr["razao_soc_clie"]);
            objProformaInvoice.nome_fant_clie = UtilitarioDBNull.Instance.DBNullString(dr["nome_fant_clie"]);
            objProformaInvoice.endereco_clie = UtilitarioDBNull.Instance.DBNullString(dr["endereco_clie"]);
            objProformaInvoice.numero_clie = UtilitarioDBNull.Instance.DBNullString(dr["numero_clie"]);
            objProformaInvoice.bairro_clie = UtilitarioDBNull.Instance.DBNullString(dr["bairro_clie"]);
            objProformaInvoice.nome_cida_clie = UtilitarioDBNull.Instance.DBNullString(dr["nome_cida_clie"]);
            objProformaInvoice.uf_clie = UtilitarioDBNull.Instance.DBNullString(dr["uf_clie"]);
            objProformaInvoice.dsc_pais_clie = UtilitarioDBNull.Instance.DBNullString(dr["dsc_pais_clie"]);
            objProformaInvoice.contato_geral_clie = UtilitarioDBNull.Instance.DBNullString(dr["contato_geral_clie"]);
            objProformaInvoice.email_geral_clie = UtilitarioDBNull.Instance.DBNullString(dr["email_geral_clie"]);
            objProformaInvoice.fk_cod_contato_clie = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_contato_clie"]);
            objProformaInvoice.nome_contato_clie = UtilitarioDBNull.Instance.DBNullString(dr["nome_contato_clie"]);
            objProformaInvoice.email_contato_clie = UtilitarioDBNull.Instance.DBNullString(dr["email_contato_clie"]);
            objProformaInvoice.razao_soc_forn = UtilitarioDBNull.Instance.DBNullString(dr["razao_soc_forn"]);
            objProformaInvoice.nome_fant_forn = UtilitarioDBNull.Instance.DBNullString(dr["nome_fant_forn"]);
            objProformaInvoice.endereco_forn = UtilitarioDBNull.Instance.DBNullString(dr["endereco_forn"]);
            objProformaInvoice.numero_forn = UtilitarioDBNull.Instance.DBNullString(dr["numero_forn"]);
            objProformaInvoice.complemento_forn = UtilitarioDBNull.Instance.DBNullString(dr["complemento_forn"]);
            objProformaInvoice.cep_forn = UtilitarioDBNull.Instance.DBNullString(dr["cep_forn"]);
            objProformaInvoice.nome_cidade_forn = UtilitarioDBNull.Instance.DBNullString(dr["nome_cidade_forn"]);
            objProformaInvoice.uf_forn = UtilitarioDBNull.Instance.DBNullString(dr["uf_forn"]);
            objProformaInvoice.dsc_pais_forn = UtilitarioDBNull.Instance.DBNullString(dr["dsc_pais_forn"]);
            objProformaInvoice.ddi_forn = UtilitarioDBNull.Instance.DBNullString(dr["ddi_forn"]);
            objProformaInvoice.ddd_forn = UtilitarioDBNull.Instance.DBNullString(dr["ddd_forn"]);
            objProformaInvoice.telefone_forn = UtilitarioDBNull.Instance.DBNullString(dr["telefone_forn"]);
            objProformaInvoice.site_forn = UtilitarioDBNull.Instance.DBNullString(dr["site_forn"]);
            objProformaInvoice.contato_geral_forn = UtilitarioDBNull.Instance.DBNullString(dr["contato_geral_forn"]);
            objProformaInvoice.email_geral_forn = UtilitarioDBNull.Instance.DBNullString(dr["email_geral_forn"]);
            // The salesperson appears as a key plus a name, but only fk_cod_vendedor is sent when
            // saving.
            objProformaInvoice.fk_cod_vendedor = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_vendedor"]);
            objProformaInvoice.nome_vendedor = UtilitarioDBNull.Instance.DBNullString(dr["nome_vendedor"]);
            objProformaInvoice.fk_cod_contato_forn = UtilitarioDBNull.Instance.DBNullInt1(dr["fk_cod_contato_forn"]);
            objProformaInvoice.nome_contato_forn = UtilitarioDBNull.Instance.DBNullString(dr["nome_contato_forn"]);
            objProformaInvoice.email_contato_forn = UtilitarioDBNull.Instance.DBNullString(dr["email_contato_forn"]);
            objProformaInvoice.razao_soc_transp = UtilitarioDBNull.Instance.DBNullString(dr["razao_soc_transp"]);
            objProformaInvoice.nome_fant_transp = UtilitarioDBNull.Instance.DBNullString(dr["nome_fant_transp"]);
            objProformaInvoice.endereco_transp = UtilitarioDBNull.Instance.DBNullString(dr["endereco_transp"]);
            objProformaInvoice.bairro_transp = UtilitarioDBNull.Instance.DBNullString(dr["bairro_transp"]);
            objProformaInvoice.cep_transp = UtilitarioDBNull.Instance.DBNullString(dr["cep_transp"]);
            objProformaInvoice.cidade_transp = UtilitarioDBNull.Instance.DBNullString(dr["cidade_transp"]);
            objProformaInvoice.uf_transp = UtilitarioDBNull.Instance.DBNullString(dr["uf_transp"]);
            // processo and fob_fca are the last two parameters of SalvarProformaInvoice, so both
            // go out and come back through the save and the list.
            objProformaInvoice.processo = UtilitarioDBNull.Instance.DBNullString(dr["processo"]);
            objProformaInvoice.fob_fca = UtilitarioDBNull.Instance.DBNullString(dr["fob_fca"]);

            return objProformaInvoice;
        }
        #endregion

        #region SalvarProformaInvoice
        /// <summary>
        /// Saves one proforma in a single call and returns the procedure's scalar as a string, or
        /// null when the scalar is null. The flag_inclusao, flag_cancelamento and flag_efetivacao
        /// values travel with the data, so this one method serves whatever action the flags select.
        /// Nothing in it branches on them.
        /// </summary>
        public string SalvarProformaInvoice(ProformaInvoice objVO)
        {

            try
            {
                // There are thirty-four parameters, set below by index from 0 to 33, so index n
                // must stay paired with the n-th declaration in this array.
                SqlParameter[] objSqlParameter = new SqlParameter[] {
                new SqlParameter("@flag_inclusao", System.Data.SqlDbType.VarChar),
                new SqlParameter("@flag_cancelamento", System.Data.SqlDbType.VarChar),
                new SqlParameter("@flag_efetivacao", System.Data.SqlDbType.VarChar),
                new SqlParameter("@numr_proforma", System.Data.SqlDbType.VarChar),
                new SqlParameter("@fk_cod_emp", System.Data.SqlDbType.Int),
                new SqlParameter("@fk_cod_clie", System.Data.SqlDbType.Int),
                new SqlParameter("@fk_cod_forn", System.Data.SqlDbType.Int),
                new SqlParameter("@status", System.Data.SqlDbType.VarChar),
                new SqlParameter("@dt_emissao", System.Data.SqlDbType.DateTime),
                new SqlParameter("@criado_por", System.Data.SqlDbType.VarChar),
                new SqlParameter("@alterado_por", System.Data.SqlDbType.VarChar),
                new SqlParameter("@cancelado_por", System.Data.SqlDbType.VarChar),
                new SqlParameter("@efetivado_por", System.Data.SqlDbType.VarChar),
                new SqlParameter("@prazo_entrega", System.Data.SqlDbType.VarChar),
                new SqlParameter("@dt_validade", System.Data.SqlDbType.DateTime),
                new SqlParameter("@fk_cod_vendedor", System.Data.SqlDbType.Int),
                new SqlParameter("@fk_moeda_origem", System.Data.SqlDbType.Int),
                new SqlParameter("@resp_frete", System.Data.SqlDbType.VarChar),
                new SqlParameter("@vlr_frete", System.Data.SqlDbType.Decimal),
                new SqlParameter("@vlr_seguro", System.Data.SqlDbType.Decimal),
                new SqlParameter("@outras_desp", System.Data.SqlDbType.Decimal),
                new SqlParameter("@total_prod", System.Data.SqlDbType.Decimal),
                new SqlParameter("@total_proforma", System.Data.SqlDbType.Decimal),
                new SqlParameter("@observacao", System.Data.SqlDbType.VarChar),               
                new SqlParameter("@fk_cod_contato_forn", System.Data.SqlDbType.Int),
                new SqlParameter("@fk_cod_contato_clie", System.Data.SqlDbType.Int),
                new SqlParameter("@relacao_fk_seq_cod_produto", System.Data.SqlDbType.VarChar),
                new SqlParameter("@relacao_fk_cod_unidade", System.Data.SqlDbType.VarChar),
                new SqlParameter("@relacao_qtde", System.Data.SqlDbType.VarChar),
                new SqlParameter("@relacao_unitario_moeda_orig", System.Data.SqlDbType.VarChar),
                new SqlParameter("@relacao_fk_cod_forn_item", System.Data.SqlDbType.VarChar),
                new SqlParameter("@fk_cod_transp", System.Data.SqlDbType.Int),
                new SqlParameter("@processo", System.Data.SqlDbType.VarChar),
                new SqlParameter("@fob_fca", System.Data.SqlDbType.VarChar)                
                };
                // The three flags are passed exactly as objVO holds them.
                objSqlParameter[0].Value = objVO.flag_inclusao;
                objSqlParameter[1].Value = objVO.flag_cancelamento;
                objSqlParameter[2].Value = objVO.flag_efetivacao;
                objSqlParameter[3].Value = objVO.numr_proforma;
                objSqlParameter[4].Value = objVO.fk_cod_emp;
                objSqlParameter[5].Value = objVO.fk_cod_clie;
                objSqlParameter[6].Value = objVO.fk_cod_forn;
                objSqlParameter[7].Value = objVO.status;
                objSqlParameter[8].Value = objVO.dt_emissao;
                // All four *_por user fields are bound on every call, whatever the flags hold.
                objSqlParameter[9].Value = objVO.criado_por;
                objSqlParameter[10].Value = objVO.alterado_por;
                objSqlParameter[11].Value = objVO.cancelado_por;
                objSqlParameter[12].Value = objVO.efetivado_por;
                objSqlParameter[13].Value = objVO.prazo_entrega;
                objSqlParameter[14].Value = objVO.dt_validade;
                objSqlParameter[15].Value = objVO.fk_cod_vendedor;
                objSqlParameter[16].Value = objVO.fk_moeda_origem;
                objSqlParameter[17].Value = objVO.resp_frete;
                // The five amounts are sent as Decimal parameters, in the same order
                // PopulateObjectReader reads them back.
                objSqlParameter[18].Value = objVO.vlr_frete;
                objSqlParameter[19].Value = objVO.vlr_seguro;
                objSqlParameter[20].Value = objVO.outras_desp;
                objSqlParameter[21].Value = objVO.total_prod;
                objSqlParameter[22].Value = objVO.total_proforma;
                objSqlParameter[23].Value = objVO.observacao;
                objSqlParameter[24].Value = objVO.fk_cod_contato_forn;
                objSqlParameter[25].Value = objVO.fk_cod_contato_clie;
                // Item data goes as five VarChar strings in this same call, so the header and its
                // items are saved together. Their content is taken from objVO as it is, and no
                // item list is built here.
                objSqlParameter[26].Value = objVO.relacao_fk_seq_cod_produto;
                objSqlParameter[27].Value = objVO.relacao_fk_cod_unidade;
                objSqlParameter[28].Value = objVO.relacao_qtde;
                objSqlParameter[29].Value = objVO.relacao_unitario_moeda_orig;
                objSqlParameter[30].Value = objVO.relacao_fk_cod_forn_item;
                objSqlParameter[31].Value = objVO.fk_cod_transp;
                objSqlParameter[32].Value = objVO.processo;
                objSqlParameter[33].Value = objVO.fob_fca;


                // Unlike the reader call in ListProformaInvoice, this call gets an explicit
                // connection from DataConexao and passes no CommandType; objCod is whatever the
                // ExecuteScalar wrapper returns.
                Object objCod = DataExecuteScalar.Instance.ExecuteScalar(DataConexao.Instance.obterConnection(), "PR_PROFORMA_INVOICE_SALVAR", objSqlParameter);
                // The scalar is converted to text, so a numeric 125 comes back as "125".
                if (objCod != null) { return objCod.ToString(); }

                // Returns null rather than an empty string when no scalar came back, so callers
                // have to check for null.
                return null;

            }
            catch (Exception ex)
            {
                // Any failure from building the parameters or from the database call reaches the
                // caller as the same exception object.
                throw ex;
            }


        }
        #endregion


    }

}
