/*
 * Loads one NF-e file into shared state (_doc, _ns, _CodForn) and shows its header. Each item
 * becomes a grid row, with its product sequence filled in where one can be resolved; the user
 * types the missing ones. Carregar must run first, because the import refuses to go on while _doc
 * or _CodForn is null. The import copies the note totals into a receipt and turns each per-item
 * field into a pipe-separated list, with positions matching across all lists. It reads XML item i
 * together with grid row i, so the grid must keep the det order of the XML. The receipt is saved
 * and the returned id is shown.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Imports a supplier's NF-e XML as an open goods receipt: finds the supplier by CNPJ, maps
    /// each item to a product (the supplier's product code, else the same product code; the user
    /// may type the product's sequence) and saves the receipt with its items and taxes, to be
    /// finished in the goods receipt screen.
    /// </summary>
    public partial class frmImportRecebimentoMercadoriaXMLNfe : Form
    {
        private int _CodEmp;
        private string _Login;
        private const string NsNFe = "http://www.portalfiscal.inf.br/nfe";
        /// <summary>
        /// Not null only after a file has loaded and proved to be an NF-e; the import button relies
        /// on this.
        /// </summary>
        private XmlDocument _doc = null;
        private XmlNamespaceManager _ns = null;
        /// <summary>
        /// The issuer's supplier code when the issuer is registered, else null; item resolution and
        /// the import both depend on it.
        /// </summary>
        private int? _CodForn = null;

        public frmImportRecebimentoMercadoriaXMLNfe(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
            dtgItens.Columns.Add("cProd", "Cód. Fornecedor");
            dtgItens.Columns.Add("xProd", "Descrição");
            dtgItens.Columns.Add("qCom", "Qtde");
            dtgItens.Columns.Add("vUnCom", "Unitário");
            dtgItens.Columns.Add("fk_seq_cod_produto", "Seq. Produto");
            // Only the sequence column can be edited; the other columns mirror the XML.
            foreach (DataGridViewColumn col in dtgItens.Columns)
                col.ReadOnly = col.Name != "fk_seq_cod_produto";
            dtgItens.Columns["xProd"].Width = 250;
        }

        /// <summary>
        /// Uses _ns, so it is valid only after Carregar has built the namespace manager.
        /// </summary>
        private string Texto(XmlNode no, string caminho)
        {
            XmlNode n = no == null ? null : no.SelectSingleNode(caminho, _ns);
            return n == null ? string.Empty : n.InnerText.Trim();
        }

        /// <summary>
        /// Empty text becomes "0", so an absent optional value, such as a note without IPI, still
        /// fills every numeric slot.
        /// </summary>
        private string Num(XmlNode no, string caminho)
        {
            string s = Texto(no, caminho);
            return s == string.Empty ? "0" : s;
        }

        /// <summary>
        /// Parses with the invariant culture to match the XML's dot decimals; text that does not
        /// parse gives 0.
        /// </summary>
        private static double Dbl(string s)
        {
            double d;
            double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d);
            return d;
        }

        /// <summary>
        /// Searched again on each access and needs _doc to be set.
        /// </summary>
        private XmlNode Inf { get { return _doc.SelectSingleNode("//n:infNFe", _ns); } }

        private void btnArquivo_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog() { Filter = "XML NF-e (*.xml)|*.xml" })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                txtArquivo.Text = dlg.FileName;
            }
            // Runs only after a file was picked; cancelling keeps the loaded note.
            Carregar();
        }

        private void Carregar()
        {
            // Clearing state first means a failed load leaves no old supplier or items and blocks
            // the import.
            _doc = null;
            _CodForn = null;
            dtgItens.Rows.Clear();
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(txtArquivo.Text);
                _ns = new XmlNamespaceManager(doc.NameTable);
                _ns.AddNamespace("n", NsNFe);
                // _doc is set before Inf is tested, since Inf reads _doc.
                _doc = doc;
                if (Inf == null)
                {
                    _doc = null;
                    MessageBox.Show("O arquivo não é um XML de NF-e.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                XmlNode emit = Inf.SelectSingleNode("n:emit", _ns);
                string sCnpj = Texto(emit, "n:CNPJ") != string.Empty ? Texto(emit, "n:CNPJ") : Texto(emit, "n:CPF");
                // The issuer must match a supplier's document exactly; registering it is left to
                // the basic-registration import.
                Fornecedor forn = FornecedorFacade.Instance.ListFornecedor(new Fornecedor() { fk_cod_emp = _CodEmp, cnpj_forn = sCnpj }).Find(f => f.cnpj_forn == sCnpj);
                _CodForn = forn == null ? null : forn.cod_forn;
                lblFornecedor.Text = "Fornecedor: " + sCnpj + " - " + Texto(emit, "n:xNome") + (forn == null ? "  (NÃO CADASTRADO)" : "");
                // The total uses N2 in the current culture, e.g. 1234.5 shows as "1,234.50" under
                // en-US.
                lblNota.Text = "NF " + Texto(Inf, "n:ide/n:nNF") + " série " + Texto(Inf, "n:ide/n:serie") + "  emissão " + Texto(Inf, "n:ide/n:dhEmi")
                    + "  total " + Dbl(Num(Inf, "n:total/n:ICMSTot/n:vNF")).ToString("N2");

                // Rows are added in det order, which the import relies on to pair rows with XML
                // items.
                foreach (XmlNode prod in Inf.SelectNodes("n:det/n:prod", _ns))
                {
                    string cProd = Texto(prod, "n:cProd");
                    int? iSeq = null;
                    // The supplier's own code link is tried first; all links of the supplier are
                    // listed and searched by code in memory.
                    if (_CodForn != null)
                    {
                        FornecedorProdutos fp = FornecedorProdutosFacade.Instance.ListFornecedorProdutos(new FornecedorProdutos() { fk_cod_forn = _CodForn })
                            .Find(x => x.cod_produto_forn == cProd);
                        if (fp != null) iSeq = fp.fk_seq_cod_produto;
                    }
                    // The fallback is a product whose code equals cProd. When both fail, the row's
                    // sequence stays empty for the user to fill in.
                    if (iSeq == null)
                    {
                        Produto p = ProdutoFacade.Instance.ListProduto(new Produto() { fk_cod_emp = _CodEmp, cod_produto = cProd }).Find(x => x.cod_produto == cProd);
                        if (p != null) iSeq = p.seq_cod_produto;
                    }
                    dtgItens.Rows.Add(cProd, Texto(prod, "n:xProd"), Dbl(Num(prod, "n:qCom")), Dbl(Num(prod, "n:vUnCom")), iSeq);
                }
            }
            catch (Exception ex)
            {
                _doc = null;
                MessageBox.Show("Erro ao ler o XML..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnImportar_Click(object sender, EventArgs e)
        {
            if (_doc == null)
            {
                MessageBox.Show("Selecione o XML da NF-e.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (_CodForn == null)
            {
                MessageBox.Show("Fornecedor não cadastrado. Importe os cadastros básicos do XML antes.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int iCodPagto;
            if (!int.TryParse(txtCodPagto.Text.Trim(), out iCodPagto))
            {
                MessageBox.Show("Informe a condição de pagamento.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCodPagto.Focus();
                return;
            }
            // Commits a cell still being edited, so a sequence just typed is read by the checks
            // below.
            dtgItens.EndEdit();
            foreach (DataGridViewRow row in dtgItens.Rows)
            {
                int iSeq;
                // Every row must hold an integer sequence; the first row that fails gets the focus
                // and the import stops.
                if (!int.TryParse(Convert.ToString(row.Cells["fk_seq_cod_produto"].Value), out iSeq))
                {
                    MessageBox.Show("Informe o produto do item " + row.Cells["cProd"].Value + ".", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dtgItens.CurrentCell = row.Cells["fk_seq_cod_produto"];
                    return;
                }
            }

            try
            {
                XmlNode inf = Inf;
                XmlNode tot = inf.SelectSingleNode("n:total/n:ICMSTot", _ns);
                RecebtoMercadoria rec = new RecebtoMercadoria();
                rec.fk_cod_emp = _CodEmp;
                rec.fk_cod_forn = _CodForn;
                // An enum's GetHashCode gives its underlying integer, so status holds the number
                // of member A as text.
                rec.status = RecebtoMercadoria.status_recebto_merc.A.GetHashCode().ToString();
                // int.Parse throws when nNF is missing or not numeric; the catch below reports
                // that.
                rec.nf = int.Parse(Texto(inf, "n:ide/n:nNF"));
                string sEmissao = Texto(inf, "n:ide/n:dhEmi") != string.Empty ? Texto(inf, "n:ide/n:dhEmi") : Texto(inf, "n:ide/n:dEmi");
                // Keeps only the leading date part, dropping the time and offset that dhEmi
                // carries; dEmi is the fallback when dhEmi is absent.
                rec.emissao_nf = DateTime.Parse(sEmissao.Length >= 10 ? sEmissao.Substring(0, 10) : sEmissao, CultureInfo.InvariantCulture);
                rec.dt_entrada = DateTime.Now;
                rec.resp_frete = Texto(inf, "n:transp/n:modFrete");
                rec.fk_cod_pagto = iCodPagto;
                rec.material_terceiro = "N";
                // Totals come from ICMSTot, and any absent value becomes 0 through Num.
                rec.base_icms = Dbl(Num(tot, "n:vBC"));
                rec.vlr_icms = Dbl(Num(tot, "n:vICMS"));
                rec.base_icms_st = Dbl(Num(tot, "n:vBCST"));
                rec.vlr_icms_st = Dbl(Num(tot, "n:vST"));
                rec.tot_produto = Dbl(Num(tot, "n:vProd"));
                rec.vlr_ipi = Dbl(Num(tot, "n:vIPI"));
                rec.vlr_frete = Dbl(Num(tot, "n:vFrete"));
                rec.vlr_seguro = Dbl(Num(tot, "n:vSeg"));
                rec.outras_desp = Dbl(Num(tot, "n:vOutro"));
                rec.desconto = Dbl(Num(tot, "n:vDesc"));
                rec.vlr_tot_nf = Dbl(Num(tot, "n:vNF"));

                // r maps each field name to one value per item, in item order; add creates the
                // list on first use.
                Dictionary<string, List<string>> r = new Dictionary<string, List<string>>();
                Action<string, string> add = (k, v) => { if (!r.ContainsKey(k)) r[k] = new List<string>(); r[k].Add(v); };
                XmlNodeList dets = inf.SelectNodes("n:det", _ns);
                // Index i pairs the i-th det with grid row i, whose sequence the user has
                // confirmed.
                for (int i = 0; i < dets.Count; i++)
                {
                    XmlNode det = dets[i], prod = det.SelectSingleNode("n:prod", _ns);
                    // The wildcard takes whichever ICMS group child is present, since that
                    // element's name changes with the tax situation; PIS and COFINS are read the
                    // same way.
                    XmlNode icms = det.SelectSingleNode("n:imposto/n:ICMS/*", _ns);
                    // Only the taxed IPI group is read for rate, base and value. Without it those
                    // slots become "0".
                    XmlNode ipi = det.SelectSingleNode("n:imposto/n:IPI/n:IPITrib", _ns);
                    XmlNode pis = det.SelectSingleNode("n:imposto/n:PIS/*", _ns);
                    XmlNode cofins = det.SelectSingleNode("n:imposto/n:COFINS/*", _ns);
                    // Regular-regime notes carry CST and Simples Nacional notes carry CSOSN;
                    // whichever is present fills the ICMS situation.
                    string sCst = Texto(icms, "n:CST") != string.Empty ? Texto(icms, "n:CST") : Texto(icms, "n:CSOSN");
                    add("CFOP", Texto(prod, "n:CFOP"));
                    add("Produto", Convert.ToString(dtgItens.Rows[i].Cells["fk_seq_cod_produto"].Value));
                    add("Qtde", Num(prod, "n:qCom"));
                    add("VlrUnitario", Num(prod, "n:vUnCom"));
                    add("TotalProd", Num(prod, "n:vProd"));
                    add("SitTributICMS", sCst);
                    add("OrigemMerc", Texto(icms, "n:orig"));
                    add("PercICMS", Num(icms, "n:pICMS"));
                    add("BaseICMS", Num(icms, "n:vBC"));
                    add("vlrICMS", Num(icms, "n:vICMS"));
                    add("PercRedBase", Num(icms, "n:pRedBC"));
                    add("IVA", Num(icms, "n:pMVAST"));
                    add("BaseICMSST", Num(icms, "n:vBCST"));
                    add("PercICMSST", Num(icms, "n:pICMSST"));
                    add("ICMSST", Num(icms, "n:vICMSST"));
                    // The IPI situation is read through any IPI child, so it is filled for taxed
                    // and non-taxed groups alike.
                    add("SitTributIPI", Texto(det, "n:imposto/n:IPI/*/n:CST"));
                    add("PercIPI", Num(ipi, "n:pIPI"));
                    add("BaseIPI", Num(ipi, "n:vBC"));
                    add("VlrIPI", Num(ipi, "n:vIPI"));
                    add("SitTributPis", Texto(pis, "n:CST"));
                    add("BasePIS", Num(pis, "n:vBC"));
                    add("PercPIS", Num(pis, "n:pPIS"));
                    add("VlrPis", Num(pis, "n:vPIS"));
                    add("AliqReaisPIS", Num(pis, "n:vAliqProd"));
                    add("SitTributCofins", Texto(cofins, "n:CST"));
                    add("BaseCofins", Num(cofins, "n:vBC"));
                    add("PercCofins", Num(cofins, "n:pCOFINS"));
                    add("VlrCofins", Num(cofins, "n:vCOFINS"));
                    add("AliqReaisCofins", Num(cofins, "n:vAliqProd"));
                    add("ValorFreteItem", Num(prod, "n:vFrete"));
                    add("ValorSeguroItem", Num(prod, "n:vSeg"));
                    add("OutrasDespItem", Num(prod, "n:vOutro"));
                    add("DescontoItem", Num(prod, "n:vDesc"));
                    // Stays empty when the item has no rastro batch data.
                    add("Lote", Texto(prod, "n:rastro/n:nLote"));
                }
                // Joins one field across items, e.g. quantities 2, 1.5 and 10 give "2|1.5|10".
                // With no det element the keys never exist and the lookup throws, which the catch
                // reports.
                Func<string, string> rel = k => string.Join("|", r[k].ToArray());
                rec.relacaoCFOP = rel("CFOP"); rec.relacaoProduto = rel("Produto"); rec.relacaoQtde = rel("Qtde"); rec.relacaoVlrUnitario = rel("VlrUnitario");
                rec.relacaoTotalProd = rel("TotalProd"); rec.relacaoSitTributICMS = rel("SitTributICMS"); rec.relacaoOrigemMerc = rel("OrigemMerc");
                rec.relacaoPercICMS = rel("PercICMS"); rec.relacaoBaseICMS = rel("BaseICMS"); rec.relacaovlrICMS = rel("vlrICMS"); rec.relacaoPercRedBase = rel("PercRedBase");
                rec.relacaoIVA = rel("IVA"); rec.relacaoBaseICMSST = rel("BaseICMSST"); rec.relacaoPercICMSST = rel("PercICMSST"); rec.relacaoICMSST = rel("ICMSST");
                rec.relacaoSitTributIPI = rel("SitTributIPI"); rec.relacaoPercIPI = rel("PercIPI"); rec.relacaoBaseIPI = rel("BaseIPI"); rec.relacaoVlrIPI = rel("VlrIPI");
                rec.relacaoSitTributPis = rel("SitTributPis"); rec.relacaoBasePIS = rel("BasePIS"); rec.relacaoPercPIS = rel("PercPIS"); rec.relacaoVlrPis = rel("VlrPis");
                rec.relacaoAliqReaisPIS = rel("AliqReaisPIS"); rec.relacaoSitTributCofins = rel("SitTributCofins"); rec.relacaoBaseCofins = rel("BaseCofins");
                rec.relacaoPercCofins = rel("PercCofins"); rec.relacaoVlrCofins = rel("VlrCofins"); rec.relacaoAliqReaisCofins = rel("AliqReaisCofins");
                rec.relacaoValorFreteItem = rel("ValorFreteItem"); rec.relacaoValorSeguroItem = rel("ValorSeguroItem"); rec.relacaoOutrasDespItem = rel("OutrasDespItem");
                rec.relacaoDescontoItem = rel("DescontoItem"); rec.relacaoLote = rel("Lote");

                string msg = RecebtoMercadoriaFacade.Instance.SalvarRecebtoMercadoria(rec);
                int iId;
                // A non-integer save result is the error message, and it is raised so the catch
                // shows it.
                if (!int.TryParse(msg, out iId))
                    throw new Exception(msg);
                MessageBox.Show("Recebimento " + iId + " gravado em aberto. Conclua-o na tela de recebimento de mercadorias.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao importar recebimento..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
