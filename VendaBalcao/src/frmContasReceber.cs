using System;
using System.Windows.Forms;

using System.Drawing.Printing;
using DrasaZa.business;
using JThomas.Controls;

using System.Drawing.Drawing2D;


namespace VendaBalcao
{
    public partial class frmContasReceber : Form
    {
        #region DeclaraçÕes

        private int _CasasDecimais;
        private string _Login;
        /// <summary>
        /// These nullable keys start as null, so null stands for "no value chosen yet" and is
        /// distinct from an id of zero. Read them with HasValue or a null check, not a bare cast.
        /// </summary>
        private int? _id_cta_receber = null;
        /// <summary>
        /// This starts as an empty string, not null, so code reading it can call string members
        /// without a null check. _fk_nf below starts as null, so the two must not be tested the
        /// same way.
        /// </summary>
        private string _numr_dupl = String.Empty;
        private int? _fk_cod_emp = null;
        private int? _CodEmp = null;
        private int? _CodPlano = null;
        private int? _fk_cod_pedido = null;
        /// <summary>
        /// This starts as null, unlike _numr_dupl. An empty-string test alone will not catch the
        /// unset state.
        /// </summary>
        private string _fk_nf = null;
        /// <summary>
        /// These DateTime fields have no initializer, so until assigned they hold
        /// DateTime.MinValue, not a blank date. The Double beside them starts at 0, so an
        /// unassigned amount cannot be told apart from a real zero.
        /// </summary>
        private DateTime _DataPagamentoBaixa;
        private Double _ValorBaixa;
        private DateTime _NovoVencimentoBaixa;

        /// <summary>
        /// These fields are non-nullable, so before assignment they read as null for the string, 0
        /// for the int, DateTime.MinValue for the date and 0 for the Double. A check for "not set"
        /// has to compare against those values.
        /// </summary>
        private string _frmNumrDupl;
        private int _frmCodDupl;
        private DateTime _frmDataVento;
        private Double _frmValorReceber;

