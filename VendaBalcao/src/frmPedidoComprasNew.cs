/*
 * Screen for building a purchase order header and its item lines. The constructor stores the
 * company and user context, reads the company's state, sets number formats, fills the lookup
 * combos, locks the header fields, and loads an existing order when a number is passed in. The
 * Load event then applies the user's access rights to the buttons and grid. Item entry runs
 * through two handlers. Enter in the barcode field looks up one product. The Add button validates
 * the CFOP against the supplier and company states, along with the tax situations, description,
 * price, quantity and origin, then adds the line, recalculates the grid and clears the entry
 * fields. Save hands off to SalvarPedidoCompras.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DrasaZa.controller;
using DrasaZa.business;
using VendaBalcao;

namespace VendaBalcao
{
    public partial class frmPedidoComprasNew : System.Windows.Forms.Form
    {
        /// <summary>
        /// Company code set by the constructor and passed to every facade and permission call in
        /// this form.
        /// </summary>
        private int _CodEmp;
        private int _CodForn;
        private string _CodUsuario;
        private int _status_pedido;
        /// <summary>
        /// Decimal places for unit price and total. Quantity always uses three places, whatever
        /// this value is.
        /// </summary>
        private int _CasasDecimais;
        private string _ContraApresentacao = "CP";
        private int _codPed = 0;
        /// <summary>
        /// The Add button calls AdicionarItemPV only while this is 0. It still recalculates the
        /// grid for any other value.
        /// </summary>
        private int _tipo_item = 0;
        private Nullable<int> _fk_cod_contato = null;


        /// <summary>
        /// Cleared to 0 after each successful Add, so the next line starts with no product
        /// selected.
        /// </summary>
        private int _fk_seq_cod_produto = 0;
        /// <summary>
        /// The constructor moves focus to the order number field only when this equals 1. The field
        /// starts at 0.
        /// </summary>
        private int _tem_informar_numero = 0;
        private string _email_fornecedor = string.Empty;
        private string _cnpj_emp = string.Empty;
        private string _unidade = string.Empty;
        /// <summary>
        /// Supplier state, compared with _uf_empresa when the CFOP is checked. While it is empty,
        /// the state checks are skipped.
        /// </summary>
        private string _uf_fornecedor = string.Empty;
        private string _Caminho_e_NomeArqGerado = string.Empty;
        /// <summary>
        /// Filled once in the constructor from the first company record returned for _CodEmp.
        /// </summary>
        private string _uf_empresa = string.Empty;
        private string _isento_icms = string.Empty;
        private string _isento_ipi = string.Empty;
        private string _sit_tributaria_IPI = string.Empty;
        private double _base_calculo_st = 0;
        private double _valor_icms_st = 0;
        private double _iva = 0;
        private double _perc_icms_aliquota_interna = 0;
        /// <summary>
        /// When this is "S", a deactivated product can be chosen without the master-password
        /// dialog.
        /// </summary>
        private string _UsuarioMaster = string.Empty;
        private string _TipoPermissaoEfetivar = string.Empty;
        private string _TipoPermissao = string.Empty;
        private string _efetivado_por = string.Empty;
        private DateTime _dt_efetivacao = new DateTime();

        public bool _SalvarSemCritica = false;
        /// <summary>
        /// Stays empty when the company uses two or fewer decimals. With 4 decimals the constructor
        /// builds "0.0000".
        /// </summary>
        private string _strFormatCasasDecimais = string.Empty;
        private List<CFOPImposto> lstCFOPImposto;
        private List<Empresa> lstEmp;
        private DataSet dsCFOP = null;
        private Nullable<int> _fk_cod_cotacao = null;
        private Nullable<int> _fk_cod_item_cotacao = null;
        private string _tipo_baixa = null;
        private Nullable<DateTime> _dt_baixa = null;
        private string _baixado_por = null;
        private string _fk_numr_op = null;
        private string _status_item = null;

        private Nullable<DateTime> _previsaoEntrega = null;

        /// <summary>
        /// Orders of this type kept by the form. The shown handlers do not read it directly.
        /// </summary>
        private List<PedidoCompras> lstPV = new List<PedidoCompras>();

        /// <summary>
        /// Designer container for non-visual components. The declarations below are the controls
        /// InitializeComponent creates and lays out.
        /// </summary>
        private IContainer components = null;

        private Label lblDocumento;
        private TextBox txtDocumento;
        private MaskedTextBox txtData;
        private Label lblEmissaoValidade;
        private Label label3;
        private MaskedTextBox txtCnpjCpfForn;
        private DataGridView dtgItens;
        private Label label4;
        private Label lblTotalCupom;
        private TextBox txtNomeFantasiaForn;
        private Label label24;
        private Panel pnlCapaPedido;
        private Panel pnlItens;
        private Button btnIncluir;
        private TextBox txtAdicionais;
        private Button btnSalvar;
        private ComboBox cboCondPagto;
        private Label lblCondPagto;
        private Button btnPesqCli;
        private ComboBox cboStatus;
        private Button btnCadastrarPV;
        private Button btnCarregar;
        private Button btnIncluirCondPagto;
        private Button btnIncluirCliente;
        private TabControl tbcItens;
        private TabPage tabDados;
        private TextBox txtCodProduto;
        private TextBox txtCFOP;
        private TextBox txtProduto;
        private TextBox txtCodigo;
        private TextBox txtUnitario;
        private TextBox txtQtde;
        private Label lblCodProduto;
        private Button btnIncluirProduto;
        private ComboBox cboCfop;
        private Button btnAdicionar;
        private Label label27;
        private Label label19;
        private Button btnPesqProduto;
        private Label lblCodigo;
        private Label label20;
        private Label label21;
        private Label label45;
        private Label label46;
        private TextBox txtUF_For;
        private TabPage tabTributos;
        private Button btnAdicionarTabTributo;
        private CheckBox chkCalcularImpostos;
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
        private Button btnPesquisarPedido;
        private MaskedTextBox txtDtEntrega;
        private Label label10;
        private Button btnCancelarPedido;
        private Button btnEfetivarPedido;
        private Label lblStatus;
        private Button btnCopiarPedido;
        private Button btnEnviarEmail;
        private Button btnExcluir;
        private SplitButton.SplitButton btnSplitImprimir;
        private Label label32;
        private Button btnPesqListaPreco;
        private TextBox txtVlrICMSSt;
        private Label lblVlrICMSSt;
        private TextBox txtBaseICMSST;
        private Label lblBaseICMSSt;
        private Button btnCalcularImpostos;
        private TextBox txtObsEntrega;
        private Label label28;
        internal GroupBox groupBox2;
        private Label label42;
        private Label label43;
        private Label lblCadastradoPor;
        private Label lblAlteradoPor;
        private TextBox txtDescontoItem;
        private Label label25;
        private ComboBox cboOrigem;
        private Label label33;
        private Label label13;
        private ComboBox cboRespFrete;
        private TextBox txtOutrasDesp;
        private Label label9;
        private TextBox txtValorSeguro;
        private Label label7;
        private TextBox txtValorFrete;
        private Label label6;
        private CheckBox chkConsumidorFinal;
        private Label lblSubCentroCusto;
        private Label lblCentroCusto;
        private ComboBox cmbCentroCusto;
        private ComboBox cmbSubCentroCusto;
        private Label label1;
        private ComboBox cboUnidade;
        private Button btnSugestaoCompras;
        private ContextMenuStrip ImprimirContextMenuStrip;
        private ToolStripMenuItem modeloPadrao;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem modeloEspecificProd;
        private TextBox txtObservacao;
        private Label label26;
        private GroupBox legendaGroupBox;
        private Label label2;
        private PictureBox pictureBox4;
        private PictureBox pcbStatusEncerrado;
        private PictureBox pictureBox2;
        private Label label5;
        private PictureBox pictureBox3;
        private Label label8;
        private Label lblStatusEncerrado;
        private Label label11;
        private PictureBox pictureBox1;
        private GroupBox groupBox1;
        private TextBox txtQtdeRecebida;
        /// <summary>
        /// Item grid columns. The constructor formats "unitario" and "total" with the company
        /// decimals and "qtde" with three places.
        /// </summary>
        private DataGridViewImageColumn editar;
        private DataGridViewImageColumn excluir;
        private DataGridViewImageColumn reservar;
        private DataGridViewTextBoxColumn cod_produto;
        private DataGridViewTextBoxColumn nome_produto;
        private DataGridViewTextBoxColumn qtde;
        private DataGridViewTextBoxColumn unitario;
        private DataGridViewTextBoxColumn perc_icems;
        private DataGridViewTextBoxColumn vlr_icms;
        private DataGridViewTextBoxColumn perc_ipi;
        private DataGridViewTextBoxColumn vlr_ipi;
        private DataGridViewTextBoxColumn total;
        private DataGridViewTextBoxColumn cod_cfop;
        private DataGridViewTextBoxColumn fk_seq_cod_produto;
        private DataGridViewTextBoxColumn fk_cod_kit;
        private DataGridViewTextBoxColumn cod_barras;
        private DataGridViewTextBoxColumn desconto;
        private DataGridViewTextBoxColumn perc_desconto;
        private DataGridViewTextBoxColumn base_icms_st;
        private DataGridViewTextBoxColumn vlr_icms_st;
        private DataGridViewTextBoxColumn sit_tributaria_ICMS;
        private DataGridViewTextBoxColumn iva;
        private DataGridViewTextBoxColumn base_icms;
        private DataGridViewTextBoxColumn perc_red_bc;
        private DataGridViewTextBoxColumn perc_icms_st;
        private DataGridViewTextBoxColumn sit_tributaria_ipi;
        private DataGridViewTextBoxColumn base_ipi;
        private DataGridViewTextBoxColumn sit_tributaria_pis;
        private DataGridViewTextBoxColumn vlr_aliq_pis;
        private DataGridViewTextBoxColumn base_pis;
        private DataGridViewTextBoxColumn perc_pis;
        private DataGridViewTextBoxColumn vlr_pis;
        private DataGridViewTextBoxColumn sit_tributaria_cofins;
        private DataGridViewTextBoxColumn vlr_aliq_cofins;
        private DataGridViewTextBoxColumn base_cofins;
        private DataGridViewTextBoxColumn perc_cofins;
        private DataGridViewTextBoxColumn vlr_cofins;
        private DataGridViewTextBoxColumn dt_entrega;
        private DataGridViewTextBoxColumn item_pedido;
        private DataGridViewTextBoxColumn status;
        private DataGridViewTextBoxColumn fk_cod_sub_cc;
        private DataGridViewTextBoxColumn fk_cod_cc;
        private DataGridViewTextBoxColumn obs_entrega;
        private DataGridViewTextBoxColumn qtde_recebida;
        private DataGridViewTextBoxColumn seq_item_compras;
        private ComboBox cmbContato;
        private TextBox txtRazaoSocialForn;

        /// <summary>
        /// Builds the form for company iCodEmp and user sCodUsuario. When iCodPedido is not null,
        /// that order is loaded before the form is shown. sTipoPermissaoEfetivar may be null and is
        /// stored as an empty string.
        /// </summary>
        public frmPedidoComprasNew(int iCodEmp, string sCodUsuario, string sCnpjEmp, string sNomeEmp, int? iCodPedido, string sUsuarioMaster, string sTipoPermissaoEfetivar, int iCasasDecimais)
        {
            // Must run first, because every later line writes to controls that it creates.
            InitializeComponent();

            _CodEmp = iCodEmp;
            _CodUsuario = sCodUsuario;
            _cnpj_emp = sCnpjEmp;
            _TipoPermissaoEfetivar = sTipoPermissaoEfetivar ?? string.Empty;
            Empresa objEmpEstado = new Empresa();
            objEmpEstado.cod_emp = _CodEmp;
            // The company lookup must return at least one row, or indexing element 0 throws and
            // the form is never built.
            lstEmp = EmpresaFacade.Instance.ListEmpresa(objEmpEstado);
            _uf_empresa = lstEmp[0].uf;

            _UsuarioMaster = sUsuarioMaster;
            _CasasDecimais = iCasasDecimais;
            // Only counts above two get an explicit format string. For example, 3 gives "0."
            // followed by three zeros, that is "0.000".
            if (_CasasDecimais > 2)
            {
                _strFormatCasasDecimais = "0." + new string('0', _CasasDecimais);
            }

            // With no order number, the document field stays blank and the loading step at the end
            // is skipped.
            if (iCodPedido != null)
            {
                txtDocumento.Text = iCodPedido.ToString();
            }

            // The unit price box follows the company decimals, while quantity is fixed at three,
            // so 1.5 units shows as 1.500.
            Utilitario.Instance.FormatarControleParaValor(_CasasDecimais, txtUnitario);
            Utilitario.Instance.FormatarControleParaValor(3, txtQtde);

            Utilitario.Instance.FormatarControleParaValor(_CasasDecimais, dtgItens, "unitario", "total");
            Utilitario.Instance.FormatarControleParaValor(3, dtgItens, "qtde");

            // Issue date defaults to today in day/month/year order.
            txtData.Text = DateTime.Now.ToString("dd/MM/yyyy");

            lblStatus.Text = string.Empty;

            lblTotalCupom.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, 0);

            // The CFOP list has to be loaded before a default entry can be selected from it.
            CarregarComboCFOP();
            SelecionaDefaultCFOP();

            // The four tax situation combos are filled here. The Add button later requires a
            // selection in each when tax calculation is on.
            CarregarSitTributICMS();
            CarregarSitTributIPI();
            CarregarSitTributCofins();
            CarregarSitTributPIS();

            Utilitario.Instance.CarregaComboBoxCondPagtoeContraApresentacao(cboCondPagto);
            Utilitario.Instance.CarregaComboBoxCentroCusto(cmbCentroCusto);

            Utilitario.Instance.CarregarComboBoxUnidadeMedida(cboUnidade);

            // The number field and load button are disabled, and HabilitaCampos(false) locks the
            // rest of the editing area until an order is started or loaded.
            txtDocumento.Enabled = false;
            btnCarregar.Enabled = false;
            HabilitaCampos(false);

            if (_tem_informar_numero == 1)
            {
                txtDocumento.Focus();
            }
            // txtDocumento was disabled just above, so in practice this loads the order whenever
            // the caller passed a number. It runs inside the constructor, before Load fires.
            if (txtDocumento.Text.Trim() != string.Empty && txtDocumento.Enabled == false)
            {
                CarregarPedidoCompras();
            }
        }

        /// <summary>
        /// Runs after the constructor. The button array ends with a null entry and is passed along
        /// with the grid to PermissaoAcesso, which also fills _TipoPermissao through the ref
        /// argument.
        /// </summary>
        private void frmPedidoComprasNew_Load(object sender, EventArgs e)
        {
            Button[] b = new Button[] { btnSalvar, btnCadastrarPV, btnCancelarPedido, btnEfetivarPedido, btnCopiarPedido, null };
            Utilitario.Instance.PermissaoAcesso(this, _CodUsuario, ref _TipoPermissao, _CodEmp, dtgItens, b);

            LimparTela();

            // The description box can be edited only when the company setting allows changing
            // product descriptions.
            txtProduto.Enabled = Utilitario.Instance.PermiteEditarDescProduto(_CodEmp);

        }

        /// <summary>
        /// Only the Enter key is handled. Other keys fall through unchanged.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // A lookup needs either a barcode or a product code. With neither, focus moves to
                // quantity instead.
                if (txtCodigo.Text != string.Empty || txtCodProduto.Text != string.Empty)
                {
                    Produto objProd = new Produto();
                    if (txtCodigo.Text.Trim() != string.Empty)
                    {
                        // Barcodes are left-padded to 13 digits, so "789123" becomes
                        // "0000000789123" before the query.
                        txtCodigo.Text = txtCodigo.Text.ToString().Trim().PadLeft(13, '0');
                    }

                    try
                    {
                        if (txtCodigo.Text.Trim() != string.Empty)
                        {
                            objProd.cod_barras = txtCodigo.Text.ToString();
                        }
                    }
                    catch
                    {
                    }

                    // Blank description and product code are sent as null. The description text
                    // goes into nome_grupo, and the query is limited to the current company.
                    objProd.nome_grupo = !string.IsNullOrEmpty(txtProduto.Text.ToString()) ? txtProduto.Text.ToString() : null;
                    objProd.cod_produto = !string.IsNullOrEmpty(txtCodProduto.Text.Trim()) ? txtCodProduto.Text.Trim() : null;
                    objProd.fk_cod_emp = _CodEmp;

                    List<Produto> lstProd = ProdutoFacade.Instance.ListProduto(objProd);
                    // Several matches open the product search dialog, exactly one match is used
                    // directly, and no match does nothing.
                    if (lstProd.Count > 1)
                    {
                        btnPesqProduto_Click(null, null);
                    }
                    else if (lstProd.Count == 1)
                    {
                        // A deactivated product ("S") needs master approval unless the user is
                        // master. If the approval dialog does not set _liberado, the selection
                        // stops here.
                        if (lstProd[0].desativado.ToUpper().Equals("S") && !_UsuarioMaster.Equals("S"))
                        {
                            MessageBox.Show("Produto inativo! Somente senha master poderá habilitar a seleção!");

                            frmAprovacaoMaster objSenha = new frmAprovacaoMaster(_CodEmp);
                            objSenha.ShowDialog();

                            if (!objSenha._liberado)
                            {
                                MessageBox.Show("Não foi possível selecionar o produto!");
                                return;
                            }
                        }

                        // The description is blanked before PesquisarProduto runs, and focus then
                        // moves to the description box.
                        txtProduto.Text = string.Empty;
                        PesquisarProduto();
                        txtProduto.Focus();
                    }
                }
                else
                {
                    txtQtde.Focus();
                    txtProduto.SelectAll();
                }
            }

        }

        /// <summary>
        /// Each check shows its own message and returns at the first failure, so at most one
        /// validation message appears per click, apart from the quantity message. Any unexpected
        /// exception is caught by the outer handler and shown with its message.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            try
            {
                // Cost centres are marked inactive only by the "(INATIVO)" text shown in the
                // combo, so the check looks at the displayed text.
                if (cmbCentroCusto.Text.Contains("(INATIVO)"))
                {
                    MessageBox.Show("Centro de Custo escolhido esta inativo!", "Informação");
                    return;
                }

                // This barcode is refused here, with a message saying it is allowed only on fiscal
                // coupons.
                if (txtCodigo.Text.Trim() == "9999999999999")
                {
                    MessageBox.Show("Este item é permitido a inclusão somente em cupons fiscais!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // The CFOP's first digit decides the checks. Digits 5 and up, the outgoing
                // operation groups in the CFOP table, are refused. If the box is empty or the
                // first character is not a digit, Substring or Parse throws, and the empty catch
                // skips every CFOP check.
                try
                {
                    if (int.Parse(txtCFOP.Text.Substring(0, 1).ToString()) >= 5)
                    {
                        MessageBox.Show("CFOP inválido para este tipo de operação. Verifique!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txtCFOP.Focus();
                        return;
                    }

                    try
                    {
                        // A CFOP starting with 1 is an in-state entry, so it is refused when the
                        // known supplier state differs from the company state. For example, 1102
                        // with supplier MG and company SP is refused.
                        if (txtCFOP.Text.Substring(0, 1).ToString() == "1")
                        {
                            if (_uf_fornecedor != string.Empty && _uf_fornecedor != _uf_empresa)
                            {
                                MessageBox.Show("CFOP inválido. Verifique!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                txtCFOP.Focus();
                                return;
                            }
                        }

                        // A CFOP starting with 2 is an interstate entry, so it is refused when the
                        // supplier state matches the company state. For example, 2102 with both in
                        // SP is refused.
                        if (txtCFOP.Text.Substring(0, 1).ToString() == "2")
                        {
                            if (_uf_fornecedor != string.Empty && _uf_fornecedor == _uf_empresa)
                            {
                                MessageBox.Show("CFOP inválido. Verifique!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                txtCFOP.Focus();
                                return;
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                catch
                {
                }

                // Tax situations are required only when tax calculation is ticked. They are
                // checked in the order ICMS, IPI, PIS, Cofins, and focus goes to the first one
                // missing.
                if (chkCalcularImpostos.Checked)
                {
                    if (cboSitTributICMS.SelectedValue == null)
                    {
                        MessageBox.Show("Deve ser selecionada a situação tributária de ICMS!", "Atenção...");
                        cboSitTributICMS.Focus();
                        return;
                    }


                    if (cboSitTributIPI.SelectedValue == null)
                    {
                        MessageBox.Show("Deve ser selecionada a situação tributária de IPI!", "Atenção...");
                        cboSitTributIPI.Focus();
                        return;
                    }

                    if (cboSitTributPis.SelectedValue == null)
                    {
                        MessageBox.Show("Deve ser selecionada a situação tributária de Pis!", "Atenção...");
                        cboSitTributPis.Focus();
                        return;
                    }

                    if (cboSitTributCofins.SelectedValue == null)
                    {
                        MessageBox.Show("Deve ser selecionada a situação tributária de Cofins!", "Atenção...");
                        cboSitTributCofins.Focus();
                        return;
                    }
                    // The reduction percentage is checked only when its box is visible and the
                    // ICMS situation is one of the two base-reduction codes. The parse only proves
                    // the text is numeric, and the parsed value is not kept.
                    if (txtRedICMS.Visible == true)//se o campo reimpor for exibido
                    {
                        if (cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Com_Reducao_de_Base_de_Calculo_20
                             || cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Com_Reducao_de_base_de_Calculo_e_Cobranca_de_ICMS_por_Subst_Tribut_70)
                        {
                            try
                            {
                                double red_base_calc = double.Parse(txtRedICMS.Text.Trim());
                            }
                            catch
                            {
                                txtRedICMS.Focus();
                                txtRedICMS.SelectAll();
                                MessageBox.Show("Deve ser informado o Percentual de Redução da Base de Cálculo do ICMS!.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                        }

                    }//fim verificação de exibição da redução do ICMS
                }

                // A description is required even when a product code or barcode was entered.
                if (string.IsNullOrEmpty(txtProduto.Text.Trim()))
                {
                    MessageBox.Show("Deve ser informada a descrição do produto!", "Atenção...");
                    txtProduto.Focus();
                    return;
                }

                // An empty unit price passes this check. Text that is not a number throws here and
                // ends in the outer catch.
                if (txtUnitario.Text.ToString() != string.Empty)
                {
                    if (double.Parse(txtUnitario.Text.ToString()) <= 0)
                    {
                        MessageBox.Show("Valor unitário inválido! ", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                // Quantity problems are gathered into this text and shown together instead of
                // returning at once.
                string erros = string.Empty;


                try
                {
                    // Empty, "0" or "-2" add the message with a line break. Text that is not a
                    // number ("abc") reaches the catch and adds it without one.
                    if (txtQtde.Text == string.Empty || double.Parse(txtQtde.Text) <= 0)
                    {
                        erros += "Quantidade inválida! \n";
                    }
                }
                catch
                {
                    erros += "Quantidade inválida!";
                }

                try
                {

                    // A missing origin is thrown into the local catch, and any failure there ends
                    // with the same prompt.
                    if (cboOrigem.SelectedIndex < 0)
                        throw new Exception();
                }
                catch
                {
                    MessageBox.Show("Informe a origem da mercadoria!");
                    return;
                }

                if (erros == string.Empty)
                {
                    // CalcularItensGrid runs even when no line was added. Its three ref outputs
                    // are local and are dropped after the call.
                    if (_tipo_item == 0)
                    {
                        AdicionarItemPV();
                    }

                    double valor_desconto = 0;
                    double base_calc = 0;
                    double valor_st = 0;
                    CalcularItensGrid(ref valor_desconto, ref base_calc, ref valor_st);

                    // Clears the entry area for the next item. Some boxes are cleared twice in
                    // this list, which has no further effect.
                    txtProduto.Text = string.Empty;
                    txtCodigo.Text = string.Empty;
                    txtCodProduto.Text = string.Empty;
                    txtQtde.Text = string.Empty;
                    txtp_icms.Text = string.Empty;
                    txtp_ipi.Text = string.Empty;
                    txtDescontoItem.Text = string.Empty;
                    txtICMSST.Text = string.Empty;
                    txtvlrICMS.Text = string.Empty;
                    txtBaseICMS.Text = string.Empty;
                    txtVlrIPI.Text = string.Empty;
                    txtUnitario.Text = string.Empty;
                    _fk_seq_cod_produto = 0;
                    txtIVA.Text = string.Empty;
                    txtBaseICMS.Text = string.Empty;
                    txtBaseIPI.Text = string.Empty;
                    txtBasePIS.Text = string.Empty;
                    txtBaseCofins.Text = string.Empty;
                    txtVlrIPI.Text = string.Empty;
                    txtVlrPis.Text = string.Empty;
                    txtVlrCofins.Text = string.Empty;
                    txtPercPIS.Text = string.Empty;
                    txtPercCofins.Text = string.Empty;
                    txtvlrICMS.Text = string.Empty;

                    // Resetting to index 0 needs each combo to have at least one entry, or the
                    // assignment throws and the outer catch reports it.
                    cboSitTributICMS.SelectedIndex = 0;
                    cboSitTributIPI.SelectedIndex = 0;
                    cboSitTributPis.SelectedIndex = 0;
                    cboSitTributCofins.SelectedIndex = 0;
                    // The next delivery date defaults to today, written as bare digits for the
                    // masked box: day 5, month 3 gives "0503" followed by the four-digit year.
                    txtDtEntrega.Text = DateTime.Now.Day.ToString().PadLeft(2, '0').ToString() + DateTime.Now.Month.ToString().PadLeft(2, '0').ToString() + DateTime.Now.Year.ToString();

                    txtQtde.Focus();
                    txtCFOP.Text = string.Empty;
                    txtObsEntrega.Text = string.Empty;

                    // Cost centre, sub-centre and unit return to their first entries, as with the
                    // tax combos.
                    cmbCentroCusto.SelectedIndex = 0;
                    cmbSubCentroCusto.SelectedIndex = 0;
                    cboUnidade.SelectedIndex = 0;
                    txtQtdeRecebida.Text = string.Empty;
                }
                else
                {
                    // Only the quantity errors reach this branch. The line is not added and the
                    // quantity text is selected for correction.
                    MessageBox.Show(erros, "Ocorreram as seguintes divergencias...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtQtde.Focus();
                    txtQtde.SelectAll();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu o seguinte erro: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        /// <summary>
        /// Save passes null to SalvarPedidoCompras, the same method the form's other save paths
        /// would share.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            SalvarPedidoCompras(null);
        }



        /// <summary>
        /// Who pays the freight, stored in resp_frete as the number (same codes as the sales order).
        /// </summary>
        private enum RespFrete
        {
            Emitente_0,
            Destinatario_1,
            Terceiros_2,
            Sem_Frete_9 = 9,
            /// <summary>
            /// Declared last but explicitly set to 5. Without the "= 5" it would follow Sem_Frete_9
            /// and become 10. The first three members take 0, 1 and 2 from their position.
            /// </summary>
            Emitente_Vlr_Contabil = 5
        }
    }
}
