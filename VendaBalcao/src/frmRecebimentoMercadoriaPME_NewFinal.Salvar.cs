/*
 * Saves a goods receipt entered on this form. Salvar checks that the item grid has rows and builds
 * a new RecebtoMercadoria from the header controls and the form's private state, such as
 * _IdRecebto, _CodEmp, _CodForn and _TipoDocto. On the first invalid header value it shows a
 * warning, focuses that control and returns. It then calls PrepararItensGrid, which reads
 * lstItemRecebto and lstRecebtoLote and flattens every item attribute into its own pipe-separated
 * string, returned through ref parameters. Those strings and the parsed totals go to
 * RecebtoMercadoriaFacade.SalvarRecebtoMercadoria, whose reply must be a numeric id before
 * duplicates are saved and the form reloads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using DrasaZa.controller;
using DrasaZa.business;
using System.Media;
using System.Security.Cryptography;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using WinControls;

#region NFe
using UniNFeLibrary;
using Microsoft.Reporting.WinForms;
using System.Xml.XPath;
#endregion NFe


using static DrasaZa.business.RecebtoMercadoria;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Win32;
using System.Drawing.Printing;
using Ionic.Zlib;

namespace VendaBalcao
{
    public partial class frmRecebimentoMercadoriaPME_NewFinal : Form
    {
        #region MetodosPrivados
        /// <summary>
        /// Adds one entry per element of lstItemRecebto to each ref string, so the Nth
        /// pipe-separated entry of every string describes the Nth item. A non-empty input is
        /// treated as already holding entries and gets a "|" before the first new one, so Salvar
        /// passes empty strings. Each field sits in its own empty catch: if reading one property
        /// throws, only that entry is missing from that string and the other strings are still
        /// extended. Lots are the exception: they go into relacaoLote keyed by item number, not by
        /// position.
        /// </summary>
        private void PrepararItensGrid(ref string relacaoCFOP, ref string relacaoProduto, ref string relacaoQtde, ref string relacaoVlrUnitario, ref string relacaoSitTributICMS, ref string relacaoPercICMS, ref string relacaoICMSST, ref string relacaovlrICMS, ref string relacaoBaseICMS, ref string relacaoIVA, ref string relacaoBaseICMSST, ref string relacaoPercICMSST, ref string relacaoSitTributIPI, ref string relacaoPercIPI, ref string relacaoVlrIPI, ref string relacaoBaseIPI, ref string relacaoSitTributPis, ref string relacaoBasePIS, ref string relacaoVlrPis, ref string relacaoPercPIS, ref string relacaoSitTributCofins, ref string relacaoBaseCofins, ref string relacaoVlrCofins, ref string relacaoPercCofins, ref string relacaoValorFreteItem, ref string relacaoValorSeguroItem, ref string relacaoOutrasDespItem, ref string relacaoDescontoItem, ref string relacaoTotalProd, ref string relacaoCodCC, ref string relacaoSubCodCC, ref string relacaoFkCodPedido, ref string relacaoItemPedido, ref string relacaoAliqReaisPis, ref string relacaoAliqReaisCofins, ref string relacaoLote, ref string relacaoSitTributICMSEntrada, ref string relacaoCFOPEntrada, ref string relacaoPercRedBase, ref string relacaoOrigemMerc, ref string relacaoPercRedBCST, ref string relacaoVlrPauta)
        {
            // An explicit enumerator takes the place of foreach. The finally block at the end
            // disposes it even when an exception escapes the loop, for example from the lot
            // lookup.
            List<RecebtoMercadoriaItens>.Enumerator enumerator = this.lstItemRecebto.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    DrasaZa.business.RecebtoMercadoriaItens item = enumerator.Current;
                    try
                    {
                        // This is the pattern used by every column below. The separator is
                        // prepended only when the string already has content, so there is no
                        // leading or trailing pipe. For example, fk_cod_tipo values 10 and 20 on
                        // two items give "10|20".
                        string relacaoAnterior = relacaoCFOP;
                        string novoValor;
                        if (relacaoCFOP != string.Empty)
                            novoValor = "|" + item.fk_cod_tipo.ToString();
                        else
                            novoValor = item.fk_cod_tipo.ToString();
                        relacaoCFOP = relacaoAnterior + novoValor;
                    }
                    catch { }

                    try
                    {
                        // Product keys are appended in item order, so the position of each product
                        // in this string is what ties it to the quantities, prices and taxes at
                        // the same position in the other strings.
                        string relacaoAnterior = relacaoProduto;
                        string novoValor;
                        if (relacaoProduto != string.Empty)
                            novoValor = "|" + item.fk_seq_cod_produto.ToString();
                        else
                            novoValor = item.fk_seq_cod_produto.ToString();
                        relacaoProduto = relacaoAnterior + novoValor;
                    }
                    catch { }

                    try
                    {
                        string relacaoAnterior = relacaoQtde;
                        string novoValor;
                        // ToString follows the current culture. Replacing the comma makes the
                        // stored text use a dot decimal whatever the culture, so a quantity of 2,5
                        // under a comma culture becomes "2.5", and two items give something like
                        // "2.5|10".
                        if (relacaoQtde != string.Empty)
                            novoValor = "|" + item.qtde.ToString().Replace(',', '.');
                        else
                            novoValor = item.qtde.ToString().Replace(',', '.');
                        relacaoQtde = relacaoAnterior + novoValor;
                    }
                    catch { }

                    try
                    {
                        string relacaoAnterior = relacaoVlrUnitario;
                        string novoValor;
                        // Same dot-decimal conversion as the quantities, so a unit price of 3,75
                        // is stored as "3.75".
                        if (relacaoVlrUnitario != string.Empty)
                            novoValor = "|" + item.unitario.ToString().Replace(',', '.');
                        else
                            novoValor = item.unitario.ToString().Replace(',', '.');
                        relacaoVlrUnitario = relacaoAnterior + novoValor;
                    }
                    catch { }

                    // The separator and the value are appended in two separate statements. A null
                    // or empty tax situation code is written as "0", so the entry count stays one
                    // per item even when the code is missing.
                    try { relacaoSitTributICMS += relacaoSitTributICMS == string.Empty ? "" : "|"; }
                    catch { }
                    try { relacaoSitTributICMS += string.IsNullOrEmpty(item.sit_tributaria_ICMS) ? "0" : item.sit_tributaria_ICMS.ToString(); }
                    catch { }

                    try
                    {
                        string relacaoAnterior = relacaoBaseICMS;
                        string novoValor;
                        // Numeric tax columns get a leading "0" in front of each value. This does
                        // not change a non-negative number when it is parsed. For example, bases
                        // 100,5 and 12 give "0100.5|012".
                        if (relacaoBaseICMS != string.Empty)
                            novoValor = "|0" + item.base_icms.ToString().Replace(',', '.');
                        else
                            novoValor = "0" + item.base_icms.ToString().Replace(',', '.');
                        relacaoBaseICMS = relacaoAnterior + novoValor;
                    }
                    catch
                    {
                    }

                    try
                    {
                        // ICMS percentage, with the same leading zero and dot decimal: 18 and 12,5
                        // give "018|012.5".
                        string relacaoAnterior = relacaoPercICMS;
                        string novoValor;
                        if (relacaoPercICMS != string.Empty)
                            novoValor = "|0" + item.perc_icms.ToString().Replace(',', '.');
                        else
                            novoValor = "0" + item.perc_icms.ToString().Replace(',', '.');
                        relacaoPercICMS = relacaoAnterior + novoValor;
                    }
                    catch { }

                    try
                    {
                        // ICMS amount, built in the same zero-prefixed, pipe-separated form as the
                        // base and the percentage, so all three line up by item position.
                        string relacaoAnterior = relacaovlrICMS;
                        string novoValor;
                        if (relacaovlrICMS != string.Empty)
                            novoValor = "|0" + item.vlr_icms.ToString().Replace(',', '.');
                        else
                            novoValor = "0" + item.vlr_icms.ToString().Replace(',', '.');
                        relacaovlrICMS = relacaoAnterior + novoValor;
                    }
                    catch { }

                    try
                    {
                        // ICMS ST base, zero-prefixed and dot-decimal like the other tax bases.
                        string relacaoAnterior = relacaoBaseICMSST;
                        string novoValor;
                        if (relacaoBaseICMSST != string.Empty)
                            novoValor = "|0" + item.base_icms_st.ToString().Replace(',', '.');
                        else
                            novoValor = "0" + item.base_icms_st.ToString().Replace(',', '.');
                        relacaoBaseICMSST = relacaoAnterior + novoValor;
                    }
                    catch { }

                    try
                    {
                        // ICMS ST percentage, in the same zero-prefixed form.
                        string relacaoAnterior = relacaoPercICMSST;
                        string novoValor;
                        if (relacaoPercICMSST != string.Empty)
                            novoValor = "|0" + item.perc_icms_st.ToString().Replace(',', '.');
                        else
                            novoValor = "0" + item.perc_icms_st.ToString().Replace(',', '.');
                        relacaoPercICMSST = relacaoAnterior + novoValor;
                    }
                    catch { }

                    try
                    {
                        // The ICMS ST amount is appended without the leading "0" used by the
                        // neighbouring tax columns. Values 5 and 7,2 give "5|7.2".
                        string relacaoAnterior = relacaoICMSST;
                        string novoValor;
                        if (relacaoICMSST != string.Empty)
                            novoValor = "|" + item.vlr_icms_st.ToString().Replace(',', '.');
                        else
                            novoValor = item.vlr_icms_st.ToString().Replace(',', '.');
                        relacaoICMSST = relacaoAnterior + novoValor;
                    }
                    catch { }

                    try
                    {
                        // Only the first entry of this column gets the leading "0". Later entries
                        // are appended as "|" followed by the value. For example, 10 and 20 give
                        // "010|20".
                        string relacaoAnterior = relacaoPercRedBase;
                        string novoValor;
                        if (relacaoPercRedBase != string.Empty)
                            novoValor = "|" + item.perc_red_bc.ToString().Replace(',', '.');
                        else
                            novoValor = "0" + item.perc_red_bc.ToString().Replace(',', '.');
                        relacaoPercRedBase = relacaoAnterior + novoValor;
                    }
                    catch { }

                    try
                    {
                        // The iva value is appended zero-prefixed with a dot decimal, like the
                        // other numeric tax columns.
                        string relacaoAnterior = relacaoIVA;
                        string novoValor;
                        if (relacaoIVA != string.Empty)
                            novoValor = "|0" + item.iva.ToString().Replace(',', '.');
                        else
                            novoValor = "0" + item.iva.ToString().Replace(',', '.');
                        relacaoIVA = relacaoAnterior + novoValor;
                    }
                    catch { }

                    // Same two-step append as the ICMS situation code. A missing IPI code becomes
                    // "0".
                    try { relacaoSitTributIPI += relacaoSitTributIPI == string.Empty ? "" : "|"; }
                    catch { }
                    try { relacaoSitTributIPI += string.IsNullOrEmpty(item.sit_tributaria_IPI) ? "0" : item.sit_tributaria_IPI.ToString(); }
                    catch { }

                    try
                    {
                        // IPI base, percentage and amount follow, each zero-prefixed and
                        // dot-decimal.
                        string relacaoAnterior = relacaoBaseIPI;
                        string novoValor;
                        if (relacaoBaseIPI != string.Empty)
                            novoValor = "|0" + item.base_ipi.ToString().Replace(',', '.');
                        else
                            novoValor = "0" + item.base_ipi.ToString().Replace(',', '.');
                        relacaoBaseIPI = relacaoAnterior + novoValor;
                    }
                    catch { }

                    try
                    {
                        string relacaoAnterior = relacaoPercIPI;
                        string novoValor;
                        if (relacaoPercIPI != string.Empty)
                            novoValor = "|0" + item.perc_ipi.ToString().Replace(',', '.');
                        else
                            novoValor = "0" + item.perc_ipi.ToString().Replace(',', '.');
                        relacaoPercIPI = relacaoAnterior + novoValor;
                    }
                    catch { }

                    try
                    {
                        string relacaoAnterior = relacaoVlrIPI;
                        string novoValor;
                        if (relacaoVlrIPI != string.Empty)
                            novoValor = "|0" + item.vlr_ipi.ToString().Replace(',', '.');
                        else
                            novoValor = "0" + item.vlr_ipi.ToString().Replace(',', '.');
                        relacaoVlrIPI = relacaoAnterior + novoValor;
                    }
                    catch { }

                    // Uses IsNullOrEmpty instead of comparing with string.Empty. Because Salvar
                    // passes empty strings, both forms decide the separator the same way here.
                    try { relacaoSitTributPis += string.IsNullOrEmpty(relacaoSitTributPis) ? "" : "|"; }
                    catch { }
                    // A missing PIS situation code is written as "0". The code itself is appended
                    // as it is, with no number formatting.
                    try { relacaoSitTributPis += string.IsNullOrEmpty(item.sit_tributaria_PIS) ? "0" : item.sit_tributaria_PIS; }
                    catch { }

                    try
                    {
                        // PIS base, percentage and amount, zero-prefixed and dot-decimal.
                        string relacaoAnterior = relacaoBasePIS;
                        string novoValor;
                        if (relacaoBasePIS != string.Empty)
                            novoValor = "|0" + item.base_pis.ToString().Replace(',', '.');
                        else
                            novoValor = "0" + item.base_pis.ToString().Replace(',', '.');
                        relacaoBasePIS = relacaoAnterior + novoValor;
                    }
                    catch { }

                    try
                    {
                        string relacaoAnterior = relacaoPercPIS;
                        string novoValor;
                        if (relacaoPercPIS != string.Empty)
                            novoValor = "|0" + item.perc_pis.ToString().Replace(',', '.');
                        else
                            novoValor = "0" + item.perc_pis.ToString().Replace(',', '.');
                        relacaoPercPIS = relacaoAnterior + novoValor;
                    }
                    catch { }

                    try
                    {
                        string relacaoAnterior = relacaoVlrPis;
                        string novoValor;
                        if (relacaoVlrPis != string.Empty)
                            novoValor = "|0" + item.vlr_pis.ToString().Replace(',', '.');
                        else
                            novoValor = "0" + item.vlr_pis.ToString().Replace(',', '.');
                        relacaoVlrPis = relacaoAnterior + novoValor;
                    }
                    catch { }


                    // The COFINS situation code is built the same way as the PIS code: a separator
                    // only after the first entry, and "0" for a missing code.
                    try { relacaoSitTributCofins += string.IsNullOrEmpty(relacaoSitTributCofins) ? "" : "|"; }
                    catch { }
                    try { relacaoSitTributCofins += string.IsNullOrEmpty(item.sit_tributaria_Cofins) ? "0" : item.sit_tributaria_Cofins; }
                    catch { }

                    try
                    {
                        // COFINS base, percentage and amount, in the same numeric format as PIS.
                        string relacaoAnterior = relacaoBaseCofins;
                        string novoValor;
                        if (relacaoBaseCofins != string.Empty)
                            novoValor = "|0" + item.base_cofins.ToString().Replace(',', '.');
                        else
                            novoValor = "0" + item.base_cofins.ToString().Replace(',', '.');
                        relacaoBaseCofins = relacaoAnterior + novoValor;
                    }
                    catch { }

                    try
                    {
                        string relacaoAnterior = relacaoPercCofins;
                        string novoValor;
                        if (relacaoPercCofins != string.Empty)
                            novoValor = "|0" + item.perc_cofins.ToString().Replace(',', '.');
                        else
                            novoValor = "0" + item.perc_cofins.ToString().Replace(',', '.');
                        relacaoPercCofins = relacaoAnterior + novoValor;
                    }
                    catch { }

                    try
                    {
                        string relacaoAnterior = relacaoVlrCofins;
                        string novoValor;
                        if (relacaoVlrCofins != string.Empty)
                            novoValor = "|0" + item.vlr_cofins.ToString().Replace(',', '.');
                        else
                            novoValor = "0" + item.vlr_cofins.ToString().Replace(',', '.');
                        relacaoVlrCofins = relacaoAnterior + novoValor;
                    }
                    catch { }

                    // Per-item insurance, freight, other expenses, discount and product total are
                    // each zero-prefixed and dot-decimal. They are independent of the header
                    // totals that Salvar parses later from text boxes.
                    try
                    {
                        string relacaoAnterior = relacaoValorSeguroItem;
                        string novoValor;
                        if (relacaoValorSeguroItem != string.Empty)
                            novoValor = "|0" + item.vlr_seguro_item.ToString().Replace(',', '.');
                        else
                            novoValor = "0" + item.vlr_seguro_item.ToString().Replace(',', '.');
                        relacaoValorSeguroItem = relacaoAnterior + novoValor;
                    }
                    catch { }

                    try
                    {
                        string relacaoAnterior = relacaoValorFreteItem;
                        string novoValor;
                        if (relacaoValorFreteItem != string.Empty)
                            novoValor = "|0" + item.vlr_frete_item.ToString().Replace(',', '.');
                        else
                            novoValor = "0" + item.vlr_frete_item.ToString().Replace(',', '.');
                        relacaoValorFreteItem = relacaoAnterior + novoValor;
                    }
                    catch { }

                    try
                    {
                        string relacaoAnterior = relacaoOutrasDespItem;
                        string novoValor;
                        if (relacaoOutrasDespItem != string.Empty)
                            novoValor = "|0" + item.outras_desp_item.ToString().Replace(',', '.');
                        else
                            novoValor = "0" + item.outras_desp_item.ToString().Replace(',', '.');
                        relacaoOutrasDespItem = relacaoAnterior + novoValor;
                    }
                    catch { }

                    try
                    {
                        string relacaoAnterior = relacaoDescontoItem;
                        string novoValor;
                        if (relacaoDescontoItem != string.Empty)
                            novoValor = "|0" + item.desconto.ToString().Replace(',', '.');
                        else
                            novoValor = "0" + item.desconto.ToString().Replace(',', '.');
                        relacaoDescontoItem = relacaoAnterior + novoValor;
                    }
                    catch { }

                    // Product total per item. For example, totals 50 and 120,4 give "050|0120.4".
                    try
                    {
                        string relacaoAnterior = relacaoTotalProd;
                        string novoValor;
                        if (relacaoTotalProd != string.Empty)
                            novoValor = "|0" + item.total_prod.ToString().Replace(',', '.');
                        else
                            novoValor = "0" + item.total_prod.ToString().Replace(',', '.');
                        relacaoTotalProd = relacaoAnterior + novoValor;
                    }
                    catch { }

                    // The cost-centre code strings get the separator in one statement and the
                    // value in the next. An empty or null code becomes "0".
                    try { relacaoCodCC += relacaoCodCC != string.Empty ? "|" : string.Empty; }
                    catch { }
                    try { relacaoCodCC += !string.IsNullOrEmpty(item.fk_cod_cc) ? item.fk_cod_cc : "0"; }
                    catch { }

                    try { relacaoSubCodCC += relacaoSubCodCC != string.Empty ? "|" : string.Empty; }
                    catch { }
                    try { relacaoSubCodCC += (!string.IsNullOrEmpty(item.fk_sub_cod_cc) ? item.fk_sub_cod_cc : "0"); }
                    catch { }

                    // fk_cod_pedido and item_pedido are appended as they are, with no "0"
                    // substitute and no number formatting. The separator is added only after the
                    // first entry.
                    try { relacaoFkCodPedido += (relacaoFkCodPedido != string.Empty ? "|" + item.fk_cod_pedido : item.fk_cod_pedido.ToString()); }
                    catch { }

                    try { relacaoItemPedido += (relacaoItemPedido != string.Empty ? "|" + item.item_pedido.ToString() : item.item_pedido.ToString()); }
                    catch { }


                    //Campos importados do XML
                    try
                    {
                        // Rate-in-money fields for COFINS and PIS are zero-prefixed and
                        // dot-decimal. Note that COFINS is built before PIS here, while the
                        // parameters list PIS first.
                        string relacaoAnterior = relacaoAliqReaisCofins;
                        string novoValor;
                        if (relacaoAliqReaisCofins != string.Empty)
                            novoValor = "|0" + item.vlr_aliq_cofins.ToString().Replace(',', '.');
                        else
                            novoValor = "0" + item.vlr_aliq_cofins.ToString().Replace(',', '.');
                        relacaoAliqReaisCofins = relacaoAnterior + novoValor;
                    }
                    catch { }

                    try
                    {
                        string relacaoAnterior = relacaoAliqReaisPis;
                        string novoValor;
                        if (relacaoAliqReaisPis != string.Empty)
                            novoValor = "|0" + item.vlr_aliq_pis.ToString().Replace(',', '.');
                        else
                            novoValor = "0" + item.vlr_aliq_pis.ToString().Replace(',', '.');
                        relacaoAliqReaisPis = relacaoAnterior + novoValor;
                    }
                    catch { }

                    try
                    {
                        // Entry-side fk_cod_tipo_entrada, without any zero prefix; 10 and 20 give
                        // "10|20".
                        string relacaoAnterior = relacaoCFOPEntrada;
                        string novoValor;
                        if (relacaoCFOPEntrada != string.Empty)
                            novoValor = "|" + item.fk_cod_tipo_entrada.ToString();
                        else
                            novoValor = item.fk_cod_tipo_entrada.ToString();
                        relacaoCFOPEntrada = relacaoAnterior + novoValor;
                    }
                    catch { }

                    // Entry-side ICMS situation code; a missing one becomes "0".
                    try { relacaoSitTributICMSEntrada += relacaoSitTributICMSEntrada == string.Empty ? "" : "|"; }
                    catch { }
                    try { relacaoSitTributICMSEntrada += string.IsNullOrEmpty(item.sit_tributaria_ICMS_entrada) ? "0" : item.sit_tributaria_ICMS_entrada.ToString(); }
                    catch { }

                    try
                    {
                        // A single conditional handles both the first entry and later ones. An
                        // empty or null origem_merc is written as "V", so origins "1", none and
                        // "2" give "1|V|2".
                        relacaoOrigemMerc += ((relacaoOrigemMerc == string.Empty) ? (!string.IsNullOrEmpty(item.origem_merc) ? item.origem_merc : "V") :
                                                                                    (!string.IsNullOrEmpty(item.origem_merc) ? "|" + item.origem_merc : "|V"));
                     }
                    catch { }

                    try
                    {
                        // pRedBCST and vlr_pauta are zero-prefixed and dot-decimal like the other
                        // tax columns.
                        string relacaoAnterior = relacaoPercRedBCST;
                        string novoValor;
                        if (relacaoPercRedBCST != string.Empty)
                            novoValor = "|0" + item.pRedBCST.ToString().Replace(',', '.');
                        else
                            novoValor = "0" + item.pRedBCST.ToString().Replace(',', '.');
                        relacaoPercRedBCST = relacaoAnterior + novoValor;
                    }
                    catch { }

                    try
                    {
                        string relacaoAnterior = relacaoVlrPauta;
                        string novoValor;
                        if (relacaoVlrPauta != string.Empty)
                            novoValor = "|0" + item.vlr_pauta.ToString().Replace(',', '.');
                        else
                            novoValor = "0" + item.vlr_pauta.ToString().Replace(',', '.');
                        relacaoVlrPauta = relacaoAnterior + novoValor;
                    }
                    catch { }

                    // Selects the lots whose item number matches this item. Each lot adds one
                    // record of eight "#"-separated fields: item, lote, fabricacao, validade,
                    // qtde, fk_id_medida, fk_id_cor and fk_id_categoria. Records are separated by
                    // "|". An item without lots adds nothing, so relacaoLote is matched to items
                    // through the leading item number, not by position.
                    List<RecebtoMercadoriaItensLote> lstLoteTemporario = this.lstRecebtoLote.FindAll((Predicate<RecebtoMercadoriaItensLote>)(f => f.item == item.item));
                    if (lstLoteTemporario.Count > 0)
                    {
                        foreach (RecebtoMercadoriaItensLote recebtoMercadoriaItensLote in lstLoteTemporario)
                        {
                            // Each lot record starts with the item number. Two lots of item 3
                            // therefore give two records that both begin with "3#".
                            if (relacaoLote != string.Empty)
                                relacaoLote = relacaoLote + "|" + item.item.ToString();
                            else
                                relacaoLote = item.item.ToString();
                            // The lot text is appended raw. It is not wrapped in a try, so
                            // anything it contains goes into the string unchanged.
                            relacaoLote = relacaoLote + "#" + recebtoMercadoriaItensLote.lote;
                            try
                            {
                                // The date is converted to text, parsed back and written as eight
                                // digits in yyyyMMdd form. If the text does not parse as a date,
                                // "#0" is written in its place.
                                relacaoLote = relacaoLote + "#" + DateTime.Parse(recebtoMercadoriaItensLote.fabricacao.ToString()).ToString("yyyyMMdd");
                            }
                            catch
                            {
                                relacaoLote = relacaoLote + "#0";
                            }
                            try
                            {
                                // Expiry date, handled the same way: yyyyMMdd, or "0" when the
                                // value does not parse as a date.
                                relacaoLote = relacaoLote + "#" + DateTime.Parse(recebtoMercadoriaItensLote.validade.ToString()).ToString("yyyyMMdd");
                            }
                            catch
                            {
                                relacaoLote = relacaoLote + "#0";
                            }
                            try
                            {
                                // The lot quantity is reparsed as double and written with a dot
                                // decimal. For example, item 3, lot A1, unparsable dates, quantity
                                // 2,5 and ids 1, 0 and 0 give "3#A1#0#0#2.5#1#0#0".
                                relacaoLote = relacaoLote + "#" + double.Parse(recebtoMercadoriaItensLote.qtde.ToString()).ToString().Replace(',', '.');
                            }
                            catch
                            {
                                relacaoLote = relacaoLote + "#0";
                            }
                            try
                            {
                                // The measure, colour and category ids must parse as int. A value
                                // that does not parse becomes "0", so every record keeps all eight
                                // fields.
                                relacaoLote = relacaoLote + "#" + int.Parse(recebtoMercadoriaItensLote.fk_id_medida.ToString()).ToString();
                            }
                            catch
                            {
                                relacaoLote = relacaoLote + "#0";
                            }
                            try
                            {
                                relacaoLote = relacaoLote + "#" + int.Parse(recebtoMercadoriaItensLote.fk_id_cor.ToString()).ToString();
                            }
                            catch
                            {
                                relacaoLote = relacaoLote + "#0";
                            }
                            try
                            {
                                relacaoLote = relacaoLote + "#" + int.Parse(recebtoMercadoriaItensLote.fk_id_categoria.ToString()).ToString();
                            }
                            catch
                            {
                                relacaoLote = relacaoLote + "#0";
                            }
                        }
                    }
                }
            }
            finally
            {
                // Runs whether or not the loop exits normally.
                enumerator.Dispose();
            }
        }

        /// <summary>
        /// Validates the header in a fixed order: items, supplier, invoice number, emission date,
        /// freight responsibility, payment condition and then the totals. The first failure shows a
        /// warning, focuses the control and returns without saving. Item strings are built before
        /// the totals are parsed, so a bad total stops the save after that work is done. Any other
        /// exception, including a non-numeric reply from the facade, is shown by the outer catch as
        /// "Erro ao salvar!".
        /// </summary>
        private void Salvar()
        {
            try
            {
                //Validação se tem itens
                if (this.dtgItens.Rows.Count < 1)
                {
                    MessageBox.Show("Necessário incluir itens antes de salvar!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // A new object is created on every save, so nothing from an earlier attempt
                // carries over. Fields not set below keep the object's defaults.
                this.objRecebto = new DrasaZa.business.RecebtoMercadoria();

                try { this.objRecebto.id = this._IdRecebto; }
                catch { }

                this.objRecebto.fk_cod_emp = this._CodEmp;

                // GetHashCode of an int returns the int itself, so status holds the numeric value
                // of status_recebto_merc.A as text.
                this.objRecebto.status = ((int)RecebtoMercadoria.status_recebto_merc.A).GetHashCode().ToString();

                try
                {
                    // Any _CodForn whose text does not parse as an int stops the save with the
                    // supplier warning and moves focus to the supplier search button.
                    this.objRecebto.fk_cod_forn = new int?(int.Parse(this._CodForn.ToString()));
                }
                catch
                {
                    MessageBox.Show("Deve ser selecionado o fornecedor!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.btnPesquisaForn.Focus();
                    return;
                }

                try
                {
                    // The invoice number must be a whole number that fits in an int once trimmed.
                    // Letters, decimals or an empty box all show the warning.
                    this.objRecebto.nf = new int?(int.Parse(this.txtNF.Text.Trim()));
                }
                catch
                {
                    MessageBox.Show("Deve ser informado um número de nota fiscal válido!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.txtNF.Focus();
                    return;
                }

                try
                {
                    this.objRecebto.emissao_nf = new DateTime?(this.dtpEmissaoNF.Value);
                }
                catch
                {
                    MessageBox.Show("Deve ser informada uma data válida!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.dtpEmissaoNF.Focus();
                    return;
                }

                if (this.cboRespFrete.SelectedIndex < 0)
                {
                    MessageBox.Show("Deve ser informado o responsável pelo frete!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.cboRespFrete.Focus();
                    return;
                }

                // Stores the combo's position, not its text. The third entry is saved as "2", so
                // reordering the combo items changes the saved meaning.
                this.objRecebto.resp_frete = this.cboRespFrete.SelectedIndex.ToString();

                // GeraDuplicatas decides whether a payment condition is required. Index 0 counts
                // as no selection, so the first real condition must be at index 1 or later.
                if (this.GeraDuplicatas())
                {
                    if (this.cboCondPagto.SelectedIndex < 1)
                    {
                        MessageBox.Show("Deve ser informado a condição de pagamento!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.cboCondPagto.Focus();
                        return;
                    }
                    else
                        this.objRecebto.fk_cod_pagto = new int?(int.Parse(this.cboCondPagto.SelectedValue.ToString()));
                }
                else
                {
                    // Without duplicates, the payment condition is reset and the duplicates grid
                    // is unbound, so no stale payment data is shown or saved. Setting
                    // SelectedIndex can fire the combo's SelectedIndexChanged handlers.
                    this.cboCondPagto.SelectedIndex = 0;
                    this.objRecebto.fk_cod_pagto = new int?();
                    this.dtgDuplicatas.DataSource = null;
                }

                try
                {
                    this.objRecebto.material_terceiro = this.chkMaterialTerceiro.Checked ? "S" : "N";
                }
                catch { }

                if (this.chkMaterialTerceiro.Checked)
                {
                    try
                    {
                        // The combo index is compared with the numeric values of
                        // Tipo_Material_Terceiro, so the combo order must match the enum. If
                        // neither Remessa nor Retorno matches, tipo_material_terceiro is left
                        // unset.
                        if (this.cboTipoMaterialTerceiros.SelectedIndex.ToString() == ((int)RecebtoMercadoria.Tipo_Material_Terceiro.Remessa).GetHashCode().ToString())
                            this.objRecebto.tipo_material_terceiro = ((int)RecebtoMercadoria.Tipo_Material_Terceiro.Remessa).GetHashCode().ToString();
                        else if (this.cboTipoMaterialTerceiros.SelectedIndex.ToString() == ((int)RecebtoMercadoria.Tipo_Material_Terceiro.Retorno).GetHashCode().ToString())
                            this.objRecebto.tipo_material_terceiro = ((int)RecebtoMercadoria.Tipo_Material_Terceiro.Retorno).GetHashCode().ToString();

                        int diasRetorno = 0;
                        // An empty or non-numeric days field leaves diasRetorno at 0 instead of
                        // stopping the save.
                        int.TryParse(this.txtDiasParaRetorno.Text, out diasRetorno);
                        this.objRecebto.dias_retorno_terceiro = diasRetorno;
                    }
                    catch { }
                }

                //Problema de calculos relacionados ao preenchimento do totalizador rodape (xml x programa)
                this.AtualizarTotaisItens();

                #region Logica de envio dos itens para o banco de dados

                // Every string starts empty, which PrepararItensGrid relies on to avoid a leading
                // pipe before the first item.
                string relacaoCFOP = string.Empty; string relacaoCFOPEntrada = string.Empty;
                string relacaoProduto = string.Empty;
                string relacaoQtde = string.Empty;
                string relacaoVlrUnitario = string.Empty;
                string relacaoSitTributICMS = string.Empty;
                string relacaoPercICMS = string.Empty;
                string relacaoICMSST = string.Empty; string relacaoBaseICMSST = string.Empty;
                string relacaovlrICMS = string.Empty;
                string relacaoBaseICMS = string.Empty;
                string relacaoIVA = string.Empty;
                string relacaoPercICMSST = string.Empty;
                string relacaoSitTributIPI = string.Empty;
                string relacaoPercIPI = string.Empty;
                string relacaoVlrIPI = string.Empty;
                string relacaoBaseIPI = string.Empty;
                string relacaoSitTributPis = string.Empty;
                string relacaoBasePIS = string.Empty;
                string relacaoPercPIS = string.Empty;
                string relacaoVlrPis = string.Empty;
                string relacaoSitTributCofins = string.Empty;
                string relacaoBaseCofins = string.Empty;
                string relacaoPercCofins = string.Empty;
                string relacaoVlrCofins = string.Empty;
                string relacaoValorFreteItem = string.Empty;
                string relacaoValorSeguroItem = string.Empty;
                string relacaoOutrasDespItem = string.Empty;
                string relacaoDescontoItem = string.Empty;
                string relacaoTotalProd = string.Empty;
                string relacaoCodCC = string.Empty;
                string relacaoSubCodCC = string.Empty;
                string relacaoFkCodPedido = string.Empty;
                string relacaoItemPedido = string.Empty;
                string relacaoAliqReaisPis = string.Empty;
                string relacaoAliqReaisCofins = string.Empty;
                string relacaoLote = string.Empty;
                string relacaoSitTributICMSEntrada = string.Empty;
                string relacaoPercRedBase = string.Empty;
                string relacaoOrigemMerc = string.Empty;
                string relacaoPercRedBCST = string.Empty;
                string relacaoVlrPauta = string.Empty;

	            // All parameters are ref string. Swapping two arguments still compiles but puts
	            // one column's data into another, so the order must follow PrepararItensGrid's
	            // parameter list exactly.
	            PrepararItensGrid(ref relacaoCFOP, 
                    ref relacaoProduto, 
                    ref relacaoQtde, 
                    ref relacaoVlrUnitario, 
                    ref relacaoSitTributICMS, 
                    ref relacaoPercICMS, 
                    ref relacaoICMSST,
                    ref relacaovlrICMS, 
                    ref relacaoBaseICMS, 
                    ref relacaoIVA, 
                    ref relacaoBaseICMSST, 
                    ref relacaoPercICMSST, 
                    ref relacaoSitTributIPI, 
                    ref relacaoPercIPI,
                    ref relacaoVlrIPI, 
                    ref relacaoBaseIPI, 
                    ref relacaoSitTributPis, 
                    ref relacaoBasePIS, 
                    ref relacaoVlrPis, 
                    ref relacaoPercPIS, 
                    ref relacaoSitTributCofins,
                    ref relacaoBaseCofins, 
                    ref relacaoVlrCofins, 
                    ref relacaoPercCofins, 
                    ref relacaoValorFreteItem, 
                    ref relacaoValorSeguroItem, 
                    ref relacaoOutrasDespItem, 
                    ref relacaoDescontoItem,
                    ref relacaoTotalProd, 
                    ref relacaoCodCC, 
                    ref relacaoSubCodCC, 
                    ref relacaoFkCodPedido, 
                    ref relacaoItemPedido, 
                    ref relacaoAliqReaisPis, 
                    ref relacaoAliqReaisCofins, 
                    ref relacaoLote, 
                    ref relacaoSitTributICMSEntrada, 
                    ref relacaoCFOPEntrada, 
                    ref relacaoPercRedBase, 
                    ref relacaoOrigemMerc,
                    ref relacaoPercRedBCST,
                    ref relacaoVlrPauta
                );

                // Copies each flattened column onto the receipt. Most property names mirror the
                // local names. The exceptions are relacaoAliqReaisPIS, relacao_pRedBCST and
                // relacao_vlr_pauta.
                this.objRecebto.relacaoCFOP = relacaoCFOP;
                this.objRecebto.relacaoProduto = relacaoProduto;
                this.objRecebto.relacaoQtde = relacaoQtde;
                this.objRecebto.relacaoVlrUnitario = relacaoVlrUnitario;
                this.objRecebto.relacaoCFOPEntrada = relacaoCFOPEntrada;
                this.objRecebto.relacaoSitTributICMS = relacaoSitTributICMS;
                this.objRecebto.relacaoBaseICMS = relacaoBaseICMS;
                this.objRecebto.relacaoPercICMS = relacaoPercICMS;
                this.objRecebto.relacaovlrICMS = relacaovlrICMS;
                this.objRecebto.relacaoBaseICMSST = relacaoBaseICMSST;
                this.objRecebto.relacaoPercICMSST = relacaoPercICMSST;
                this.objRecebto.relacaoICMSST = relacaoICMSST;
                this.objRecebto.relacaoPercRedBase = relacaoPercRedBase;
                this.objRecebto.relacaoIVA = relacaoIVA;
                this.objRecebto.relacaoSitTributIPI = relacaoSitTributIPI;
                this.objRecebto.relacaoBaseIPI = relacaoBaseIPI;
                this.objRecebto.relacaoPercIPI = relacaoPercIPI;
                this.objRecebto.relacaoVlrIPI = relacaoVlrIPI;
                this.objRecebto.relacaoSitTributPis = relacaoSitTributPis;
                this.objRecebto.relacaoBasePIS = relacaoBasePIS;
                this.objRecebto.relacaoPercPIS = relacaoPercPIS;
                this.objRecebto.relacaoVlrPis = relacaoVlrPis;
                this.objRecebto.relacaoAliqReaisPIS = relacaoAliqReaisPis;
                this.objRecebto.relacaoSitTributCofins = relacaoSitTributCofins;
                this.objRecebto.relacaoBaseCofins = relacaoBaseCofins;
                this.objRecebto.relacaoPercCofins = relacaoPercCofins;
                this.objRecebto.relacaoVlrCofins = relacaoVlrCofins;
                this.objRecebto.relacaoAliqReaisCofins = relacaoAliqReaisCofins;
                this.objRecebto.relacaoValorFreteItem = relacaoValorFreteItem;
                this.objRecebto.relacaoValorSeguroItem = relacaoValorSeguroItem;
                this.objRecebto.relacaoOutrasDespItem = relacaoOutrasDespItem;
                this.objRecebto.relacaoDescontoItem = relacaoDescontoItem;
                this.objRecebto.relacaoTotalProd = relacaoTotalProd;
                this.objRecebto.relacaoCodCC = relacaoCodCC;
                this.objRecebto.relacaoSubCodCC = relacaoSubCodCC;
                this.objRecebto.relacaoFkCodPedido = relacaoFkCodPedido;
                this.objRecebto.relacaoItemPedido = relacaoItemPedido;
                this.objRecebto.relacaoSitTributICMSEntrada = relacaoSitTributICMSEntrada;
                this.objRecebto.relacaoLote = relacaoLote;
                this.objRecebto.relacaoOrigemMerc = relacaoOrigemMerc;
                this.objRecebto.relacao_pRedBCST = relacaoPercRedBCST;
                this.objRecebto.relacao_vlr_pauta = relacaoVlrPauta;

                #endregion Logica de envio dos itens para o banco de dados

                try
                {
                    // Prefixing "0" lets an empty box parse as 0 instead of failing. The text is
                    // parsed with the current culture, not with the dot-decimal form used for
                    // items, so "12,5" under a comma culture becomes "012,5", which is 12.5.
                    this.objRecebto.base_icms = double.Parse("0" + this.txtTotBaseICMS.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("Deve ser informado um valor válido para Base de ICMS!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.txtTotBaseICMS.Focus();
                    return;
                }

                try
                {
                    // Same rule for the ICMS amount: an empty box is 0, and text that does not
                    // parse stops the save with a focused warning.
                    this.objRecebto.vlr_icms = double.Parse("0" + this.txtTotVlrICMS.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("Deve ser informado um valor válido para Valor de ICMS!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.txtTotVlrICMS.Focus();
                    return;
                }

                try
                {
                    // ICMS ST base and amount follow the same "0"-prefixed parse.
                    this.objRecebto.base_icms_st = double.Parse("0" + this.txtTotBaseICMSST.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("Deve ser informado um valor válido para Base de ICMS ST!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.txtTotBaseICMSST.Focus();
                    return;
                }

                try
                {
                    this.objRecebto.vlr_icms_st = double.Parse("0" + this.txtTotVlrICMSST.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("Deve ser informado um valor válido para Valor de ICMS ST!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.txtTotVlrICMSST.Focus();
                    return;
                }

                try
                {
                    // The product total is read from its text box, which holds whatever
                    // AtualizarTotaisItens left there just before.
                    this.objRecebto.tot_produto = double.Parse("0" + this.txtVlrTotProdutos.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("Deve ser informado um valor válido para Valor Total dos Produtos!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.txtVlrTotProdutos.Focus();
                    return;
                }

                try
                {
                    // Freight, insurance and other expenses are parsed the same way. Each one that
                    // fails stops the save at that field.
                    this.objRecebto.vlr_frete = double.Parse("0" + this.txtVlrFrete.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("Deve ser informado um valor válido para Frete!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.txtVlrFrete.Focus();
                    return;
                }

                try
                {
                    this.objRecebto.vlr_seguro = double.Parse("0" + this.txtVlrSeguro.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("Deve ser informado um valor válido para Seguro!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.txtVlrSeguro.Focus();
                    return;
                }

                try
                {
                    this.objRecebto.outras_desp = double.Parse("0" + this.txtOutrasDespesas.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("Deve ser informado um valor válido para Outras Despesas!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.txtOutrasDespesas.Focus();
                    return;
                }

                try
                {
                    this.objRecebto.vlr_ipi = double.Parse("0" + this.txtTotVlrIPI.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("Deve ser informado um valor válido para Valor de IPI!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.txtVlrIPI.Focus();
                    return;
                }

                try
                {
                    // The discount, then the invoice total, are parsed with the same
                    // empty-means-zero rule.
                    this.objRecebto.desconto = double.Parse("0" + this.txtVlrDesconto.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("Deve ser informado um valor válido para Valor de Desconto!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.txtVlrDesconto.Focus();
                    return;
                }

                try
                {
                    this.objRecebto.vlr_tot_nf = double.Parse("0" + this.txtTotalNota.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("Deve ser informado um valor válido para Valor Total da Nota!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.txtTotalNota.Focus();
                    return;
                }

                // Whether expenses form part of the tax base is stored as "S" or "N" from the
                // checkbox.
                this.objRecebto.despesa_compor_bc = this.chkComporBaseImpostos.Checked ? "S" : "N";

                this.objRecebto.fk_cod_tipo_doc = this._TipoDocto;

                // The facade returns text. A whole number means success and is the saved record's
                // id. Any other text is treated as an error message.
                string mensagem = DrasaZa.controller.RecebtoMercadoriaFacade.Instance.SalvarRecebtoMercadoria(this.objRecebto);

                int num;
                // A reply of "42" sets _IdRecebto to 42. A reply such as an error text is thrown
                // and ends up in the outer catch, shown after "Erro ao salvar! Detalhe: ".
                if (!int.TryParse(mensagem, out num))
                {
                    throw new Exception(":\r\n" + mensagem);
                }

                // The id is stored before SalvarDuplicatas and the reloads run, so anything they
                // read from _IdRecebto sees the saved record.
                this._IdRecebto = num;

                this.SalvarDuplicatas();

                // The success message appears before the reload. If a reload step then throws, the
                // outer catch shows an error after this message has already been shown.
                MessageBox.Show("Registro salvo com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.CarregarRecebimento();
                this.CarregarDuplicatas();
                // Reads the first element of lstRecebto after CarregarRecebimento. If that list is
                // empty, the index throws and the outer catch reports it.
                this.ExibeStatusRecebto(this.lstRecebto[0].status);
            }
            catch (Exception ex)
            {
                // Every exception not handled by a field-level catch ends here, so the save never
                // throws out of this method.
                MessageBox.Show("Erro ao salvar! Detalhe: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion MetodosPrivados
    }
}