        /// <summary>
        /// These keys also start as null. A null here must be handled before any value is read as
        /// an int.
        /// </summary>
        private int? _CodEmpRem = null;
        private int? _SeqBancoRem = null;
        private int? _CodClieRem = null;
        private TextBox textBox9;
        private TabPage tabBaixas;
        private TabPage tabLanctos;
        private Panel alteracaoInclusaoPanel;
        private Label lblVlrTit;
        private TextBox txtVlrTitulo;
        private TextBox txtNotaFiscalLancto;
        private Label lblBcoLancto;
        private ComboBox cmbBcoLancto;
        private TextBox txtCnpjFornLancto;
        private Label lblEmpresa;
        private TextBox txtNomeFornLancto;
        private Label lblNotaFiscalLancto;
        private Label lblFornecedor;
        private TextBox txtTitLancto;
        private Label lblTitLancto;
        private ComboBox cmbEmpLancto;
        private Label lblDtEmisLancto;
        private MaskedTextBox txtDtEmisLancto;
        private TabControl tbcContasPagar;
        private Panel filtroBaixasPanel;
        private TextBox NotaFiscalFiltroBaixaTextBox;
        private Label lblBcoBx;
        private ComboBox BancoFiltroBaixaComboBox;
        private TextBox CNPJFiltroBaixaTextBox;
        private Label lblEmpBaixa;
        private TextBox ClienteFiltroBaixaTextBox;
        private Label lblNotaFiscalBx;
        private Label lblFornBx;
        private TextBox TituloFiltroBaixaTextBox;
        private Label lblTitBx;
        private ComboBox EmpresaFiltroBaixaComboBox;
        /// <summary>
        /// This is internal rather than private, so other classes in the same assembly can reach
        /// it. Renaming or removing it can break code outside this form.
        /// </summary>
        internal GroupBox groupBox2;
        private Panel panel5;
        private Label label23;
        private ComboBox StatusFiltroBaixaComboBox;
        private Label lblAPgtoBx;
        private MaskedTextBox PgtoAteFiltroBaixaTextBox;
        private Label lblPgtoConsultaBx;
        private MaskedTextBox PgtoDeFiltroBaixaTextBox;
        private Label lblAVctoBx;
        private MaskedTextBox VenctoAteFiltroBaixaTextBox;
        private Label lblVctoConsultaBx;
        private MaskedTextBox VenctoDeFiltroBaixaTextBox;
        private Button PesquisaFiltroBaixaButton;
        private DataGridView BaixaDataGrid;
        private Label lblTotais;
        private Panel filtroPanel;
        private Label label3;
        private MaskedTextBox txtDtVctoFiltroAte;
        private Label lblVctoConsulta;
        private MaskedTextBox txtDtVctoFiltroDe;
        private TextBox txtCnpjFornConsulta;
        private Label lblEmpConsulta;
        private TextBox txtNomeFornConsulta;
        private ComboBox cmbEmpConsulta;
        private Button btnLimparLancto;
        private Button btnSalvaLancto;
        private Label lblResultaFiltroBx;
        private Label lblResultaFiltroLcto;
        private Label lblBcoConsulta;
        private TextBox txtTitConsulta;
        private Label lblTitConsulta;
        private Label lblFiltroLancto;
        private Label lblAlteraIncluiLancto;
        private Label lblFiltroBx;
        private Button btnSair;
        private ComboBox cmbBcoConsulta;
        private Button btnNovoLcto;
        private Label lblStatus;
        private Button btnPlanoLancto;
        private Label lblDescricaoConta;
        private TextBox txtDescricaoConta;
        private Label lblCtaReduzida;
        private TextBox txtCtaReduzida;
        private TextBox txtObsLancto;
        private Label lblVencto;
        private MaskedTextBox txtDtVenctoLancto;
        private Label label5;
        private Label label4;
        private Panel obsPanel;
        private Panel parcelaPanel;
        private Button gerarParcelasButton;
        private Label label6;
        private Label label7;
        private DataGridView dtGridParcelas;
        private Button btnClienteConsulta;
        private Button btnClienteLancto;
        private TextBox txtQtdeParcelasVencto;
        private DataGridView dtGrdPesqLancto;
        private Label label2;
        private Label label8;
        private TextBox PedidoFiltroBaixaTextBox;
        private Button PesquisaClienteFiltroBaixaButton;
        private Label label9;
        private Label lblSubCentroCusto;
        private Label lblCentroCusto;
        private ComboBox cmbCentroCusto;
        private ComboBox cmbSubCentroCusto;
        private Label label10;
        private TabControl tabControl1;
        private TabPage tabObservacao;
        private TabPage tabCentroCusto;
        private TabPage tabPlanoContas;
        private Button btnIncluirCliente;
        private TabPage tabRemessa;
        private DataGridView dtgRemessa;
        private Button btnGerarRem;
        private SaveFileDialog saveFileDialog;
        private Panel filtroRemPanel;
        private Label label11;
        private Button btnPesqClieRem;
        private Button btnPesquisarRem;
        private Label label14;
        private ComboBox cboStatusRem;
        private Label label17;
        private ComboBox cboBancoRem;
        private TextBox txtCpfCnpjClieRem;
        private Label label19;
        private TextBox txtNomeFantClieRem;
        private Label label21;
        private TextBox txtNumrDuplRem;
        private Label label22;
        private ComboBox cboEmpresaRem;
        private Label label24;
        private CheckBox chkPendenteRemessa;
        private TabPage tabRetorno;
        private Button btnLerRet;
        private Button btnPesqDiretorioRet;
        private TextBox txtCaminhoRet;
        private Label label25;
        private Panel panel1;
        private OpenFileDialog openFileDialog;
        private Label label12;
        private ComboBox cboBancoRet;
        private Label label13;
        private ComboBox cboEmpresaRet;
        private Button btnBaixarRet;
        private DataGridView dtgRetorno;
        private Label label15;
        private Label label16;
        private Label label18;
        private TextBox txtTotalBaixado;
        private Label label20;
        private TextBox txtTotalCancelado;
        private Label label26;
        private TextBox txtTotalReceber;
        private Label label27;
        private TextBox txtDscTipoDocLancto;
        private Button btnPesqTipoDocLancto;
        private Label label28;
        private Button btnIncluirDocumento;
        private Button btnPesqTipoDocLanctoFiltro;
        private TextBox txtDscTipoDocLanctoFiltro;
        private Label label29;
        private Button btnLimparLanctoConsulta;
        private Button btnPesqTipoDocBaixaFiltro;
        private TextBox txtDscTipoDocBaixaFiltro;
        private Label label30;
        private Button btnLimparBaixaConsulta;
        private TabPage tabBoleto;
        private Panel panel2;
        private Panel panel3;
        private Label label31;
        private TextBox txtDiasDesconto;
        private TextBox txtValorDesconto;
        private RadioButton rdbDescontoPercentual;
        private RadioButton rdbDescontoValor;
        private Label label32;
        private Panel panel4;
        private TextBox txtValorMulta;
        private RadioButton rdbMultaPercentual;
        private RadioButton rdbMultaValor;
        private Label label33;
        private Panel panel6;
        private TextBox txtValorJuros;
        private RadioButton rdbJurosPercentual;
        private RadioButton rdbJurosValor;
        private Label label34;
        private Label label1;
        private Button btnCarteiraVariacaoConvenioRem;
        private TextBox txtCarteiraVariacaoConvenioRem;
        private Label label35;
        private ComboBox cboModalidadeRem;
        private TabPage tabBordero;
        private Button btnGerarRelatorioBor;
        private GroupBox legendaOrcamentoGroupBox;
        private PictureBox pictureBox4;
        private Label label36;
        private Label label37;
        private PictureBox pictureBox2;
        private PictureBox pcbStatusEncerrado;
        private Label label38;
        private PictureBox pictureBox3;
        private Label lblStatusEncerrado;
        private Label label39;
        private PictureBox pictureBox1;
        private GroupBox groupBox1;
        private PictureBox pictureBox5;
        private Label label40;
        private Label label41;
        private PictureBox pictureBox6;
        private PictureBox pictureBox7;
        private Label label42;
        private PictureBox pictureBox8;
        private Label label43;
        private Label label44;
        private PictureBox pictureBox9;
        /// <summary>
        /// This text box is public, so code outside the form can read or set it directly. Changing
        /// its name or type changes the form's public surface.
        /// </summary>
        public TextBox txtPedidoConsulta;
        private Button btnPesquisaLancto;
        /// <summary>
        /// This is public for the same reason as txtPedidoConsulta, and the same caution applies.
        /// </summary>
        public TextBox txtNotaFiscalConsulta;
        private Label label45;
        private Label label46;
        private Panel panel7;
        private Button btnPesquisarBor;
        private Label label51;
        private ComboBox cboBancoBor;
        private Label label52;
        private ComboBox cboEmpresaBor;
        private DataGridView dtgBordero;
        private Label label47;
        private MaskedTextBox txtDataEmissaoFimBor;
        private Label label48;
        private MaskedTextBox txtDataEmissaoIniBor;
        /// <summary>
        /// These column fields come in per-grid groups. The suffix (_parcelas, _bor, _ret, _rem,
        /// _baixa) marks the grid each one belongs to, so same-named data appears once per grid.
        /// </summary>
        private DataGridViewTextBoxColumn parcela_parcelas;
        private DataGridViewTextBoxColumn data_vencimento_parcelas;
        private DataGridViewTextBoxColumn valor_receber_parcelas;
        private DataGridViewTextBoxColumn dsc_status_parcelas;
        private DataGridViewTextBoxColumn status_parcelas;
        private DataGridViewTextBoxColumn cod_dupl_parcelas;
        private DataGridViewTextBoxColumn qtde_parcelas_parcelas;
        private DataGridViewTextBoxColumn data_pagamento_parcelas;
        private DataGridViewTextBoxColumn dt_cancelamento_parcelas;
        private DataGridViewTextBoxColumn cancelado_por_parcelas;
        private DataGridViewTextBoxColumn valor_baixa_parcelas;
        private DataGridViewTextBoxColumn fk_cod_dupl_parcelas;
        private DataGridViewTextBoxColumn fk_cod_plano_parcelas;
        private DataGridViewTextBoxColumn carteira_parcelas;
        private DataGridViewTextBoxColumn convenio_parcelas;
        private DataGridViewTextBoxColumn variacao_parcelas;
        private DataGridViewTextBoxColumn modalidade_parcelas;
        private DataGridViewTextBoxColumn seq_arquivo_rem_parcelas;
        private DataGridViewTextBoxColumn data_boleto_parcelas;
        private DataGridViewTextBoxColumn emails_boleto_parcelas;
        private DataGridViewTextBoxColumn data_remessa_parcelas;
        private DataGridViewTextBoxColumn numr_controle_banco_parcelas;
        private DataGridViewTextBoxColumn nosso_numero_parcelas;
        private DataGridViewTextBoxColumn data_bordero_parcelas;
        private DataGridViewTextBoxColumn numero_documento_parcelas;
        private TextBox txtValorReceberFim;
        private TextBox txtValorReceberIni;
        private Label label49;
        private Label label50;
        private TextBox txtValorReceberFimBx;
        private TextBox txtValorReceberIniBx;
        private Label label53;
        private Label label54;
        private Label label55;
        private MaskedTextBox txtDataVenctoFimBor;
        private Label label56;
        private MaskedTextBox txtDataVenctoIniBor;
        /// <summary>
        /// This group of columns carries the _bor suffix. It includes a check box column, flag_bor,
        /// alongside the text columns.
        /// </summary>
        private DataGridViewTextBoxColumn numero_documento_bor;
        private DataGridViewTextBoxColumn parcela_bor;
        private DataGridViewTextBoxColumn data_emissao_bor;
        private DataGridViewTextBoxColumn nome_fant_clie_bor;
        private DataGridViewTextBoxColumn cpf_cnpj_clie_formatado_bor;
        private DataGridViewTextBoxColumn nome_cida_uf_clie_bor;
        private DataGridViewTextBoxColumn data_vencimento_bor;
        private DataGridViewTextBoxColumn valor_receber_bor;
        private DataGridViewTextBoxColumn data_bordero_bor;
        private DataGridViewCheckBoxColumn flag_bor;        
        private DataGridViewTextBoxColumn cod_dupl_bor;
        private DataGridViewTextBoxColumn nome_cida_clie_bor;
        private DataGridViewTextBoxColumn uf_clie_bor;
        private DataGridViewTextBoxColumn numr_dupl_bor;
        private Label label57;
        private ComboBox cboStatusRemessa;
        private Label lblDtPeriodoA;
        private MaskedTextBox txtDtEmissaoFim;
        private MaskedTextBox txtDtEmissaoIni;
        private Label lblDtPeriodo;
        private ComboBox cboStatus;
        private Label label58;
        private Panel pnlStatus;
        private Label lblAviso;
        private PictureBox picStatus;
        private Button btnNotificaTitulo;
        private CheckBox chkOcultarCanceladosBaixa;
        private CheckBox chkOcultaCancelados;

