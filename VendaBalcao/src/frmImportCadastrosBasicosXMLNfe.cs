/*
 * Reads each chosen NF-e file, finds its infNFe element in the NF-e namespace, and works on three
 * kinds of record in a fixed order. It first resolves or registers the issuer as a supplier, then
 * registers the recipient as a customer, then registers each item's product and links it to that
 * supplier. The order matters because Produto needs the supplier code that Fornecedor returns.
 * Each step looks for an exact document or code match first and saves only when none exists. The
 * three check boxes decide which kinds of record may be created. Every step appends to one shared
 * log list, which fills the result list once all files are done.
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
    /// Creates basic registrations from NF-e XML files: the issuer as supplier (when it is not the
    /// company itself), the recipient as customer, and the products of the items (linked to the
    /// supplier's product code). Anything already registered is kept as it is.
    /// </summary>
    public partial class frmImportCadastrosBasicosXMLNfe : Form
    {
        private int _CodEmp;
        /// <summary>
        /// Holds the company CNPJ as digits only, so it compares directly with the unformatted
        /// CNPJ/CPF text in the XML. It is used to skip notes issued by the company and recipients
        /// that are the company itself.
        /// </summary>
        private string _cnpj_emp;
        private string _Login;
        /// <summary>
        /// Bound to the prefix n in every XPath here; NF-e elements live in this namespace, so
        /// unprefixed paths would match nothing.
        /// </summary>
        private const string NsNFe = "http://www.portalfiscal.inf.br/nfe";

        public frmImportCadastrosBasicosXMLNfe(int iCodEmp, string sCnpjEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _cnpj_emp = Digitos(sCnpjEmp);
            _Login = sLogin;
            // All three options start checked, so by default suppliers, customers and products are
            // all created.
            chkFornecedor.Checked = true;
            chkCliente.Checked = true;
            chkProdutos.Checked = true;
        }

        private static string Digitos(string s)
        {
            // Keeps only digit characters, e.g. "12.345.678/0001-90" becomes "12345678000190";
            // null gives an empty string.
            return new string(Array.FindAll((s ?? string.Empty).ToCharArray(), char.IsDigit));
        }

        private void btnArquivos_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog() { Filter = "XML NF-e (*.xml)|*.xml", Multiselect = true })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                // A new selection replaces the list instead of adding to it; cancelling the dialog
                // keeps the previous list.
                lstArquivos.Items.Clear();
                lstArquivos.Items.AddRange(dlg.FileNames);
            }
        }

        /// <summary>
        /// Returns the trimmed text of the first match of caminho under no, or an empty string when
        /// no is null or nothing matches. Callers can therefore read through absent address or tax
        /// nodes without null checks.
        /// </summary>
        private static string Texto(XmlNode no, string caminho, XmlNamespaceManager ns)
        {
            XmlNode n = no == null ? null : no.SelectSingleNode(caminho, ns);
            return n == null ? string.Empty : n.InnerText.Trim();
        }

        private string CodigoCidade(string sCodMunicipio, string sNome, string sUF)
        {
            // Lists cities by name and state, then takes the first whose municipality code equals
            // cMun or whose name matches ignoring case. It returns null when none qualifies, which
            // leaves the city unset.
            List<Cidade> lista = CidadeFacade.Instance.ListCidade(new Cidade() { nome_cida = sNome, uf = sUF });
            foreach (Cidade c in lista)
                if (c.cod_municipio == sCodMunicipio || string.Equals(c.nome_cida, sNome, StringComparison.OrdinalIgnoreCase))
                    return c.cod_cida;
            return null;
        }

        /// <summary>Returns the supplier code of the issuer, registering it when missing.</summary>
        private int? Fornecedor(XmlNode emit, XmlNamespaceManager ns, List<string> log)
        {
            string sDoc = Texto(emit, "n:CNPJ", ns);
            // The document is the CNPJ when present, else the CPF of an individual issuer.
            if (sDoc == string.Empty) sDoc = Texto(emit, "n:CPF", ns);
            List<Fornecedor> existentes = FornecedorFacade.Instance.ListFornecedor(new Fornecedor() { fk_cod_emp = _CodEmp, cnpj_forn = sDoc });
            // Only an exact document match in the returned list counts as an existing supplier.
            Fornecedor f = existentes.Find(x => x.cnpj_forn == sDoc);
            if (f != null) return f.cod_forn;
            // An existing supplier is linked even with supplier creation off; with it off, an
            // unknown issuer yields null and its items get no supplier link.
            if (!chkFornecedor.Checked) return null;
            XmlNode end = emit.SelectSingleNode("n:enderEmit", ns);
            Fornecedor forn = new Fornecedor();
            forn.fk_cod_emp = _CodEmp;
            forn.flag_inclusao = "S";
            forn.razao_soc_forn = Texto(emit, "n:xNome", ns);
            // The trade name falls back to the legal name when xFant is absent.
            forn.nome_fant_forn = Texto(emit, "n:xFant", ns) != string.Empty ? Texto(emit, "n:xFant", ns) : forn.razao_soc_forn;
            forn.cnpj_forn = sDoc;
            // A document of 11 digits is a CPF and makes the supplier a person (F); any other
            // length, including empty, makes it a company (J).
            forn.tipo_forn = sDoc.Length == 11 ? "F" : "J";
            forn.ie_forn = Texto(emit, "n:IE", ns);
            forn.endereco = Texto(end, "n:xLgr", ns);
            forn.numero = Texto(end, "n:nro", ns);
            forn.complemento = Texto(end, "n:xCpl", ns);
            forn.bairro = Texto(end, "n:xBairro", ns);
            forn.cep = Texto(end, "n:CEP", ns);
            forn.uf = Texto(end, "n:UF", ns);
            forn.fk_cod_cida = CodigoCidade(Texto(end, "n:cMun", ns), Texto(end, "n:xMun", ns), forn.uf);
            forn.telefone = Texto(end, "n:fone", ns);
            forn.desativado = "N";
            forn.criado_por = _Login;
            string ret = FornecedorFacade.Instance.SalvarFornecedor(forn);
            log.Add("Fornecedor cadastrado: " + forn.razao_soc_forn);
            int iCod;
            // The save result is the new code when it parses as an integer. Otherwise the supplier
            // is searched again by document, and null is returned if it is still not found.
            if (int.TryParse(ret, out iCod)) return iCod;
            f = FornecedorFacade.Instance.ListFornecedor(new Fornecedor() { fk_cod_emp = _CodEmp, cnpj_forn = sDoc }).Find(x => x.cnpj_forn == sDoc);
            return f == null ? null : f.cod_forn;
        }

        private void Cliente(XmlNode dest, XmlNamespaceManager ns, List<string> log)
        {
            string sDoc = Texto(dest, "n:CNPJ", ns);
            if (sDoc == string.Empty) sDoc = Texto(dest, "n:CPF", ns);
            // No document, or the company's own CNPJ as recipient, means no customer is created.
            if (sDoc == string.Empty || sDoc == _cnpj_emp) return;
            // An exact document match in the company's customers leaves the existing record
            // untouched.
            if (ClienteFacade.Instance.ListCliente(new Cliente() { fk_cod_emp = _CodEmp, cpf_cnpj_clie = sDoc }).Exists(c => c.cpf_cnpj_clie == sDoc)) return;
            XmlNode end = dest.SelectSingleNode("n:enderDest", ns);
            Cliente clie = new Cliente();
            clie.fk_cod_emp = _CodEmp;
            clie.flag_inclusao = "S";
            clie.razao_soc_clie = Texto(dest, "n:xNome", ns);
            // The trade name is the legal name cut to 30 characters; a 45-character name keeps
            // only its first 30.
            clie.nome_fant_clie = clie.razao_soc_clie.Length > 30 ? clie.razao_soc_clie.Substring(0, 30) : clie.razao_soc_clie;
            clie.cpf_cnpj_clie = sDoc;
            // As for suppliers, 11 digits means a person (F), otherwise a company (J).
            clie.tipo_clie = sDoc.Length == 11 ? "F" : "J";
            clie.rg_ie_clie = Texto(dest, "n:IE", ns);
            clie.endereco_comr = Texto(end, "n:xLgr", ns);
            clie.numero = Texto(end, "n:nro", ns);
            clie.complemento = Texto(end, "n:xCpl", ns);
            clie.bairro_comr = Texto(end, "n:xBairro", ns);
            clie.cep_comr = Texto(end, "n:CEP", ns);
            clie.fk_cod_cida_comr = CodigoCidade(Texto(end, "n:cMun", ns), Texto(end, "n:xMun", ns), Texto(end, "n:UF", ns));
            clie.telefone_comr = Texto(end, "n:fone", ns);
            clie.desativado = "N";
            clie.criado_por = _Login;
            ClienteFacade.Instance.SalvarCliente(clie);
            log.Add("Cliente cadastrado: " + clie.razao_soc_clie);
        }

        private void Produto(XmlNode prod, XmlNamespaceManager ns, int? iCodForn, List<string> log)
        {
            string sCod = Texto(prod, "n:cProd", ns);
            // Items without cProd are skipped entirely, including the supplier link.
            if (sCod == string.Empty) return;
            // The supplier's item code cProd is used as the product code. iSeq ends up holding the
            // sequence of the found or newly created product.
            Produto existente = ProdutoFacade.Instance.ListProduto(new Produto() { fk_cod_emp = _CodEmp, cod_produto = sCod }).Find(p => p.cod_produto == sCod);
            int? iSeq = existente == null ? null : existente.seq_cod_produto;
            if (existente == null)
            {
                Produto p = new Produto();
                p.fk_cod_emp = _CodEmp;
                p.flag_inclusao = "S";
                p.cod_produto = sCod;
                p.nome_tecnico = Texto(prod, "n:xProd", ns);
                p.nome_grupo = p.nome_tecnico;
                p.fk_cod_unidade = Texto(prod, "n:uCom", ns);
                p.ncm = Texto(prod, "n:NCM", ns);
                p.cest = Texto(prod, "n:CEST", ns) == string.Empty ? null : Texto(prod, "n:CEST", ns);
                string sEan = Texto(prod, "n:cEAN", ns);
                // The barcode is stored only when it is an actual code; empty text or "SEM GTIN"
                // in any case becomes null.
                p.cod_barras = sEan == string.Empty || sEan.ToUpper() == "SEM GTIN" ? null : sEan;
                double dUnit;
                // vUnCom is parsed with the invariant culture because the XML uses a dot decimal
                // separator, e.g. "12.50" gives 12.5; a failed parse leaves 0.
                double.TryParse(Texto(prod, "n:vUnCom", ns), NumberStyles.Float, CultureInfo.InvariantCulture, out dUnit);
                p.preco_venda = dUnit;
                // The group code typed on the form, when not blank, is applied to every product
                // created in this run.
                if (txtGrupo.Text.Trim() != string.Empty) p.fk_cod_grupo = txtGrupo.Text.Trim();
                p.desativado = "N";
                p.criado_por = _Login;
                p.alterado_por = _Login;
                string ret = ProdutoFacade.Instance.SalvarProduto(p);
                int iRet;
                // An integer save result is the new sequence; otherwise the product is searched
                // again by code, and iSeq stays null if it is not found.
                if (int.TryParse(ret, out iRet)) iSeq = iRet;
                else
                {
                    Produto novo = ProdutoFacade.Instance.ListProduto(new Produto() { fk_cod_emp = _CodEmp, cod_produto = sCod }).Find(x => x.cod_produto == sCod);
                    iSeq = novo == null ? null : novo.seq_cod_produto;
                }
                log.Add("Produto cadastrado: " + sCod + " - " + p.nome_tecnico);
            }
            // A link is made only when both the supplier and product are known and the supplier
            // has no link to this product with this code. Importing the same note again therefore
            // adds no duplicate link.
            if (iCodForn != null && iSeq != null
                && !FornecedorProdutosFacade.Instance.ListFornecedorProdutos(new FornecedorProdutos() { fk_cod_forn = iCodForn, fk_seq_cod_produto = iSeq }).Exists(x => x.cod_produto_forn == sCod))
            {
                FornecedorProdutosFacade.Instance.SalvarFornecedorProdutos(new FornecedorProdutos() { flag_inclusao = "S", fk_cod_forn = iCodForn, fk_seq_cod_produto = iSeq, cod_produto_forn = sCod });
            }
        }

        private void btnImportar_Click(object sender, EventArgs e)
        {
            // Importing needs at least one selected file.
            if (lstArquivos.Items.Count == 0)
            {
                MessageBox.Show("Selecione os arquivos XML.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btnArquivos.Focus();
                return;
            }
            List<string> log = new List<string>();
            Cursor = Cursors.WaitCursor;
            try
            {
                foreach (string sArquivo in lstArquivos.Items)
                {
                    // Each file has its own try, so an unreadable or malformed file is logged and
                    // the loop goes on with the next one.
                    try
                    {
                        XmlDocument doc = new XmlDocument();
                        doc.Load(sArquivo);
                        XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
                        ns.AddNamespace("n", NsNFe);
                        // The descendant search finds infNFe at any depth, so an element wrapping
                        // the NFe does not matter.
                        XmlNode inf = doc.SelectSingleNode("//n:infNFe", ns);
                        if (inf == null)
                        {
                            log.Add(sArquivo + ": não é um XML de NF-e.");
                            continue;
                        }
                        XmlNode emit = inf.SelectSingleNode("n:emit", ns);
                        // Notes issued by the company itself get no supplier. iCodForn stays null,
                        // so their products are registered without supplier links.
                        bool bEmitidaPelaEmpresa = Texto(emit, "n:CNPJ", ns) == _cnpj_emp;
                        int? iCodForn = bEmitidaPelaEmpresa ? null : Fornecedor(emit, ns, log);
                        // The recipient is processed only when customer creation is on and the
                        // note has a dest element.
                        if (chkCliente.Checked && inf.SelectSingleNode("n:dest", ns) != null)
                            Cliente(inf.SelectSingleNode("n:dest", ns), ns, log);
                        if (chkProdutos.Checked)
                            foreach (XmlNode prod in inf.SelectNodes("n:det/n:prod", ns))
                                Produto(prod, ns, iCodForn, log);
                    }
                    catch (Exception ex)
                    {
                        log.Add(sArquivo + ": erro - " + ex.Message);
                    }
                }
            }
            finally
            {
                // Runs even when an exception escapes, so the wait cursor never stays on.
                Cursor = Cursors.Default;
            }
            lstResultado.Items.Clear();
            // The log keeps processing order, one line per record created or per file that failed.
            lstResultado.Items.AddRange(log.ToArray());
            MessageBox.Show("Importação concluída.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
