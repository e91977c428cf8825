/*
 * Builds and drives a Windows Forms screen that edits either a sales quote or a sales order,
 * picked by a ConfigTelaFrmPedidoVendas value. The constructor stores the session values and loads
 * the company record once into lstEmp. It reads flags and the decimal format from that record,
 * fills the combos, disables the document controls and, when an order number was passed, loads
 * that order at the end. The Load handler then applies the user's permission for the chosen mode
 * to six action buttons and the items grid, hides two tabs and may reload the CFOP list. Both rely
 * on lstEmp[0], so the constructor's company lookup must succeed before the form is shown.
 */
namespace VendaBalcao {
    using System.Xml.Linq;
    using System.Collections.Generic;
    using System;
    using System.Data;
    using System.Windows.Forms;
    using DrasaZa.business;

    public partial class frmPedidoVendas : System.Windows.Forms.Form {
        /// <summary>
        /// Not assigned or read in the code shown here; null is the starting value.
        /// </summary>
        private System.Nullable<int> _fk_cod_transp;
        private System.Nullable<int> _fk_forma_pagto_clie;
        /// <summary>
        /// Caption prefix chosen in the constructor from the screen mode; the company name is
        /// appended to it when the window text is built.
        /// </summary>
        private string _titulo;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Sets up the form in a fixed order: store the inputs, read company settings, set up
        /// number formats, fill every lookup combo, lock the document controls, then load the order
        /// if one was given. iComissao_Gerente drives the gerente or vendedor 2 labels.
        /// iCasasDecimais sets value formatting. iCodPedido, when it has a value, causes
        /// CarregarPedidoVendas to run before the constructor returns. The company lookup must
        /// return at least one row, because lstEmp[0] is read directly.
        /// </summary>
        public frmPedidoVendas(int iCodEmp, string iComissao_Gerente, string sCodUsuario, string sCnpjEmp, string sNomeEmp, string sControlePesagem, System.Nullable<int> iCodPedido, string sUsuarioMaster, string sTipoPermissaoEfetivar, ConfigTelaFrmPedidoVendas eConfigTelaFrmPedidoVendas, int iCasasDecimais) {
            // Must run first: every following step writes to controls that InitializeComponent
            // creates, so moving any of them above it would hit null references.
            this.InitializeComponent();

            // Stored before the caption is built and before the Load event, because both choose
            // quote or order behaviour from this value.
            this._Tela = eConfigTelaFrmPedidoVendas;
            this.lblNotaFiscal.Text = string.Empty;
            this._CodEmp = iCodEmp;
            // Kept as text; trataComboGerente later compares it with "N" exactly.
            this._comissao_gerente = iComissao_Gerente.ToString();
            this._CodUsuario = sCodUsuario;
            this._cnpj_emp = sCnpjEmp;
            this._TipoPermissaoEfetivar = sTipoPermissaoEfetivar;

            // The filter sets only cod_emp, so the lookup returns the rows for the current
            // company.
            Empresa filtroEmpresa = new Empresa();
            filtroEmpresa.cod_emp = this._CodEmp;
            // Cached for the form's lifetime; frmPedidoVendas_Load reads lista_cfop_ncm from the
            // same first entry.
            this.lstEmp = DrasaZa.controller.EmpresaFacade.Instance.ListEmpresa(filtroEmpresa);

            // An empty result makes this indexer throw ArgumentOutOfRangeException, and nothing
            // here catches it, so construction fails.
            this._uf_empresa = this.lstEmp[0].uf;
            this._InfComplementarPadrao = this.lstEmp[0].fk_des_inf_complementar;
            // Only the exact uppercase "S" turns the flag on; "s", null or any other value gives
            // false without throwing, because string == accepts null.
            this._exibir_aviso_estoque = this.lstEmp[0].exibe_inf_estoque == "S";
            this._excluir_icms_base_pis_cofins = this.lstEmp[0].excluir_icms_base_pis_cofins == "S";
            this._UsuarioMaster = sUsuarioMaster;
            this._CasasDecimais = iCasasDecimais;

            // Builds a custom format only above two decimals. For example, 4 gives "0." plus four
            // zeros, which is "0.0000". For 0 to 2 decimals the field stays an empty string.
            if (this._CasasDecimais > 2)
                this._strFormatCasasDecimais = "0." + new string('0', this._CasasDecimais);

            // Kept as the raw string, unlike the credit limit setting below, which is reduced to a
            // bool by the "S" test.
            this._ControlaReserva = this.lstEmp[0].controla_reserva;
            this._ControlaLimiteCredito = this.lstEmp[0].controla_limite_credito == "S";

            // If sNomeEmp is null, Equals throws after _titulo is set. The empty catch then leaves
            // the window text as InitializeComponent set it.
            try {
                // Only OrcamentoVendas gets the quote caption; every other mode gets the order
                // caption, which ends in a space. For a quote from company "X" the window text
                // becomes "Orçamento de Vendas - X"; with an empty name there is no " - " suffix.
                this._titulo = (this._Tela == ConfigTelaFrmPedidoVendas.OrcamentoVendas) ? "Orçamento de Vendas" : "Pedido de Vendas ";
                this.Text = this._titulo + (!sNomeEmp.Equals(string.Empty) ? " - " + sNomeEmp : "");
            }
            catch {
            }

            try {
                // ToUpper lets "s" count as enabled. A null controle_pesagem throws here, and the
                // catch sets weighing control off.
                this._controle_pesagem = this.lstEmp[0].controle_pesagem.ToUpper() == "S";
            }
            catch {
                this._controle_pesagem = false;
            }

            // Only an explicit order number fills the document box; that non-empty text is what
            // triggers the automatic load at the end of the constructor.
            if (iCodPedido.HasValue)
                this.txtDocumento.Text = iCodPedido.ToString();

            // Applies the configured decimal count to the unit price box, and on the next line to
            // the grid's "unitario" and "total" columns, so typed and listed prices share one
            // precision.
            Utilitario.Instance.FormatarControleParaValor(this._CasasDecimais, new System.Windows.Forms.TextBox[] { this.txtUnitario });
            Utilitario.Instance.FormatarControleParaValor(this._CasasDecimais, this.dtgItens, new string[] { "unitario", "total" });

            // In a custom format "/" becomes the current culture's date separator, so the text is
            // day, month and four-digit year in that culture's style.
            this.txtData.Text = DateTime.Now.ToString("dd/MM/yyyy");
            this.lblStatus.Text = string.Empty;
            // The total label starts at zero, shown at the configured number of decimals.
            this.lblTotalCupom.Text = Utilitario.Instance.FormatarValorParaTexto(this._CasasDecimais, 0d);

            // Picks the default CFOP from whatever list the designer or earlier setup put in
            // place; Load calls it again after CarregarListaCFOP replaces the list.
            this.SelecionaDefaultCFOP();
            // Fills the payment, salesperson, tax situation, cost centre, bank, print menu, price
            // list, freight and production scale lookups before any order is loaded, so loaded
            // values have entries to select.
            this.CarregarComboPagamento();
            this.CarregarGerenteVendedor();
            this.CarregarSitTributICMS();
            this.CarregarSitTributIPI();
            this.CarregarSitTributCofins();
            this.CarregarSitTributPIS();
            this.CarregarCentroCusto();
            this.CarregarSubCentroCusto();
            this.CarregarBanco();
            this.CarregarImprimirContextMenuStrip();
            Utilitario.Instance.CarregarComboBoxListaPreco(this.cboListaPreco);
            this.CarregarComboFrete();
            this.CarregarComboIndicadorProducaoEscala();

            // The document box and load button start disabled and the editable fields are locked
            // through HabilitaCampos(false).
            this.txtDocumento.Enabled = false;
            this.btnCarregar.Enabled = false;
            this.HabilitaCampos(false);

            // The two weight labels and the two quantity boxes are shown only when the company has
            // weighing control on.
            this.lblPesoInicial.Visible = this._controle_pesagem;
            this.lblPesoFinal.Visible = this._controle_pesagem;
            this.txtQtdeCliente.Visible = this._controle_pesagem;
            this.txtQtdeFazenda.Visible = this._controle_pesagem;

            // Runs after _comissao_gerente is stored, because it reads that field to choose the
            // labels.
            this.trataComboGerente();

            // The document box gets focus only when _tem_informar_numero is 1; its field starts at
            // 0.
            if (this._tem_informar_numero == 1)
                this.txtDocumento.Focus();

            // txtDocumento was disabled a few lines above, so this test reduces to "an order
            // number was passed". For example, iCodPedido 125 sets the text "125" and
            // CarregarPedidoVendas runs; a null iCodPedido leaves the box empty and nothing is
            // loaded.
            if (this.txtDocumento.Text.Trim() != string.Empty && !this.txtDocumento.Enabled)
                this.CarregarPedidoVendas();
        }

