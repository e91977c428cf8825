/*
 * Flattens the purchase-order item grid into parallel pipe-delimited strings, one string per item
 * field, so the rows can be saved to the database later. PrepararItensGrid walks the rows of
 * dtgItens in order and, for each field, appends one entry to the matching ref string, putting a
 * "|" in front whenever that string already holds text. Amounts have decimal commas turned into
 * dots, dates become yyyyMMdd text, and blank or unreadable values mostly become "0". The CFOP
 * field is the only one that needs a lookup: each row's code is queried through CFOPFacade and the
 * cod_tipo found is stored. The strings are only appended to, never cleared, so whatever text the
 * caller passes in is kept in front of the first row's entry.
 */
using DrasaZa.business;
using DrasaZa.controller;
using System;
using System.Data;
using System.Net.Mail;
using System.Windows.Forms;

namespace VendaBalcao
{
    public partial class frmPedidoComprasNew : Form
    {
        #region Métodos Ações Objetos da Tela

        /// <summary>
        /// Metodo para setar os dados no itens da grid para salvar posteriormente no banco
        /// </summary>
        private void PrepararItensGrid(ref string strTotal_produtos, ref string strTotal_icms, ref string strTotal_ipi,
                                       ref string strTotal_desconto, ref string strCfop, ref string strQtde, ref string strUnitario,
                                       ref string strP_ipi, ref string strP_icms, ref string strCod_Produto, ref string strDesconto,
                                       ref string strBaseICMSST, ref string strVlrICMSST, ref string strST, ref string strOrigem, ref string strPercRedBC,
                                       ref string strBaseICMS, ref string strVlrICMS, ref string strPercICMS_ST, ref string strSTIPI,
                                       ref string strBaseIPI, ref string strVlrIPI, ref string strSTPis, ref string strBasePis,
                                       ref string strVlrAliqPis, ref string strPercPis, ref string strVlrPis, ref string strSTCofins,
                                       ref string strBaseCofins, ref string strVlrAliqCofins, ref string strPercCofins, ref string strVlrCofins,
                                       ref string strIVA, ref string strDtEntrega, ref string strCentroCusto, ref string strSubCentroCusto, ref string strCodUnidade,
                                       ref string strCodCotacao, ref string strItemCotacao, ref string strTipoBaixa, ref string strDtBaixa, ref string strBaixadoPor,
                                       ref string strNumrOP, ref string strRelacaoStatus, ref string strObsEntrega)
        {
            // Anything that escapes the per-field handlers is swallowed by the empty catch at the
            // end. The caller then gets the strings as far as they were built, with no sign that
            // building stopped early.
            try
            {
                // A single CFOP filter object serves every row. Only its cod_cfop is overwritten
                // before each lookup in the CFOP block, so the object carries no other per-row
                // data.
                CFOP oCfop = new CFOP();
                // Holds the result of the most recent CFOP lookup and is replaced on each row.
                DataSet oDataSet = null;

                // With no rows the loop is skipped, and every ref string comes back exactly as it
                // was passed in.
                if (dtgItens.Rows.Count >= 1)
                {
                    // Each field of the row has its own try/catch. A bad cell therefore affects
                    // only that field's entry, and processing goes on with the next field and the
                    // next row.
                    foreach (DataGridViewRow R in dtgItens.Rows)
                    {
                        // Every field block has the same shape: add a pipe if the string already
                        // has content, then append this row's value. The pipe goes in before the
                        // cell is read, so when reading fails, the catch's fallback still lands
                        // after the separator.
                        try
                        {
                            //Total_produtos
                            if (strTotal_produtos != string.Empty)
                            {
                                // Whether to add a separator depends on the accumulated text, not
                                // on the row index. A string that arrives non-empty therefore gets
                                // a pipe before even the first row's entry.
                                strTotal_produtos += "|";
                            }
                            // Line total is qtde times unitario. double.ToString uses the current
                            // culture, so a decimal comma is turned into a dot before storing. For
                            // example, 2 × 1,25 gives "2,5", stored as "2.5". When the values
                            // can't be parsed, "0" takes this row's place in the list.
                            strTotal_produtos += (double.Parse(R.Cells["qtde"].Value.ToString()) * double.Parse(R.Cells["unitario"].Value.ToString())).ToString().Replace(",", ".");
                        }
                        catch
                        {
                            strTotal_produtos += "0";
                        }
                        // ICMS total block: the grid's vlr_icms value is copied as text, without
                        // numeric parsing.
                        try
                        {
                            //strTotal_icms
                            if (strTotal_icms != string.Empty)
                            {
                                strTotal_icms += "|";
                            }
                            // Only the decimal comma is swapped here. The same vlr_icms column is
                            // read again later for strVlrICMS, where a DBNull value is mapped to
                            // "0"; here DBNull's ToString gives empty text instead.
                            strTotal_icms += R.Cells["vlr_icms"].Value.ToString().Replace(",", ".");
                        }
                        catch
                        {
                            // Reached when the cell is missing or its Value is null, because
                            // calling ToString on null throws.
                            strTotal_icms += "0";
                        }
                        try
                        {
                            //strTotal_ipi
                            if (strTotal_ipi != string.Empty)
                            {
                                strTotal_ipi += "|";
                            }
                            // The IPI amount is computed rather than read, as (total − desconto) ×
                            // perc_ipi ÷ 100. For total 200, desconto 20 and perc_ipi 10, this
                            // gives 180 × 10 / 100 = 18, stored as "18". A fractional result such
                            // as 4,5 under a decimal-comma culture is stored as "4.5".
                            strTotal_ipi += (((double.Parse(R.Cells["total"].Value.ToString()) - double.Parse(R.Cells["desconto"].Value.ToString())) * double.Parse(R.Cells["perc_ipi"].Value.ToString())) / 100).ToString().Replace(",", ".");
                        }
                        catch
                        {
                            // Taken when any of the three cells is missing, null or unparseable.
                            // For example, double.Parse on empty text throws a FormatException, so
                            // that row's IPI total becomes "0".
                            strTotal_ipi += "0";
                        }
                        try
                        {
                            //strCfop
                            if (strCfop != string.Empty)
                            {
                                strCfop += "|";
                            }
                            // The row's CFOP code is placed in the shared filter object and passed
                            // to ListaCFOP. This means one query per grid row.
                            oCfop.cod_cfop = R.Cells["cod_cfop"].Value.ToString();
                            oDataSet = CFOPFacade.Instance.ListaCFOP(oCfop);
                            // Only the first table's first row is read. What gets stored is that
                            // row's cod_tipo, not the CFOP code typed in the grid.
                            if (oDataSet.Tables[0].Rows.Count > 0)
                            {
                                strCfop += oDataSet.Tables[0].Rows[0]["cod_tipo"].ToString();
                            }
                            else { strCfop += "0"; }
                        }
                        catch
                        {
                            // A failed query or a missing cod_cfop cell also gives "0". Because
                            // each field has its own catch, the rest of the row is still
                            // collected.
                            strCfop += "0";
                        }
                        try
                        {
                            //strQtde
                            if (strQtde != string.Empty)
                            {
                                strQtde += "|";
                            }
                            // The quantity is parsed and turned back into text in the current
                            // culture, which normalises its form. Under a decimal-comma culture,
                            // "3,50" parses to 3.5, prints as "3,5" and is stored as "3.5".
                            strQtde += (double.Parse(R.Cells["qtde"].Value.ToString())).ToString().Replace(",", ".");
                        }
                        catch
                        {
                            strQtde += "0";
                        }
                        try
                        {
                            //strUnitario
                            if (strUnitario != string.Empty)
                            {
                                strUnitario += "|";
                            }
                            // Unlike qtde, the unit price is not parsed: the text is taken as
                            // typed, only the comma is swapped, and empty text gives "0".
                            strUnitario += (R.Cells["unitario"].Value.ToString() != string.Empty ? R.Cells["unitario"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strUnitario += "0";
                        }
                        try
                        {
                            //strP_icms
                            if (strP_icms != string.Empty)
                            {
                                strP_icms += "|";
                            }
                            // The percentage is read from the column named "perc_icems". Asking
                            // the cell collection for a column name the grid lacks throws, and the
                            // catch turns that into "0".
                            strP_icms += R.Cells["perc_icems"] != null && R.Cells["perc_icems"].Value.ToString() != string.Empty ? R.Cells["perc_icems"].Value.ToString().Replace(",", ".") : "0";
                        }
                        catch
                        {
                            strP_icms += "0";
                        }
                        try
                        {
                            //strCod_Produto
                            if (strCod_Produto != string.Empty)
                            {
                                strCod_Produto += "|";
                            }
                            // The product key is stored without comma replacement, unlike the
                            // amounts. A cell that can't be read gives "0".
                            strCod_Produto += (R.Cells["fk_seq_cod_produto"] != null && R.Cells["fk_seq_cod_produto"].Value != string.Empty ? R.Cells["fk_seq_cod_produto"].Value.ToString() : "0");
                        }
                        catch
                        {
                            strCod_Produto += "0";
                        }
                        try
                        {
                            //strDesconto
                            if (strDesconto != string.Empty)
                            {
                                strDesconto += "|";
                            }
                            // The discount is copied as text. The same desconto cell is also
                            // parsed as a number in the IPI total computation above.
                            strDesconto += (R.Cells["desconto"] != null && R.Cells["desconto"].Value != string.Empty ? R.Cells["desconto"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strDesconto += "0";
                        }
                        try
                        {
                            //strBaseICMSST
                            if (strBaseICMSST != string.Empty)
                            {
                                strBaseICMSST += "|";
                            }
                            // The DBNull test covers cells bound to a null database value. Those
                            // give "0" instead of the empty text that DBNull's ToString returns.
                            strBaseICMSST += (R.Cells["base_icms_st"].Value != DBNull.Value && R.Cells["base_icms_st"].Value != string.Empty ? R.Cells["base_icms_st"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strBaseICMSST += "0";
                        }
                        try
                        {
                            //strVlrICMSST
                            if (strVlrICMSST != string.Empty)
                            {
                                strVlrICMSST += "|";
                            }
                            // The ICMS-ST amount follows the same DBNull-aware rule as its base
                            // above, with commas turned into dots.
                            strVlrICMSST += (R.Cells["vlr_icms_st"].Value != DBNull.Value && R.Cells["vlr_icms_st"].Value != string.Empty ? R.Cells["vlr_icms_st"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strVlrICMSST += "0";
                        }
                        try
                        {
                            //strST
                            if (strST != string.Empty)
                            {
                                strST += "|";
                            }
                            // Tax situation codes are copied without comma replacement, and a
                            // blank code gives "0".
                            strST += (R.Cells["sit_tributaria_ICMS"] != null && R.Cells["sit_tributaria_ICMS"].Value.ToString() != string.Empty ? R.Cells["sit_tributaria_ICMS"].Value.ToString() : "0");
                        }
                        catch
                        {
                            strST += "0";
                        }
                        try
                        {
                            //strOrigem
                            if (strOrigem != string.Empty)
                            {
                                strOrigem += "|";
                            }
                            // Here the cell's Value object itself is concatenated, so its own
                            // ToString supplies the text. Unlike the other blocks, the catch below
                            // appends nothing.
                            strOrigem += (R.Cells["origem"] != null && R.Cells["origem"].Value != string.Empty ? R.Cells["origem"].Value : "0");
                        }
                        catch
                        {
                        }
                        try
                        {
                            //strPercRedBC
                            if (strPercRedBC != string.Empty)
                            {
                                strPercRedBC += "|";
                            }
                            // The base-reduction percentage, the IVA and the ICMS base that follow
                            // all use the DBNull-aware pattern of the ICMS-ST fields.
                            strPercRedBC += (R.Cells["perc_red_bc"].Value != DBNull.Value && R.Cells["perc_red_bc"].Value != string.Empty ? R.Cells["perc_red_bc"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strPercRedBC += "0";
                        }
                        try
                        {
                            //strIVA
                            if (strIVA != string.Empty)
                            {
                                strIVA += "|";
                            }
                            strIVA += (R.Cells["iva"].Value != DBNull.Value && R.Cells["iva"].Value != string.Empty ? R.Cells["iva"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strIVA += "0";
                        }
                        try
                        {
                            //strBaseICMS
                            if (strBaseICMS != string.Empty)
                            {
                                strBaseICMS += "|";
                            }
                            strBaseICMS += (R.Cells["base_icms"].Value != DBNull.Value && R.Cells["base_icms"].Value != string.Empty ? R.Cells["base_icms"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strBaseICMS += "0";
                        }
                        try
                        {
                            //strVlrICMS
                            if (strVlrICMS != string.Empty)
                            {
                                strVlrICMS += "|";
                            }
                            // This is the second read of vlr_icms. In this list, DBNull becomes
                            // "0", while strTotal_icms receives the empty text.
                            strVlrICMS += (R.Cells["vlr_icms"].Value != DBNull.Value && R.Cells["vlr_icms"].Value != string.Empty ? R.Cells["vlr_icms"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strVlrICMS += "0";
                        }
                        try
                        {
                            //strPercICMS_ST
                            if (strPercICMS_ST != string.Empty)
                            {
                                strPercICMS_ST += "|";
                            }
                            // The ICMS-ST percentage is DBNull-aware like the ICMS-ST base and
                            // amount, with commas turned into dots.
                            strPercICMS_ST += (R.Cells["perc_icms_st"].Value != DBNull.Value && R.Cells["perc_icms_st"].Value != string.Empty ? R.Cells["perc_icms_st"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strPercICMS_ST += "0";
                        }
                        try
                        {
                            //strSTIPI
                            if (strSTIPI != string.Empty)
                            {
                                strSTIPI += "|";
                            }
                            // The IPI situation code is copied as is, like the ICMS one, and a
                            // blank gives "0".
                            strSTIPI += (R.Cells["sit_tributaria_ipi"] != null && R.Cells["sit_tributaria_ipi"].Value.ToString() != string.Empty ? R.Cells["sit_tributaria_ipi"].Value.ToString() : "0");
                        }
                        catch
                        {
                            strSTIPI += "0";
                        }
                        try
                        {
                            //strBaseIPI
                            if (strBaseIPI != string.Empty)
                            {
                                strBaseIPI += "|";
                            }
                            // The IPI base is read from its own cell and is not derived from total
                            // or desconto as strTotal_ipi is.
                            strBaseIPI += (R.Cells["base_ipi"].Value != DBNull.Value && R.Cells["base_ipi"].Value != string.Empty ? R.Cells["base_ipi"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strBaseIPI += "0";
                        }
                        try
                        {
                            //strP_ipi
                            if (strP_ipi != string.Empty)
                            {
                                strP_ipi += "|";
                            }
                            // The IPI percentage is stored as typed. The same cell was parsed as a
                            // number for strTotal_ipi.
                            strP_ipi += (R.Cells["perc_ipi"] != null && R.Cells["perc_ipi"].Value.ToString() != string.Empty ? R.Cells["perc_ipi"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strP_ipi += "0";
                        }
                        try
                        {
                            //strVlrIPI
                            if (strVlrIPI != string.Empty)
                            {
                                strVlrIPI += "|";
                            }
                            // vlr_ipi is the grid's own IPI value, sent alongside the computed
                            // strTotal_ipi. The two are not compared here.
                            strVlrIPI += (R.Cells["vlr_ipi"] != null && R.Cells["vlr_ipi"].Value.ToString() != string.Empty ? R.Cells["vlr_ipi"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strVlrIPI += "0";
                        }
                        try
                        {
                            //strSTPis
                            if (strSTPis != string.Empty)
                            {
                                strSTPis += "|";
                            }
                            // The PIS and COFINS blocks below share one shape: the situation code
                            // is copied raw, while the base, rate value, percentage and amount are
                            // copied as text with commas turned into dots. Blanks give "0".
                            strSTPis += (R.Cells["sit_tributaria_pis"] != null && R.Cells["sit_tributaria_pis"].Value.ToString() != string.Empty ? R.Cells["sit_tributaria_pis"].Value.ToString() : "0");
                        }
                        catch
                        {
                            strSTPis += "0";
                        }
                        try
                        {
                            //strVlrAliqPis
                            if (strVlrAliqPis != string.Empty)
                            {
                                strVlrAliqPis += "|";
                            }
                            // The rate value and the percentage of PIS are separate cells and
                            // separate lists, and neither is derived from the other here.
                            strVlrAliqPis += (R.Cells["vlr_aliq_pis"] != null && R.Cells["vlr_aliq_pis"].Value.ToString() != string.Empty ? R.Cells["vlr_aliq_pis"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strVlrAliqPis += "0";
                        }
                        try
                        {
                            //strBasePis
                            if (strBasePis != string.Empty)
                            {
                                strBasePis += "|";
                            }
                            strBasePis += (R.Cells["base_pis"] != null && R.Cells["base_pis"].Value.ToString() != string.Empty ? R.Cells["base_pis"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strBasePis += "0";
                        }
                        try
                        {
                            //strPercPis
                            if (strPercPis != string.Empty)
                            {
                                strPercPis += "|";
                            }
                            strPercPis += (R.Cells["perc_pis"] != null && R.Cells["perc_pis"].Value.ToString() != string.Empty ? R.Cells["perc_pis"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strPercPis += "0";
                        }
                        try
                        {
                            //strVlrPis
                            if (strVlrPis != string.Empty)
                            {
                                strVlrPis += "|";
                            }
                            // The PIS amount is taken from the grid as is, not recomputed from its
                            // base and percentage.
                            strVlrPis += (R.Cells["vlr_pis"] != null && R.Cells["vlr_pis"].Value.ToString() != string.Empty ? R.Cells["vlr_pis"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strVlrPis += "0";
                        }
                        try
                        {
                            //strSTCofins
                            if (strSTCofins != string.Empty)
                            {
                                strSTCofins += "|";
                            }
                            // The COFINS situation code is copied without comma replacement, like
                            // the PIS one.
                            strSTCofins += (R.Cells["sit_tributaria_cofins"] != null && R.Cells["sit_tributaria_cofins"].Value.ToString() != string.Empty ? R.Cells["sit_tributaria_cofins"].Value.ToString() : "0");
                        }
                        catch
                        {
                            strSTCofins += "0";
                        }
                        try
                        {
                            //strVlrAliqCofins
                            if (strVlrAliqCofins != string.Empty)
                            {
                                strVlrAliqCofins += "|";
                            }
                            strVlrAliqCofins += (R.Cells["vlr_aliq_cofins"] != null && R.Cells["vlr_aliq_cofins"].Value.ToString() != string.Empty ? R.Cells["vlr_aliq_cofins"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strVlrAliqCofins += "0";
                        }
                        try
                        {
                            //strBaseCofins
                            if (strBaseCofins != string.Empty)
                            {
                                strBaseCofins += "|";
                            }
                            strBaseCofins += (R.Cells["base_cofins"] != null && R.Cells["base_cofins"].Value.ToString() != string.Empty ? R.Cells["base_cofins"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strBaseCofins += "0";
                        }
                        try
                        {
                            //strPercCofins
                            if (strPercCofins != string.Empty)
                            {
                                strPercCofins += "|";
                            }
                            strPercCofins += (R.Cells["perc_cofins"] != null && R.Cells["perc_cofins"].Value.ToString() != string.Empty ? R.Cells["perc_cofins"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strPercCofins += "0";
                        }
                        try
                        {
                            //strVlrCofins
                            if (strVlrCofins != string.Empty)
                            {
                                strVlrCofins += "|";
                            }
                            // The COFINS amount is taken from the grid, like the PIS amount.
                            strVlrCofins += (R.Cells["vlr_cofins"] != null && R.Cells["vlr_cofins"].Value.ToString() != string.Empty ? R.Cells["vlr_cofins"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch
                        {
                            strVlrCofins += "0";
                        }
                        try
                        {
                            //strDtEntrega
                            if (strDtEntrega != string.Empty)
                            {
                                strDtEntrega += "|";
                            }
                            // The delivery date is parsed with DateTime.Parse in the current
                            // culture. A value whose date part equals DateTime.MinValue's date is
                            // treated as unset and gives "0". Any other value becomes eight
                            // digits: four for the year, then two each for month and day, zero
                            // padded.
                            strDtEntrega += (R.Cells["dt_entrega"].Value != DBNull.Value && R.Cells["dt_entrega"].Value != string.Empty && DateTime.Parse(R.Cells["dt_entrega"].Value.ToString()).ToShortDateString() != DateTime.MinValue.ToShortDateString() ? DateTime.Parse(R.Cells["dt_entrega"].Value.ToString()).ToString("yyyyMMdd") : "0");
                        }
                        catch
                        {
                            // Text that DateTime.Parse rejects, or a null cell value, lands here
                            // and becomes "0".
                            strDtEntrega += "0";
                        }
                        try
                        {
                            //strCodUnidade
                            if (strCodUnidade != string.Empty)
                            {
                                strCodUnidade += "|";
                            }
                            // The unit code and the foreign keys below are copied as text, with
                            // "0" standing for a blank.
                            strCodUnidade += (R.Cells["fk_cod_unidade"] != null && R.Cells["fk_cod_unidade"].Value.ToString() != string.Empty ? R.Cells["fk_cod_unidade"].Value.ToString() : "0");
                        }
                        catch
                        {
                            strCodUnidade += "0";
                        }
                        try
                        {
                            //strCodCotacao
                            if (strCodCotacao != string.Empty)
                            {
                                strCodCotacao += "|";
                            }
                            // Quote number and quote item are kept in two separate lists. A row
                            // with neither gets "0" in both.
                            strCodCotacao += (R.Cells["fk_cod_cotacao"] != null && R.Cells["fk_cod_cotacao"].Value.ToString() != string.Empty ? R.Cells["fk_cod_cotacao"].Value.ToString() : "0");
                        }
                        catch
                        {
                            strCodCotacao += "0";
                        }
                        try
                        {
                            //strItemCotacao
                            if (strItemCotacao != string.Empty)
                            {
                                strItemCotacao += "|";
                            }
                            strItemCotacao += (R.Cells["fk_cod_item_cotacao"] != null && R.Cells["fk_cod_item_cotacao"].Value.ToString() != string.Empty ? R.Cells["fk_cod_item_cotacao"].Value.ToString() : "0");
                        }
                        catch
                        {
                            strItemCotacao += "0";
                        }
                        try
                        {
                            //strTipoBaixa
                            if (strTipoBaixa != string.Empty)
                            {
                                strTipoBaixa += "|";
                            }
                            strTipoBaixa += (R.Cells["tipo_baixa"] != null && R.Cells["tipo_baixa"].Value.ToString() != string.Empty ? R.Cells["tipo_baixa"].Value.ToString() : "0");
                        }
                        catch
                        {
                            strTipoBaixa += "0";
                        }
                        try
                        {
                            //strDtBaixa
                            if (strDtBaixa != string.Empty)
                            {
                                strDtBaixa += "|";
                            }
                            // The dt_baixa value uses the same date rule as dt_entrega: unset or
                            // minimum dates give "0", and others give yyyyMMdd.
                            strDtBaixa += (R.Cells["dt_baixa"].Value != DBNull.Value && R.Cells["dt_baixa"].Value != string.Empty && DateTime.Parse(R.Cells["dt_baixa"].Value.ToString()).ToShortDateString() != DateTime.MinValue.ToShortDateString() ? DateTime.Parse(R.Cells["dt_baixa"].Value.ToString()).ToString("yyyyMMdd") : "0");
                        }
                        catch
                        {
                            strDtBaixa += "0";
                        }
                        try
                        {
                            //strBaixadoPor
                            if (strBaixadoPor != string.Empty)
                            {
                                strBaixadoPor += "|";
                            }
                            // The baixado_por text is copied unchanged, and a blank gives "0".
                            strBaixadoPor += (R.Cells["baixado_por"] != null && R.Cells["baixado_por"].Value.ToString() != string.Empty ? R.Cells["baixado_por"].Value.ToString() : "0");
                        }
                        catch
                        {
                            strBaixadoPor += "0";
                        }
                        try
                        {
                            //strNumrOP
                            if (strNumrOP != string.Empty)
                            {
                                strNumrOP += "|";
                            }
                            // The fk_numr_op value is copied as text, with "0" for a blank or
                            // unreadable cell.
                            strNumrOP += (R.Cells["fk_numr_op"] != null && R.Cells["fk_numr_op"].Value.ToString() != string.Empty ? R.Cells["fk_numr_op"].Value.ToString() : "0");
                        }
                        catch
                        {
                            strNumrOP += "0";
                        }
                        try
                        {
                            //strCentroCusto
                            if (strCentroCusto != string.Empty)
                            {
                                strCentroCusto += "|";
                            }
                            // Cost centre and sub cost centre come from two separate key columns,
                            // each defaulting to "0".
                            strCentroCusto += (R.Cells["fk_cod_cc"] != null && R.Cells["fk_cod_cc"].Value.ToString() != string.Empty ? R.Cells["fk_cod_cc"].Value.ToString() : "0");
                        }
                        catch
                        {
                            strCentroCusto += "0";
                        }
                        try
                        {
                            //strSubCentroCusto
                            if (strSubCentroCusto != string.Empty)
                            {
                                strSubCentroCusto += "|";
                            }
                            strSubCentroCusto += (R.Cells["fk_cod_sub_cc"] != null && R.Cells["fk_cod_sub_cc"].Value.ToString() != string.Empty ? R.Cells["fk_cod_sub_cc"].Value.ToString() : "0");
                        }
                        catch
                        {
                            strSubCentroCusto += "0";
                        }
                        try
                        {
                            //strRelacaoStatus
                            if (strRelacaoStatus != string.Empty)
                            {
                                strRelacaoStatus += "|";
                            }
                            // A row with no status defaults to Aberto, stored as its
                            // integer value.
                            strRelacaoStatus += (R.Cells["status"] != null && R.Cells["status"].Value.ToString() != string.Empty ? R.Cells["status"].Value.ToString() : ((int)PedidoCompras.StatusCompra.Aberto).ToString());
                        }
                        catch
                        {
                            // Any failure reading the status also falls back to the Aberto
                            // integer, so the status list always gets an entry for the row.
                            strRelacaoStatus += ((int)PedidoCompras.StatusCompra.Aberto).ToString();
                        }
                        try
                        {
                            //strObsEntrega
                            if (strObsEntrega != string.Empty)
                            {
                                strObsEntrega += "|";
                            }
                            // The observation text is copied unchanged, so an empty observation is
                            // stored as "0" like any other blank field.
                            strObsEntrega += (R.Cells["obs_entrega"] != null && R.Cells["obs_entrega"].Value.ToString() != string.Empty ? R.Cells["obs_entrega"].Value.ToString() : "0");
                        }
                        catch
                        {
                            strObsEntrega += "0";
                        }
                    }
                }
            }
            catch
            {
            }
        }
        #endregion

    }
}
