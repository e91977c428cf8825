/*
 * Runs a proforma invoice screen in which the left grid lists proformas for a date range and the
 * right side edits one proforma with its item rows. Listar fills the list, Carregar opens one
 * proforma with its items, and Gravar turns the header fields and grid rows into a single
 * ProformaInvoice that is passed to the facade for saving. Save, confirm and cancel all go through
 * Gravar and differ only in the flags and status they pass. The field _numr_proforma is shared
 * state: it is set by Carregar and cleared by LimparTela. Gravar uses it to choose between
 * inserting a new proforma and changing an existing one, and the confirm, cancel and print buttons
 * need it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Proforma invoices: lists them, opens one with its items, creates or changes it, confirms
    /// (efetiva) or cancels it and prints it.
    /// </summary>
    public partial class frmProformaInvoice : Form
    {
        /// <summary>
        /// Company code that is put on every filter and on every saved proforma.
        /// </summary>
        private int _CodEmp;
        private string _Login;
        /// <summary>
        /// Number of decimals used by Carregar to format the total.
        /// </summary>
        private int _CasasDecimais;
        private string _comissao_gerente;
        /// <summary>
        /// Number of the open proforma, or null when the screen holds a new, unsaved one.
        /// </summary>
        private string _numr_proforma = null;

        public frmProformaInvoice(int iCodEmp, string sLogin, int iCasasDecimais, string sComissaoGerente)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
            _CasasDecimais = iCasasDecimais;
            _comissao_gerente = sComissaoGerente;

            // Gravar reads cells by these column names, and Carregar's Rows.Add fills the columns
            // in this exact order.
            dtgItens.Columns.Add("fk_seq_cod_produto", "Cód. Produto");
            dtgItens.Columns.Add("nome_produto", "Produto");
            dtgItens.Columns.Add("fk_cod_unidade", "Unidade");
            dtgItens.Columns.Add("qtde", "Quantidade");
            dtgItens.Columns.Add("unitario_moeda_orig", "Unitário");
            dtgItens.Columns.Add("fk_cod_forn_item", "Cód. Fornecedor");
            dtgItens.Columns["nome_produto"].ReadOnly = true;
            dtgItens.Columns["nome_produto"].Width = 200;
            dtpDataIni.Value = DateTime.Today.AddDays(-30);
            dtpDataFim.Value = DateTime.Today;
        }

        private void frmProformaInvoice_Load(object sender, EventArgs e)
        {
            Listar();
        }

        private void Listar()
        {
            try
            {
                ProformaInvoice filtro = new ProformaInvoice();
                filtro.fk_cod_emp = _CodEmp;
                filtro.dt_emissao_ini = dtpDataIni.Value.Date;
                // Moves the end to the last second of the chosen day so that the whole day is
                // included; for an end date of 10/03 the filter ends at 10/03 23:59:59.
                filtro.dt_emissao_fim = dtpDataFim.Value.Date.AddDays(1).AddSeconds(-1);
                dtgProformas.DataSource = ProformaInvoiceFacade.Instance.ListProformaInvoice(filtro);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar Proforma Invoice..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void LimparTela()
        {
            _numr_proforma = null;
            foreach (TextBox txt in new TextBox[] { txtNumrProforma, txtCodCliente, txtCodFornecedor, txtPrazoEntrega, txtFrete, txtSeguro, txtOutrasDesp, txtObservacao, txtTotal })
                txt.Text = string.Empty;
            lblStatusDesc.Text = string.Empty;
            dtpEmissao.Value = DateTime.Today;
            dtpValidade.Value = DateTime.Today.AddDays(30);
            dtgItens.Rows.Clear();
        }

        private void Carregar(string sNumr)
        {
            try
            {
                ProformaInvoice filtro = new ProformaInvoice();
                filtro.fk_cod_emp = _CodEmp;
                filtro.numr_proforma = sNumr;
                List<ProformaInvoice> lista = ProformaInvoiceFacade.Instance.ListProformaInvoice(filtro);
                // If nothing is found, the method returns before LimparTela, so the proforma
                // already on screen is left as it was.
                if (lista.Count == 0)
                {
                    MessageBox.Show("Proforma Invoice não encontrada.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Clearing first also sets _numr_proforma to null, so a failure further down
                // leaves the screen in new-proforma mode.
                LimparTela();
                ProformaInvoice pi = lista[0];
                _numr_proforma = pi.numr_proforma;
                txtNumrProforma.Text = pi.numr_proforma;
                txtCodCliente.Text = pi.fk_cod_clie.ToString();
                txtCodFornecedor.Text = pi.fk_cod_forn.ToString();
                // Dates that are missing keep the defaults set by LimparTela, which are today and
                // today plus 30 days.
                if (pi.dt_emissao.HasValue) dtpEmissao.Value = pi.dt_emissao.Value;
                if (pi.dt_validade.HasValue) dtpValidade.Value = pi.dt_validade.Value;
                txtPrazoEntrega.Text = pi.prazo_entrega;
                txtFrete.Text = pi.vlr_frete.ToString();
                txtSeguro.Text = pi.vlr_seguro.ToString();
                txtOutrasDesp.Text = pi.outras_desp.ToString();
                txtObservacao.Text = pi.observacao;
                // With _CasasDecimais at 2 the format is "N2", so 1234.5 is shown as 1,234.50 in
                // the current culture's separators.
                txtTotal.Text = pi.total_proforma.HasValue ? pi.total_proforma.Value.ToString("N" + _CasasDecimais) : string.Empty;
                lblStatusDesc.Text = pi.status_dsc;

                ProformaInvoiceItens filtroItens = new ProformaInvoiceItens();
                filtroItens.fk_cod_emp = _CodEmp;
                filtroItens.numr_proforma = pi.numr_proforma;
                // The values are given in the column order set in the constructor, and the product
                // column receives cod_produto rather than the sequence number.
                foreach (ProformaInvoiceItens item in ProformaInvoiceItensFacade.Instance.ListProformaInvoiceItens(filtroItens))
                    dtgItens.Rows.Add(item.cod_produto, item.nome_produto, item.fk_cod_unidade, item.qtde, item.unitario_moeda_orig, item.fk_cod_forn_item);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar Proforma Invoice..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns null for a blank box and throws a FormatException named after the box for text
        /// that does not parse; Gravar catches that exception and shows a warning.
        /// </summary>
        private static double? LerValor(TextBox txt)
        {
            double d;
            if (txt.Text.Trim() == string.Empty) return null;
            if (!double.TryParse(txt.Text.Trim(), out d)) throw new FormatException(txt.Name);
            return d;
        }

        /// <summary>Saves the proforma; the flags tell the procedure whether it is also confirmed or cancelled.</summary>
        private void Gravar(string sFlagCancelamento, string sFlagEfetivacao, string sStatus)
        {
            // These five strings hold parallel lists with one entry per row, in the same order.
            // Each entry is prefixed with "|", and Substring(1) later drops the first pipe, so
            // products 15 and 22 become "|15|22" and then "15|22".
            string sProdutos = "", sUnidades = "", sQtdes = "", sUnitarios = "", sForns = "";
            double dTotalProd = 0;
            foreach (DataGridViewRow row in dtgItens.Rows)
            {
                // Skips the grid's blank placeholder row for new entries.
                if (row.IsNewRow) continue;
                // The column takes the product's code, as the other screens do; the proforma keeps its sequence number.
                string sCodProd = Convert.ToString(row.Cells["fk_seq_cod_produto"].Value).Trim();
                // Find keeps only an exact code match among the products returned. If nothing
                // matches, the code stays 0, the row is rejected and nothing is saved.
                Produto prod = sCodProd == string.Empty ? null : ProdutoFacade.Instance.ListProduto(new Produto { fk_cod_emp = _CodEmp, cod_produto = sCodProd }).Find(p => p.cod_produto == sCodProd);
                int iCodProd = prod == null ? 0 : prod.seq_cod_produto.GetValueOrDefault();
                double dQtde, dUnit;
                // Items are checked before the client, so a single bad row stops the save even
                // when the client is also missing.
                if (iCodProd == 0
                    || !double.TryParse(Convert.ToString(row.Cells["qtde"].Value), out dQtde)
                    || !double.TryParse(Convert.ToString(row.Cells["unitario_moeda_orig"].Value), out dUnit))
                {
                    MessageBox.Show("Informe produto, quantidade e unitário em todos os itens.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Builds the products total; for example, 3 × 10.5 plus 2 × 4 gives 39.5.
                dTotalProd += dQtde * dUnit;
                sProdutos += "|" + iCodProd;
                sUnidades += "|" + Convert.ToString(row.Cells["fk_cod_unidade"].Value);
                // The invariant culture always writes a dot as the decimal separator, so 2,5 typed
                // under a comma culture is sent as 2.5.
                sQtdes += "|" + dQtde.ToString(CultureInfo.InvariantCulture);
                sUnitarios += "|" + dUnit.ToString(CultureInfo.InvariantCulture);
                sForns += "|" + Convert.ToString(row.Cells["fk_cod_forn_item"].Value);
            }
            if (txtCodCliente.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe o cliente.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCodCliente.Focus();
                return;
            }
            if (sProdutos == string.Empty)
            {
                MessageBox.Show("Informe ao menos um item.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                ProformaInvoice pi = new ProformaInvoice();
                // "S" means insert when no proforma is open; otherwise the open number is changed.
                pi.flag_inclusao = _numr_proforma == null ? "S" : "N";
                pi.flag_cancelamento = sFlagCancelamento;
                pi.flag_efetivacao = sFlagEfetivacao;
                pi.numr_proforma = _numr_proforma;
                pi.fk_cod_emp = _CodEmp;
                // A non-numeric client or supplier code throws a FormatException, which is handled
                // by the first catch.
                pi.fk_cod_clie = int.Parse(txtCodCliente.Text.Trim());
                if (txtCodFornecedor.Text.Trim() != string.Empty) pi.fk_cod_forn = int.Parse(txtCodFornecedor.Text.Trim());
                pi.status = sStatus;
                pi.dt_emissao = dtpEmissao.Value.Date;
                pi.dt_validade = dtpValidade.Value.Date;
                pi.criado_por = _Login;
                pi.alterado_por = _Login;
                if (sFlagCancelamento == "S") pi.cancelado_por = _Login;
                if (sFlagEfetivacao == "S") pi.efetivado_por = _Login;
                pi.prazo_entrega = txtPrazoEntrega.Text.Trim();
                pi.vlr_frete = LerValor(txtFrete);
                pi.vlr_seguro = LerValor(txtSeguro);
                pi.outras_desp = LerValor(txtOutrasDesp);
                pi.total_prod = dTotalProd;
                // Fees left blank count as 0; for example, 39.5 in products plus 5 freight, with
                // insurance and other expenses blank, gives 44.5.
                pi.total_proforma = dTotalProd + pi.vlr_frete.GetValueOrDefault() + pi.vlr_seguro.GetValueOrDefault() + pi.outras_desp.GetValueOrDefault();
                pi.observacao = txtObservacao.Text.Trim();
                pi.relacao_fk_seq_cod_produto = sProdutos.Substring(1);
                pi.relacao_fk_cod_unidade = sUnidades.Substring(1);
                pi.relacao_qtde = sQtdes.Substring(1);
                pi.relacao_unitario_moeda_orig = sUnitarios.Substring(1);
                pi.relacao_fk_cod_forn_item = sForns.Substring(1);

                // The facade returns the proforma's number, and an empty result is treated as a
                // failure and reported through the general catch.
                string retorno = ProformaInvoiceFacade.Instance.SalvarProformaInvoice(pi);
                if (string.IsNullOrEmpty(retorno))
                    throw new Exception("a Proforma Invoice não foi gravada.");
                MessageBox.Show("Proforma Invoice " + retorno + " salva com sucesso", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloading by the returned number sets _numr_proforma after an insert, so the
                // proforma can then be confirmed, cancelled or printed.
                Carregar(retorno);
                Listar();
            }
            catch (FormatException)
            {
                MessageBox.Show("Verifique os códigos e valores informados.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao salvar Proforma Invoice..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            LimparTela();
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            // A typed number is opened only when no proforma is loaded; in every other case the
            // date-range list is refreshed.
            if (txtNumrProforma.Text.Trim() != string.Empty && _numr_proforma == null)
                Carregar(txtNumrProforma.Text.Trim());
            else
                Listar();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // The status enum is sent as its number, taken through GetHashCode.
            Gravar("N", "N", ProformaInvoice.StatusProforma.Cadastrado.GetHashCode().ToString());
        }

        private void btnEfetivar_Click(object sender, EventArgs e)
        {
            // Confirming requires an open proforma and also saves the current header and grid
            // contents with it.
            if (_numr_proforma == null) return;
            if (MessageBox.Show("Confirma a efetivação da Proforma Invoice?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                Gravar("N", "S", ProformaInvoice.StatusProforma.Efetivado.GetHashCode().ToString());
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            if (_numr_proforma == null) return;
            if (MessageBox.Show("Confirma o cancelamento da Proforma Invoice?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                Gravar("S", "N", ProformaInvoice.StatusProforma.Cancelado.GetHashCode().ToString());
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (_numr_proforma == null)
            {
                MessageBox.Show("Abra uma Proforma Invoice para imprimir.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Opens the print form as a child of the same MDI parent.
            new frmRelProformaInvoiceCompras(_CodEmp, _numr_proforma) { MdiParent = this.MdiParent }.Show();
        }

        private void dtgProformas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on the header row gives -1 and is ignored; the rows are bound to
            // ProformaInvoice objects from Listar.
            if (e.RowIndex < 0) return;
            Carregar(((ProformaInvoice)dtgProformas.Rows[e.RowIndex].DataBoundItem).numr_proforma);
        }
    }
}