        /// <summary>
        /// Runs after the constructor, so _Tela, _CodEmp, _CodUsuario and lstEmp are already set.
        /// The permission lookup uses the fixed form name "frmOrcamentoVendas" for quotes and the
        /// form's own Name for orders. Any other screen value leaves _TipoPermissao as an empty
        /// string. That permission is applied to the items grid and six buttons. Quote layout, tab
        /// removal and the CFOP reload follow afterwards.
        /// </summary>
        private void frmPedidoVendas_Load(object sender, System.EventArgs e) {
            if (this._Tela == ConfigTelaFrmPedidoVendas.OrcamentoVendas)
                this._TipoPermissao = Utilitario.Instance.PermissaoAcessoGetTipoPermissao(this._CodEmp, this._CodUsuario, "frmOrcamentoVendas");
            else if (this._Tela == ConfigTelaFrmPedidoVendas.PedidoVendas)
                this._TipoPermissao = Utilitario.Instance.PermissaoAcessoGetTipoPermissao(this._CodEmp, this._CodUsuario, this.Name);

            // The six buttons that PermissaoAcesso governs: save, register, generate invoice,
            // cancel, confirm and copy. Adding another permission-controlled button means growing
            // this array.
            System.Windows.Forms.Button[] b = new System.Windows.Forms.Button[6];
            b[0] = this.btnSalvar;
            b[1] = this.btnCadastrarPV;
            b[2] = this.btnGerarNF;
            b[3] = this.btnCancelarPedido;
            b[4] = this.btnEfetivarPedido;
            b[5] = this.btnCopiarPedido;

            // Applied before the quote layout change below, so FormatarTelaParaOrcamento works on
            // controls whose access state is already set.
            Utilitario.Instance.PermissaoAcesso(this, this._TipoPermissao, this.dtgItens, b);

            if (this._Tela == ConfigTelaFrmPedidoVendas.OrcamentoVendas)
                this.FormatarTelaParaOrcamento();

            // The duplicates tab and tabPage3 are taken out of their TabControls at load, so they
            // are not shown.
            this.tabCtrlFinal.TabPages.Remove(this.tabDuplicatas);
            // The product description box is editable only when the company allows editing of
            // product descriptions.
            this.txtProduto.Enabled = Utilitario.Instance.PermiteEditarDescProduto(this._CodEmp);
            this.tabControl1.TabPages.Remove(this.tabPage3);

            // The test ignores case, so "s" also skips the reload. For any other value the CFOP
            // list is rebuilt for the company and the default is selected again on the new list. A
            // null lista_cfop_ncm throws here, and nothing catches it.
            if (!lstEmp[0].lista_cfop_ncm.ToUpper().Equals("S")) {
                this.CarregarListaCFOP(this._CodEmp);
                this.SelecionaDefaultCFOP();
            }
        }

