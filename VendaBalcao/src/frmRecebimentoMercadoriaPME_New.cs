/*
 * Drives a goods-receipt screen for a supplier invoice: the user picks a supplier, enters the
 * invoice, adds items with their CFOP and tax codes, and then saves, finalises or reverses the
 * receipt. A receipt is opened either by the constructors, from an invoice number, or by the
 * search list; each path sets _IdRecebto and calls CarregarRecebimento. That call refills
 * lstRecebto, and lstRecebto[0] is then the receipt that finalisation, the payables dialog and
 * reversal act on. LimparTela resets every field and list and must run only after the tax combos
 * are filled. Much of the screen's work happens in change and leave events, so resetting or
 * selecting a control can start recalculations and combo updates.
 */
using DrasaZa.business;
using DrasaZa.controller;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace VendaBalcao
{
    public partial class frmRecebimentoMercadoriaPME_New : Form
    {
        #region CONSTRUTORES
        /// <summary>
        /// Método construtor
        /// </summary>
        public frmRecebimentoMercadoriaPME_New(int iCodEmp, string sLogin, int iCasasDecimais)
        {
            // The designer controls must exist before any combo or text box below is touched.
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
            _CasasDecimais = iCasasDecimais;
            // The tax combos are filled before LimparTela because LimparItem sets SelectedIndex =
            // 0 on them, and setting index 0 on an empty ComboBox throws
            // ArgumentOutOfRangeException. The output ICMS combo gets the extra "S" argument; the
            // entry ICMS combo is loaded without it.
            Utilitario.Instance.CarregaComboBoxSitTributICMS(cboSitTributICMS, _CodEmp, "S");
            Utilitario.Instance.CarregaComboBoxSitTributICMS(cboSitTributICMSEntrada, _CodEmp);
            Utilitario.Instance.CarregaComboBoxSitTributIPI(cboSitTributIPI);
            Utilitario.Instance.CarregaComboBOxSitTributPis(cboSitTributPis);
            Utilitario.Instance.CarregaComboBoxSitTributCofins(cboSitTributCofins);
            // The CFOP combos are bound before LimparTela, which clears txtCFOP and so fires
            // txtCFOP_TextChanged, and that handler resets both CFOP combos.
            CarregarComboCFOP();
            // LimparTela also sets cboRespFrete to index 0, which can raise
            // cboRespFrete_SelectedIndexChanged and recompute totals on the still-empty item list.
            LimparTela();
            FormataColunaExcluirLote();
            CarregarComboGridMedida();
            CarregarComboGridCor();
            CarregarComboGridCategoria();
            Utilitario.Instance.CarregaComboBoxCondPagto(cboCondPagto);
            //Formata totalizador inferior direito com 2 casas decimais a direita.
            Utilitario.Instance.FormatarControleParaValor(2, new TextBox[] { txtTotBaseICMS, txtTotVlrICMS, txtTotBaseICMSST, txtTotVlrICMSST, txtVlrTotProdutos, txtVlrFrete, txtVlrSeguro, txtVlrDesconto, txtOutrasDespesas, txtTotVlrIPI, txtTotalNota, txtDescontoItem });
            //Formata campo de Qtde de produtos grid com 4 casas decimais
            Utilitario.Instance.FormatarControleParaValor(4, new TextBox[] { txtQtde });
            //Formata campo de Vlr unitário de produtos grid com a qtde de casas decimais do estoque
            Utilitario.Instance.FormatarControleParaValor(_CasasDecimais, new TextBox[] { txtVlrUnitario });
			//Formata colunas grid de itens com valores no padrão de monetário com a qtde de casas decimais do estoque
            Utilitario.Instance.FormatarControleParaValor(_CasasDecimais, dtgItens, new string[] { "vlr_unitario", "total_prod" });
        }

        /// <summary>
        /// Opens the receipt of a supplier's invoice (the older receipt screen's entry: supplier,
        /// invoice, emission date and status). Without an invoice the screen opens blank.
        /// </summary>
        public frmRecebimentoMercadoriaPME_New(int? iCodForn, string sNota, int iCodEmp, DateTime? dtEmissao, string sStatus, int iCasasDecimais)
            : this(iCodEmp, null, iCasasDecimais)
        {
            // If the invoice text is empty or not an integer, the constructor returns early and
            // the screen stays blank, as the base constructor left it.
            int iNota;
            if (string.IsNullOrEmpty(sNota) || !int.TryParse(sNota.Trim(), out iNota))
                return;
            // The emission range starts and ends on the same value, so the search matches the
            // invoice of that supplier, company and status on that emission date.
            List<RecebtoMercadoria> lst = RecebtoMercadoriaFacade.Instance.ListRecebtoMercadoria(new RecebtoMercadoria()
            {
                fk_cod_emp = _CodEmp,
                fk_cod_forn = iCodForn,
                nf = iNota,
                dtEmissaoIni = dtEmissao,
                dtEmissaoFim = dtEmissao,
                status = sStatus
            });
            // When several receipts match, only the first one returned is opened; when none match,
            // the screen stays blank and no message is shown.
            if (lst.Count > 0)
            {
                _IdRecebto = lst[0].id;
                CarregarRecebimento();
            }
        }

        /// <summary>
        /// Same lookup with no status filter, because null is passed as the status.
        /// </summary>
        public frmRecebimentoMercadoriaPME_New(int? iCodForn, string sNota, int iCodEmp, DateTime? dtEmissao, int iCasasDecimais)
            : this(iCodForn, sNota, iCodEmp, dtEmissao, null, iCasasDecimais)
        {
        }
        #endregion

        #region VARIÁVEIS INTERNAS
        /// <summary>
        /// Supplier code of the receipt on screen. The supplier search sets it, LimparTela clears
        /// it, and product search refuses to run while it is null.
        /// </summary>
        private int? _CodForn;
        private int _CodEmp;
        private string _Login;
        /// <summary>
        /// Starts as "R"; nothing on this screen changes it.
        /// </summary>
        private string _TipoLancto = "R"; //criação de variavel interna para dizer se é um lancamento de importação ou recebimento normal
        /// <summary>
        /// LimparItem resets this to null whenever the item entry fields are cleared.
        /// </summary>
        private int? _SeqProdAtual = null; //Auxilia a identificar se na busca de produtos está se querendo incluir um novo produto ou se deseja incluir mais de um produto de origem de busca de Pedido de Compra 
        /// <summary>
        /// Public, so the code that opens this form can set it.
        /// </summary>
        public frmRecebimentoMercadoriaPME_NewFinal.TelaRecebtoMerc _Tela;
        /// <summary>
        /// Id of the receipt to load. It is set by the constructors or the search list and read by
        /// CarregarRecebimento; LimparTela sets it back to null.
        /// </summary>
        private int? _IdRecebto;
        /// <summary>
        /// Decimal places used for the unit price box and for the vlr_unitario and total_prod grid
        /// columns.
        /// </summary>
        private int _CasasDecimais;
        #endregion

        #region CONTROLES
        private System.ComponentModel.IContainer components = null;
        private Button btnSalvar;
        private Button btnEstornarRecebto;
        private Button btnPesqRecebto;
        private Button btnCadastrarNf;
        private GroupBox groupBox2;
        internal GroupBox groupBox3;
        private DataGridView dgvLote;
        private DataGridView dtgItens;
        private GroupBox groupBox1;
        private Button btnContasPagar;
        private CheckBox chkMaterialTerceiro;
        private Label lblStatus;
        private Button btnFinalizarRecebto;
        private Label lblNomeFantasia;
        private Label lblCNPJ;
        private Button btnPesquisaForn;
        private Label label4;
        private DateTimePicker dtpEmissaoNF;
        private TextBox txtNF;
        private Label label3;
        private TextBox txtNome;
        private Label label6;
        private BindingSource bindSrc;
        private TabControl tbcItens;
        private TabPage tabDados;
        private TextBox txtCodProduto;
        private Label label35;
        private CheckBox chkBuscaPedido;
        private TextBox txtCFOP;
        private ComboBox cboCfop;
        private TextBox txtProduto;
        private Label label27;
        private Label label1;
        private Button btnPesqProduto;
        private Label label2;
        private Label lblSubCentroCusto;
        private TextBox txtQtde;
        private Button btnIncluir;
        private Label lblCentroCusto;
        private Label label7;
        private TextBox txtVlrUnitario;
        private ComboBox cmbSubCentroCusto;
        private ComboBox cmbCentroCusto;
        private TabPage tabTributos;
        private TextBox txtAliqReaisCofins;
        private Label label58;
        private TextBox txtAliqReaisPIS;
        private Label label57;
        private TextBox txtBaseICMS;
        private TextBox txtvlrICMS;
        private TextBox txtICMSST;
        private TextBox txtRedICMS;
        private TextBox txtp_icms;
        private Label lblBaseICMS;
        private Label lblVlrICMS;
        private Label lblICMSST;
        private ComboBox cboSitTributICMS;
        private Label label34;
        private Label lblRedICMS;
        private Label label22;
        private TextBox txtBaseCofins;
        private Label label53;
        private TextBox txtVlrCofins;
        private TextBox txtPercCofins;
        private Label label54;
        private Label label55;
        private ComboBox cboSitTributCofins;
        private Label label56;
        private TextBox txtBasePIS;
        private Label label49;
        private TextBox txtVlrPis;
        private TextBox txtPercPIS;
        private Label label50;
        private Label label51;
        private ComboBox cboSitTributPis;
        private Label label52;
        private TextBox txtBaseIPI;
        private Label label48;
        private TextBox txtVlrIPI;
        private TextBox txtp_ipi;
        private Label lblVlrIPI;
        private Label label23;
        private ComboBox cboSitTributIPI;
        private Label label47;
        private TextBox txtIVA;
        private Label label59;
        private Button btnAdicionarTabTributo;
        private TextBox txtDescontoItem;
        private Label label8;
        private GroupBox groupBox4;
        private TextBox txtVlrTotProdutos;
        private Label label13;
        private TextBox txtTotVlrICMSST;
        private Label label12;
        private TextBox txtTotBaseICMSST;
        private Label label11;
        private TextBox txtTotVlrICMS;
        private Label label17;
        private TextBox txtTotBaseICMS;
        private Label label15;
        private TextBox txtTotalNota;
        private Label label21;
        private TextBox txtTotVlrIPI;
        private Label label20;
        private TextBox txtOutrasDespesas;
        private Label label19;
        private TextBox txtVlrDesconto;
        private Label label18;
        private TextBox txtVlrSeguro;
        private Label label14;
        private TextBox txtVlrFrete;
        private Label label16;
        private TextBox txtBaseICMSST;
        private Label label24;
        private BindingSource bindSrcLote;
        private Label label25;
        private ComboBox cboRespFrete;
        private DataGridViewImageColumn excluir_lote;
        private DataGridViewTextBoxColumn lote;
        private DataGridViewTextBoxColumn fabricacao;
        private DataGridViewTextBoxColumn validade;
        private DataGridViewTextBoxColumn qtde_lote;
        private ComboBox cboCondPagto;
        private Label lblCondPagto;
        private TextBox txtCFOPEntrada;
        private ComboBox cboCFOPEntrada;
        private Label label5;
        private ComboBox cboSitTributICMSEntrada;
        private Label label9;
        private DataGridViewImageColumn editar;
        private DataGridViewImageColumn excluir;
        private DataGridViewTextBoxColumn nome_produto;
        private DataGridViewTextBoxColumn qtde;
        private DataGridViewTextBoxColumn cod_cfop;
        private DataGridViewTextBoxColumn cod_cfop_entrada;
        private DataGridViewTextBoxColumn nome_cc;
        private DataGridViewTextBoxColumn nome_cc_sub;
        private DataGridViewTextBoxColumn fk_cod_unidade;
        private DataGridViewTextBoxColumn vlr_unitario;
        private DataGridViewTextBoxColumn vlr_icms_st;
        private DataGridViewTextBoxColumn vlr_ipi;
        private DataGridViewTextBoxColumn desconto;
        private DataGridViewTextBoxColumn vlr_frete_item;
        private DataGridViewTextBoxColumn vlr_seguro_item;
        private DataGridViewTextBoxColumn outras_desp_item;
        private DataGridViewTextBoxColumn total_prod;
        private DataGridViewTextBoxColumn cod_pedido;
        private DataGridViewTextBoxColumn item_pedido;
        private DataGridViewTextBoxColumn id;
        #endregion

        #region LISTAS
        /// <summary>
        /// Receipts returned by the last CarregarRecebimento; element 0 is the receipt that
        /// finalisation, reversal and the payables dialog use.
        /// </summary>
        private List<RecebtoMercadoria> lstRecebto = new List<RecebtoMercadoria>();
        /// <summary>
        /// The list bound as dtgItens' data source; LimparListas replaces it and binds the new one.
        /// </summary>
        private List<RecebtoMercadoriaItens> lstItemRecebto = new List<RecebtoMercadoriaItens>();
        private List<RecebtoMercadoriasDuplic> lstRecebtoDupl = new List<RecebtoMercadoriasDuplic>();
        private List<RecebtoMercadoriaItensLote> lstRecebtoLote = new List<RecebtoMercadoriaItensLote>();
        private List<RecebtoMercadoriaItensLote> lstAuxRecebtoLote = new List<RecebtoMercadoriaItensLote>();
        #endregion

        #region OBJETOS
        /// <summary>
        /// Used as the filter in CarregarRecebimento and replaced again as the update object when a
        /// receipt is finalised.
        /// </summary>
        private RecebtoMercadoria objRecebto = new RecebtoMercadoria();
        private RecebtoMercadoriaItens objItemRecebto = new RecebtoMercadoriaItens();
        private RecebtoMercadoriasDuplic objRecebtoDupl = new RecebtoMercadoriasDuplic();
        private RecebtoMercadoriaItensLote objRecebtoLote = new RecebtoMercadoriaItensLote();
        /// <summary>
        /// Each CFOP combo gets its own list. If both combos were bound to the same list, they
        /// would share one CurrencyManager, and choosing a code in one combo would move the other.
        /// </summary>
        private List<CFOP> lstCFOP = new List<CFOP>();
        private List<CFOP> lstCFOPEntrada = new List<CFOP>();
        #endregion

        #region EVENTOS
        private void btnPesquisaForn_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is seeded with whatever is typed in the name box.
                frmBuscaFornecedor BuscaFornecedor = new frmBuscaFornecedor(txtNome.Text, "");
                BuscaFornecedor.ShowDialog();
                // A cancelled search or a code of 0 leaves the current supplier and labels as they
                // were.
                if (BuscaFornecedor._CodForn != null && BuscaFornecedor._CodForn != 0)
                {
                    lblNomeFantasia.Text = BuscaFornecedor._NomeFantasia;
                    try
                    {
                        // The CNPJ string becomes a number and is laid out over 14 digit places,
                        // with missing leading digits filled with zeros. For example,
                        // 1234567000189 is shown as 01.234.567/0001-89. A non-numeric CNPJ makes
                        // the conversion throw; the empty catch then leaves the label unchanged.
                        lblCNPJ.Text = String.Format(@"{0:00\.000\.000\/####-##}", Convert.ToInt64(BuscaFornecedor._CNPJ));
                    }
                    catch { }
                    _CodForn = BuscaFornecedor._CodForn;
                    txtNome.Text = string.Empty;
                    txtNF.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao buscar fornecedor..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtNome_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The Enter key runs the same search as the button. Here, though, the dialog's
                // results are copied without checking the code, and the CNPJ is shown as returned,
                // without the mask.
                frmBuscaFornecedor BuscaFornecedor = new frmBuscaFornecedor(txtNome.Text, "");
                BuscaFornecedor.ShowDialog();
                lblNomeFantasia.Text = BuscaFornecedor._NomeFantasia;
                lblCNPJ.Text = BuscaFornecedor._CNPJ;
                _CodForn = BuscaFornecedor._CodForn;
                txtNome.Text = string.Empty;
                txtNF.Focus();
            }
        }

        private void btnPesqProduto_Click(object sender, EventArgs e)
        {
            try
            {
                // A supplier is required. The message appears only in purchase-order mode;
                // otherwise focus simply returns to the supplier name box.
                if (_CodForn == null)
                {
                    if (chkBuscaPedido.Checked == true)
                    {
                        MessageBox.Show("Deve ser informado o fornecedor para selecionar itens de Pedido de Compras!");
                    }
                    txtNome.Focus();
                    return;
                }
            }
            catch { }
            // In purchase-order mode with a supplier chosen, no search runs here and only the
            // focus moves to quantity.
            if (!chkBuscaPedido.Checked) //Busca por nome Fantasia do produto
            {
                PesquisarProdutoPorNome();
            }
            txtQtde.Focus();
        }

        private void txtCFOP_TextChanged(object sender, EventArgs e)
        {
            // The combo is looked up only when the code has exactly four characters after
            // trimming. Any other length clears both the output and entry CFOP selections.
            if (txtCFOP.Text.Trim().Length == 4)
            {
                cboCfop.SelectedValue = txtCFOP.Text.Trim();
            }
            else
            {
                cboCfop.SelectedIndex = -1;
                cboCFOPEntrada.SelectedIndex = -1;                
            }
        }
        
        private void cmbCentroCusto_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The sub cost centre combo is reloaded from the cost centre that is now selected.
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroCusto, cmbCentroCusto.SelectedValue);
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            Salvar();
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            IncluirItemGrid();
        }

		private void btnFinalizarRecebto_Click(object sender, EventArgs e)
		{
			try
			{
				//Chama o método para finalizar o recebimento mas antes confirma a ação com o usuário
				if (MessageBox.Show("Confirma a finalização do recebimento?", "Finalizar Recebimento", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
				{
					// A fresh object is built so that only company, id, status and the payment
					// lists reach AlterarStatusRecebto. If no receipt is loaded, lstRecebto[0]
					// throws and the outer catch reports it.
					objRecebto = new RecebtoMercadoria();
					objRecebto.fk_cod_emp = lstRecebto[0].fk_cod_emp;
					objRecebto.id = lstRecebto[0].id;
					// Casting to int and calling GetHashCode gives the enum's numeric value, so
					// the status is sent as that number in text form.
					objRecebto.status = ((int)RecebtoMercadoria.status_recebto_merc.F).GetHashCode().ToString();
					//Monta o vencimento e os valores das duplicatas em formato de string
					RecebtoMercadoriasDuplic objRecebtoDupl = new RecebtoMercadoriasDuplic();
					objRecebtoDupl.fk_cod_emp = _CodEmp;
					objRecebtoDupl.fk_id_receb = int.Parse(objRecebto.id.ToString());
					string vencs = string.Empty;
					string vlrs = string.Empty;
					DataSet ds = RecebtoMercadoriasDuplicFacade.Instance.ListaRecebtoDuplicata(objRecebtoDupl);
					// Column positions are fixed: item 3 is read as the due date and item 4 as the
					// amount.
					DataTable dtb = ds.Tables[0];
					foreach (DataRow dtw in dtb.Rows)
					{
						// The separator is added before each date except the first, so N
						// installments give N dates joined by commas.
						if (!string.IsNullOrEmpty(vencs))
							vencs += ",";
						try
						{
							if (dtw.ItemArray[3] == null) throw new Exception();
							// A DBNull cell turns into an empty string, so a missing due date is
							// caught by this check. The return stops the whole finalisation before
							// the status is changed.
							if (dtw.ItemArray[3].ToString() == "") throw new Exception();
							vencs += DateTime.Parse(dtw.ItemArray[3].ToString()).ToString("yyyyMMdd");
						}
						catch
						{
							MessageBox.Show("Data de Vencimento inválida", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
							return;
						}

						if (!string.IsNullOrEmpty(vlrs))
							vlrs += "|";
						try
						{
							if (dtw.ItemArray[4] == null) throw new Exception();
							if (dtw.ItemArray[4].ToString() == "") throw new Exception();
							// The amount is printed in the current culture, and any decimal comma
							// is then changed to a dot. For example, amounts 150,5 and 200 give
							// "150.5|200".
							vlrs += double.Parse(dtw.ItemArray[4].ToString()).ToString().Replace(',', '.');
						}
						catch
						{
							MessageBox.Show("Valor inválido", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
							return;
						}
					}
					objRecebto.relacaoVenctos = vencs;
					objRecebto.relacaoValores = vlrs;
					objRecebto.fk_cod_forn = _CodForn;
					// The status change is sent only after every installment has been checked, so
					// a bad row leaves the receipt unchanged.
					RecebtoMercadoriaFacade.Instance.AlterarStatusRecebto(objRecebto);
					MessageBox.Show("Registro salvo com sucesso", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
					// The receipt is reloaded to show the new status before product costs are
					// updated.
					CarregarRecebimento();
					AtualizarCustoProduto();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Erro ao finalizar recebimento..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

        private void btnCadastrarNf_Click(object sender, EventArgs e)
        {
            // The screen is cleared for a new receipt, and the status display is reset to blank.
            LimparTela();
            ExibeStatusRecebto(string.Empty);
        }

        private void btnPesqRecebto_Click(object sender, EventArgs e)
        {
            // The screen is cleared before the list opens, so cancelling the list still leaves a
            // blank screen.
            LimparTela();
            frmRecebimentoMercadoriaPMELista frmLista = new frmRecebimentoMercadoriaPMELista(_CodEmp, _CasasDecimais);
            frmLista.ShowDialog();
            if (frmLista._fk_id_receb != null)
            {
                _IdRecebto = frmLista._fk_id_receb;
                CarregarRecebimento();
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after its result is read.
            frmLista.Dispose();
        }

        private void cboCfop_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboCfop.SelectedIndex > -1)
            {
                // Writing the code into the text box keeps the two in step. The text change sets
                // the same value back, which does not move the selection again.
                txtCFOP.Text = cboCfop.SelectedValue.ToString();
                try
                {
                    // An entry CFOP is suggested from the output CFOP, the supplier and the output
                    // ICMS code. If no ICMS code is selected, SelectedValue is null, the call
                    // throws, and the empty catch leaves the entry CFOP unchanged.
                    cboCFOPEntrada.SelectedValue = RetornaCFOPEntrada(cboCfop.SelectedValue.ToString(), _CodForn, cboSitTributICMS.SelectedValue.ToString()).ToString();
                }
                catch { }
                try
                {
                    if (cboSitTributICMS.SelectedValue != null)
                        {
                            // Unlike cboSitTributICMS_SelectedIndexChanged, this overwrites any
                            // entry ICMS code already chosen whenever the output CFOP changes.
                            cboSitTributICMSEntrada.SelectedValue = RetornaCSTEntrada(cboCfop.SelectedValue.ToString(), _CodForn, cboSitTributICMS.SelectedValue.ToString()); 
                        }
                }
                catch { }             
            }
        }

        private void dtgItens_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 is the edit icon and column 1 the delete icon; clicks on any other column
            // do nothing.
            if (e.ColumnIndex == 0)
            {
                EditarItemGrid(e.RowIndex);
            }
            else if (e.ColumnIndex == 1)
            {
                if (MessageBox.Show("Confirma exclusão do item?", "Exclusão item", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ExcluirItemGrid(e.RowIndex);
                }
            }
        }

        private void txtProduto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                PesquisarProdutoPorNome();
            }
        }

        private void txtCodProduto_KeyDown(object sender, KeyEventArgs e)
        {
            // When a code is entered, the lookup is by code; an empty code box falls back to the
            // search by name.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                if (txtCodProduto.Text != string.Empty)
                {
                    PesquisarProduto();
                }
                else
                {
                    PesquisarProdutoPorNome();
                }
            }
        }

        private void dgvLote_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                ExcluirItemLote(e.RowIndex);
            }
        }

        private void dgvLote_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Every added row gets the delete icon in the first cell, the column that
            // dgvLote_CellContentClick treats as delete.
            dgvLote.Rows[e.RowIndex].Cells[0].Value = ResourceImages.Ico_Excluir;
        }

        private void dgvLote_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Because a DataError handler is attached, the grid does not show its default error
            // dialog for any column. For columns 2 and 3, Cancel is also cleared.
            if (e.ColumnIndex == 2 || e.ColumnIndex == 3)
            {
                e.Cancel = false;
            }
        }

        private void txtQtde_Leave(object sender, EventArgs e)
        {
            // Taxes are recalculated whenever the quantity box loses focus.
            CalcularImpostos();
        }

        private void btnContasPagar_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty or non-numeric note total throws here, and the catch shows the message
                // instead of opening the dialog.
                double _VlrTot = Double.Parse(txtTotalNota.Text);
                // Formatting and then parsing drops the time of day. The parse uses the current
                // culture, so it relies on that culture reading day/month/year.
                DateTime DataEmis = DateTime.Parse(dtpEmissaoNF.Value.ToString("dd/MM/yyyy"));
                // The receipt id comes from lstRecebto[0], so with no receipt loaded this throws
                // and the catch reports it. The payment condition is passed as the combo's index,
                // not its value, and is -1 when nothing is selected.
                frmRecebimentoMercadoriaPMEDupl_New frm = new frmRecebimentoMercadoriaPMEDupl_New(int.Parse(_CodEmp.ToString()), txtNF.Text.Trim(), DataEmis, _VlrTot, int.Parse(lstRecebto[0].id.ToString()), int.Parse(cboCondPagto.SelectedIndex.ToString()));
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro na tela de duplicatas..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only a finalised receipt can be reversed; with no receipt loaded the status message is
        /// shown. The facade returns null on success or an error text, which is turned into an
        /// exception so it is shown in the same message box.
        /// </summary>
        private void btnEstornarRecebto_Click(object sender, EventArgs e)
        {
            if (lstRecebto.Count > 0 && lstRecebto[0].status == ((int)RecebtoMercadoria.status_recebto_merc.F).GetHashCode().ToString())
            {
                try
                {
                    // Only id, invoice, company and supplier are copied from the loaded receipt
                    // into the reversal request.
                    RecebtoMercadoria ObjRecebto = new RecebtoMercadoria();
                    ObjRecebto.id = lstRecebto[0].id;
                    ObjRecebto.nf = lstRecebto[0].nf;
                    ObjRecebto.fk_cod_emp = lstRecebto[0].fk_cod_emp;
                    ObjRecebto.fk_cod_forn = lstRecebto[0].fk_cod_forn;

                    string _Erro = RecebtoMercadoriaFacade.Instance.EstornarRecebtoMercadoria(ObjRecebto);
                    if (_Erro != null)
                    {
                        throw new Exception(_Erro.ToString());
                    }
                    else
                    {
                        // After a successful reversal, the receipt is reloaded so the new status
                        // and values are shown.
                        CarregarRecebimento();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro ao estornar o recebimento! Detalhe do erro:\r\n" + ex.Message);
                }
            }
            else
            {
                MessageBox.Show("Recebimento em status que impede seu estorno!");
            }
        }

        private void cboRespFrete_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Item totals are recomputed before the note total; the leave handlers below run the
            // two in the opposite order.
            AtualizarTotaisItens();
            TotalizarNota();
        }

        private void txtVlrFrete_Leave(object sender, EventArgs e)
        {
            // When frete, seguro or other costs change, the note total is recomputed first and the
            // item totals afterwards.
            TotalizarNota();
            AtualizarTotaisItens();
        }

        private void txtVlrSeguro_Leave(object sender, EventArgs e)
        {
            TotalizarNota();
            AtualizarTotaisItens();
        }

        private void txtOutrasDespesas_Leave(object sender, EventArgs e)
        {
            TotalizarNota();
            AtualizarTotaisItens();
        }

        private void txtTotalNota_Leave(object sender, EventArgs e)
        {
            // Only the item totals are refreshed here; the note total itself is left as typed.
            AtualizarTotaisItens();
        }
        #endregion

        #region MÉTODOS

        private void txtCFOPEntrada_TextChanged(object sender, EventArgs e)
        {
            // Same four-character rule as the output CFOP. Any other length clears only the entry
            // combo.
            if (txtCFOPEntrada.Text.Trim().Length == 4)
            {
                cboCFOPEntrada.SelectedValue = txtCFOPEntrada.Text.Trim();
            }
            else
            {
                cboCFOPEntrada.SelectedIndex = -1;
            }
        }

        private void cboSitTributICMS_SelectedIndexChanged(object sender, EventArgs e)
        {
            try 
            {
                // An entry ICMS code is filled only while none is selected, so a code the user
                // chose is kept. With no output CFOP or ICMS code selected, the call throws and
                // the empty catch skips it.
                if (cboSitTributICMSEntrada.SelectedValue == null)
                {
                    cboSitTributICMSEntrada.SelectedValue = RetornaCSTEntrada(cboCfop.SelectedValue.ToString(), _CodForn, cboSitTributICMS.SelectedValue.ToString());
                } 
            }
            catch { }
            try 
            {
                // An entry CFOP is suggested only while the entry code box is empty.
                if (txtCFOPEntrada.Text.Trim()==string.Empty)
                {
                cboCFOPEntrada.SelectedValue = RetornaCFOPEntrada(cboCfop.SelectedValue.ToString(), _CodForn, cboSitTributICMS.SelectedValue.ToString()).ToString();
            
                }
            }
            catch { }
        }

        private void cboCFOPEntrada_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // When the selection is cleared, SelectedValue is null, so ToString throws; the
                // empty catch leaves the text box as it was.
                txtCFOPEntrada.Text = cboCFOPEntrada.SelectedValue.ToString();
            }
            catch { }
        }

        private void CarregarComboCFOP()
        {
            CFOP objFiltroCFOP = new CFOP();
            // Both combos are loaded with a filter whose code is null, and each query returns its
            // own list.
            objFiltroCFOP.cod_cfop = null;
            lstCFOP = DrasaZa.controller.CFOPFacade.Instance.ListCFOP(objFiltroCFOP);
            // DisplayMember and ValueMember are set before DataSource, so binding uses them from
            // the start.
            cboCfop.DisplayMember = "dsc_visu_cfop";
            cboCfop.ValueMember = "cod_cfop";
            cboCfop.DataSource = lstCFOP;
            lstCFOPEntrada = DrasaZa.controller.CFOPFacade.Instance.ListCFOP(objFiltroCFOP);
            cboCFOPEntrada.DisplayMember = "dsc_visu_cfop";
            cboCFOPEntrada.ValueMember = "cod_cfop";
            cboCFOPEntrada.DataSource = lstCFOPEntrada;
        }

        private void LimparItem()
        {
            // Clearing the CFOP boxes fires their TextChanged handlers, which clear the CFOP combo
            // selections too.
            txtCFOP.Text = string.Empty;
            txtCFOPEntrada.Text = string.Empty;
            txtProduto.Text = string.Empty;
            txtCodProduto.Text = string.Empty;
            txtQtde.Text = string.Empty;
            txtVlrUnitario.Text=string.Empty;
            txtDescontoItem.Text=string.Empty;
            // Setting index 0 on the tax combos can fire their change handlers. cboSitTributICMS's
            // handler wraps its work in try blocks, so failures during a reset are ignored.
            cboSitTributICMS.SelectedIndex = 0;
            cboSitTributICMSEntrada.SelectedIndex = 0;
            txtp_icms.Text = string.Empty;
            txtICMSST.Text = string.Empty;
            txtvlrICMS.Text = string.Empty;
            txtBaseICMS.Text = string.Empty;
            txtIVA.Text = string.Empty;
            txtBaseICMSST.Text = string.Empty;
            cboSitTributIPI.SelectedIndex = 0;
            txtp_ipi.Text = string.Empty;
            txtVlrIPI.Text = string.Empty;
            txtBaseIPI.Text = string.Empty;
            cboSitTributPis.SelectedIndex = 0;
            txtBasePIS.Text = string.Empty;
            txtVlrPis.Text = string.Empty;
            txtPercPIS.Text = string.Empty;
            cboSitTributCofins.SelectedIndex = 0;
            txtBaseCofins.Text = string.Empty;
            txtVlrCofins.Text = string.Empty;
            txtPercCofins.Text = string.Empty;
            txtAliqReaisCofins.Text = string.Empty;
            txtAliqReaisPIS.Text = string.Empty;
            txtRedICMS.Text = string.Empty;
            _SeqProdAtual = null;
        }

        private void LimparTela()
        {
            // With both the id and the supplier cleared, the screen holds no receipt, and product
            // search will not run until a supplier is chosen again.
            _IdRecebto = null;
            _CodForn = null;
            lblStatus.Text = string.Empty;
            lblCNPJ.Text = string.Empty;
            lblNomeFantasia.Text = string.Empty;
            txtNF.Text = string.Empty;
            // The emission date is reset to the current date and time.
            dtpEmissaoNF.Value = DateTime.Now;            
            cboRespFrete.SelectedIndex = 0;
            cboCondPagto.SelectedIndex = -1;
            chkMaterialTerceiro.Checked = false;
            txtTotalNota.Text=string.Empty;
            txtTotBaseICMS.Text=string.Empty;
            txtTotBaseICMSST.Text=string.Empty;
            txtTotVlrICMS.Text=string.Empty;
            txtTotVlrICMSST.Text=string.Empty;
            txtTotVlrIPI.Text=string.Empty;
            txtVlrFrete.Text=string.Empty;
            txtVlrSeguro.Text=string.Empty;
            txtVlrTotProdutos.Text=string.Empty;
            txtOutrasDespesas.Text=string.Empty;
            txtVlrDesconto.Text = string.Empty;
            // The item entry fields are cleared before the lists are replaced.
            LimparItem();
            LimparListas();
        }

        private void LimparListas()
        {
            lstRecebto = new List<RecebtoMercadoria>();
            lstItemRecebto = new List<RecebtoMercadoriaItens>();
            // AutoGenerateColumns is turned off before binding, so the grid shows only its
            // designer columns. The new list is assigned to DataSource so the grid stops showing
            // the old items.
            dtgItens.AutoGenerateColumns = false;
            dtgItens.DataSource = lstItemRecebto;
        }
       
        //BUSCAR REGISTRO PARA A TELA
        private void CarregarRecebimento()
        {
            try
            {
                objRecebto = new RecebtoMercadoria();
                objRecebto.fk_cod_emp = _CodEmp;
                // If _IdRecebto is null, ToString gives an empty string and int.Parse throws
                // FormatException. The catch below reports it as a load error.
                objRecebto.id = int.Parse(_IdRecebto.ToString());
                lstRecebto = RecebtoMercadoriaFacade.Instance.ListRecebtoMercadoria(objRecebto);

                if (lstRecebto.Count > 0)
                {
                    // Only the first receipt returned is shown, and lstRecebto keeps the whole
                    // result for the other actions.
                    CarregarRecebimento(lstRecebto[0]);
                }
                else
                {
                    // An empty result leaves lstRecebto empty, so finalisation, reversal and the
                    // payables dialog will find no receipt.
                    MessageBox.Show("Não foi possível carregar a Nota de Recebimento!");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar a Nota de Recebimento! Detalhe: " + ex.Message);
            }
        }
        #endregion
    }
}
