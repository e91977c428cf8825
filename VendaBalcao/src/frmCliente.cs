/*
 * Declares the fields and constructors of a Windows Forms customer form, with filter fields, a
 * search grid and tabs for addresses, contacts, products, credit history and advances. Both
 * constructors run InitializeComponent first and then store the company code, login and
 * decimal-place count. The first constructor also calls CarregarVendedor and CarregarGerente. The
 * second stores a name, a CPF/CNPJ with its punctuation removed and an optional customer code, and
 * makes neither of those calls. Field initializers such as the lists, the DataSet and objVO run
 * before either constructor body, so they exist by the time the body runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
namespace VendaBalcao
{
	public partial class frmCliente : Form
	{
		/// <summary>
		/// List of ClienteAntecipacao entries; neither constructor here assigns it, so it is null
		/// right after construction.
		/// </summary>
		List<DrasaZa.business.ClienteAntecipacao> listAntecipacao;
		/// <summary>
		/// Company code, set from iCodEmp by both constructors.
		/// </summary>
		int _CodEmp;
		/// <summary>
		/// Decimal-place count, set from iCasasDecimais by both constructors.
		/// </summary>
		int _CasasDecimais;
		/// <summary>
		/// Only the second constructor sets these two, so with the first constructor both stay
		/// null.
		/// </summary>
		string nomeCli = null;
		string cpfCli = null;
		/// <summary>
		/// These nullable selection values all start as null; a null means no value has been picked
		/// yet.
		/// </summary>
		int? _fk_cod_plano = null;
		int? _seq_cod_produto = null;
		string _cod_produto = null;
		string _nome_grupo = null;
		AutoCompleteStringCollection _autoCompleteCustomSource;
		/// <summary>
		/// Browsable(true) lets the property show in the designer's property grid; get and set read
		/// and write the backing field directly, with no copy or check.
		/// </summary>
		[Browsable(true)]
		public AutoCompleteStringCollection AutoCompleteCustomSource {
			get { return _autoCompleteCustomSource; }
			set { _autoCompleteCustomSource = value; }
		}
		/// <summary>
		/// Login of the user, taken from sLogin in both constructors.
		/// </summary>
		string _Login = null;
		int? _fk_cod_clie_resp = null;
		/// <summary>
		/// Public, so code outside the form can set it; starts as false.
		/// </summary>
		public bool _incluir_contato = false;
		/// <summary>
		/// Starts as false, so at construction the form is not flagged as loading a customer.
		/// </summary>
		bool _EstaCarregandoCliente = false;
		/// <summary>
		/// Readonly and initialized to null; neither constructor shown assigns it.
		/// </summary>
		readonly string _cliOrigem = null;
		int? _codProspeccao = null;
		string _contatoOrigem = null;
		string _comissao_gerente = null;
		/// <summary>
		/// Control fields from here down to the grid columns are the form's widgets; a field must
		/// exist here before code can refer to it by name.
		/// </summary>
		TextBox txtRazaoSocial;
		Label label6;
		Label Tipo;
		Label label7;
		Label label8;
		TextBox txtEmail;
		Label label9;
		Button btnNovo;
		Button btnLimpar;
		Button btnSalvar;
		internal GroupBox groupBox2;
		internal GroupBox GroupBox1;
		Label label10;
		Label label11;
		Label label12;
		TextBox txtCPFFiltro;
		Label label13;
		TextBox txtNomeFiltro;
		Label label14;
		Button btnSair;
		Button btnPesquisar;
		DataGridView dtGrdCliente;
		MaskedTextBox txtTelefone;
		MaskedTextBox txtDDD;
		TextBox txtRG_IE;
		Label label19;
		MaskedTextBox txtCPF;
		Label label16;
		ComboBox cboTipo;
		CheckBox chkSuframa;
		Label lblInsc_Suframa;
		TextBox txtInsc_Suframa;
		TextBox txtNomeFantasia;
		Label label21;
		ComboBox cboVendedor;
		Label lblVendedor;
		TextBox txtContato;
		Label label22;
		TabControl tabControl1;
		TabPage geralTabPage;
		TabPage demaisInfTabPage;
		GroupBox planocontasGroupBox;
		Label lblCtaReduzida;
		TextBox txtPlanoContasReduzida;
		GroupBox groupBox3;
		TabPage clienteProdutosTabPage;
		TabPage tabFatCredito;
		DataGridView dgvNFsEmitidas;
		Label lblNotasEmitidas;
		Label label28;
		TextBox txtDuplAberto;
		Label label27;
		TextBox txtDuplVencidas;
		Label label30;
		TextBox txtMaiorCompra;
		Label label29;
		TextBox txtMenorCompra;
		Label label32;
		TextBox txtLimiteCredito;
		Label label26;
		TextBox txtEmailFinanceiro;
		/// <summary>
		/// The names suggest three address tabs, and the delivery and billing fields repeat the
		/// main address fields with an Entr or Fatr suffix, so a change to one address block
		/// usually has to be made in the others too.
		/// </summary>
		TabControl tbcEnderecos;
		TabPage tabComercial;
		TabPage tabEntrega;
		Label label2;
		TextBox txtEnd;
		Label label3;
		TextBox txtBairro;
		ComboBox cboCidade;
		Label label4;
		Label label5;
		ComboBox cboUF;
		TextBox txtComplemento;
		Label label18;
		Label label17;
		ComboBox cboPais;
		Label label1;
		Label label15;
		TextBox txtNumero;
		MaskedTextBox txtCEP;
		TabPage tabFaturamento;
		Label label20;
		Label label33;
		TextBox txtEnderecoEntr;
		TextBox txtEmailEntr;
		Label label34;
		TextBox txtBairroEntr;
		TextBox txtContatoEntr;
		ComboBox cboCidadeEntr;
		Label label35;
		Label label36;
		Label label37;
		ComboBox cboUfEntr;
		TextBox txtComplementoEntr;
		Label label38;
		Label label39;
		ComboBox cboPaisEntr;
		Label label40;
		Label label41;
		Label label42;
		Label label43;
		TextBox txtNumrEntr;
		MaskedTextBox txtCepEntr;
		MaskedTextBox txtDddEntr;
		MaskedTextBox txtTelefoneEntr;
		Label label44;
		Label label45;
		TextBox txtEnderecoFatr;
		TextBox txtEmailFatr;
		Label label46;
		TextBox txtBairroFatr;
		TextBox txtContatoFatr;
		ComboBox cboCidadeFatr;
		Label label47;
		Label label48;
		Label label49;
		ComboBox cboUfFatr;
		TextBox txtComplementoFatr;
		Label label50;
		Label label51;
		ComboBox cboPaisFatr;
		Label label52;
		Label label53;
		Label label54;
		Label label55;
		TextBox txtNumrFatr;
		MaskedTextBox txtCepFatr;
		MaskedTextBox txtDddFatr;
		MaskedTextBox txtTelefoneFatr;
		Label label56;
		TabPage contatosTabPage;
		Button btnAdicionar;
		TextBox txtCodProdutoClie;
		Label label23;
		Button btnPesquisarProduto;
		TextBox txtDescricaoProduto;
		Label label24;
		TextBox txtCodProduto;
		Label label25;
		DataGridView dtgClienteProdutos;
		/// <summary>
		/// Grid columns for the customer-products grid; names such as fk_cod_clie and
		/// fk_seq_cod_produto match data field names, which a grid can use to bind columns.
		/// </summary>
		DataGridViewImageColumn excluirProd;
		DataGridViewImageColumn editarProd;
		DataGridViewTextBoxColumn cod_produto;
		DataGridViewTextBoxColumn nome_grupo;
		DataGridViewTextBoxColumn cod_produto_clie;
		DataGridViewTextBoxColumn fk_cod_clie;
		DataGridViewTextBoxColumn fk_seq_cod_produto;
		TextBox txtNomeContato;
		Label label57;
		Label label58;
		MaskedTextBox txtDddContato;
		TextBox txtTelefoneContato;
		Label label59;
		Label label60;
		TextBox txtEmailContato;
		DataGridView dtgClienteContatos;
		Button btnNovoContato;
		CheckBox chkAtivo;
		Button btnClienteHistLimiteCredito;
		Label label62;
		MaskedTextBox txtCpfCnpfContato;
		CheckBox chkSocio;
		TextBox txtPercCapital;
		Label label63;
		GroupBox areaGroupBox;
		Label label64;
		Label label65;
		Label label66;
		DataGridView dtgClienteReferenciaComercial;
		ComboBox cboArea;
		ComboBox cboSubArea;
		SplitButton.SplitButton btnSplitImprimir;
		ContextMenuStrip incluirAreaContextMenuStrip;
		ToolStripMenuItem area;
		ToolStripMenuItem subArea;
		PictureBox pcbLoad;
		DataGridViewImageColumn excluir_ref_com;
		DataGridViewTextBoxColumn nome_fant_ref_com;
		DataGridViewTextBoxColumn telefone_ref_com;
		DataGridViewTextBoxColumn nome_contato_ref_com;
		TextBox txtNomeBanco;
		GroupBox bancoGroupBox;
		Label label61;
		Label label67;
		TextBox txtContaDigito;
		Label label68;
		TextBox txtAgenciaDigito;
		Label label69;
		TextBox txtConta;
		Label label70;
		TextBox txtAgencia;
		Label lblDesativadoMotivo;
		TextBox txtDesativadoMotivo;
		Label label72;
		TextBox txtContaDigitoContato;
		Label label73;
		TextBox txtAgenciaDigitoContato;
		Label label74;
		TextBox txtContaContato;
		Label label75;
		TextBox txtAgenciaContato;
		Label label76;
		TextBox txtNomeBancoContato;
		CheckBox chkClienteAtivo;
		Label label71;
		ComboBox cboListaPreco;
		TabPage tabHistorico;
		TextBox txtHistorico;
		Label lblCodOutrosSistemas;
		TextBox txtCodOutroSistema;
		CheckBox chkOptSimples;
		TextBox txtInscrMunicipal;
		Label label77;
		Label label78;
		DataGridView dgvNFSeEmitidas;
		ComboBox cboCondPgto;
		Label lblCondPagto;
		DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		DataGridViewTextBoxColumn data_criacao;
		DataGridViewTextBoxColumn vlr_total;
		DataGridViewTextBoxColumn nf;
		DataGridViewTextBoxColumn dt_criacao;
		DataGridViewTextBoxColumn total_nf;
		Label label80;
		TextBox txtMaiorServico;
		Label label79;
		TextBox txtMenorServico;
		TabPage infComplementartabPage;
		TextBox txtInfAdicionais;
		Label label81;
		Label label82;
		TextBox txtComplementoContato;
		DataGridViewTextBoxColumn cod_clie;
		DataGridViewTextBoxColumn nome_fant_clie;
		DataGridViewTextBoxColumn cpf_cnpj_clie;
		DataGridViewImageColumn editar;
		DataGridViewImageColumn excluir;
		CheckBox chkExibirClientesAtivos;
		Label label83;
		ComboBox cboIndIE;
		Label lblRespFaturamento;
		Button btnPesqCli;
		TextBox txtCliente;
		Label lblCPFCNPJRespFaturamento;
		MaskedTextBox txtCnpjCpf;
		Label lblDtNascInAtiv;
		MaskedTextBox txtDataNasc;
		Label lblGenero;
		ComboBox cboGenero;
		MaskedTextBox txtTelefone3;
		MaskedTextBox txtDdd3;
		Label label31;
		Label label84;
		MaskedTextBox txtTelefone2;
		MaskedTextBox txtDdd2;
		Label label85;
		Label label86;
		Button btnImpProspeccao;
		DataGridViewImageColumn excluir_contato;
		DataGridViewImageColumn editar_contato;
		DataGridViewCheckBoxColumn socio;
		DataGridViewTextBoxColumn nome_contato;
		DataGridViewCheckBoxColumn ativo;
		DataGridViewTextBoxColumn cod_contato;
		DataGridViewTextBoxColumn ddd_contato;
		DataGridViewTextBoxColumn telefone_contato;
		DataGridViewTextBoxColumn email_contato;
		DataGridViewTextBoxColumn em_uso;
		DataGridViewTextBoxColumn cpf_cnpj_contato;
		DataGridViewTextBoxColumn perc_capital;
		DataGridViewTextBoxColumn nome_banco_contato;
		DataGridViewTextBoxColumn agencia_contato;
		DataGridViewTextBoxColumn agencia_digito_contato;
		DataGridViewTextBoxColumn conta_contato;
		DataGridViewTextBoxColumn conta_digito_contato;
		DataGridViewTextBoxColumn complemento_contato;
		DataGridViewTextBoxColumn cod_prospeccao_contato;
		Label label87;
		MaskedTextBox txtCNAE;
		Label label88;
		ComboBox cboFormaPagto;
		Button btnCarregarInfNotas;
		Label lblAguarde;
		Label label93;
		Label label92;
		Label label91;
		Label label90;
		Label label89;
		Label label102;
		Label label101;
		Label label100;
		Label label99;
		Label label98;
		Label label97;
		Label label96;
		Label label95;
		Label label94;
		ComboBox cboGerente;
		Label lblGerente;
		TabPage antecipacaoTabPage;
		MaskedTextBox txtDataAntecipacao;
		Label label103;
		Button btnAdicionarAntecipacao;
		Label label104;
		TextBox txtValorAntecipacao;
		DataGridView dtgItensAntecipacao;
		DateTimePicker dtpDtAntecipacaoFinal;
		DateTimePicker dtpDtAntecipacaoInicial;
		Label lblPeriodoConsulta;
		Button btnImprimir;
		DataGridViewImageColumn dataGridViewImageColumn1;
		DataGridViewImageColumn boleto_recebido_img;
		DataGridViewTextBoxColumn data_antecipacao;
		DataGridViewTextBoxColumn valor_antecipacao;
		DataGridViewTextBoxColumn saldo;
		DataGridViewTextBoxColumn numr_dupl;
		DataGridViewTextBoxColumn id_antecipacao;
		DataGridViewTextBoxColumn id_cta_receber;
		GroupBox groupBox4;
		TextBox txtRg_IEEntr;
		Label label105;
		MaskedTextBox txtCnpjEntr;
		Label label106;
		internal GroupBox groupBox5;
		Label lblAlteradoPor;
		Label label107;
		Label lblCadastradoPor;
		Label label108;
		Label lblDataCadastro;
		Label label110;
		Label lblDataAlteracao;
		Label label112;
		TextBox txtRazaoSocialEntr;
		Label label109;
		Label label111;
		ComboBox cboTipoEntr;
		/// <summary>
		/// Created by field initializers, so these are never null when a constructor body starts,
		/// even before any search is run.
		/// </summary>
		List<DrasaZa.business.Cliente> lstVO = new List<DrasaZa.business.Cliente>();
		System.Data.DataSet ds = new System.Data.DataSet();
		DrasaZa.business.Cliente objVO = new DrasaZa.business.Cliente();
		/// <summary>
		/// Customer code; 0 means no customer, and it stays 0 with the first constructor or when
		/// iCodClie is null.
		/// </summary>
		int _Cod_Clie = 0;
		/// <summary>
		/// Public so a caller can read the chosen contact code after the form closes; null means
		/// none was chosen.
		/// </summary>
		public int? _ret_cod_contato = null;
		int? _cod_contato = null;
		/// <summary>
		/// Starts as an empty string rather than null, so string operations on it need no null
		/// check.
		/// </summary>
		string _cod_contatos_excluir = string.Empty;
		string _em_uso = string.Empty;
		IContainer components = null;
		/// <summary>
		/// Constructor for opening the form with no customer preset; nomeCli, cpfCli and _Cod_Clie
		/// keep their defaults.
		/// </summary>
		public frmCliente(int iCodEmp, string sLogin, int iCasasDecimais)
		{
			// Runs first so the controls exist before the calls below use them.
			InitializeComponent();
			this._CodEmp = iCodEmp;
			this._Login = sLogin;
			this._CasasDecimais = iCasasDecimais;
			// CarregarVendedor and CarregarGerente run only in this constructor, not in the one
			// that presets a customer.
			CarregarVendedor();
			CarregarGerente();
		}
		/// <summary>
		/// Constructor that presets a customer by name, CPF/CNPJ and optional code.
		/// </summary>
		public frmCliente(int iCodEmp, string nome, int iCasasDecimais, string cpf, string sLogin, int? iCodClie)
		{
			InitializeComponent();
			nomeCli = nome;
			// If cpf is null, Replace throws, the empty catch swallows the exception and cpfCli
			// stays null, so a missing CPF does not stop the form from opening.
			try {
				// Removes dots, slashes and dashes, then trims, so for example "
				// 11.222.333/0001-44 " becomes "11222333000144"; only these three characters and
				// surrounding whitespace are removed.
				cpfCli = cpf.Replace(".", "").Replace("/", "").Replace("-", "").Trim();
			} catch {
			}
			this._CodEmp = iCodEmp;
			this._Login = sLogin;
			this._CasasDecimais = iCasasDecimais;
			// A null iCodClie gives 0, the same value as "no customer", so a caller cannot tell
			// the two apart later.
			if (iCodClie.HasValue)
				this._Cod_Clie = iCodClie.Value;
			else
				this._Cod_Clie = 0;
		}
		//Listas para gravar Informações das Notas no assotalho do clientetabPage
		List<DrasaZa.business.NotaFiscal> lstNF = new List<DrasaZa.business.NotaFiscal>();
		/// <summary>
		/// Like lstNF above, this list is created by an initializer and starts empty; it is ready
		/// before either constructor body runs, even though it is declared after them.
		/// </summary>
		List<DrasaZa.business.NotaServicos> lstNFSe = new List<DrasaZa.business.NotaServicos>();
	}
}