        private ListView lsvDoctoLancto;
        private ListView lsvDoctoBaixa;
        private Label label59;
        /// <summary>
        /// This is internal like groupBox2, so it is visible outside this class within the
        /// assembly.
        /// </summary>
        internal GroupBox groupBox4;
        private Label lblAlteradoPor;
        private Label label87;
        private Label lblCadastradoPor;
        private Label label88;
        /// <summary>
        /// These columns have no grid suffix, unlike the other groups, so their grid cannot be told
        /// from the name alone.
        /// </summary>
        private DataGridViewTextBoxColumn numr_dupl;
        private DataGridViewTextBoxColumn parcela_lancto;
        private DataGridViewTextBoxColumn valor_receber;
        private DataGridViewTextBoxColumn nome_clie_doc;
        private DataGridViewTextBoxColumn fk_cod_pedido;
        private DataGridViewTextBoxColumn data_vencimento;
        private DataGridViewTextBoxColumn dsc_status;
        private DataGridViewImageColumn editar;
        private DataGridViewTextBoxColumn fk_cod_forn;
        private DataGridViewImageColumn boleto;
        private DataGridViewTextBoxColumn fk_cod_clie;
        private DataGridViewTextBoxColumn qtde_parcelas;
        private DataGridViewTextBoxColumn cod_dupl;
        private DataGridViewTextBoxColumn status;
        private DataGridViewImageColumn impressao_duplicata;
        private Label label60;
        private TextBox txtVlrTotalTitulo;
        private Button btnSelecionar;
        private Button btnCancelarMarcados; 
        private Panel pnlAguardeBaixa;
        private Label label61;
        private PictureBox pictureBox10;
        private Label label62;
        private MaskedTextBox txtDtRemessaFim;
        private MaskedTextBox txtDtRemessaIni;
        private Label label63;
        private ComboBox cboFormaPagamento;
        private Label lblFormaPagamento;
        private DataGridViewTextBoxColumn numr_dupl_ret;
        private DataGridViewTextBoxColumn parcela;
        private DataGridViewTextBoxColumn nome_fant_clie_ret;
        private DataGridViewTextBoxColumn data_vencimento_ret;
        private DataGridViewTextBoxColumn valor_receber_ret;
        private DataGridViewTextBoxColumn valor_pago_ret;
        /// <summary>
        /// This is the only masked-text column among the _ret columns. Its type comes from the
        /// JThomas.Controls namespace imported above, not from Windows Forms.
        /// </summary>
        private DataGridViewMaskedTextColumn data_vencimento_novo_ret;
        private DataGridViewTextBoxColumn codigo_ocorrencia;
        private DataGridViewTextBoxColumn desc_status_retorno;
        private DataGridViewTextBoxColumn status_ret;
        private DataGridViewTextBoxColumn cod_dupl_ret;
        private DataGridViewTextBoxColumn fk_cod_emp_ret;
        private DataGridViewTextBoxColumn data_pagamento_ret;
        private DataGridViewTextBoxColumn id_cta_receber_retorn;
        private DataGridViewTextBoxColumn seq_arquivo_rem;
        /// <summary>
        /// This check box column sits in the same _ret group as the text columns around it.
        /// </summary>
        private DataGridViewCheckBoxColumn retorno_liquidar_titulo;
        private DataGridViewTextBoxColumn numr_dupl_rem;
        private DataGridViewTextBoxColumn parcela_rem;
        private DataGridViewTextBoxColumn nome_clie_doc_rem;
        private DataGridViewTextBoxColumn descr_banco_rem;
        private DataGridViewTextBoxColumn carteira;
        private DataGridViewTextBoxColumn data_vencimento_rem;
        private DataGridViewTextBoxColumn data_remessa;
        private DataGridViewTextBoxColumn valor_receber_rem;
        /// <summary>
        /// This check box column sits in the _rem group, next to the text columns of the same
        /// suffix.
        /// </summary>
        private DataGridViewCheckBoxColumn check_rem;
        private DataGridViewTextBoxColumn cod_dupl_rem;
        private DataGridViewTextBoxColumn seq_banco_rem;
        private DataGridViewTextBoxColumn qtde_remessas_rem;
        private DataGridViewTextBoxColumn cod_banco_rem;
        private DataGridViewTextBoxColumn fk_cod_clie_rem;
        private DataGridViewTextBoxColumn id_cta_receber_rem;
        private Label label64;
        private TextBox txtDiasProtesto;
        private CheckBox chkEditParc;
        private Panel paramSicredi;
        private TextBox txtNumrRem;
        private Label label77;
        private MaskedTextBox txtDtVenctoFimRemessa;
        private MaskedTextBox txtDtVenctoIniRemessa;
        private Label label66;
        private Label label65;
        /// <summary>
        /// This check box column has no grid suffix, unlike the rest of its neighbors in the _baixa
        /// group.
        /// </summary>
        private DataGridViewCheckBoxColumn Selecionar;
        private DataGridViewTextBoxColumn numr_dupl_baixa;
        private DataGridViewTextBoxColumn parcela_baixa;
        private DataGridViewTextBoxColumn nome_clie_doc_baixa;
        private DataGridViewTextBoxColumn fk_cod_pedido_baixa;
        private DataGridViewTextBoxColumn data_vencimento_baixa;
        private DataGridViewTextBoxColumn valor_receber_baixa;
        private DataGridViewTextBoxColumn data_pagamento_baixa;
        private DataGridViewTextBoxColumn valor_baixa_baixa;
        private DataGridViewTextBoxColumn nome_banco;
        private DataGridViewTextBoxColumn dsc_status_baixa;
        private DataGridViewTextBoxColumn dsc_forma_pagto;
        private DataGridViewTextBoxColumn num_cheque;
        
        /// <summary>
        /// These image columns belong to the _baixa group, one column per image.
        /// </summary>
        private DataGridViewImageColumn baixar_dupl_baixa;
        private DataGridViewImageColumn cancelar_dupl_baixa;
        private DataGridViewImageColumn estornar_dupl_baixa;
        private DataGridViewImageColumn anexo_dupl_baixa;
        private DataGridViewTextBoxColumn cod_dupl_baixa;
        private DataGridViewTextBoxColumn qtde_parcelas_baixa;
        private DataGridViewTextBoxColumn status_baixa;
        private DataGridViewTextBoxColumn id_cta_receber;
        private DataGridViewTextBoxColumn fk_cheque_grupo;

        #endregion DeclaraçÕes

    }
}