        /// <summary>
        /// Starts true; not changed in the code shown here.
        /// </summary>
        private bool _flagReservaSomenteConsulta = true;
        /// <summary>
        /// Default code kept as given.
        /// </summary>
        private string _ContraApresentacao = "CP";
        private bool _carga_media = false;
        private int _codPed = 0;
        private int _tipo_item = 0;
        private int _fk_seq_cod_produto = 0;
        /// <summary>
        /// Read in the constructor: only the value 1 moves focus to the document box.
        /// </summary>
        private int _tem_informar_numero = 0;
        private string _fk_cod_kit = string.Empty;
        /// <summary>
        /// Compared with "N" in trataComboGerente; the constructor overwrites this default.
        /// </summary>
        private string _comissao_gerente = string.Empty;
        private string _cnpj_emp = string.Empty;
        private string _cod_cest = string.Empty;
        private string _unidade = string.Empty;
        /// <summary>
        /// Price and kit values start at zero until a product is chosen.
        /// </summary>
        private double _preco_menor_venda = 0d;
        private double _preco_kit = 0d;
        private string _uf_cliente = string.Empty;
        private string _Caminho_e_NomeArqGerado = string.Empty;
        private string _email_cliente = string.Empty;
        private string _uf_empresa = string.Empty;
        private string _isento_icms = string.Empty;
        private string _isento_ipi = string.Empty;
        private string _sit_tributaria_IPI = string.Empty;
        private double _base_calculo_st = 0d;
        private double _valor_icms_st = 0d;
        private double _iva = 0d;
        private double _perc_icms_aliquota_interna = 0d;
        private bool _cliente_suframa = false;
        private string _InfComplementarPadrao = string.Empty;
        /// <summary>
        /// Set once in the constructor from the company record; it also controls whether the
        /// weighing controls are visible.
        /// </summary>
        private bool _controle_pesagem = false;
        private int _AlteraItem = 0;
        private bool _exibir_aviso_estoque = false;
        /// <summary>
        /// Holds the company's "S" flag, reduced to a bool in the constructor.
        /// </summary>
        private bool _excluir_icms_base_pis_cofins = false;
        private string _UsuarioMaster = string.Empty;
        /// <summary>
        /// Filled in frmPedidoVendas_Load; it stays empty if the screen value is neither quote nor
        /// order.
        /// </summary>
        private string _TipoPermissao = string.Empty;
        private string _TipoPermissaoEfetivar = string.Empty;
        private int _fk_cod_orcamento = 0;
        /// <summary>
        /// Starts at 1, while the quote code beside it starts at 0.
        /// </summary>
        private int _fk_item_orcamento = 1;
        private System.Nullable<int> _fk_cod_contato = null;
        private System.Nullable<int> _StatusItem = null;
        private string _origem_orcamento = string.Empty;
        /// <summary>
        /// Public, so code outside the form can set it before showing the form.
        /// </summary>
        public bool _SalvarSemCritica = false;
        /// <summary>
        /// Raw company setting; unlike the credit flag below, it is not reduced to a bool.
        /// </summary>
        private string _ControlaReserva = string.Empty;
        private bool _ControlaLimiteCredito = false;
        private bool _estornou = false;
        private string _UsuarioMasterLiberaCredito = string.Empty;
        /// <summary>
        /// Empty unless the company uses more than two decimals; see the constructor for how it is
        /// built.
        /// </summary>
        private string _strFormatCasasDecimais = string.Empty;

