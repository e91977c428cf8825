/*
 * Keeps the production orders of one company. ListarOps fills the lower grid with orders created
 * in the chosen date range, and Carregar loads one order's header into the fields and its items
 * into the editable grid. btnSalvar turns the grid rows into pipe-separated lists, sends them with
 * the header to SalvarOrdemProducao, then reloads the order by the number it returns. The field
 * _numr_op ties this together: null means a new order, LimparTela resets it, saving uses it to
 * choose insert or update, and printing needs it set.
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
    /// Production orders: lists the company's orders, opens one with its items, creates or changes
    /// an order (header and product/quantity lines) and prints it.
    /// </summary>
    public partial class frmOrdemProducao : Form
    {
        private int _CodEmp;
        private string _Login;
        private int _CasasDecimais;
        /// <summary>
        /// Null while no saved order is open; set only by Carregar.
        /// </summary>
        private string _numr_op = null;
        /// <summary>
        /// Kept from the load so that saving an existing order resends its original creation date
        /// and author rather than the current time and login.
        /// </summary>
        private DateTime? _dt_criacao;
        private string _criado_por;

        public frmOrdemProducao(int iCodEmp, string sLogin, int iCasasDecimais)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
            _CasasDecimais = iCasasDecimais;

            // Columns are added by name here; btnSalvar reads cells by these names, and the
            // Rows.Add in Carregar depends on this order: code, name, quantity, quote, quote item.
            dtgItens.Columns.Add("fk_seq_cod_produto", "Cód. Produto");
            dtgItens.Columns.Add("nome_produto", "Produto");
            dtgItens.Columns.Add("qtde", "Quantidade");
            // the quote item an item was made from (Orçamento de Vendas > Gerar OP), kept for the save
            dtgItens.Columns.Add("fk_cod_orcamento", "Orçamento");
            dtgItens.Columns.Add("fk_item_orcamento", "Item Orçamento");
            dtgItens.Columns["fk_cod_orcamento"].Visible = dtgItens.Columns["fk_item_orcamento"].Visible = false;
            // Only Carregar fills the name; rows typed by hand keep it blank.
            dtgItens.Columns["nome_produto"].ReadOnly = true;
            dtgItens.Columns["nome_produto"].Width = 250;
            // The list opens showing the last 30 days.
            dtpDataIni.Value = DateTime.Today.AddDays(-30);
            dtpDataFim.Value = DateTime.Today;
        }

        private void frmOrdemProducao_Load(object sender, EventArgs e)
        {
            ListarOps();
        }

        private void ListarOps()
        {
            try
            {
                OrdemProducao op = new OrdemProducao(_CodEmp);
                op.dt_criacao_ini = dtpDataIni.Value.Date;
                // The end is the last second of the chosen day, so orders created during it are
                // included; e.g. an end date of the 10th becomes the 10th at 23:59:59.
                op.dt_criacao_fim = dtpDataFim.Value.Date.AddDays(1).AddSeconds(-1);
                dtgOps.DataSource = OrdemProducaoFacade.Instance.ListOrdemProducao(op);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar Ordens de Produção..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void LimparTela()
        {
            _numr_op = null;
            txtNumrOp.Text = string.Empty;
            txtCodCliente.Text = string.Empty;
            txtLote.Text = string.Empty;
            txtObservacao.Text = string.Empty;
            lblStatusDesc.Text = string.Empty;
            dtgItens.Rows.Clear();
        }

        private void Carregar(string sNumrOp)
        {
            try
            {
                // When nothing matches, the message is shown and the screen is left as it was,
                // since LimparTela runs only after a match.
                List<OrdemProducao> lista = OrdemProducaoFacade.Instance.ListOrdemProducao(new OrdemProducao(_CodEmp, sNumrOp));
                if (lista.Count == 0)
                {
                    MessageBox.Show("Ordem de Produção não encontrada.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                LimparTela();
                OrdemProducao op = lista[0];
                _numr_op = op.numr_op;
                _dt_criacao = op.dt_criacao;
                _criado_por = op.criado_por;
                txtNumrOp.Text = op.numr_op;
                txtCodCliente.Text = op.fk_cod_clie.ToString();
                txtLote.Text = op.lote;
                txtObservacao.Text = op.observacao;
                lblStatusDesc.Text = op.status_desc;

                OrdemProducaoItens filtro = new OrdemProducaoItens();
                filtro.fk_cod_emp = _CodEmp;
                filtro.numr_op = op.numr_op;
                // The grid shows the product code, not its sequence number, matching what
                // btnSalvar resolves back to a sequence.
                foreach (OrdemProducaoItens item in OrdemProducaoItensFacade.Instance.ListOrdemProducaoItens(filtro))
                    dtgItens.Rows.Add(item.cod_produto, item.nome_produto, item.qtde, item.fk_cod_orcamento, item.fk_item_orcamento);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar Ordem de Produção..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            LimparTela();
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            // A typed number opens that order; an empty box refreshes the list instead.
            if (txtNumrOp.Text.Trim() != string.Empty)
                Carregar(txtNumrOp.Text.Trim());
            else
                ListarOps();
        }

        private void dtgOps_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row arrive with RowIndex -1.
            if (e.RowIndex < 0) return;
            // The cast relies on the grid being bound to the OrdemProducao list set by ListarOps.
            Carregar(((OrdemProducao)dtgOps.Rows[e.RowIndex].DataBoundItem).numr_op);
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            string sProdutos = string.Empty, sQtdes = string.Empty, sStatus = string.Empty, sOrcamentos = string.Empty, sItensOrcamento = string.Empty;
            foreach (DataGridViewRow row in dtgItens.Rows)
            {
                // Skips the empty row the grid keeps for entering new lines.
                if (row.IsNewRow) continue;
                // The column takes the product's code, as the other screens do; the order keeps its sequence number.
                string sCodProd = Convert.ToString(row.Cells["fk_seq_cod_produto"].Value).Trim();
                // Products are listed for the company and code, and Find keeps only an exact code
                // match; a blank code or no match leaves prod null, so iCodProd becomes 0.
                Produto prod = sCodProd == string.Empty ? null : ProdutoFacade.Instance.ListProduto(new Produto { fk_cod_emp = _CodEmp, cod_produto = sCodProd }).Find(p => p.cod_produto == sCodProd);
                int iCodProd = prod == null ? 0 : prod.seq_cod_produto.GetValueOrDefault();
                double dQtde;
                // One invalid row aborts the whole save with nothing sent.
                if (iCodProd == 0
                    || !double.TryParse(Convert.ToString(row.Cells["qtde"].Value), out dQtde) || dQtde <= 0)
                {
                    MessageBox.Show("Informe código do produto e quantidade válidos em todos os itens.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Each list gets a leading pipe per row that Substring(1) drops later; e.g.
                // sequences 7 and 9 with quantities 2 and 1.5 give "7|9" and "2|1.5". Invariant
                // culture keeps a dot as decimal separator whatever the machine's locale.
                sProdutos += "|" + iCodProd;
                sQtdes += "|" + dQtde.ToString(CultureInfo.InvariantCulture);
                sStatus += "|" + OrdemProducao.StatusOP.Aberto.GetHashCode();
                // An empty quote cell still adds its pipe, so positions in all five lists stay
                // aligned row by row.
                sOrcamentos += "|" + row.Cells["fk_cod_orcamento"].Value;
                sItensOrcamento += "|" + row.Cells["fk_item_orcamento"].Value;
            }
            // Reached when the grid holds only its new-entry row.
            if (sProdutos == string.Empty)
            {
                MessageBox.Show("Informe ao menos um item na Ordem de Produção.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtgItens.Focus();
                return;
            }
            try
            {
                OrdemProducao op = new OrdemProducao(_CodEmp, _numr_op);
                if (txtCodCliente.Text.Trim() != string.Empty)
                    op.fk_cod_clie = int.Parse(txtCodCliente.Text.Trim());
                // A new order is stamped with the current time and login; an existing one keeps
                // the values remembered by Carregar.
                op.dt_criacao = _numr_op == null ? DateTime.Now : _dt_criacao;
                op.criado_por = _numr_op == null ? _Login : _criado_por;
                op.alterado_por = _Login;
                op.observacao = txtObservacao.Text.Trim();
                op.lote = txtLote.Text.Trim() == string.Empty ? null : txtLote.Text.Trim();
                // S for insert when no order is open, N for update.
                op.flag_inclusao = _numr_op == null ? "S" : "N";
                // Always S, so the full item list from the grid is sent on every save.
                op.flag_recriar_itens = "S";
                op.relacao_fk_seq_cod_produto = sProdutos.Substring(1);
                op.relacao_qtde = sQtdes.Substring(1);
                op.relacao_status_item = sStatus.Substring(1);
                op.relacao_fk_cod_orcamento = sOrcamentos.Substring(1);
                op.relacao_fk_item_orcamento = sItensOrcamento.Substring(1);

                string retorno = OrdemProducaoFacade.Instance.SalvarOrdemProducao(op);
                // An empty return is treated as a failed save and reported through the general
                // catch.
                if (string.IsNullOrEmpty(retorno))
                    throw new Exception("a Ordem de Produção não foi gravada.");
                MessageBox.Show("Ordem de Produção " + retorno + " salva com sucesso", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloading by the returned number sets _numr_op, so later saves of the same
                // screen update this order.
                Carregar(retorno);
                ListarOps();
            }
            catch (FormatException)
            {
                MessageBox.Show("Código do cliente inválido.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao salvar Ordem de Produção..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (_numr_op == null)
            {
                MessageBox.Show("Abra uma Ordem de Produção para imprimir.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The report opens as a child of the same MDI parent as this form.
            new frmRelOrdemProducao(_numr_op, _CodEmp) { MdiParent = this.MdiParent }.Show();
        }
    }
}
