/*
 * Lists quote items that are waiting to become a sales order. For each item the user chooses how
 * much comes from stock and how much from production lots, then turns the ticked rows into one
 * sales order or one production order. The constructor reads the company's industria and
 * comissao_gerente values, and Load applies access rights and runs the first search. Pesquisar
 * binds a new table, whose DataBindingComplete event runs FormatarGrid; FormatarGrid fills the
 * unbound columns, colours the quantities and uses TrocarCelula to swap checkbox cells with blank
 * text cells. The lots dialog writes its choice back into hidden columns and runs FormatarGrid
 * again. Both generate handlers walk the rows, require a single client, build pipe-separated
 * parallel lists on a business object and treat a numeric facade reply as the new number.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using WinControls.ListView;
namespace VendaBalcao
{
	/// <summary>
	/// The underscore fields hold the opening arguments and the company flags read once in the
	/// constructor. They stay fixed for the life of the form, except the two lookup filters and
	/// _gerou_pedido.
	/// </summary>
	public class frmOrcamentoVendasGerarPedido : Form
	{
        /// <summary>
        /// Company code passed to every facade call and child form opened here.
        /// </summary>
        private int _CodEmp;
        private string _Login = string.Empty;
        private string _TipoPermissao = string.Empty;
        /// <summary>
        /// Lookup filters set by the product and client dialogs. Nothing here clears them, so a
        /// chosen filter stays until another pick replaces it; null sends no value for that filter.
        /// </summary>
        private int? _SeqCodProduto = null;
        private int? _CodClie = null;
        /// <summary>
        /// Set only in the constructor. A value turns on the pre-ticking in FormatarGrid and skips
        /// the order confirmation.
        /// </summary>
        private int? _CodOrcamento = null;
        /// <summary>
        /// Used only to build frmPedidoVendas after an order is generated.
        /// </summary>
        private int _CasasDecimais;
        /// <summary>
        /// Public and set true only after a successful order, so the opener can read it once this
        /// form closes.
        /// </summary>
        public bool _gerou_pedido = false;
		/// <summary>
		/// Chooses between the two rule sets in FormatarGrid: the quantity checks apply only when
		/// this is true.
		/// </summary>
		public bool _industria = false;
        /// <summary>
        /// Passed as the second argument of GerarPedidoVendas; true only when the form was opened
        /// for one quote.
        /// </summary>
        public bool _completo = false;
		/// <summary>
		/// Read from the company record and handed to frmPedidoVendas when the new order saves
		/// itself.
		/// </summary>
		public string _comissao_gerente = string.Empty;

        private Button btnGerarPedidoVendas;
        private Label label3;
        private ComboBox cboStatus;
        private Button btnClieConsulta;
        private TextBox txtNomeFantClie;
        private Label label2;
        private Button btnProdutoConsulta;
        private TextBox txtNomeProduto;
        private TextBox txtCodProduto;
        private Label label1;
        private DataGridView dtgOrcamentoItensVendas;
        private Button btnSair;
        private Button btnPesquisar;
        private TextBox txtCodOrcamento;
        private Label label14;
        private Label label10;
        private Label label12;
        internal GroupBox GroupBox1;
        private Button btnGerarOp;
        /// <summary>
        /// Column names double as the keys in every Cells["..."] lookup in this class. Renaming one
        /// breaks those lookups at run time, not at compile time.
        /// </summary>
        private DataGridViewTextBoxColumn cod_orcamento;
        private DataGridViewTextBoxColumn nome_fant_clie;
        private DataGridViewTextBoxColumn cod_produto;
        private DataGridViewTextBoxColumn tipo_comissao;
        private DataGridViewTextBoxColumn nome_produto;
        private DataGridViewTextBoxColumn qtde_disponivel;
        private DataGridViewTextBoxColumn espaco1;
        private DataGridViewTextBoxColumn qtde_estoque;
        private DataGridViewTextBoxColumn qtde_produzido_formatado;
        /// <summary>
        /// A button column, so clicks on it also raise CellContentClick, but the handler acts only
        /// on index 8. Its value is the stock used plus the lot quantity used, set by FormatarGrid.
        /// </summary>
        private DataGridViewButtonColumn qtde_para_pedido;
        private DataGridViewCheckBoxColumn gerar_pedido;
        private DataGridViewTextBoxColumn espaco2;
        private DataGridViewTextBoxColumn qtde_op;
        private DataGridViewCheckBoxColumn gerar_op;
        private DataGridViewTextBoxColumn fk_cod_clie;
        private DataGridViewTextBoxColumn item_orcamento;
        private DataGridViewTextBoxColumn fk_seq_cod_produto;
        /// <summary>
        /// Hidden S or N flag written only by FormatarGrid. The order handler calls ToString on it
        /// for every row, so it relies on every row having been formatted.
        /// </summary>
        private DataGridViewTextBoxColumn pode_gerar_pedido;
        private DataGridViewTextBoxColumn qtde_produzido;
        private DataGridViewTextBoxColumn qtde_recomendada_op;
        private DataGridViewTextBoxColumn qtde_estoque_sendo_usado;
        /// <summary>
        /// Bound from the table and then overwritten by the lots dialog. It holds pipe-separated
        /// lot ids that line up, position by position, with relacao_qtde_produzido_sendo_usado.
        /// </summary>
        private DataGridViewTextBoxColumn relacao_fk_id_estoque;
        private DataGridViewTextBoxColumn relacao_qtde_produzido_sendo_usado;
        /// <summary>
        /// Unbound flag: N by default and S once the lots dialog saves. A new search rebuilds the
        /// rows and resets it.
        /// </summary>
        private DataGridViewTextBoxColumn linha_editada;
        /// <summary>
        /// Status panel holding lblAviso and picStatus. It is shown while the generate handlers run
        /// and hidden on every exit path.
        /// </summary>
        private Panel pnlStatus;
        private Label lblAviso;
        private PictureBox picStatus;
        /// <summary>
        /// Designer container, disposed in Dispose when it is not null.
        /// </summary>
        private IContainer components = null;
		
        /// <summary>
        /// Passing iCodOrcamento opens the form for that quote. The filter is preset and _completo
        /// is set and passed on to order generation. Every row is pre-ticked, no confirmation is
        /// asked, and the form closes after a successful order.
        /// </summary>
        public frmOrcamentoVendasGerarPedido(int iCodEmp, string sLogin, int iCasasDecimais, int? iCodOrcamento )
		{
            _CodEmp = iCodEmp;
            _Login = sLogin;
            _CasasDecimais = iCasasDecimais;
            _CodOrcamento = iCodOrcamento;
			
			// A failed company lookup is ignored. _industria then stays false and
			// _comissao_gerente stays empty, so every row follows the non-industrial rules.
			try
			{
				// Filter object for the company lookup; only cod_emp is set.
				Empresa objEmp = new Empresa();
				objEmp.cod_emp = iCodEmp;
				// An empty list makes the [0] below throw, which the empty catch swallows, leaving
				// the defaults.
				System.Collections.Generic.List<Empresa> listaEmp = EmpresaFacade.Instance.ListEmpresa(objEmp);
				// Only the first company returned is read, and industria must be S, in any case,
				// for the industrial rules.
				_industria = listaEmp[0].industria.ToUpper() == "S";
				_comissao_gerente = listaEmp[0].comissao_gerente;
			}
			catch {}

            // Must run before anything that touches controls, because the grid and text boxes are
            // created here.
            InitializeComponent();
            // Called once the grid exists, before any data is bound to it.
            Utilitario.Instance.ManterValoresCheckBox(dtgOrcamentoItensVendas);

            if (_CodOrcamento.HasValue)
            {
                // The same text box feeds the filter in Pesquisar and, after a successful order,
                // decides between closing the form and reloading the list.
                txtCodOrcamento.Text = _CodOrcamento.ToString();
                _completo = true;
            }
		}

		/// <summary>
		/// Runs when the form is first shown. Rights are applied first, and then the first search
		/// fills the grid, using the preset quote number when one was given.
		/// </summary>
		private void frmOrcamentoVendasGerarPedido_Load(object sender, EventArgs e)
		{
            // Permissions are read under the frmOrcamentoVendas screen name, so this form follows
            // that screen's rights.
            _TipoPermissao = Utilitario.Instance.PermissaoAcessoGetTipoPermissao(_CodEmp, _Login,
                "frmOrcamentoVendas");
            // Uses the permission type read just above, so the two calls must keep this order.
            Utilitario.Instance.PermissaoAcesso(this, _TipoPermissao, null, new Button[] { btnGerarPedidoVendas });

            // Ignored when the combo has no items.
            try
            {
                // The designer gives the combo one item and disables it. Pesquisar never reads it
                // and sets its own fixed status filter, so the combo is display only.
                cboStatus.SelectedIndex = 0;
            }
            catch
            {
            }

            Pesquisar();
		}
		
		private void btnSair_Click(object sender, EventArgs e)
		{
			Close();
		}
		
		/// <summary>
		/// Opens the client lookup as a modal dialog. Picking a client sets the filter and the name
		/// box but does not run a search; Pesquisar must be clicked.
		/// </summary>
		private void btnClieConsulta_Click(object sender, EventArgs e)
		{
            try
            {
                var frmConCliente = new frmConsultaCliente();
                frmConCliente.ShowDialog();
                // A client code of 0 means the dialog returned nothing, so the current filter is
                // kept.
                if (frmConCliente._ret_cod_clie != 0)
                {
                    _CodClie = int.Parse(frmConCliente._ret_cod_clie.ToString());
                    txtNomeFantClie.Text = frmConCliente._ret_nome_fant_clie;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Erro ao pesquisar cliente..." + ex.Message, "",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
		}
		
		/// <summary>
		/// Opens the product lookup modally; unlike the client lookup, nothing here catches an
		/// error it throws.
		/// </summary>
		private void btnProdutoConsulta_Click(object sender, EventArgs e)
		{
			frmConsultaProdutoNome frmConsultaProduto = new frmConsultaProdutoNome(String.Empty, _CodEmp, true);
            frmConsultaProduto.ShowDialog();

            // A null id means the dialog returned nothing, so the current product filter and text
            // boxes stay as they were.
            if (frmConsultaProduto._ret_seq_cod_produto != null)
            {
                _SeqCodProduto = int.Parse(frmConsultaProduto._ret_seq_cod_produto);
                txtCodProduto.Text = frmConsultaProduto._ret_codigo;
                txtNomeProduto.Text = frmConsultaProduto._ret_descricao;
            }
		}
		
		private void btnPesquisar_Click(object sender, EventArgs e)
		{
			Pesquisar();
		}
		
		/// <summary>
		/// Opens the production lots dialog for one row and copies the user's stock and lot choice
		/// back into the row's hidden columns.
		/// </summary>
		private void dtgOrcamentoItensVendas_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				// Header clicks come with row index -1 and are ignored.
				if (e.RowIndex >= 0)
				{
					// Index 8 is qtde_produzido_formatado in the AddRange order of
					// InitializeComponent. Adding, removing or moving a column before it changes
					// which cell opens the production lot list.
					if (e.ColumnIndex == 8)
					{
						// The row's current stock-used amount and lot ids are passed in so the
						// dialog opens with the previous choice. A null numeric cell makes its
						// Parse throw, which the catch below reports.
						frmOrcamentoVendasGerarPedidoListaProduzidos frmListaProduzidos = 
                            new frmOrcamentoVendasGerarPedidoListaProduzidos(_CodEmp,
							int.Parse(dtgOrcamentoItensVendas["cod_orcamento", e.RowIndex].Value.ToString()), 
							int.Parse(dtgOrcamentoItensVendas["item_orcamento", e.RowIndex].Value.ToString()),
							double.Parse(dtgOrcamentoItensVendas["qtde_disponivel", e.RowIndex].Value.ToString()),
							double.Parse(dtgOrcamentoItensVendas["qtde_estoque", e.RowIndex].Value.ToString()),
							double.Parse(dtgOrcamentoItensVendas["qtde_estoque_sendo_usado", e.RowIndex].Value.ToString()),
							dtgOrcamentoItensVendas["relacao_fk_id_estoque", e.RowIndex].Value == null ? string.Empty : dtgOrcamentoItensVendas["relacao_fk_id_estoque", e.RowIndex].Value.ToString());

						frmListaProduzidos.ShowDialog();

						// Nothing is copied back unless the dialog reports _atualizar, so
						// cancelling it leaves the row as it was.
						if (frmListaProduzidos._atualizar)
						{
							dtgOrcamentoItensVendas["qtde_estoque_sendo_usado", e.RowIndex].Value = frmListaProduzidos._qtde_estoque_sendo_usado;
							dtgOrcamentoItensVendas["relacao_fk_id_estoque", e.RowIndex].Value = frmListaProduzidos._relacao_fk_id_estoque;
							dtgOrcamentoItensVendas["relacao_qtde_produzido_sendo_usado", e.RowIndex].Value = frmListaProduzidos._relacao_qtde_produzido_sendo_usado;
                            // Marks the row so FormatarGrid keeps the stock quantity chosen in the
                            // dialog instead of resetting it to the default.
                            dtgOrcamentoItensVendas["linha_editada", e.RowIndex].Value = "S";

							// Recomputes totals, colours and checkbox state for every row, not
							// only this one.
							FormatarGrid();
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Ocorreu o seguinte erro..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Fires after Pesquisar sets DataSource. Formatting is done here because the rows only
		/// exist once binding has finished.
		/// </summary>
		private void dtgOrcamentoItensVendas_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			FormatarGrid();
		}

        /// <summary>
        /// Handles btnGerarPedidoVendas.Click, as wired in InitializeComponent.
        /// </summary>
        private void btnGerarPedidoCompra_Click(object sender, EventArgs e)
        {
            // Any exception in the checks or the facade call lands in the catch below, which shows
            // it with an error title.
            try
            {
                // DoEvents lets the status panel paint before the UI thread is blocked by Sleep
                // and the facade call.
                SuspendLayout();
                Application.DoEvents();
                pnlStatus.Visible = true;
                picStatus.ResumeLayout();
                pnlStatus.ResumeLayout();
                pnlStatus.PerformLayout();

                // Disabled for the whole run so a second click cannot start a second order; the
                // finally block turns it back on.
                btnGerarPedidoVendas.Enabled = false;

                SuspendLayout();
                lblAviso.Text = "Verificando os itens!";
                Application.DoEvents();
                ResumeLayout();

                // Keeps the message on screen for two seconds; the form does not respond
                // meanwhile.
                Thread.Sleep(2000);
                // One object gathers every selected row, so all of them go into a single sales
                // order.
                Orcamento_Vendas objOrcVendasGerarPedido = new Orcamento_Vendas();
                objOrcVendasGerarPedido.fk_cod_emp = _CodEmp;
                objOrcVendasGerarPedido.criado_por = _Login;

                // "99" is only the starting value. While it stands, the first selected row sets
                // the commission type, and every later selected row must match it.
                string vTipoComissao = "99";

                // Rows are read in grid order, so the position of each entry in the lists follows
                // the order shown on screen.
                foreach (DataGridViewRow Linha in dtgOrcamentoItensVendas.Rows)
                {
                    // FormatarGrid sets pode_gerar_pedido for every row, and blocked rows are
                    // skipped even if ticked.
                    if (Linha.Cells["pode_gerar_pedido"].Value.ToString() == "N")
                        continue;

                    // A checkbox never touched may still be null; such rows are skipped rather
                    // than read.
                    if (Linha.Cells["gerar_pedido"].Value == null)
                        continue;

                    if (Linha.Cells["gerar_pedido"].Value.ToString() == "N")
                        continue;
					
					// Rows are compared as text, so two rows match only when their tipo_comissao
					// values print the same.
					if (vTipoComissao != "99" && vTipoComissao != Linha.Cells["tipo_comissao"].Value.ToString())
					{
						pnlStatus.Visible = false;
						pnlStatus.SuspendLayout();
						Application.DoEvents();
						ResumeLayout();
						
						btnGerarPedidoVendas.Enabled = true;						
						MessageBox.Show(@"Erro ao gerar pedido de vendas. Orçamentos selecionados possuem tipos de comissão diferentes.", "Erro",
							MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					
					vTipoComissao = Linha.Cells["tipo_comissao"].Value.ToString();

                    // FormatarGrid writes a number into this cell for every row it formats, so a
                    // null would throw here. Only a positive amount adds a stock entry.
                    if (double.Parse(Linha.Cells["qtde_estoque_sendo_usado"].Value.ToString()) > 0)
                    {
                        // The first row with a stock part fixes the client, and a later row with
                        // another client stops the run before anything is sent.
                        if (objOrcVendasGerarPedido.fk_cod_clie != null)
                        {
                            if (objOrcVendasGerarPedido.fk_cod_clie != int.Parse(Linha.Cells["fk_cod_clie"].Value.ToString()))
                            {
                                pnlStatus.Visible = false;
                                pnlStatus.SuspendLayout();
                                Application.DoEvents();
                                ResumeLayout();

                                btnGerarPedidoVendas.Enabled = true;
                                MessageBox.Show("Para geração do Pedido de Vendas, selecione os itens do mesmo cliente", "Atenção...",
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                        }
						// Assigned after the check so that the next row is compared against this
						// one.
						objOrcVendasGerarPedido.fk_cod_clie = int.Parse(Linha.Cells["fk_cod_clie"].Value.ToString());

						// The four relacao_ strings are parallel pipe lists. Every branch appends
						// one entry to each, so position n in one matches position n in the
						// others. Appending to a null string yields just the value, so the
						// separator only appears from the second entry on. Example: 5 from stock
						// plus lots 7 and 9 using 3 and 2, on quote 10 item 1, give cod 10|10|10,
						// item 1|1|1, qtde 5|3|2 and ids 0|7|9.
						if (objOrcVendasGerarPedido.relacao_cod_orcamento != null) objOrcVendasGerarPedido.relacao_cod_orcamento += "|";
						objOrcVendasGerarPedido.relacao_cod_orcamento += Linha.Cells["cod_orcamento"].Value.ToString();

						if (objOrcVendasGerarPedido.relacao_item_orcamento != null) objOrcVendasGerarPedido.relacao_item_orcamento += "|";
						objOrcVendasGerarPedido.relacao_item_orcamento += Linha.Cells["item_orcamento"].Value.ToString();

						// The cell holds a double written by FormatarGrid or by the lots dialog;
						// it is parsed with the current culture.
						double vRelacaoQtdeEstoque = double.Parse(Linha.Cells["qtde_estoque_sendo_usado"].Value.ToString());

						if (objOrcVendasGerarPedido.relacao_qtde != null) objOrcVendasGerarPedido.relacao_qtde += "|";
						// Writes the number with the invariant culture so the decimal mark is a
						// point, e.g. 12.5, whatever the current culture. double.ToString() adds
						// no group separators.
						objOrcVendasGerarPedido.relacao_qtde += vRelacaoQtdeEstoque.ToString(System.Globalization.CultureInfo.InvariantCulture);

						if (objOrcVendasGerarPedido.relacao_fk_id_estoque != null) objOrcVendasGerarPedido.relacao_fk_id_estoque += "|";
						// Stock entries carry id 0, while lot entries carry the id taken from
						// relacao_fk_id_estoque.
						objOrcVendasGerarPedido.relacao_fk_id_estoque += "0";
                    }

                    // Rows with no production lots chosen end here.
                    if (Linha.Cells["relacao_fk_id_estoque"].Value == null)
                        continue;

                    if (Linha.Cells["relacao_fk_id_estoque"].Value.ToString() == "")
                        continue;

                    // i walks relacao_qtde_produzido_sendo_usado in step with the ids, so both
                    // lists of the row must have the same number of entries. A shorter quantity
                    // list throws IndexOutOfRangeException, which the catch below shows as an
                    // error.
                    int i = 0;
                    // Each lot id of the row adds one entry to all four lists; its quantity comes
                    // from the same position in relacao_qtde_produzido_sendo_usado.
                    foreach (string item in Linha.Cells["relacao_fk_id_estoque"].Value.ToString().Split('|'))
                    {
                        // The client check is repeated here because a row with no stock quantity
                        // skips the block above and reaches this point first.
                        if (objOrcVendasGerarPedido.fk_cod_clie != null)
                        {
                            if (objOrcVendasGerarPedido.fk_cod_clie != int.Parse(Linha.Cells["fk_cod_clie"].Value.ToString()))
                            {
                                pnlStatus.Visible = false;
                                pnlStatus.SuspendLayout();
                                Application.DoEvents();
                                ResumeLayout();

                                btnGerarPedidoVendas.Enabled = true;
                                MessageBox.Show("Para geração do Pedido de Vendas, selecione os itens do mesmo cliente", "Atenção...",
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                        }
						objOrcVendasGerarPedido.fk_cod_clie = int.Parse(Linha.Cells["fk_cod_clie"].Value.ToString());

						if (objOrcVendasGerarPedido.relacao_cod_orcamento != null) objOrcVendasGerarPedido.relacao_cod_orcamento += "|";
						objOrcVendasGerarPedido.relacao_cod_orcamento += Linha.Cells["cod_orcamento"].Value.ToString();

						if (objOrcVendasGerarPedido.relacao_item_orcamento != null) objOrcVendasGerarPedido.relacao_item_orcamento += "|";
						objOrcVendasGerarPedido.relacao_item_orcamento += Linha.Cells["item_orcamento"].Value.ToString();

						string[] TotalizarRelacao;
						TotalizarRelacao = Linha.Cells["relacao_qtde_produzido_sendo_usado"].Value.ToString().Split('|');
                        // Parsed with the current culture and written below with the invariant
                        // culture, so in a comma-decimal culture 2,5 becomes 2.5.
                        double vRelacaoQtdeEstoque = double.Parse(TotalizarRelacao[i]);

						if (objOrcVendasGerarPedido.relacao_qtde != null) objOrcVendasGerarPedido.relacao_qtde += "|";
						objOrcVendasGerarPedido.relacao_qtde += vRelacaoQtdeEstoque.ToString(System.Globalization.CultureInfo.InvariantCulture);

						if (objOrcVendasGerarPedido.relacao_fk_id_estoque != null) objOrcVendasGerarPedido.relacao_fk_id_estoque += "|";
						// The id is appended as it was read from the row, with no parsing.
						objOrcVendasGerarPedido.relacao_fk_id_estoque += item;
						
						// Moves to the next quantity so that it stays paired with the next lot id.
						i++;
                    }
                }

                // Every stock or lot part adds an entry, so null means nothing was picked. A
                // ticked row with neither stock nor lot quantity adds nothing here, but it still
                // sets the commission type.
                if (objOrcVendasGerarPedido.relacao_cod_orcamento == null)
                {
                    pnlStatus.Visible = false;
                    pnlStatus.SuspendLayout();
                    Application.DoEvents();
                    ResumeLayout();

                    btnGerarPedidoVendas.Enabled = true;

                    MessageBox.Show("Nenhum item selecionado", "Atenção...", 
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // Hidden before the confirmation so the panel does not sit over the question.
                pnlStatus.Visible = false;
                pnlStatus.SuspendLayout();
                Application.DoEvents();
                ResumeLayout();

                // No confirmation is asked when the form was opened for one quote.
                if (_CodOrcamento == null)
                    if (MessageBox.Show("Confirma a geração do Pedido de Vendas?", 
                        "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;

                // Shown again only after the user confirms, for the facade call.
                SuspendLayout();
                Application.DoEvents();
                pnlStatus.Visible = true;
                picStatus.ResumeLayout();
                pnlStatus.ResumeLayout();
                pnlStatus.PerformLayout();

                SuspendLayout();
                lblAviso.Text = "Gerando Pedido de Vendas!";
                Application.DoEvents();
                ResumeLayout();

                Thread.Sleep(2000);

                // A numeric result is the new order number; any other text is treated as the error
                // message.
                string vRetorno = Orcamento_Vendas_Facade.Instance.GerarPedidoVendas(objOrcVendasGerarPedido, _completo);
                int id;

                // TryParse also rejects a null or empty reply, which goes to the error branch.
                if (int.TryParse(vRetorno, out id))
                {
                    // The order already exists at this point. A failure in the follow-up save only
                    // warns and does not undo it.
                    InvocarFrmPedidoVendasSalvar(id);

                    SuspendLayout();
                    lblAviso.Text = "Processo concluído!";
                    Application.DoEvents();
                    ResumeLayout();

                    Thread.Sleep(2000);
                    // Turned back on before the success message; the finally block does the same
                    // on every path.
                    btnGerarPedidoVendas.Enabled = true;

                    MessageBox.Show("Pedido de Vendas Nº " + id + " gerado com sucesso", "Informação...",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // Set before Close, so the opener sees it as soon as the dialog returns.
                    _gerou_pedido = true;

                    // Closes when the quote box holds a number, whether preset or typed; otherwise
                    // the list is reloaded.
                    if (!string.IsNullOrEmpty(txtCodOrcamento.Text))
                        Close();
                    else
                        Pesquisar();
                }
                else
                {
                    pnlStatus.Visible = false;
                    pnlStatus.SuspendLayout();
                    Application.DoEvents();
                    ResumeLayout();

                    btnGerarPedidoVendas.Enabled = true;
                    // The catch below shows this text after its own error title.
                    throw new Exception("." + vRetorno);
                }
            }
            catch (Exception ex)
            {
                // Also reached from the error branch above, so the panel is hidden and the button
                // re-enabled more than once; this has no further effect.
                pnlStatus.Visible = false;
                pnlStatus.SuspendLayout();
                Application.DoEvents();
                ResumeLayout();

                btnGerarPedidoVendas.Enabled = true;

                MessageBox.Show("Erro ao gerar Pedido de Vendas..." + ex.Message, "Atenção...",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // Runs on every exit, including success and the early returns, so the panel is
                // always hidden and the button re-enabled.
                pnlStatus.Visible = false;
                pnlStatus.SuspendLayout();
                ResumeLayout();

                btnGerarPedidoVendas.Enabled = true;
            }
        }

        /// <summary>
        /// Builds one production order from the rows ticked in gerar_op, all of one client. Only
        /// gerar_op is checked here, not pode_gerar_pedido.
        /// </summary>
        private void btnGerarOp_Click(object sender, EventArgs e)
        {
            // A failure in the checks lands in the outer catch; a failure in the save is wrapped
            // by the inner catch first.
            try
            {
                SuspendLayout();
                Application.DoEvents();
                pnlStatus.Visible = true;
                picStatus.ResumeLayout();
                pnlStatus.ResumeLayout();
                pnlStatus.PerformLayout();

                // Disabled while the run is in progress and re-enabled in every catch and in
                // finally.
                btnGerarOp.Enabled = false;

                SuspendLayout();
                lblAviso.Text = "Verificando os itens!";
                Application.DoEvents();
                ResumeLayout();

                Thread.Sleep(2000);
                // Built with the company code; criado_por and flag_inclusao are set once, before
                // any rows are added.
                OrdemProducao ordemProducao = new OrdemProducao(_CodEmp);
                ordemProducao.criado_por = _Login;
                ordemProducao.flag_inclusao = "S";

                // Every row is read here, including rows whose order checkbox is blocked.
                foreach (DataGridViewRow Linha in dtgOrcamentoItensVendas.Rows)
                {
                    // Rows where FormatarGrid put a text cell carry an empty value and fail the S
                    // test below, so only offered and ticked rows are used.
                    if (Linha.Cells["gerar_op"].Value == null)
                        continue;

                    if (Linha.Cells["gerar_op"].Value.ToString() != "S")
                        continue;
					
                    // The first ticked row fixes the client, and any later row for another client
                    // stops the run before anything is saved.
                    if (ordemProducao.fk_cod_clie != null)
                    {
                        if (ordemProducao.fk_cod_clie != int.Parse(Linha.Cells["fk_cod_clie"].Value.ToString()))
                        {
                            pnlStatus.Visible = false;
                            pnlStatus.SuspendLayout();
                            Application.DoEvents();
                            ResumeLayout();

                            btnGerarOp.Enabled = true;
                            MessageBox.Show("Para geração da ordem de produção, selecione os itens do mesmo cliente", "Atenção...",
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                    // Assigned after the check so that the next row is compared against this one.
                    ordemProducao.fk_cod_clie = int.Parse(Linha.Cells["fk_cod_clie"].Value.ToString());

					// The five relacao_ lists are parallel, and each one gets its pipe before its
					// value, so a single row gives no pipe at all.
					if (ordemProducao.relacao_fk_seq_cod_produto != null) ordemProducao.relacao_fk_seq_cod_produto += "|";
					// A missing product id is sent as 0 so the parallel lists keep their
					// positions.
					if (Linha.Cells["fk_seq_cod_produto"].Value == null) 
						ordemProducao.relacao_fk_seq_cod_produto += 0;
					else if (Linha.Cells["fk_seq_cod_produto"].Value.ToString() == "")
						ordemProducao.relacao_fk_seq_cod_produto += 0;
					else if (Linha.Cells["fk_seq_cod_produto"].Value.ToString() == string.Empty)
						ordemProducao.relacao_fk_seq_cod_produto += 0;
					else ordemProducao.relacao_fk_seq_cod_produto += Linha.Cells["fk_seq_cod_produto"].Value.ToString();

					// qtde_op holds a number on every offered row, so the Parse succeeds there.
					// Appending a double to a string uses the current culture, so 2.5 is written
					// as 2,5 in a comma-decimal culture.
					if (ordemProducao.relacao_qtde != null) ordemProducao.relacao_qtde += "|";
					ordemProducao.relacao_qtde += double.Parse(Linha.Cells["qtde_op"].Value.ToString());

					if (ordemProducao.relacao_status_item != null) ordemProducao.relacao_status_item += "|";
					// GetHashCode on an enum returns its underlying value, so this appends the
					// numeric status.
					ordemProducao.relacao_status_item += OrdemProducao.StatusOP.Aberto.GetHashCode();

					// Quote number and item number link each production line back to its quote
					// row.
					if (ordemProducao.relacao_fk_cod_orcamento != null) ordemProducao.relacao_fk_cod_orcamento += "|";
					ordemProducao.relacao_fk_cod_orcamento += Linha.Cells["cod_orcamento"].Value.ToString();

					if (ordemProducao.relacao_fk_item_orcamento != null) ordemProducao.relacao_fk_item_orcamento += "|";
					ordemProducao.relacao_fk_item_orcamento += Linha.Cells["item_orcamento"].Value.ToString();
                }

                // The outer handler catches this and shows only its message.
                if (ordemProducao.relacao_fk_seq_cod_produto == null)
                {
                    pnlStatus.Visible = false;
                    pnlStatus.SuspendLayout();
                    Application.DoEvents();
                    ResumeLayout();

                    btnGerarOp.Enabled = true;
                    throw new Exception("Nenhum item selecionado para geração da ordem de produção");
                }

                pnlStatus.Visible = false;
                pnlStatus.SuspendLayout();
                Application.DoEvents();
                ResumeLayout();

                // Unlike the order path, confirmation is always asked here, even when the form was
                // opened for one quote.
                if (MessageBox.Show("Confirma a geração da ordem de produção?", "Confirmar", 
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

                SuspendLayout();
                Application.DoEvents();
                pnlStatus.Visible = true;
                picStatus.ResumeLayout();
                pnlStatus.ResumeLayout();
                pnlStatus.PerformLayout();

                SuspendLayout();
                lblAviso.Text = "Gerando OP!";
                Application.DoEvents();
                ResumeLayout();

                Thread.Sleep(2000);
                try
                {
                    // A numeric reply is the new production order number; any other text is
                    // treated as the error message.
                    string vRetorno = OrdemProducaoFacade.Instance.SalvarOrdemProducao(ordemProducao);
                    int id;

                    if (int.TryParse(vRetorno, out id))
                    {
                        SuspendLayout();
                        lblAviso.Text = "Processo concluído!";
                        Application.DoEvents();
                        ResumeLayout();

                        Thread.Sleep(2000);
                        btnGerarOp.Enabled = true;

                        MessageBox.Show("Ordem de Produção Nº " + id + " gerada com sucesso", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // The form stays open and the list is reloaded after a production order,
                        // whatever the quote text box holds.
                        Pesquisar();
                    }
                    else
                    {
                        pnlStatus.Visible = false;
                        pnlStatus.SuspendLayout();
                        Application.DoEvents();
                        ResumeLayout();
                        btnGerarOp.Enabled = true;

                        throw new Exception("." + vRetorno);
                    }
                }
                catch (Exception exOP)
                {
                    pnlStatus.Visible = false;
                    pnlStatus.SuspendLayout();
                    Application.DoEvents();
                    ResumeLayout();

                    btnGerarOp.Enabled = true;
                    // Wraps any save failure, including the non-numeric result above, so the outer
                    // handler shows it under this title.
                    throw new Exception(@"Erro ao gerar ordem de produção..." + exOP.Message);
                }
            }
            catch (Exception ex)
            {
                // Shows the message as it is, since the inner catch and the empty-selection branch
                // already supply the text.
                pnlStatus.Visible = false;
                pnlStatus.SuspendLayout();
                Application.DoEvents();
                ResumeLayout();

                btnGerarOp.Enabled = true;

                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                pnlStatus.Visible = false;
                pnlStatus.SuspendLayout();
                ResumeLayout();

                btnGerarOp.Enabled = true;
            }
        }

		#region Métodos
		
		/// <summary>
		/// Reloads the grid with quote items awaiting conversion, filtered by quote number, product
		/// and client when set. Binding a new table recreates the rows. Unbound columns such as
		/// linha_editada, qtde_estoque_sendo_usado and the check marks therefore start empty and
		/// are refilled by FormatarGrid through DataBindingComplete.
		/// </summary>
		private void Pesquisar()
		{
            try
            {
                // Filter object for the item search; the status filter is always set, while quote,
                // product and client are set only when chosen.
                Orcamento_Itens_Vendas objFiltro = new Orcamento_Itens_Vendas();
                objFiltro.fk_cod_emp = _CodEmp;
                // Casting to int and then calling GetHashCode gives the same int value.
                objFiltro.status = ((int)Orcamento_Vendas.StatusOrcamento.Aguardando_Conversao_em_Pedido_de_Venda).GetHashCode();

                // A blank or all-space box sends no quote number, so every quote in the fixed
                // status is listed.
                if (!txtCodOrcamento.Text.Trim().Equals(string.Empty))
                {
                    try
                    {
                        objFiltro.cod_orcamento = int.Parse(txtCodOrcamento.Text.Trim());
                    }
                    catch
                    {
                        // An unparsable quote number stops the search and leaves the grid as it
                        // was.
                        MessageBox.Show("Nº do Orçamento de Vendas inválido");
                        txtCodOrcamento.SelectAll();
                        txtCodOrcamento.Focus();
                        return;
                    }
                }
                // Copied even when null, so an unset filter stays null on the object.
                objFiltro.fk_seq_cod_produto = _SeqCodProduto;
                objFiltro.fk_cod_clie = _CodClie;

                // If the call throws, the catch below shows the message and the grid keeps its
                // previous rows.
                DataSet ds =  Orcamento_Itens_Vendas_Facade.Instance.ObterDSItens(objFiltro);

                // With no tables returned, the grid and its visibility are left as they were.
                if (ds.Tables.Count > 0)
                {
                    // Only the designer columns are shown; those without a DataPropertyName are
                    // filled by code.
                    dtgOrcamentoItensVendas.AutoGenerateColumns = false;
                    dtgOrcamentoItensVendas.DataSource = ds.Tables[0];
                    // The designer starts the grid hidden, and it stays hidden while a search
                    // returns no rows.
                    dtgOrcamentoItensVendas.Visible = ds.Tables[0].Rows.Count > 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
		}
		
        /// <summary>
        /// Rebuilds every row's derived state: a default stock amount, the order quantity, colours,
        /// pode_gerar_pedido, and which of the two tick columns may be used. It runs after each
        /// binding and after each save in the lots dialog, so it must keep the user's earlier ticks
        /// and entered values.
        /// </summary>
        private void FormatarGrid()
		{
            // Every row is reformatted, not only a changed one, so one row's edit does not leave
            // others stale.
            foreach (DataGridViewRow item in dtgOrcamentoItensVendas.Rows)
			{
				// Errors are caught per row: a message box is shown and the remaining rows are
				// still formatted.
				try
				{
					// A row of a new search has no tick yet; formatting it again keeps the user's tick.
					bool bSemMarca = item.Cells["gerar_pedido"].Value == null;

					// Set to 0 before any use, so later parses of this cell cannot fail on null.
					if (item.Cells["qtde_disponivel"].Value == null)
						item.Cells["qtde_disponivel"].Value = 0;
					
                    // A missing flag becomes N, which means the row still gets the default stock
                    // amount below.
                    item.Cells["linha_editada"].Value = item.Cells["linha_editada"].Value == null ? "N" : item.Cells["linha_editada"].Value.ToString();

                    // Rows not yet edited get a default: the whole quantity from stock when stock
                    // covers it, and always when the company is not industrial. Otherwise the
                    // value stays as is, and a null reads as 0 below.
                    if (item.Cells["linha_editada"].Value.ToString() != "S")
					{
						if (double.Parse(item.Cells["qtde_estoque"].Value.ToString()) >= double.Parse(item.Cells["qtde_disponivel"].Value.ToString())
							|| _industria == false)
						{
							item.Cells["qtde_estoque_sendo_usado"].Value = double.Parse(item.Cells["qtde_disponivel"].Value.ToString());
						}
					}

					// A null qtde_estoque or qtde_produzido makes these parses throw, and the
					// per-row catch then skips the rest of that row.
					double vQtdeDisponivel = double.Parse(item.Cells["qtde_disponivel"].Value.ToString());
					double vQtdeEmEstoque = double.Parse(item.Cells["qtde_estoque"].Value.ToString());
					double vQtdeProduzido = double.Parse(item.Cells["qtde_produzido"].Value.ToString());

					// Most the row can draw on: all the stock plus all the produced lots.
					double vCalculoTotalDisponivel = vQtdeEmEstoque + vQtdeProduzido;
					
					// Sum of the lot quantities chosen in the lots dialog; 0 when none were
					// chosen.
					double vQtdeProduzidoSendoUsado = CalcularQtdeProduzidoSendoUsado(item);
					double vQtdeEmEstoqueSendoUsado = item.Cells["qtde_estoque_sendo_usado"].Value == null ? 0 : double.Parse(item.Cells["qtde_estoque_sendo_usado"].Value.ToString());
					// Example: 6 taken from stock and lots of 2 and 1 give 6 + 3 = 9 for the
					// order.
					double vCalculoParaPedido = vQtdeEmEstoqueSendoUsado + vQtdeProduzidoSendoUsado;
					
					// Shown as "used (total)". With 10 produced and 4 taken from lots, a
					// comma-decimal culture shows 4,000 (10,000).
					if (vQtdeProduzido == 0)
						item.Cells["qtde_produzido_formatado"].Value = 0.000;
					else item.Cells["qtde_produzido_formatado"].Value = 
						string.Format("{1} ({0})", vQtdeProduzido.ToString("#,##0.000"), CalcularQtdeProduzidoSendoUsado(item).ToString("#,##0.000"));

					// Written back as a double even when it was null, so the order handler can
					// always parse this cell.
					item.Cells["qtde_estoque_sendo_usado"].Value = vQtdeEmEstoqueSendoUsado;

					// Shown in the button column as the total that the order would take.
					item.Cells["qtde_para_pedido"].Value = vCalculoParaPedido;

                    // Fresh cell objects are built for every row, because a cell instance can sit
                    // in only one row. Text cells replace the checkboxes where no choice is
                    // allowed, so nothing is shown there.
                    DataGridViewTextBoxCell cellTextEmpty;
                    cellTextEmpty = new DataGridViewTextBoxCell();
                    cellTextEmpty.Value = @"";

                    DataGridViewTextBoxCell celTextEmptyOP;
                    celTextEmptyOP = new DataGridViewTextBoxCell();
                    celTextEmptyOP.Value = @"";

                    DataGridViewCheckBoxCell cellCheckBox;
                    cellCheckBox = new DataGridViewCheckBoxCell();
                    // FalseValue and TrueValue make the cell value the strings N and S, which the
                    // generate handlers compare against.
                    cellCheckBox.FalseValue = @"N";
                    cellCheckBox.TrueValue = @"S";
                    cellCheckBox.IndeterminateValue = @"N";

                    DataGridViewCheckBoxCell cellCheckBoxOP;
                    cellCheckBoxOP = new DataGridViewCheckBoxCell();
                    cellCheckBoxOP.FalseValue = @"N";
                    cellCheckBoxOP.TrueValue = @"S";
                    cellCheckBoxOP.IndeterminateValue = @"N";
                    cellCheckBoxOP.Value = (
                        item.Cells["gerar_op"].Value == null ? "N" :
                        item.Cells["gerar_op"].Value.ToString() == "" ? "N" :
                        item.Cells["gerar_op"].Value.ToString()
                    );

					// For an industrial company, the quantity for the order (stock used plus lots
					// used) decides the row state. Example: 10 quoted, 6 in stock, 3 produced.
					// Using 6 + 3 = 9 is within 6 + 3 and within 10, so the row may be ordered,
					// and the production order suggests 10 - 3 = 7.
					if (_industria)
					{
						// Nothing picked yet, so there is no order checkbox, but a production
						// order may still be offered.
						if (vCalculoParaPedido == 0)
						{
							item.Cells["pode_gerar_pedido"].Value = "N";
							item.Cells["qtde_para_pedido"].Style.BackColor = System.Drawing.Color.White;

							TrocarCelula(item, "gerar_pedido", cellTextEmpty);
							item.Cells["gerar_pedido"].ReadOnly = true;

							//calcular se pode gerar op
							double vQtdeQueFaltaParaOP = vQtdeDisponivel - vQtdeProduzido;
							if (vQtdeQueFaltaParaOP > 0)
							{
								item.Cells["qtde_op"].Style.BackColor = System.Drawing.Color.Gold;
								// A quantity already in qtde_op is kept. Only a null or empty cell
								// gets the missing quantity.
								item.Cells["qtde_op"].Value =
									item.Cells["qtde_op"].Value == null ? vQtdeQueFaltaParaOP :
									item.Cells["qtde_op"].Value.ToString() == "" ? vQtdeQueFaltaParaOP :
                                    double.Parse(item.Cells["qtde_op"].Value.ToString());
								item.Cells["qtde_op"].ReadOnly = false;

								TrocarCelula(item, "gerar_op", cellCheckBoxOP);
								item.Cells["gerar_op"].ReadOnly = false;
							}
							else
							{
								item.Cells["qtde_op"].Style.BackColor = System.Drawing.Color.White;
								// Cleared to an empty value, so if the row becomes eligible again
								// later, the missing quantity is computed afresh.
								item.Cells["qtde_op"].Value = "";
								item.Cells["qtde_op"].ReadOnly = true;

								TrocarCelula(item, "gerar_op", celTextEmptyOP);
								item.Cells["gerar_op"].ReadOnly = true;
							}
						}
						else if (vCalculoParaPedido > vCalculoTotalDisponivel)
						{
							item.Cells["pode_gerar_pedido"].Value = "N";
							item.Cells["qtde_para_pedido"].Style.BackColor = System.Drawing.Color.Salmon;

							TrocarCelula(item, "gerar_pedido", cellTextEmpty);
							item.Cells["gerar_pedido"].ReadOnly = true;

							item.Cells["qtde_op"].Style.BackColor = System.Drawing.Color.White;
							item.Cells["qtde_op"].Value = "";
							item.Cells["qtde_op"].ReadOnly = true;

							TrocarCelula(item, "gerar_op", celTextEmptyOP);
							item.Cells["gerar_op"].ReadOnly = true;
						}
						else if (vCalculoParaPedido > vQtdeDisponivel)
						{
							item.Cells["pode_gerar_pedido"].Value = "N";
							item.Cells["qtde_para_pedido"].Style.BackColor = System.Drawing.Color.Salmon;

							TrocarCelula(item, "gerar_pedido", cellTextEmpty);
							item.Cells["gerar_pedido"].ReadOnly = true;

							item.Cells["qtde_op"].Style.BackColor = System.Drawing.Color.White;
							item.Cells["qtde_op"].Value = "";
							item.Cells["qtde_op"].ReadOnly = true;

							TrocarCelula(item, "gerar_op", celTextEmptyOP);
							item.Cells["gerar_op"].ReadOnly = true;
						}
						else
						{
							item.Cells["pode_gerar_pedido"].Value = "S";
							item.Cells["qtde_para_pedido"].Style.BackColor = System.Drawing.Color.YellowGreen;

							// Carries over the tick the user already made, so re-running
							// FormatarGrid after the lots dialog does not clear it.
							cellCheckBox.Value = (
                                item.Cells["gerar_pedido"].Value == null ? "N" :
                                item.Cells["gerar_pedido"].Value.ToString() == "" ? "N" :
								item.Cells["gerar_pedido"].Value.ToString()
							);

							TrocarCelula(item, "gerar_pedido", cellCheckBox);
							item.Cells["gerar_pedido"].ReadOnly = false;

							//calcular se pode gerar op
							double vQtdeQueFaltaParaOP = vQtdeDisponivel - vQtdeProduzido;
							if (vQtdeQueFaltaParaOP > 0)
							{
								item.Cells["qtde_op"].Style.BackColor = System.Drawing.Color.Gold;
								item.Cells["qtde_op"].Value =
									item.Cells["qtde_op"].Value == null ? vQtdeQueFaltaParaOP :
									item.Cells["qtde_op"].Value.ToString() == "" ? vQtdeQueFaltaParaOP :
                                    double.Parse(item.Cells["qtde_op"].Value.ToString());
								item.Cells["qtde_op"].ReadOnly = false;

								TrocarCelula(item, "gerar_op", cellCheckBoxOP);
								item.Cells["gerar_op"].ReadOnly = false;
							}
							else
							{
								item.Cells["qtde_op"].Style.BackColor = System.Drawing.Color.White;
								item.Cells["qtde_op"].Value = "";
								item.Cells["qtde_op"].ReadOnly = true;

								TrocarCelula(item, "gerar_op", celTextEmptyOP);
								item.Cells["gerar_op"].ReadOnly = true;
							}
						}
					}
					else
					{
						// For a non-industrial company every row may be ordered; the quantity
						// checks above are not applied.
						item.Cells["pode_gerar_pedido"].Value = "S";
						item.Cells["qtde_para_pedido"].Style.BackColor = System.Drawing.Color.YellowGreen;

						cellCheckBox.Value = (
                                item.Cells["gerar_pedido"].Value == null ? "N" :
                                item.Cells["gerar_pedido"].Value.ToString() == "" ? "N" :
								item.Cells["gerar_pedido"].Value.ToString()
							);

						TrocarCelula(item, "gerar_pedido", cellCheckBox);
						item.Cells["gerar_pedido"].ReadOnly = false;

						//calcular se pode gerar op
						double vQtdeQueFaltaParaOP = vQtdeDisponivel - vQtdeProduzido;
						if (vQtdeQueFaltaParaOP > 0)
						{
							item.Cells["qtde_op"].Style.BackColor = System.Drawing.Color.Gold;
							item.Cells["qtde_op"].Value =
								item.Cells["qtde_op"].Value == null ? vQtdeQueFaltaParaOP :
								item.Cells["qtde_op"].Value.ToString() == "" ? vQtdeQueFaltaParaOP :
                                double.Parse(item.Cells["qtde_op"].Value.ToString());
							item.Cells["qtde_op"].ReadOnly = false;

							TrocarCelula(item, "gerar_op", cellCheckBoxOP);
							item.Cells["gerar_op"].ReadOnly = false;
						}
						else
						{
							item.Cells["qtde_op"].Style.BackColor = System.Drawing.Color.White;
							item.Cells["qtde_op"].Value = "";
							item.Cells["qtde_op"].ReadOnly = true;

							TrocarCelula(item, "gerar_op", celTextEmptyOP);
							item.Cells["gerar_op"].ReadOnly = true;
						}
					}

					// When the form was opened for one quote, every row is ticked for the order when
					// it is first formatted. Rows with pode_gerar_pedido N are still skipped when the
					// order is built.
					if (_CodOrcamento.HasValue && bSemMarca)
						item.Cells["gerar_pedido"].Value = "S";
				}
				catch (Exception ex)
				{
					MessageBox.Show(@"Erro ao formatar grid..." + ex.Message, "Atenção...",
						MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}

		/// <summary>
		/// Puts a new cell in the row's column. Mono's cell collection inserts the cell given to its
		/// indexer instead of replacing the one there, pushing that one and the following cells one
		/// column along; the pushed cell is taken out so every later column keeps its own cell.
		/// </summary>
		private static void TrocarCelula(DataGridViewRow row, string sColuna, DataGridViewCell cell)
		{
			int i = row.DataGridView.Columns[sColuna].Index;
			row.Cells[i] = cell;
			// When the indexer replaces the cell in place, the count already matches the column
			// count and nothing is removed.
			if (row.Cells.Count > row.DataGridView.Columns.Count)
				row.Cells.RemoveAt(i + 1);
		}

		/// <summary>
		/// Sums the pipe-separated quantities taken from production lots, e.g. 3|2 gives 5. Null or
		/// empty gives 0. Each part is parsed with the current culture, and a blank part throws
		/// FormatException.
		/// </summary>
		private double CalcularQtdeProduzidoSendoUsado(DataGridViewRow row)
		{
			double vRetorno = 0;
			if (row.Cells["relacao_qtde_produzido_sendo_usado"].Value == null) return vRetorno;
			if (row.Cells["relacao_qtde_produzido_sendo_usado"].Value.ToString() == "") return vRetorno;
			string[] TotalizarRelacao;
			TotalizarRelacao = row.Cells["relacao_qtde_produzido_sendo_usado"].Value.ToString().Split('|');
            for (int i = 0; i < TotalizarRelacao.Length; i++)
			{
				string vValor = TotalizarRelacao[i];
				// Uses the current culture, the same culture the order handler uses to parse these
				// parts.
				vRetorno += double.Parse(vValor);
			}
			return vRetorno;
		}

        /// <summary>
        /// Builds frmPedidoVendas for the new order without showing it and has it save itself with
        /// _SalvarSemCritica set.
        /// </summary>
        private void InvocarFrmPedidoVendasSalvar(int iCodPedidoGerado)
        {
            try
            {
                // The new order's number is passed in so the form loads that order before saving
                // it.
                frmPedidoVendas frmPedVend = new frmPedidoVendas(
                    _CodEmp, _comissao_gerente, _Login, string.Empty, string.Empty, string.Empty, iCodPedidoGerado, string.Empty, string.Empty,
                    ConfigTelaFrmPedidoVendas.PedidoVendas, _CasasDecimais
                );
                frmPedVend._SalvarSemCritica = true;

                // solicita que o Pedido de Venda se auto-salve
                frmPedVend.SalvarPedidoVendas(null);
            }
            catch (Exception ex)
            {
                // The error is shown here and not passed on, so the caller still reports the order
                // as generated.
                MessageBox.Show(
                    "Pedido de Vendas foi gerado, porém ocorreu um erro ao atualizar os valores do pedido. Entre na tela de pedido de vendas para recalcular os valores." +
                    "\r\n" + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        #endregion

        #region (Designer Code)
        /// <summary>
        /// Disposes the designer container when disposing is true; the base Form then disposes the
        /// controls it holds.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The AddRange order below fixes the column indexes, and the content-click handler depends
        /// on index 8.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrcamentoVendasGerarPedido));
            this.btnGerarPedidoVendas = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cboStatus = new System.Windows.Forms.ComboBox();
            this.btnClieConsulta = new System.Windows.Forms.Button();
            this.txtNomeFantClie = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnProdutoConsulta = new System.Windows.Forms.Button();
            this.txtNomeProduto = new System.Windows.Forms.TextBox();
            this.txtCodProduto = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dtgOrcamentoItensVendas = new System.Windows.Forms.DataGridView();
            this.cod_orcamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_fant_clie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cod_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipo_comissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtde_disponivel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.espaco1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtde_estoque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtde_produzido_formatado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtde_para_pedido = new System.Windows.Forms.DataGridViewButtonColumn();
            this.gerar_pedido = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.espaco2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtde_op = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gerar_op = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.fk_cod_clie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_orcamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fk_seq_cod_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pode_gerar_pedido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtde_produzido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtde_recomendada_op = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtde_estoque_sendo_usado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.relacao_fk_id_estoque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.relacao_qtde_produzido_sendo_usado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.linha_editada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSair = new System.Windows.Forms.Button();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.txtCodOrcamento = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.btnGerarOp = new System.Windows.Forms.Button();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.lblAviso = new System.Windows.Forms.Label();
            this.picStatus = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.dtgOrcamentoItensVendas)).BeginInit();
            this.pnlStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // btnGerarPedidoVendas
            // 
            this.btnGerarPedidoVendas.Location = new System.Drawing.Point(698, 444);
            this.btnGerarPedidoVendas.Name = "btnGerarPedidoVendas";
            this.btnGerarPedidoVendas.Size = new System.Drawing.Size(132, 28);
            this.btnGerarPedidoVendas.TabIndex = 1036;
            this.btnGerarPedidoVendas.Text = "Gerar Pedido de Vendas";
            this.btnGerarPedidoVendas.UseVisualStyleBackColor = true;
            this.btnGerarPedidoVendas.Click += new System.EventHandler(this.btnGerarPedidoCompra_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.AliceBlue;
            this.label3.Location = new System.Drawing.Point(83, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 13);
            this.label3.TabIndex = 1035;
            this.label3.Text = "Status do Orçamento:";
            // 
            // cboStatus
            // 
            this.cboStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.cboStatus.Enabled = false;
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.Items.AddRange(new object[] {
            "Aguardando Geração do Pedido de Vendas"});
            this.cboStatus.Location = new System.Drawing.Point(86, 60);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(245, 21);
            this.cboStatus.TabIndex = 1034;
            // 
            // btnClieConsulta
            // 
            this.btnClieConsulta.BackgroundImage = ResourceImages.Ico_Pesquisar;
            this.btnClieConsulta.Location = new System.Drawing.Point(666, 101);
            this.btnClieConsulta.Name = "btnClieConsulta";
            this.btnClieConsulta.Text = "...";
            this.btnClieConsulta.Size = new System.Drawing.Size(26, 26);
            this.btnClieConsulta.TabIndex = 1033;
            this.btnClieConsulta.UseVisualStyleBackColor = true;
            this.btnClieConsulta.Click += new System.EventHandler(this.btnClieConsulta_Click);
            // 
            // txtNomeFantClie
            // 
            this.txtNomeFantClie.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtNomeFantClie.Enabled = false;
            this.txtNomeFantClie.Location = new System.Drawing.Point(358, 105);
            this.txtNomeFantClie.Name = "txtNomeFantClie";
            this.txtNomeFantClie.Size = new System.Drawing.Size(302, 20);
            this.txtNomeFantClie.TabIndex = 1031;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.AliceBlue;
            this.label2.Location = new System.Drawing.Point(355, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 1032;
            this.label2.Text = "Cliente:";
            // 
            // btnProdutoConsulta
            // 
            this.btnProdutoConsulta.BackgroundImage = ResourceImages.Ico_Pesquisar;
            this.btnProdutoConsulta.Location = new System.Drawing.Point(305, 101);
            this.btnProdutoConsulta.Name = "btnProdutoConsulta";
            this.btnProdutoConsulta.Text = "...";
            this.btnProdutoConsulta.Size = new System.Drawing.Size(26, 26);
            this.btnProdutoConsulta.TabIndex = 1030;
            this.btnProdutoConsulta.UseVisualStyleBackColor = true;
            this.btnProdutoConsulta.Click += new System.EventHandler(this.btnProdutoConsulta_Click);
            // 
            // txtNomeProduto
            // 
            this.txtNomeProduto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtNomeProduto.Enabled = false;
            this.txtNomeProduto.Location = new System.Drawing.Point(86, 105);
            this.txtNomeProduto.Name = "txtNomeProduto";
            this.txtNomeProduto.Size = new System.Drawing.Size(218, 20);
            this.txtNomeProduto.TabIndex = 1029;
            // 
            // txtCodProduto
            // 
            this.txtCodProduto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtCodProduto.Enabled = false;
            this.txtCodProduto.Location = new System.Drawing.Point(12, 105);
            this.txtCodProduto.Name = "txtCodProduto";
            this.txtCodProduto.Size = new System.Drawing.Size(71, 20);
            this.txtCodProduto.TabIndex = 1027;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.AliceBlue;
            this.label1.Location = new System.Drawing.Point(9, 89);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 1028;
            this.label1.Text = "Produto:";
            // 
            // dtgOrcamentoItensVendas
            // 
            this.dtgOrcamentoItensVendas.AllowUserToAddRows = false;
            this.dtgOrcamentoItensVendas.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgOrcamentoItensVendas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgOrcamentoItensVendas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgOrcamentoItensVendas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cod_orcamento,
            this.nome_fant_clie,
            this.cod_produto,
            this.tipo_comissao,
            this.nome_produto,
            this.qtde_disponivel,
            this.espaco1,
            this.qtde_estoque,
            this.qtde_produzido_formatado,
            this.qtde_para_pedido,
            this.gerar_pedido,
            this.espaco2,
            this.qtde_op,
            this.gerar_op,
            this.fk_cod_clie,
            this.item_orcamento,
            this.fk_seq_cod_produto,
            this.pode_gerar_pedido,
            this.qtde_produzido,
            this.qtde_recomendada_op,
            this.qtde_estoque_sendo_usado,
            this.relacao_fk_id_estoque,
            this.relacao_qtde_produzido_sendo_usado,
            this.linha_editada});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgOrcamentoItensVendas.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgOrcamentoItensVendas.GridColor = System.Drawing.SystemColors.ControlDarkDark;
            this.dtgOrcamentoItensVendas.Location = new System.Drawing.Point(8, 186);
            this.dtgOrcamentoItensVendas.Name = "dtgOrcamentoItensVendas";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgOrcamentoItensVendas.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dtgOrcamentoItensVendas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgOrcamentoItensVendas.Size = new System.Drawing.Size(1077, 238);
            this.dtgOrcamentoItensVendas.TabIndex = 1025;
            this.dtgOrcamentoItensVendas.Visible = false;
            this.dtgOrcamentoItensVendas.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgOrcamentoItensVendas_CellContentClick);
            this.dtgOrcamentoItensVendas.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dtgOrcamentoItensVendas_DataBindingComplete);
            // 
            // cod_orcamento
            // 
            this.cod_orcamento.DataPropertyName = "cod_orcamento";
            this.cod_orcamento.Frozen = true;
            this.cod_orcamento.HeaderText = "Orc.";
            this.cod_orcamento.Name = "cod_orcamento";
            this.cod_orcamento.ReadOnly = true;
            this.cod_orcamento.Width = 35;
            // 
            // nome_fant_clie
            // 
            this.nome_fant_clie.DataPropertyName = "nome_fant_clie";
            this.nome_fant_clie.Frozen = true;
            this.nome_fant_clie.HeaderText = "Cliente";
            this.nome_fant_clie.Name = "nome_fant_clie";
            this.nome_fant_clie.ReadOnly = true;
            this.nome_fant_clie.Width = 120;
            // 
            // cod_produto
            // 
            this.cod_produto.DataPropertyName = "cod_produto";
            this.cod_produto.Frozen = true;
            this.cod_produto.HeaderText = "Código";
            this.cod_produto.Name = "cod_produto";
            this.cod_produto.ReadOnly = true;
            this.cod_produto.Width = 70;
            // 
            // tipo_comissao
            // 
            this.tipo_comissao.DataPropertyName = "tipo_comissao";
            this.tipo_comissao.Frozen = true;
            this.tipo_comissao.HeaderText = "Tipo de comissão";
            this.tipo_comissao.Name = "tipo_comissao";
            // 
            // nome_produto
            // 
            this.nome_produto.DataPropertyName = "nome_produto";
            this.nome_produto.Frozen = true;
            this.nome_produto.HeaderText = "Produto";
            this.nome_produto.Name = "nome_produto";
            this.nome_produto.ReadOnly = true;
            this.nome_produto.Width = 160;
            // 
            // qtde_disponivel
            // 
            this.qtde_disponivel.DataPropertyName = "qtde_disponivel";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N3";
            this.qtde_disponivel.DefaultCellStyle = dataGridViewCellStyle5;
            this.qtde_disponivel.Frozen = true;
            this.qtde_disponivel.HeaderText = "Qtde";
            this.qtde_disponivel.Name = "qtde_disponivel";
            this.qtde_disponivel.ReadOnly = true;
            this.qtde_disponivel.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.qtde_disponivel.ToolTipText = "Clique para mais detalhes";
            this.qtde_disponivel.Width = 75;
            // 
            // espaco1
            // 
            this.espaco1.Frozen = true;
            this.espaco1.HeaderText = "";
            this.espaco1.Name = "espaco1";
            this.espaco1.ReadOnly = true;
            this.espaco1.Width = 10;
            // 
            // qtde_estoque
            // 
            this.qtde_estoque.DataPropertyName = "qtde_estoque";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N3";
            this.qtde_estoque.DefaultCellStyle = dataGridViewCellStyle6;
            this.qtde_estoque.HeaderText = "Qtde em Estoque";
            this.qtde_estoque.Name = "qtde_estoque";
            this.qtde_estoque.ReadOnly = true;
            // 
            // qtde_produzido_formatado
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N4";
            this.qtde_produzido_formatado.DefaultCellStyle = dataGridViewCellStyle7;
            this.qtde_produzido_formatado.HeaderText = "Qtde Produzida";
            this.qtde_produzido_formatado.Name = "qtde_produzido_formatado";
            this.qtde_produzido_formatado.ReadOnly = true;
            this.qtde_produzido_formatado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // qtde_para_pedido
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N3";
            this.qtde_para_pedido.DefaultCellStyle = dataGridViewCellStyle8;
            this.qtde_para_pedido.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.qtde_para_pedido.HeaderText = "Qtde Para Pedido";
            this.qtde_para_pedido.Name = "qtde_para_pedido";
            this.qtde_para_pedido.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.qtde_para_pedido.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.qtde_para_pedido.ToolTipText = "Qtde para gerar pedido de vendas";
            // 
            // gerar_pedido
            // 
            this.gerar_pedido.FalseValue = "N";
            this.gerar_pedido.HeaderText = "Gerar Pedido";
            this.gerar_pedido.IndeterminateValue = "N";
            this.gerar_pedido.Name = "gerar_pedido";
            this.gerar_pedido.TrueValue = "S";
            this.gerar_pedido.Width = 80;
            // 
            // espaco2
            // 
            this.espaco2.HeaderText = "";
            this.espaco2.Name = "espaco2";
            this.espaco2.ReadOnly = true;
            this.espaco2.Width = 10;
            // 
            // qtde_op
            // 
            this.qtde_op.DataPropertyName = "qtde_op";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N3";
            this.qtde_op.DefaultCellStyle = dataGridViewCellStyle9;
            this.qtde_op.HeaderText = "Qtde Para OP";
            this.qtde_op.Name = "qtde_op";
            this.qtde_op.Width = 75;
            // 
            // gerar_op
            // 
            this.gerar_op.FalseValue = "N";
            this.gerar_op.HeaderText = "Gerar OP";
            this.gerar_op.IndeterminateValue = "N";
            this.gerar_op.Name = "gerar_op";
            this.gerar_op.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gerar_op.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gerar_op.TrueValue = "S";
            this.gerar_op.Width = 80;
            // 
            // fk_cod_clie
            // 
            this.fk_cod_clie.DataPropertyName = "fk_cod_clie";
            this.fk_cod_clie.HeaderText = "fk_cod_clie";
            this.fk_cod_clie.Name = "fk_cod_clie";
            this.fk_cod_clie.Visible = false;
            // 
            // item_orcamento
            // 
            this.item_orcamento.DataPropertyName = "item_orcamento";
            this.item_orcamento.HeaderText = "item_orcamento";
            this.item_orcamento.Name = "item_orcamento";
            this.item_orcamento.Visible = false;
            // 
            // fk_seq_cod_produto
            // 
            this.fk_seq_cod_produto.DataPropertyName = "fk_seq_cod_produto";
            this.fk_seq_cod_produto.HeaderText = "fk_seq_cod_produto";
            this.fk_seq_cod_produto.Name = "fk_seq_cod_produto";
            this.fk_seq_cod_produto.Visible = false;
            // 
            // pode_gerar_pedido
            // 
            this.pode_gerar_pedido.HeaderText = "pode_gerar_pedido";
            this.pode_gerar_pedido.Name = "pode_gerar_pedido";
            this.pode_gerar_pedido.Visible = false;
            // 
            // qtde_produzido
            // 
            this.qtde_produzido.DataPropertyName = "qtde_produzido";
            this.qtde_produzido.HeaderText = "qtde_produzido";
            this.qtde_produzido.Name = "qtde_produzido";
            this.qtde_produzido.Visible = false;
            // 
            // qtde_recomendada_op
            // 
            this.qtde_recomendada_op.HeaderText = "qtde_recomendada_op";
            this.qtde_recomendada_op.Name = "qtde_recomendada_op";
            this.qtde_recomendada_op.Visible = false;
            // 
            // qtde_estoque_sendo_usado
            // 
            this.qtde_estoque_sendo_usado.HeaderText = "qtde_estoque_sendo_usado";
            this.qtde_estoque_sendo_usado.Name = "qtde_estoque_sendo_usado";
            this.qtde_estoque_sendo_usado.Visible = false;
            // 
            // relacao_fk_id_estoque
            // 
            this.relacao_fk_id_estoque.DataPropertyName = "relacao_fk_id_estoque";
            this.relacao_fk_id_estoque.HeaderText = "relacao_fk_id_estoque";
            this.relacao_fk_id_estoque.Name = "relacao_fk_id_estoque";
            this.relacao_fk_id_estoque.Visible = false;
            // 
            // relacao_qtde_produzido_sendo_usado
            // 
            this.relacao_qtde_produzido_sendo_usado.DataPropertyName = "relacao_qtde_produzido_sendo_usado";
            this.relacao_qtde_produzido_sendo_usado.HeaderText = "relacao_qtde_produzido_sendo_usado";
            this.relacao_qtde_produzido_sendo_usado.Name = "relacao_qtde_produzido_sendo_usado";
            this.relacao_qtde_produzido_sendo_usado.Visible = false;
            // 
            // linha_editada
            // 
            this.linha_editada.HeaderText = "linha_editada";
            this.linha_editada.Name = "linha_editada";
            this.linha_editada.Visible = false;
            this.linha_editada.Width = 50;
            // 
            // btnSair
            // 
            this.btnSair.BackColor = System.Drawing.Color.White;
            this.btnSair.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSair.BackgroundImage")));
            this.btnSair.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.Location = new System.Drawing.Point(985, 6);
            this.btnSair.Name = "btnSair";
            this.btnSair.Text = "Sair";
            this.btnSair.Size = new System.Drawing.Size(100, 28);
            this.btnSair.TabIndex = 1026;
            this.btnSair.UseVisualStyleBackColor = false;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.BackColor = System.Drawing.Color.White;
            this.btnPesquisar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPesquisar.BackgroundImage")));
            this.btnPesquisar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPesquisar.Location = new System.Drawing.Point(730, 100);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(100, 28);
            this.btnPesquisar.TabIndex = 1020;
            this.btnPesquisar.UseVisualStyleBackColor = false;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // txtCodOrcamento
            // 
            this.txtCodOrcamento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtCodOrcamento.Location = new System.Drawing.Point(12, 60);
            this.txtCodOrcamento.Name = "txtCodOrcamento";
            this.txtCodOrcamento.Size = new System.Drawing.Size(71, 20);
            this.txtCodOrcamento.TabIndex = 1019;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.ForeColor = System.Drawing.Color.AliceBlue;
            this.label14.Location = new System.Drawing.Point(9, 44);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(77, 13);
            this.label14.TabIndex = 1024;
            this.label14.Text = "Nº Orçamento:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.AliceBlue;
            this.label10.Location = new System.Drawing.Point(8, 159);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(186, 24);
            this.label10.TabIndex = 1023;
            this.label10.Text = "Resultado do Filtro";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.AliceBlue;
            this.label12.Location = new System.Drawing.Point(8, 6);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(57, 24);
            this.label12.TabIndex = 1022;
            this.label12.Text = "Filtro";
            // 
            // GroupBox1
            // 
            this.GroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox1.Location = new System.Drawing.Point(-5, 139);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(1175, 8);
            this.GroupBox1.TabIndex = 1021;
            this.GroupBox1.TabStop = false;
            // 
            // btnGerarOp
            // 
            this.btnGerarOp.Location = new System.Drawing.Point(974, 444);
            this.btnGerarOp.Name = "btnGerarOp";
            this.btnGerarOp.Size = new System.Drawing.Size(98, 28);
            this.btnGerarOp.TabIndex = 1037;
            this.btnGerarOp.Text = "Gerar OP";
            this.btnGerarOp.UseVisualStyleBackColor = true;
            this.btnGerarOp.Click += new System.EventHandler(this.btnGerarOp_Click);
            // 
            // pnlStatus
            // 
            this.pnlStatus.Controls.Add(this.lblAviso);
            this.pnlStatus.Controls.Add(this.picStatus);
            this.pnlStatus.Location = new System.Drawing.Point(294, 226);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(489, 41);
            this.pnlStatus.TabIndex = 1038;
            this.pnlStatus.Visible = false;
            // 
            // lblAviso
            // 
            this.lblAviso.AutoSize = true;
            this.lblAviso.BackColor = System.Drawing.Color.Transparent;
            this.lblAviso.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAviso.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblAviso.Location = new System.Drawing.Point(62, 12);
            this.lblAviso.Name = "lblAviso";
            this.lblAviso.Size = new System.Drawing.Size(56, 15);
            this.lblAviso.TabIndex = 33;
            this.lblAviso.Text = "";
            // 
            // picStatus
            // 
            this.picStatus.BackgroundImage = ResourceImages.ImgStatus;
            this.picStatus.Location = new System.Drawing.Point(4, 3);
            this.picStatus.Name = "picStatus";
            this.picStatus.Size = new System.Drawing.Size(34, 35);
            this.picStatus.TabIndex = 34;
            this.picStatus.TabStop = false;
            // 
            // frmOrcamentoVendasGerarPedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new System.Drawing.Size(1095, 484);
            this.Controls.Add(this.pnlStatus);
            this.Controls.Add(this.btnGerarOp);
            this.Controls.Add(this.btnGerarPedidoVendas);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboStatus);
            this.Controls.Add(this.btnClieConsulta);
            this.Controls.Add(this.txtNomeFantClie);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnProdutoConsulta);
            this.Controls.Add(this.txtNomeProduto);
            this.Controls.Add(this.txtCodProduto);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtgOrcamentoItensVendas);
            this.Controls.Add(this.btnSair);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.txtCodOrcamento);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.GroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmOrcamentoVendasGerarPedido";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gerar Pedido de Vendas";
            this.Load += new System.EventHandler(this.frmOrcamentoVendasGerarPedido_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgOrcamentoItensVendas)).EndInit();
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