        /// <summary>
        /// Starts as an empty list rather than null.
        /// </summary>
        private List<PedidoVendas> lstPV = new List<PedidoVendas>();
        private TpOperacao _tipo_operacao;             // Recebe o tipo de operação que esta sendo realizada
        private int _CodEmp;                           // Recebe o código da empresa
        private int _fk_cod_clie;                      // Recebe o código do cliente
        private string _CodUsuario;                    // Recebe o login do usuário logado
        private int _status_pedido_venda;              // Recebe o codigo do status de pedido de venda
        private int _CasasDecimais;                    // Recebe o número de casas decimais que esta configurado na empresa
        private int? _IdEstoque;                       // Recebe o id do estoque (Foreign Key)
        private ConfigTelaFrmPedidoVendas _Tela;           // Recebe o tipo de tela (Orçamento ou Pedido)
        private DrasaZa.business.Empresa.TipoRelPedidoVendas _enumTipoRelPedidoVendas; // Recebe o estilo do relatorio que o pedido de venda será impresso

        /// <summary>
        /// Null until filled; code that reads it must check for null first.
        /// </summary>
        private List<TransportadoraVeiculo> lstVeiculosTrans = null;                                // Lista contendo as placas dos veiculos avulsos da empresa Associada a transportadora

        private List<Empresa> lstEmp = null;                                                        // Lista contendo os dados da empresa
        /// <summary>
        /// The four salesperson lists and the manager list all start null and are filled by the
        /// loading routines.
        /// </summary>
        private List<Representante> lstVend = null;                                                        // Lista contendo os representantes cadastradas na base
        private List<Representante> lstVend2 = null;                                                        // Lista contendo os representantes cadastradas na base
        private List<Representante> lstVend3 = null;                                                        // Lista contendo os representantes cadastradas na base
        private List<Representante> lstVend4 = null;                                                        // Lista contendo os representantes cadastradas na base
        private List<Representante> lstGerente = null;                                                        // Lista contendo os representantes cadastradas na base

        /// <summary>
        /// Both start null; CFOP loading fills them.
        /// </summary>
        private DataSet dsCFOP = null;                                                              // Recebe os dados formatados do DataSet
        private DataSet dsCFOPImposto = null;                                                       // Recebe os dados formatados do DataSet de imposto vinculado


        #region Componentes
        // Labels
        private System.Windows.Forms.Label lblDocumento;
        private System.Windows.Forms.Label lblEmissaoValidade;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Set to a formatted zero in the constructor.
        /// </summary>
        private System.Windows.Forms.Label lblTotalCupom;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lblCondPagto;
        private System.Windows.Forms.Label lblVendedor;
        private System.Windows.Forms.Label lblGerente;
        private System.Windows.Forms.Label lblIESubTribut;
        private System.Windows.Forms.Label lblCodProduto;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblCodigo;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label lblBaseICMS;
        private System.Windows.Forms.Label lblVlrICMS;
        private System.Windows.Forms.Label lblICMSST;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label lblRedICMS;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Cleared in the constructor, so it shows nothing until an invoice is linked.
        /// </summary>
        private System.Windows.Forms.Label lblNotaFiscal;
        private System.Windows.Forms.Label lblSubCentroCusto;
        private System.Windows.Forms.Label lblCentroCusto;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Shown only when company weighing control is on.
        /// </summary>
        private System.Windows.Forms.Label lblPesoInicial;
        private System.Windows.Forms.Label lblPesoFinal;
        private System.Windows.Forms.Label lblTipoComissao;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label lblPercComissaoGerente;
        private System.Windows.Forms.Label lblComissaoGerente;
        private System.Windows.Forms.Label lblPercComissaoVendedor;
        /// <summary>
        /// Cleared in the constructor.
        /// </summary>
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblBanco;
        private System.Windows.Forms.Label lblLote;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblStatusEncerrado;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label lblOrigemOrcamento;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblListaPreco;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblNumPedCompra;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblVlrICMSSt;
        private System.Windows.Forms.Label lblBaseICMSSt;
        private System.Windows.Forms.Label lblVlrComissaoVendedor;
        private System.Windows.Forms.Label lblComVendedor;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label lblTotalDuplicatas;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label lblCadastradoPor;
        private System.Windows.Forms.Label lblAlteradoPor;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label142;
        private System.Windows.Forms.Label label141;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label lblDescontoCaption;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblCodBeneficioFiscal;
        private System.Windows.Forms.Label lblCnpjFabricante;
        private System.Windows.Forms.Label lblProducaoEscala;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lblVlrIPI;
        private System.Windows.Forms.Label label48;
        // -------------------------------------------------
        // MaskedTextboxes
        private System.Windows.Forms.MaskedTextBox txtData;
        private System.Windows.Forms.MaskedTextBox txtCnpjCpf;
        private System.Windows.Forms.MaskedTextBox txtDdd;
        private System.Windows.Forms.MaskedTextBox txtTelefone;
        private System.Windows.Forms.MaskedTextBox txtCnpjFabricante;
        /// <summary>
        /// Delivery date box; it is separate from txtData, which the constructor fills with today's
        /// date.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox txtDtEntrega;
        private System.Windows.Forms.MaskedTextBox txtCnpjTransp;
        private System.Windows.Forms.MaskedTextBox txtCpfCnpjResp;
        private System.Windows.Forms.MaskedTextBox txtCNAE;
        // -------------------------------------------------
        // Textbox
        private System.Windows.Forms.TextBox txtDocumento;
        private System.Windows.Forms.TextBox txtCliente;
        private System.Windows.Forms.TextBox txtAdicionais;
        private System.Windows.Forms.TextBox txtIESubTribut;
        private System.Windows.Forms.TextBox txtCodProduto;
        private System.Windows.Forms.TextBox txtCFOP;
        private System.Windows.Forms.TextBox txtProduto;
        private System.Windows.Forms.TextBox txtCodigo;
        /// <summary>
        /// Formatted in the constructor to the company's decimal count.
        /// </summary>
        private System.Windows.Forms.TextBox txtUnitario;
        private System.Windows.Forms.TextBox txtQtde;
        private System.Windows.Forms.TextBox txtRazao_Social;
        private System.Windows.Forms.TextBox txtUF_Cli;
        private System.Windows.Forms.TextBox txtAliqReaisCofins;
        private System.Windows.Forms.TextBox txtAliqReaisPIS;
        private System.Windows.Forms.TextBox txtBaseICMS;
        private System.Windows.Forms.TextBox txtvlrICMS;
        private System.Windows.Forms.TextBox txtICMSST;
        private System.Windows.Forms.TextBox txtRedICMS;
        private System.Windows.Forms.TextBox txtp_icms;
        private System.Windows.Forms.TextBox txtBaseCofins;
        private System.Windows.Forms.TextBox txtVlrCofins;
        private System.Windows.Forms.TextBox txtPercCofins;
        private System.Windows.Forms.TextBox txtBasePIS;
        private System.Windows.Forms.TextBox txtVlrPis;
        private System.Windows.Forms.TextBox txtPercPIS;
        private System.Windows.Forms.TextBox txtIVA;
        private System.Windows.Forms.TextBox txtOutrasDesp;
        private System.Windows.Forms.TextBox txtValorSeguro;
        private System.Windows.Forms.TextBox txtValorFrete;
        private System.Windows.Forms.TextBox txtMotorista;
        /// <summary>
        /// This box and txtQtdeFazenda are shown only when company weighing control is on.
        /// </summary>
        private System.Windows.Forms.TextBox txtQtdeCliente;
        private System.Windows.Forms.TextBox txtQtdeFazenda;
        private System.Windows.Forms.TextBox txtComissaoVendedor;
        private System.Windows.Forms.TextBox txtComissaoGerente;
        private System.Windows.Forms.TextBox txtObservacoes;
        private System.Windows.Forms.TextBox txtLote;
        private System.Windows.Forms.TextBox txtNomeContato;
        private System.Windows.Forms.TextBox txtNumPedCompra;
        private System.Windows.Forms.TextBox txtPesoLiquido;
        private System.Windows.Forms.TextBox txtPesoBruto;
        private System.Windows.Forms.TextBox txtVlrICMSSt;
        private System.Windows.Forms.TextBox txtBaseICMSST;
        private System.Windows.Forms.TextBox txtVlrComissaoVendedor;
        private System.Windows.Forms.TextBox txtVlrComissaoGerente;
        private System.Windows.Forms.TextBox txtVlrComissaoVendedor4;
        private System.Windows.Forms.TextBox txtPercComissaoVendedor4;
        private System.Windows.Forms.TextBox txtVlrComissaoVendedor3;
        private System.Windows.Forms.TextBox txtPercComissaoVendedor3;
        private System.Windows.Forms.TextBox txtTransportadora;
        private System.Windows.Forms.TextBox txtObsEntrega;
        private System.Windows.Forms.TextBox txtClienteResp;
        private System.Windows.Forms.TextBox txtVlrPauta;
        private System.Windows.Forms.TextBox txtPercRedST;
        private System.Windows.Forms.TextBox txtDescontoValor;
        private System.Windows.Forms.TextBox txtDescontoItem;
        private System.Windows.Forms.TextBox txtDescontoPerc;
        private System.Windows.Forms.TextBox txtVolume;
        private System.Windows.Forms.TextBox txtCodBeneficioFiscal;
        private System.Windows.Forms.TextBox txtp_ipi;
        private System.Windows.Forms.TextBox txtVlrIPI;
        private System.Windows.Forms.TextBox txtBaseIPI;
        private System.Windows.Forms.TextBox txtPercCargaMedia;
        // -------------------------------------------------
        // ComboBoxes
        private System.Windows.Forms.ComboBox cboCondPagto;
        private System.Windows.Forms.ComboBox cboVendedor;
        /// <summary>
        /// The label next to this combo says either gerente or vendedor 2, chosen by
        /// trataComboGerente.
        /// </summary>
        private System.Windows.Forms.ComboBox cboGerente;
        private System.Windows.Forms.ComboBox cboStatus;
        private System.Windows.Forms.ComboBox cboSitTributICMS;
        private System.Windows.Forms.ComboBox cboCfop;
        private System.Windows.Forms.ComboBox cboSitTributCofins;
        private System.Windows.Forms.ComboBox cboSitTributPis;
        private System.Windows.Forms.ComboBox cboVeiculoTransp;
        private System.Windows.Forms.ComboBox cmbCentroCusto;
        private System.Windows.Forms.ComboBox cmbSubCentroCusto;
        private System.Windows.Forms.ComboBox cboRespFrete;
        private System.Windows.Forms.ComboBox cboTipoComissao;
        private System.Windows.Forms.ComboBox cboBanco;
        /// <summary>
        /// Filled in the constructor through Utilitario's price list loader.
        /// </summary>
        private System.Windows.Forms.ComboBox cboListaPreco;
        private System.Windows.Forms.ComboBox cboDesconto;
        private System.Windows.Forms.ComboBox cboVendedor4;
        private System.Windows.Forms.ComboBox cboVendedor3;
        private System.Windows.Forms.ComboBox cboProducaoEscala;
        private System.Windows.Forms.ComboBox cboEnqIPI;
        private System.Windows.Forms.ComboBox cboSitTributIPI;
        // -------------------------------------------------
        // Botões
        private System.Windows.Forms.Button btnIncluir;
        /// <summary>
        /// This button and several others below are entries in the six-button array that
        /// frmPedidoVendas_Load hands to PermissaoAcesso.
        /// </summary>
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnPesqCli;
        private System.Windows.Forms.Button btnCadastrarPV;
        /// <summary>
        /// Disabled in the constructor, together with the document box.
        /// </summary>
        private System.Windows.Forms.Button btnCarregar;
        private System.Windows.Forms.Button btnIncluirCondPagto;
        private System.Windows.Forms.Button btnIncluirCliente;
        private System.Windows.Forms.Button btnIncluirProduto;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.Button btnPesqProduto;
        private System.Windows.Forms.Button btnAdicionarTabTributo;
        private System.Windows.Forms.Button btnIncluirTransportadora;
        private System.Windows.Forms.Button btnPesquisarPedido;
        private System.Windows.Forms.Button btnGerarNF;
        private System.Windows.Forms.Button btnCancelarPedido;
        private System.Windows.Forms.Button btnEfetivarPedido;
        private System.Windows.Forms.Button btnComissaoLiberar;
        private System.Windows.Forms.Button btnCopiarPedido;
        private System.Windows.Forms.Button btnEnviarEmail;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.Button btnContasReceber;
        private System.Windows.Forms.Button btnIncluirContato;
        private System.Windows.Forms.Button btnPesqContato;
        private System.Windows.Forms.Button btnInfAdicionais;
        private System.Windows.Forms.Button btnPesqLote;
        private System.Windows.Forms.Button btnPesqListaPreco;
        private System.Windows.Forms.Button btnCalcularImpostos;
        private System.Windows.Forms.Button btnPesqTransp;
        private System.Windows.Forms.Button btnCalcularDuplicatas;
        private System.Windows.Forms.Button btnSalvarDuplicatas;
        private SplitButton.SplitButton btnSplitImprimir;
        // -------------------------------------------------
        // Checkbox
        private System.Windows.Forms.CheckBox chkConsumidorFinal;
        private System.Windows.Forms.CheckBox chkCalcularImpostos;
        private System.Windows.Forms.CheckBox chkComporBaseImpostos;
        // -------------------------------------------------
        // GroupBox
        private System.Windows.Forms.GroupBox legendaOrcamentoGroupBox;
        private System.Windows.Forms.GroupBox grbCNAE_MT;
        internal System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox1;
        // -------------------------------------------------
        // Panel's
        private System.Windows.Forms.Panel pnlCapaPedido;
        private System.Windows.Forms.Panel pnlItens;
        private System.Windows.Forms.Panel pnlTransportadora;
        // -------------------------------------------------
        // Tabs
        private System.Windows.Forms.TabControl tbcItens;
        private System.Windows.Forms.TabPage tabDados;
        private System.Windows.Forms.TabPage tabTributos;
        private System.Windows.Forms.TabControl tabCtrlFinal;
        private System.Windows.Forms.TabPage tabPage1;
        /// <summary>
        /// Removed from tabCtrlFinal in frmPedidoVendas_Load.
        /// </summary>
        private System.Windows.Forms.TabPage tabDuplicatas;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// Removed from tabControl1 in frmPedidoVendas_Load.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        // -------------------------------------------------
        // Grids
        private System.Windows.Forms.DataGridView dtgItens;
        /// <summary>
        /// Lives on the duplicates tab, which is removed at load.
        /// </summary>
        private System.Windows.Forms.DataGridView dtgDuplicatas;
        // -------------------------------------------------
        // Imagens e Pictures
        private System.Windows.Forms.PictureBox pcbStatusEncerrado;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox1;
        // -------------------------------------------------

        private DataGridViewTextBoxColumn cod_produto;
        private DataGridViewTextBoxColumn nome_produto;
        private DataGridViewTextBoxColumn qtde;
        /// <summary>
        /// This column and "total" are formatted to the company's decimal count in the constructor.
        /// </summary>
        private DataGridViewTextBoxColumn unitario;
        private DataGridViewTextBoxColumn perc_icems;
        private DataGridViewTextBoxColumn vlr_icms;
        private DataGridViewTextBoxColumn perc_ipi;
        private DataGridViewTextBoxColumn vlr_ipi;
        private DataGridViewTextBoxColumn total;
        private DataGridViewTextBoxColumn cod_cest;
        private DataGridViewTextBoxColumn cod_cfop;
        private DataGridViewTextBoxColumn fk_seq_cod_produto;
        private DataGridViewTextBoxColumn fk_cod_kit;
        private DataGridViewTextBoxColumn cod_barras;
        private DataGridViewTextBoxColumn perc_desconto;
        private DataGridViewTextBoxColumn valor_desconto;
        private DataGridViewTextBoxColumn desconto;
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
        private DataGridViewTextBoxColumn qtde_confronto;
        private DataGridViewTextBoxColumn perc_comissao_vendedor;
        private DataGridViewTextBoxColumn vlr_comissao_vendedor;
        private DataGridViewTextBoxColumn perc_comissao_gerente;
        private DataGridViewTextBoxColumn vlr_comissao_gerente;
        private DataGridViewTextBoxColumn item_pedido;
        private DataGridViewTextBoxColumn item_orcamento;
        private DataGridViewTextBoxColumn fk_id_estoque;
        private DataGridViewTextBoxColumn fk_cod_orcamento;
        private DataGridViewTextBoxColumn fk_item_orcamento;
        private DataGridViewTextBoxColumn status;
        private DataGridViewTextBoxColumn vlr_custo_produto;
        private DataGridViewTextBoxColumn perc_lucro;
        private DataGridViewTextBoxColumn perc_lucro_ini;
        private DataGridViewTextBoxColumn perc_lucro_fim;
        private DataGridViewTextBoxColumn ref_cfop;
        private DataGridViewTextBoxColumn dsc_cfop;
        private DataGridViewTextBoxColumn item_escala_relevante;
        private DataGridViewTextBoxColumn item_cnpj_fabricante;
        private DataGridViewTextBoxColumn item_codigo_beneficio_fiscal;
        private DataGridViewImageColumn editar;
        private DataGridViewImageColumn excluir;
        private DataGridViewImageColumn reservar;
        private DataGridViewTextBoxColumn numr_dupl;
        private DataGridViewTextBoxColumn parcela_lancto;
        private DataGridViewTextBoxColumn dt_vencto;
        private DataGridViewTextBoxColumn vlr_parcela;
        private DataGridViewTextBoxColumn cod_dupl;
        private DataGridViewTextBoxColumn qtde_parcelas;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        /// <summary>
        /// Entries are loaded by CarregarImprimirContextMenuStrip during construction.
        /// </summary>
        private ContextMenuStrip ImprimirContextMenuStrip;
        private ToolStripMenuItem modelo1;
        private ToolStripMenuItem modelo2;
        private ToolStripMenuItem modeloItensComFoto;
        private ToolStripMenuItem modeloEspecificProd;
        private ToolStripMenuItem modeloComEspecificaçãoDoProdutoMod2ToolStripMenuItem;
        private ToolStripMenuItem modeloSemDadosEmp;
        private ToolStripMenuItem modeloComProspeccao;
        private ToolStripMenuItem modeloComICMS;
        private ToolStripMenuItem ExpedicaoDoPedido;
        private ToolStripMenuItem modeloComFotosEComEspecificaçãoDoProdutoToolStripMenuItem;
        private ToolStripMenuItem modelo12;
        private ToolStripMenuItem modeloCanhotoSemDadosEmp;
        private ToolStripMenuItem modelo8;
        private ToolStripSeparator toolStripSeparator1;
        #endregion
        #region Eventos

        /// <summary>
        /// Only the exact, case-sensitive value "N" turns the two labels into "Vendedor 2:". Any
        /// other value, including an empty string or "n", gives "Gerente:". The constructor calls
        /// it after storing _comissao_gerente; because the method is public, it can be called again
        /// to refresh the labels.
        /// </summary>
        public void trataComboGerente() {
            if (this._comissao_gerente == "N") {
                this.lblGerente.Text = "Vendedor 2:";
                this.lblComissaoGerente.Text = "Vendedor 2:";
            }
            else {
                this.lblGerente.Text = "Gerente:";
                this.lblComissaoGerente.Text = "Gerente:";
            }
        }
        #endregion
    }
}
