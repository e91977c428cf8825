/*
 * Creates and lays out the controls of the service invoice form. The form has a header panel for
 * invoice numbers, date, customer, payment terms, cost centre and place of service. Below it is an
 * items group with the service, quantity, price, deductions, a Tributos box and a Retenções box.
 * At the bottom are the observations, the duplicates grid, the total and the action buttons. Each
 * input wires its Click, Leave, TextChanged or KeyDown event to a handler of the partial class.
 * The fields stay null until InitializeComponent runs, and layout is suspended while the controls
 * are built and resumed at the end.
 */
using DrasaZa;
using DrasaZa.business;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using UniNFeLibrary.Deps.Newtonsoft.Json;
using UniNFSeLibrary;
using UniNFSeLibrary.classes;
using UniNFSeLibrary.enums;

namespace VendaBalcao
{
    public partial class frmNfServicos_New : Form
    {
        /// <summary>
        /// Owns bindSrc, so disposing the container also disposes the binding source.
        /// </summary>
        IContainer components;
        /// <summary>
        /// Starts as "0,00", a comma-decimal text shown in bold beside "Total (R$):".
        /// </summary>
        Label lblTotalOS;
        Label label9;
        TextBox txtObservacoes;
        Label lblObservacoes;
        /// <summary>
        /// Print, delete, send, status-refresh, cancel and copy buttons start hidden; only Save and
        /// the top Cadastrar/Pesquisar buttons are visible when the form opens.
        /// </summary>
        Button btnImprimir;
        Button btnExcluir;
        Button btnSalvar;
        /// <summary>
        /// Each Tributos percent box (PIS, Cofins, ISS) has its own Leave handler. The value boxes
        /// beside them have no event wired here.
        /// </summary>
        TextBox txtPercISS;
        Label label10;
        TextBox txtPercCofins;
        Label label55;
        TextBox txtPercPIS;
        Label label51;
        Label label18;
        /// <summary>
        /// Retention percent boxes each have a Leave handler, while their value boxes have none.
        /// Tab order inside Retenções goes percent then value: PIS 0/1, COFINS 2/3, CSLL 4/5, IRPJ
        /// 6/7, ISS 8/9, INSS 10/11.
        /// </summary>
        TextBox txtPercINSSRet;
        Label label7;
        TextBox txtPercISSRet;
        Label label22;
        TextBox txtPercIRPJRet;
        Label label28;
        TextBox txtPercCSLLRet;
        Label label30;
        TextBox txtPercCofinsRet;
        Label label32;
        TextBox txtPercPISRet;
        Panel pnlCapaPedido;
        Label lblNrRPS;
        /// <summary>
        /// The "Nº NF" label sits above this box and "Nº RPS" above txtNrNF. Both are disabled, so
        /// the user never types the numbers.
        /// </summary>
        TextBox txtNrNFSe;
        TextBox txtRazao_Social;
        Label label45;
        Label lblProtocoloRps;
        Label lblSubCentroCusto;
        Label lblCentroCusto;
        /// <summary>
        /// DropDownList style allows only listed items. Only this box wires SelectedIndexChanged;
        /// cboSubCentroCusto has no handler here.
        /// </summary>
        ComboBox cboCentroCusto;
        ComboBox cboSubCentroCusto;
        Label lblStatus;
        Button btnIncluirCliente;
        Button btnIncluirCondPagto;
        Button btnPesqCli;
        /// <summary>
        /// Items are fixed as index 0 "Físico" and index 1 "Jurídico". Changes raise
        /// SelectedValueChanged rather than SelectedIndexChanged.
        /// </summary>
        ComboBox cboTipoCliente;
        Label label29;
        ComboBox cboCondPagto;
        Label lblCondPagto;
        /// <summary>
        /// The mask is 00/00/0000 with ValidatingType DateTime, the same as txtDtOrcamento and
        /// txtDtGarantia, so typed text is checked as a date on validation.
        /// </summary>
        MaskedTextBox txtDTEmissao;
        TextBox txtCliente;
        Label label24;
        Label lblDocumento;
        TextBox txtNrNF;
        Label lblEmissaoValidade;
        Label label3;
        /// <summary>
        /// The mask is fixed to an 11-digit pattern, so a 14-digit CNPJ does not fit unless the
        /// mask is changed at run time.
        /// </summary>
        MaskedTextBox txtCnpjCpf;
        Button btnPesquisarPedido;
        Button btnCadastrarPV;
        Button btnEnviarNFE;
        /// <summary>
        /// Hidden at start. It lives inside the Retenções group box, not on the form.
        /// </summary>
        Panel pnlStatus;
        Label lblAviso;
        PictureBox picStatus;
        /// <summary>
        /// Created with the components container, but no DataSource is set on it here.
        /// </summary>
        BindingSource bindSrc;
        Button btnCancelar;
        GroupBox grpItensNFSe;
        TextBox txtSitTributCofins;
        Label label25;
        Button btnPesqSitTributPIS;
        TextBox txtSitTributPIS;
        Label label23;
        Label label16;
        TextBox txtVlrISS;
        Label label15;
        TextBox txtVlrCofins;
        Label label14;
        TextBox txtVlrPis;
        /// <summary>
        /// MaxLength is 120, and KeyDown is wired here.
        /// </summary>
        TextBox txtCodServico;
        Label label8;
        MaskedTextBox txtDtGarantia;
        Label label2;
        MaskedTextBox txtDtOrcamento;
        Label label1;
        /// <summary>
        /// Holds up to 2000 characters across multiple lines, with a vertical scroll bar.
        /// </summary>
        TextBox txtDescServico;
        TextBox txtUnitario;
        /// <summary>
        /// TextChanged and Leave both call txtQtde_Leave, so that handler runs on every keystroke.
        /// </summary>
        TextBox txtQtde;
        Button btnIncluirServico;
        Label label19;
        Button btnPesqServico;
        Label label20;
        Label label21;
        GroupBox groupBox4;
        Button btnCalcularDuplicatas;
        Label lblTotalDuplicatas;
        Label label17;
        /// <summary>
        /// CausesValidation is off, so leaving the grid does not raise validation on it.
        /// </summary>
        DataGridView dtgDuplicatas;
        /// <summary>
        /// The first grid column, a hidden 25-pixel image column. Column order is excluir,
        /// numr_dupl, parcela_lancto, dt_vencto, vlr_parcela, cod_dupl, qtde_parcelas, and any code
        /// that reads cells by index depends on it.
        /// </summary>
        DataGridViewImageColumn excluir;
        DataGridViewTextBoxColumn numr_dupl;
        /// <summary>
        /// Has no DataPropertyName, so binding never fills it; code must set it.
        /// </summary>
        DataGridViewTextBoxColumn parcela_lancto;
        /// <summary>
        /// Bound to "data_vencimento", and vlr_parcela to "valor_receber". Renaming the data fields
        /// breaks the binding silently.
        /// </summary>
        DataGridViewTextBoxColumn dt_vencto;
        DataGridViewTextBoxColumn vlr_parcela;
        /// <summary>
        /// Hidden and read-only but bound, like qtde_parcelas, so the row still carries these
        /// values.
        /// </summary>
        DataGridViewTextBoxColumn cod_dupl;
        DataGridViewTextBoxColumn qtde_parcelas;
        Button btnAtualizarStatus;
        TextBox txtVlrINSSRet;
        Label label13;
        TextBox txtVlrISSRet;
        Label label12;
        TextBox txtVlrIRPJRet;
        Label label11;
        TextBox txtVlrCSLLRet;
        Label label6;
        TextBox txtVlrCofinsRet;
        Label label5;
        TextBox txtVlrPISRet;
        Label label4;
        GroupBox groupBox1;
        GroupBox grpImpostos;
        /// <summary>
        /// Wires CheckedChanged. chkCalculoManual, placed just below it, has no handler and is only
        /// read.
        /// </summary>
        CheckBox chkReterImpostos;
        /// <summary>
        /// Both TextChanged and Leave are wired, as on txtVlrDeducao, so its handler runs on every
        /// keystroke and again when focus leaves.
        /// </summary>
        TextBox txtVlrProdutos;
        Label label35;
        TextBox txtVlrDeducao;
        Label lblDeducao;
        Button btnInfAdicionais;
        Button btnCalcularImpostos;
        Label lblEntradaSaida;
        Label lblNoFiscal;
        Button btnCopiarNF;
        Label lblPedidoCliente;
        MaskedTextBox maskedTextBoxNumeroPedido;
        CheckBox chkCalculoManual;
        Button btnPesqSitTributCofins;
        /// <summary>
        /// Item order is fixed: 0 is provider address, 1 is taker address, 2 is the works address.
        /// </summary>
        private ComboBox cboLocalPrestacao;
        private Label label31;
        private TextBox txtCodART;
        private Label label26;
        private TextBox txtCodObra;
        private Label label27;
        GroupBox groupBox2;
        Label label36;
        /// <summary>
        /// Only TextChanged is wired, so each keystroke raises it. It is the only input in the
        /// Valores group.
        /// </summary>
        TextBox txtVlrDescIncondic;

        /// <summary>
        /// Builds the form's controls. KeyPreview is set at the end, so form-level key handlers see
        /// keystrokes before the focused control.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle numrDuplStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle parcelaStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle vencimentoStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle valorStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmNfServicos_New));
            lblTotalOS = new Label();
            label9 = new Label();
            txtObservacoes = new TextBox();
            lblObservacoes = new Label();
            btnImprimir = new Button();
            btnExcluir = new Button();
            btnSalvar = new Button();
            txtPercISS = new TextBox();
            label10 = new Label();
            txtPercCofins = new TextBox();
            label55 = new Label();
            txtPercPIS = new TextBox();
            label51 = new Label();
            label18 = new Label();
            txtPercINSSRet = new TextBox();
            label7 = new Label();
            txtPercISSRet = new TextBox();
            label22 = new Label();
            txtPercIRPJRet = new TextBox();
            label28 = new Label();
            txtPercCSLLRet = new TextBox();
            label30 = new Label();
            txtPercCofinsRet = new TextBox();
            label32 = new Label();
            txtPercPISRet = new TextBox();
            pnlCapaPedido = new Panel();
            cboLocalPrestacao = new ComboBox();
            label31 = new Label();
            txtCodART = new TextBox();
            label26 = new Label();
            txtCodObra = new TextBox();
            label27 = new Label();
            lblNrRPS = new Label();
            txtNrNFSe = new TextBox();
            txtRazao_Social = new TextBox();
            label45 = new Label();
            lblProtocoloRps = new Label();
            lblSubCentroCusto = new Label();
            lblCentroCusto = new Label();
            cboCentroCusto = new ComboBox();
            cboSubCentroCusto = new ComboBox();
            lblStatus = new Label();
            btnIncluirCliente = new Button();
            btnIncluirCondPagto = new Button();
            btnPesqCli = new Button();
            cboTipoCliente = new ComboBox();
            label29 = new Label();
            cboCondPagto = new ComboBox();
            lblCondPagto = new Label();
            txtDTEmissao = new MaskedTextBox();
            txtCliente = new TextBox();
            label24 = new Label();
            lblDocumento = new Label();
            txtNrNF = new TextBox();
            lblEmissaoValidade = new Label();
            label3 = new Label();
            txtCnpjCpf = new MaskedTextBox();
            btnPesquisarPedido = new Button();
            btnCadastrarPV = new Button();
            btnEnviarNFE = new Button();
            pnlStatus = new Panel();
            lblAviso = new Label();
            picStatus = new PictureBox();
            bindSrc = new BindingSource(components);
            btnCancelar = new Button();
            grpItensNFSe = new GroupBox();
            chkCalculoManual = new CheckBox();
            txtVlrProdutos = new TextBox();
            label35 = new Label();
            txtVlrDeducao = new TextBox();
            lblDeducao = new Label();
            btnInfAdicionais = new Button();
            btnCalcularImpostos = new Button();
            chkReterImpostos = new CheckBox();
            groupBox1 = new GroupBox();
            label13 = new Label();
            txtVlrINSSRet = new TextBox();
            label12 = new Label();
            txtVlrISSRet = new TextBox();
            label11 = new Label();
            txtVlrIRPJRet = new TextBox();
            label6 = new Label();
            txtVlrCSLLRet = new TextBox();
            label5 = new Label();
            txtVlrCofinsRet = new TextBox();
            label4 = new Label();
            txtVlrPISRet = new TextBox();
            grpImpostos = new GroupBox();
            btnPesqSitTributCofins = new Button();
            txtSitTributCofins = new TextBox();
            label25 = new Label();
            btnPesqSitTributPIS = new Button();
            txtSitTributPIS = new TextBox();
            label23 = new Label();
            label16 = new Label();
            txtVlrISS = new TextBox();
            label15 = new Label();
            txtVlrCofins = new TextBox();
            label14 = new Label();
            txtVlrPis = new TextBox();
            txtCodServico = new TextBox();
            label8 = new Label();
            txtDtGarantia = new MaskedTextBox();
            label2 = new Label();
            txtDtOrcamento = new MaskedTextBox();
            label1 = new Label();
            txtDescServico = new TextBox();
            txtUnitario = new TextBox();
            txtQtde = new TextBox();
            btnIncluirServico = new Button();
            label19 = new Label();
            btnPesqServico = new Button();
            label20 = new Label();
            label21 = new Label();
            groupBox4 = new GroupBox();
            btnCalcularDuplicatas = new Button();
            lblTotalDuplicatas = new Label();
            label17 = new Label();
            dtgDuplicatas = new DataGridView();
            excluir = new DataGridViewImageColumn();
            numr_dupl = new DataGridViewTextBoxColumn();
            parcela_lancto = new DataGridViewTextBoxColumn();
            dt_vencto = new DataGridViewTextBoxColumn();
            vlr_parcela = new DataGridViewTextBoxColumn();
            cod_dupl = new DataGridViewTextBoxColumn();
            qtde_parcelas = new DataGridViewTextBoxColumn();
            btnAtualizarStatus = new Button();
            btnCopiarNF = new Button();
            groupBox2 = new GroupBox();
            label36 = new Label();
            txtVlrDescIncondic = new TextBox();
            pnlCapaPedido.SuspendLayout();
            pnlStatus.SuspendLayout();
            ((ISupportInitialize)picStatus).BeginInit();
            ((ISupportInitialize)bindSrc).BeginInit();
            grpItensNFSe.SuspendLayout();
            groupBox1.SuspendLayout();
            grpImpostos.SuspendLayout();
            groupBox4.SuspendLayout();
            ((ISupportInitialize)dtgDuplicatas).BeginInit();
            groupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // lblTotalOS
            // 
            lblTotalOS.AutoSize = true;
            lblTotalOS.BackColor = Color.Transparent;
            lblTotalOS.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTotalOS.ForeColor = Color.AliceBlue;
            lblTotalOS.Location = new Point(64, 657);
            lblTotalOS.Name = "lblTotalOS";
            lblTotalOS.Size = new Size(40, 17);
            lblTotalOS.TabIndex = 640;
            lblTotalOS.Text = "0,00";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.BackColor = Color.Transparent;
            label9.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label9.ForeColor = Color.AliceBlue;
            label9.Location = new Point(6, 658);
            label9.Name = "label9";
            label9.Size = new Size(57, 13);
            label9.TabIndex = 639;
            label9.Text = "Total (R$):";
            // 
            // txtObservacoes
            // 
            txtObservacoes.BackColor = Color.FromArgb(216, 228, 248);
            txtObservacoes.Location = new Point(8, 529);
            txtObservacoes.MaxLength = 600;
            txtObservacoes.Multiline = true;
            txtObservacoes.Name = "txtObservacoes";
            txtObservacoes.Size = new Size(531, 112);
            txtObservacoes.TabIndex = 2;
            // 
            // lblObservacoes
            // 
            lblObservacoes.AutoSize = true;
            lblObservacoes.BackColor = Color.Transparent;
            lblObservacoes.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblObservacoes.ForeColor = Color.AliceBlue;
            lblObservacoes.Location = new Point(5, 513);
            lblObservacoes.Name = "lblObservacoes";
            lblObservacoes.Size = new Size(70, 13);
            lblObservacoes.TabIndex = 636;
            lblObservacoes.Text = "Observações";
            // 
            // btnImprimir
            // 
            btnImprimir.Location = new Point(740, 649);
            btnImprimir.Name = "btnImprimir";
            btnImprimir.Size = new Size(90, 29);
            btnImprimir.TabIndex = 920;
            btnImprimir.Text = "Imprimir";
            btnImprimir.UseVisualStyleBackColor = true;
            btnImprimir.Visible = false;
            btnImprimir.Click += new EventHandler(btnImprimir_Click);
            // 
            // btnExcluir
            // 
            btnExcluir.BackgroundImage = ResourceImages.Btn_Excluir;
            btnExcluir.Location = new Point(394, 649);
            btnExcluir.Name = "btnExcluir";
            btnExcluir.Size = new Size(90, 29);
            btnExcluir.TabIndex = 900;
            btnExcluir.UseVisualStyleBackColor = true;
            btnExcluir.Visible = false;
            btnExcluir.Click += new EventHandler(btnExcluir_Click);
            // 
            // btnSalvar
            // 
            btnSalvar.BackgroundImage = ResourceImages.Btn_Salvar;
            btnSalvar.Location = new Point(836, 649);
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new Size(90, 29);
            btnSalvar.TabIndex = 930;
            btnSalvar.UseVisualStyleBackColor = true;
            btnSalvar.Click += new EventHandler(btnSalvar_Click);
            // 
            // txtPercISS
            // 
            txtPercISS.BackColor = Color.FromArgb(216, 228, 248);
            txtPercISS.Location = new Point(599, 31);
            txtPercISS.Name = "txtPercISS";
            txtPercISS.Size = new Size(76, 20);
            txtPercISS.TabIndex = 7;
            txtPercISS.TextAlign = HorizontalAlignment.Right;
            txtPercISS.Leave += new EventHandler(txtPercISS_Leave);
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.BackColor = Color.Transparent;
            label10.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label10.ForeColor = Color.AliceBlue;
            label10.Location = new Point(597, 16);
            label10.Name = "label10";
            label10.Size = new Size(35, 13);
            label10.TabIndex = 798;
            label10.Text = "% ISS";
            // 
            // txtPercCofins
            // 
            txtPercCofins.BackColor = Color.FromArgb(216, 228, 248);
            txtPercCofins.Location = new Point(398, 31);
            txtPercCofins.Name = "txtPercCofins";
            txtPercCofins.Size = new Size(76, 20);
            txtPercCofins.TabIndex = 5;
            txtPercCofins.TextAlign = HorizontalAlignment.Right;
            txtPercCofins.Leave += new EventHandler(txtPercCofins_Leave);
            // 
            // label55
            // 
            label55.AutoSize = true;
            label55.BackColor = Color.Transparent;
            label55.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label55.ForeColor = Color.AliceBlue;
            label55.Location = new Point(395, 16);
            label55.Name = "label55";
            label55.Size = new Size(47, 13);
            label55.TabIndex = 792;
            label55.Text = "% Cofins";
            // 
            // txtPercPIS
            // 
            txtPercPIS.BackColor = Color.FromArgb(216, 228, 248);
            txtPercPIS.Location = new Point(95, 31);
            txtPercPIS.Name = "txtPercPIS";
            txtPercPIS.Size = new Size(76, 20);
            txtPercPIS.TabIndex = 2;
            txtPercPIS.TextAlign = HorizontalAlignment.Right;
            txtPercPIS.Leave += new EventHandler(txtPercPIS_Leave);
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.BackColor = Color.Transparent;
            label51.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label51.ForeColor = Color.AliceBlue;
            label51.Location = new Point(92, 16);
            label51.Name = "label51";
            label51.Size = new Size(35, 13);
            label51.TabIndex = 790;
            label51.Text = "% PIS";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.BackColor = Color.Transparent;
            label18.ForeColor = Color.AliceBlue;
            label18.Location = new Point(742, 21);
            label18.Name = "label18";
            label18.Size = new Size(43, 13);
            label18.TabIndex = 514;
            label18.Text = "% INSS";
            // 
            // txtPercINSSRet
            // 
            txtPercINSSRet.BackColor = Color.FromArgb(216, 228, 248);
            txtPercINSSRet.Location = new Point(743, 35);
            txtPercINSSRet.Name = "txtPercINSSRet";
            txtPercINSSRet.Size = new Size(60, 20);
            txtPercINSSRet.TabIndex = 10;
            txtPercINSSRet.TextAlign = HorizontalAlignment.Right;
            txtPercINSSRet.Leave += new EventHandler(txtPercINSSRet_Leave);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.BackColor = Color.Transparent;
            label7.ForeColor = Color.AliceBlue;
            label7.Location = new Point(596, 21);
            label7.Name = "label7";
            label7.Size = new Size(35, 13);
            label7.TabIndex = 511;
            label7.Text = "% ISS";
            // 
            // txtPercISSRet
            // 
            txtPercISSRet.BackColor = Color.FromArgb(216, 228, 248);
            txtPercISSRet.Location = new Point(599, 35);
            txtPercISSRet.Name = "txtPercISSRet";
            txtPercISSRet.Size = new Size(60, 20);
            txtPercISSRet.TabIndex = 8;
            txtPercISSRet.TextAlign = HorizontalAlignment.Right;
            txtPercISSRet.Leave += new EventHandler(txtPercISSRet_Leave);
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.BackColor = Color.Transparent;
            label22.ForeColor = Color.AliceBlue;
            label22.Location = new Point(452, 21);
            label22.Name = "label22";
            label22.Size = new Size(41, 13);
            label22.TabIndex = 508;
            label22.Text = "% IRPJ";
            // 
            // txtPercIRPJRet
            // 
            txtPercIRPJRet.BackColor = Color.FromArgb(216, 228, 248);
            txtPercIRPJRet.Location = new Point(455, 35);
            txtPercIRPJRet.Name = "txtPercIRPJRet";
            txtPercIRPJRet.Size = new Size(60, 20);
            txtPercIRPJRet.TabIndex = 6;
            txtPercIRPJRet.TextAlign = HorizontalAlignment.Right;
            txtPercIRPJRet.Leave += new EventHandler(txtPercIRPJRet_Leave);
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.BackColor = Color.Transparent;
            label28.ForeColor = Color.AliceBlue;
            label28.Location = new Point(308, 21);
            label28.Name = "label28";
            label28.Size = new Size(44, 13);
            label28.TabIndex = 505;
            label28.Text = "% CSLL";
            // 
            // txtPercCSLLRet
            // 
            txtPercCSLLRet.BackColor = Color.FromArgb(216, 228, 248);
            txtPercCSLLRet.Location = new Point(311, 35);
            txtPercCSLLRet.Name = "txtPercCSLLRet";
            txtPercCSLLRet.Size = new Size(60, 20);
            txtPercCSLLRet.TabIndex = 4;
            txtPercCSLLRet.TextAlign = HorizontalAlignment.Right;
            txtPercCSLLRet.Leave += new EventHandler(txtPercCSLLRet_Leave);
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.BackColor = Color.Transparent;
            label30.ForeColor = Color.AliceBlue;
            label30.Location = new Point(153, 21);
            label30.Name = "label30";
            label30.Size = new Size(57, 13);
            label30.TabIndex = 502;
            label30.Text = "% COFINS";
            // 
            // txtPercCofinsRet
            // 
            txtPercCofinsRet.BackColor = Color.FromArgb(216, 228, 248);
            txtPercCofinsRet.Location = new Point(156, 35);
            txtPercCofinsRet.Name = "txtPercCofinsRet";
            txtPercCofinsRet.Size = new Size(60, 20);
            txtPercCofinsRet.TabIndex = 2;
            txtPercCofinsRet.TextAlign = HorizontalAlignment.Right;
            txtPercCofinsRet.Leave += new EventHandler(txtPercCofinsRet_Leave);
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.BackColor = Color.Transparent;
            label32.ForeColor = Color.AliceBlue;
            label32.Location = new Point(9, 21);
            label32.Name = "label32";
            label32.Size = new Size(35, 13);
            label32.TabIndex = 499;
            label32.Text = "% PIS";
            // 
            // txtPercPISRet
            // 
            txtPercPISRet.BackColor = Color.FromArgb(216, 228, 248);
            txtPercPISRet.Location = new Point(12, 35);
            txtPercPISRet.Name = "txtPercPISRet";
            txtPercPISRet.Size = new Size(60, 20);
            txtPercPISRet.TabIndex = 0;
            txtPercPISRet.TextAlign = HorizontalAlignment.Right;
            txtPercPISRet.Leave += new EventHandler(txtPercPISRet_Leave);
            // 
            // pnlCapaPedido
            // 
            pnlCapaPedido.BackColor = Color.Transparent;
            pnlCapaPedido.BorderStyle = BorderStyle.Fixed3D;
            pnlCapaPedido.Controls.Add(cboLocalPrestacao);
            pnlCapaPedido.Controls.Add(label31);
            pnlCapaPedido.Controls.Add(txtCodART);
            pnlCapaPedido.Controls.Add(label26);
            pnlCapaPedido.Controls.Add(txtCodObra);
            pnlCapaPedido.Controls.Add(label27);
            pnlCapaPedido.Controls.Add(lblNrRPS);
            pnlCapaPedido.Controls.Add(txtNrNFSe);
            pnlCapaPedido.Controls.Add(txtRazao_Social);
            pnlCapaPedido.Controls.Add(label45);
            pnlCapaPedido.Controls.Add(lblProtocoloRps);
            pnlCapaPedido.Controls.Add(lblSubCentroCusto);
            pnlCapaPedido.Controls.Add(lblCentroCusto);
            pnlCapaPedido.Controls.Add(cboCentroCusto);
            pnlCapaPedido.Controls.Add(cboSubCentroCusto);
            pnlCapaPedido.Controls.Add(lblStatus);
            pnlCapaPedido.Controls.Add(btnIncluirCliente);
            pnlCapaPedido.Controls.Add(btnIncluirCondPagto);
            pnlCapaPedido.Controls.Add(btnPesqCli);
            pnlCapaPedido.Controls.Add(cboTipoCliente);
            pnlCapaPedido.Controls.Add(label29);
            pnlCapaPedido.Controls.Add(cboCondPagto);
            pnlCapaPedido.Controls.Add(lblCondPagto);
            pnlCapaPedido.Controls.Add(txtDTEmissao);
            pnlCapaPedido.Controls.Add(txtCliente);
            pnlCapaPedido.Controls.Add(label24);
            pnlCapaPedido.Controls.Add(lblDocumento);
            pnlCapaPedido.Controls.Add(txtNrNF);
            pnlCapaPedido.Controls.Add(lblEmissaoValidade);
            pnlCapaPedido.Controls.Add(label3);
            pnlCapaPedido.Controls.Add(txtCnpjCpf);
            pnlCapaPedido.Location = new Point(7, 37);
            pnlCapaPedido.Name = "pnlCapaPedido";
            pnlCapaPedido.Size = new Size(915, 123);
            pnlCapaPedido.TabIndex = 1;
            // 
            // cboLocalPrestacao
            // 
            cboLocalPrestacao.BackColor = Color.FromArgb(216, 228, 248);
            cboLocalPrestacao.DropDownStyle = ComboBoxStyle.DropDownList;
            cboLocalPrestacao.FormattingEnabled = true;
            cboLocalPrestacao.Items.AddRange(new object[] {
                "Endereço do Prestador",
                "Endereço do Tomador",
                "Endereço da Obra (C.C.)"});
            cboLocalPrestacao.Location = new Point(666, 95);
            cboLocalPrestacao.Name = "cboLocalPrestacao";
            cboLocalPrestacao.Size = new Size(151, 21);
            cboLocalPrestacao.TabIndex = 1067;
            cboLocalPrestacao.SelectedIndexChanged += new EventHandler(cboLocalPrestacao_SelectedIndexChanged);
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.BackColor = Color.Transparent;
            label31.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label31.ForeColor = Color.AliceBlue;
            label31.Location = new Point(663, 80);
            label31.Name = "label31";
            label31.Size = new Size(102, 13);
            label31.TabIndex = 1068;
            label31.Text = "Local da Prestação:";
            // 
            // txtCodART
            // 
            txtCodART.BackColor = Color.FromArgb(216, 228, 248);
            txtCodART.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtCodART.Location = new Point(446, 95);
            txtCodART.MaxLength = 15;
            txtCodART.Name = "txtCodART";
            txtCodART.Size = new Size(111, 20);
            txtCodART.TabIndex = 11;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.BackColor = Color.Transparent;
            label26.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label26.ForeColor = Color.AliceBlue;
            label26.Location = new Point(443, 79);
            label26.Name = "label26";
            label26.Size = new Size(65, 13);
            label26.TabIndex = 1066;
            label26.Text = "Código ART";
            // 
            // txtCodObra
            // 
            txtCodObra.BackColor = Color.FromArgb(216, 228, 248);
            txtCodObra.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtCodObra.Location = new Point(332, 95);
            txtCodObra.MaxLength = 15;
            txtCodObra.Name = "txtCodObra";
            txtCodObra.Size = new Size(111, 20);
            txtCodObra.TabIndex = 10;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.BackColor = Color.Transparent;
            label27.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label27.ForeColor = Color.AliceBlue;
            label27.Location = new Point(330, 79);
            label27.Name = "label27";
            label27.Size = new Size(81, 13);
            label27.TabIndex = 1065;
            label27.Text = "Código de Obra";
            // 
            // lblNrRPS
            // 
            lblNrRPS.AutoSize = true;
            lblNrRPS.BackColor = Color.Transparent;
            lblNrRPS.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblNrRPS.ForeColor = Color.AliceBlue;
            lblNrRPS.Location = new Point(191, 2);
            lblNrRPS.Name = "lblNrRPS";
            lblNrRPS.Size = new Size(44, 13);
            lblNrRPS.TabIndex = 800;
            lblNrRPS.Text = "Nº RPS";
            // 
            // txtNrNFSe
            // 
            txtNrNFSe.BackColor = Color.FromArgb(216, 228, 248);
            txtNrNFSe.Enabled = false;
            txtNrNFSe.Location = new Point(7, 16);
            txtNrNFSe.Name = "txtNrNFSe";
            txtNrNFSe.Size = new Size(55, 20);
            txtNrNFSe.TabIndex = 0;
            // 
            // txtRazao_Social
            // 
            txtRazao_Social.BackColor = Color.FromArgb(216, 228, 248);
            txtRazao_Social.Enabled = false;
            txtRazao_Social.Location = new Point(446, 54);
            txtRazao_Social.Name = "txtRazao_Social";
            txtRazao_Social.Size = new Size(206, 20);
            txtRazao_Social.TabIndex = 6;
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.BackColor = Color.Transparent;
            label45.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label45.ForeColor = Color.AliceBlue;
            label45.Location = new Point(443, 39);
            label45.Name = "label45";
            label45.Size = new Size(73, 13);
            label45.TabIndex = 797;
            label45.Text = "Razão Social:";
            // 
            // lblProtocoloRps
            // 
            lblProtocoloRps.AutoSize = true;
            lblProtocoloRps.BackColor = Color.Transparent;
            lblProtocoloRps.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblProtocoloRps.ForeColor = Color.AliceBlue;
            lblProtocoloRps.Location = new Point(557, 2);
            lblProtocoloRps.Name = "lblProtocoloRps";
            lblProtocoloRps.Size = new Size(126, 20);
            lblProtocoloRps.TabIndex = 643;
            lblProtocoloRps.Text = "Protocolo RPS";
            // 
            // lblSubCentroCusto
            // 
            lblSubCentroCusto.AutoSize = true;
            lblSubCentroCusto.BackColor = Color.Transparent;
            lblSubCentroCusto.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblSubCentroCusto.ForeColor = Color.AliceBlue;
            lblSubCentroCusto.Location = new Point(152, 79);
            lblSubCentroCusto.Name = "lblSubCentroCusto";
            lblSubCentroCusto.Size = new Size(105, 13);
            lblSubCentroCusto.TabIndex = 796;
            lblSubCentroCusto.Text = "Sub Centro de Custo";
            // 
            // lblCentroCusto
            // 
            lblCentroCusto.AutoSize = true;
            lblCentroCusto.BackColor = Color.Transparent;
            lblCentroCusto.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblCentroCusto.ForeColor = Color.AliceBlue;
            lblCentroCusto.Location = new Point(7, 79);
            lblCentroCusto.Name = "lblCentroCusto";
            lblCentroCusto.Size = new Size(83, 13);
            lblCentroCusto.TabIndex = 795;
            lblCentroCusto.Text = "Centro de Custo";
            // 
            // cboCentroCusto
            // 
            cboCentroCusto.BackColor = Color.FromArgb(216, 228, 248);
            cboCentroCusto.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCentroCusto.FormattingEnabled = true;
            cboCentroCusto.Location = new Point(9, 94);
            cboCentroCusto.Name = "cboCentroCusto";
            cboCentroCusto.Size = new Size(142, 21);
            cboCentroCusto.TabIndex = 8;
            cboCentroCusto.SelectedIndexChanged += new EventHandler(cboCentroCusto_SelectedIndexChanged);
            // 
            // cboSubCentroCusto
            // 
            cboSubCentroCusto.BackColor = Color.FromArgb(216, 228, 248);
            cboSubCentroCusto.DropDownStyle = ComboBoxStyle.DropDownList;
            cboSubCentroCusto.FormattingEnabled = true;
            cboSubCentroCusto.Location = new Point(155, 94);
            cboSubCentroCusto.Name = "cboSubCentroCusto";
            cboSubCentroCusto.Size = new Size(171, 21);
            cboSubCentroCusto.TabIndex = 9;
            // 
            // lblStatus
            // 
            lblStatus.AutoSize = true;
            lblStatus.BackColor = Color.Transparent;
            lblStatus.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblStatus.ForeColor = Color.AliceBlue;
            lblStatus.Location = new Point(254, 3);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new Size(62, 20);
            lblStatus.TabIndex = 629;
            lblStatus.Text = "Status";
            // 
            // btnIncluirCliente
            // 
            btnIncluirCliente.BackgroundImage = ResourceImages.Ico_Incluir;
            btnIncluirCliente.Location = new Point(416, 53);
            btnIncluirCliente.Name = "btnIncluirCliente";
            btnIncluirCliente.Size = new Size(27, 22);
            btnIncluirCliente.TabIndex = 92;
            btnIncluirCliente.UseVisualStyleBackColor = true;
            btnIncluirCliente.Click += new EventHandler(btnIncluirCliente_Click);
            // 
            // btnIncluirCondPagto
            // 
            btnIncluirCondPagto.BackgroundImage = ResourceImages.Ico_Incluir;
            btnIncluirCondPagto.Location = new Point(790, 54);
            btnIncluirCondPagto.Name = "btnIncluirCondPagto";
            btnIncluirCondPagto.Size = new Size(27, 22);
            btnIncluirCondPagto.TabIndex = 101;
            btnIncluirCondPagto.UseVisualStyleBackColor = true;
            btnIncluirCondPagto.Click += new EventHandler(btnIncluirCondPagto_Click);
            // 
            // btnPesqCli
            // 
            btnPesqCli.BackgroundImage = ResourceImages.Ico_Pesquisar;
            btnPesqCli.Location = new Point(388, 53);
            btnPesqCli.Name = "btnPesqCli";
            btnPesqCli.Size = new Size(27, 22);
            btnPesqCli.TabIndex = 91;
            btnPesqCli.UseVisualStyleBackColor = true;
            btnPesqCli.Click += new EventHandler(btnPesqCli_Click);
            // 
            // cboTipoCliente
            // 
            cboTipoCliente.BackColor = Color.FromArgb(216, 228, 248);
            cboTipoCliente.DropDownStyle = ComboBoxStyle.DropDownList;
            cboTipoCliente.FormattingEnabled = true;
            cboTipoCliente.Items.AddRange(new object[] {
                "Físico",
                "Jurídico"});
            cboTipoCliente.Location = new Point(7, 54);
            cboTipoCliente.Name = "cboTipoCliente";
            cboTipoCliente.Size = new Size(83, 21);
            cboTipoCliente.TabIndex = 3;
            cboTipoCliente.SelectedValueChanged += new EventHandler(cboTipoCliente_SelectedValueChanged);
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.BackColor = Color.Transparent;
            label29.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label29.ForeColor = Color.AliceBlue;
            label29.Location = new Point(4, 39);
            label29.Name = "label29";
            label29.Size = new Size(80, 13);
            label29.TabIndex = 611;
            label29.Text = "Tipo de cliente:";
            // 
            // cboCondPagto
            // 
            cboCondPagto.BackColor = Color.FromArgb(216, 228, 248);
            cboCondPagto.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCondPagto.FormattingEnabled = true;
            cboCondPagto.Location = new Point(666, 54);
            cboCondPagto.Name = "cboCondPagto";
            cboCondPagto.Size = new Size(124, 21);
            cboCondPagto.TabIndex = 7;
            cboCondPagto.SelectedIndexChanged += new EventHandler(cboCondPagto_SelectedIndexChanged);
            // 
            // lblCondPagto
            // 
            lblCondPagto.AutoSize = true;
            lblCondPagto.BackColor = Color.Transparent;
            lblCondPagto.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblCondPagto.ForeColor = Color.AliceBlue;
            lblCondPagto.Location = new Point(663, 39);
            lblCondPagto.Name = "lblCondPagto";
            lblCondPagto.Size = new Size(127, 13);
            lblCondPagto.TabIndex = 619;
            lblCondPagto.Text = "Condição de Pagamento:";
            // 
            // txtDTEmissao
            // 
            txtDTEmissao.BackColor = Color.FromArgb(216, 228, 248);
            txtDTEmissao.Location = new Point(96, 16);
            txtDTEmissao.Mask = "00/00/0000";
            txtDTEmissao.Name = "txtDTEmissao";
            txtDTEmissao.Size = new Size(66, 20);
            txtDTEmissao.TabIndex = 1;
            txtDTEmissao.ValidatingType = typeof(DateTime);
            // 
            // txtCliente
            // 
            txtCliente.BackColor = Color.FromArgb(216, 228, 248);
            txtCliente.Location = new Point(95, 54);
            txtCliente.Name = "txtCliente";
            txtCliente.Size = new Size(184, 20);
            txtCliente.TabIndex = 4;
            txtCliente.KeyDown += new KeyEventHandler(txtCliente_KeyDown);
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.BackColor = Color.Transparent;
            label24.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label24.ForeColor = Color.AliceBlue;
            label24.Location = new Point(93, 39);
            label24.Name = "label24";
            label24.Size = new Size(42, 13);
            label24.TabIndex = 618;
            label24.Text = "Cliente:";
            // 
            // lblDocumento
            // 
            lblDocumento.AutoSize = true;
            lblDocumento.BackColor = Color.Transparent;
            lblDocumento.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblDocumento.ForeColor = Color.AliceBlue;
            lblDocumento.Location = new Point(4, 2);
            lblDocumento.Name = "lblDocumento";
            lblDocumento.Size = new Size(36, 13);
            lblDocumento.TabIndex = 612;
            lblDocumento.Text = "Nº NF";
            // 
            // txtNrNF
            // 
            txtNrNF.BackColor = Color.FromArgb(216, 228, 248);
            txtNrNF.Enabled = false;
            txtNrNF.Location = new Point(194, 16);
            txtNrNF.Name = "txtNrNF";
            txtNrNF.Size = new Size(55, 20);
            txtNrNF.TabIndex = 2;
            // 
            // lblEmissaoValidade
            // 
            lblEmissaoValidade.AutoSize = true;
            lblEmissaoValidade.BackColor = Color.Transparent;
            lblEmissaoValidade.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblEmissaoValidade.ForeColor = Color.AliceBlue;
            lblEmissaoValidade.Location = new Point(93, 2);
            lblEmissaoValidade.Name = "lblEmissaoValidade";
            lblEmissaoValidade.Size = new Size(46, 13);
            lblEmissaoValidade.TabIndex = 614;
            lblEmissaoValidade.Text = "Emissão";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = Color.Transparent;
            label3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.ForeColor = Color.AliceBlue;
            label3.Location = new Point(277, 39);
            label3.Name = "label3";
            label3.Size = new Size(62, 13);
            label3.TabIndex = 615;
            label3.Text = "CNPJ/CPF:";
            // 
            // txtCnpjCpf
            // 
            txtCnpjCpf.BackColor = Color.FromArgb(216, 228, 248);
            txtCnpjCpf.Location = new Point(280, 54);
            txtCnpjCpf.Mask = "000,000,000-00";
            txtCnpjCpf.Name = "txtCnpjCpf";
            txtCnpjCpf.Size = new Size(107, 20);
            txtCnpjCpf.TabIndex = 5;
            txtCnpjCpf.KeyDown += new KeyEventHandler(txtCnpjCpf_KeyDown);
            // 
            // btnPesquisarPedido
            // 
            btnPesquisarPedido.Location = new Point(104, 6);
            btnPesquisarPedido.Name = "btnPesquisarPedido";
            btnPesquisarPedido.Size = new Size(94, 28);
            btnPesquisarPedido.TabIndex = 20;
            btnPesquisarPedido.Text = "Pesquisar";
            btnPesquisarPedido.UseVisualStyleBackColor = true;
            btnPesquisarPedido.Click += new EventHandler(btnPesquisarPedido_Click);
            // 
            // btnCadastrarPV
            // 
            btnCadastrarPV.Location = new Point(7, 6);
            btnCadastrarPV.Name = "btnCadastrarPV";
            btnCadastrarPV.Size = new Size(94, 28);
            btnCadastrarPV.TabIndex = 0;
            btnCadastrarPV.Text = "Cadastrar";
            btnCadastrarPV.UseVisualStyleBackColor = true;
            btnCadastrarPV.Click += new EventHandler(btnCadastrarPV_Click);
            // 
            // btnEnviarNFE
            // 
            btnEnviarNFE.BackgroundImage = ResourceImages.btnEnviarSefaz;
            btnEnviarNFE.Location = new Point(608, 649);
            btnEnviarNFE.Name = "btnEnviarNFE";
            btnEnviarNFE.Size = new Size(131, 29);
            btnEnviarNFE.TabIndex = 910;
            btnEnviarNFE.UseVisualStyleBackColor = true;
            btnEnviarNFE.Visible = false;
            btnEnviarNFE.Click += new EventHandler(btnEnviarNFE_Click);
            // 
            // pnlStatus
            // 
            pnlStatus.BackgroundImage = ResourceImages.ImgFundo;
            pnlStatus.Controls.Add(lblAviso);
            pnlStatus.Controls.Add(picStatus);
            pnlStatus.Location = new Point(293, 5);
            pnlStatus.Name = "pnlStatus";
            pnlStatus.Size = new Size(338, 41);
            pnlStatus.TabIndex = 642;
            pnlStatus.Visible = false;
            // 
            // lblAviso
            // 
            lblAviso.AutoSize = true;
            lblAviso.BackColor = Color.Transparent;
            lblAviso.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblAviso.ForeColor = Color.AliceBlue;
            lblAviso.Location = new Point(62, 12);
            lblAviso.Name = "lblAviso";
            lblAviso.Size = new Size(56, 15);
            lblAviso.TabIndex = 33;
            lblAviso.Text = "lblAviso";
            // 
            // picStatus
            // 
            picStatus.BackgroundImage = ResourceImages.ImgStatus;
            picStatus.Location = new Point(4, 3);
            picStatus.Name = "picStatus";
            picStatus.Size = new Size(34, 35);
            picStatus.TabIndex = 34;
            picStatus.TabStop = false;
            // 
            // btnCancelar
            // 
            btnCancelar.Location = new Point(203, 6);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new Size(94, 28);
            btnCancelar.TabIndex = 931;
            btnCancelar.Text = "Cancelar";
            btnCancelar.UseVisualStyleBackColor = true;
            btnCancelar.Visible = false;
            btnCancelar.Click += new EventHandler(btnCancelar_Click);
            // 
            // grpItensNFSe
            // 
            grpItensNFSe.BackColor = Color.Transparent;
            grpItensNFSe.Controls.Add(chkCalculoManual);
            grpItensNFSe.Controls.Add(txtVlrProdutos);
            grpItensNFSe.Controls.Add(label35);
            grpItensNFSe.Controls.Add(txtVlrDeducao);
            grpItensNFSe.Controls.Add(lblDeducao);
            grpItensNFSe.Controls.Add(btnInfAdicionais);
            grpItensNFSe.Controls.Add(btnCalcularImpostos);
            grpItensNFSe.Controls.Add(chkReterImpostos);
            grpItensNFSe.Controls.Add(groupBox1);
            grpItensNFSe.Controls.Add(grpImpostos);
            grpItensNFSe.Controls.Add(txtCodServico);
            grpItensNFSe.Controls.Add(label8);
            grpItensNFSe.Controls.Add(txtDtGarantia);
            grpItensNFSe.Controls.Add(label2);
            grpItensNFSe.Controls.Add(txtDtOrcamento);
            grpItensNFSe.Controls.Add(label1);
            grpItensNFSe.Controls.Add(txtDescServico);
            grpItensNFSe.Controls.Add(txtUnitario);
            grpItensNFSe.Controls.Add(txtQtde);
            grpItensNFSe.Controls.Add(btnIncluirServico);
            grpItensNFSe.Controls.Add(label19);
            grpItensNFSe.Controls.Add(btnPesqServico);
            grpItensNFSe.Controls.Add(label20);
            grpItensNFSe.Controls.Add(label21);
            grpItensNFSe.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            grpItensNFSe.ForeColor = Color.White;
            grpItensNFSe.Location = new Point(8, 159);
            grpItensNFSe.Name = "grpItensNFSe";
            grpItensNFSe.Size = new Size(914, 289);
            grpItensNFSe.TabIndex = 2;
            grpItensNFSe.TabStop = false;
            grpItensNFSe.Text = "Itens NF";
            // 
            // chkCalculoManual
            // 
            chkCalculoManual.AutoSize = true;
            chkCalculoManual.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkCalculoManual.ForeColor = Color.AliceBlue;
            chkCalculoManual.Location = new Point(673, 37);
            chkCalculoManual.Name = "chkCalculoManual";
            chkCalculoManual.Size = new Size(99, 17);
            chkCalculoManual.TabIndex = 1061;
            chkCalculoManual.Text = "Cálculo Manual";
            chkCalculoManual.UseVisualStyleBackColor = true;
            // 
            // txtVlrProdutos
            // 
            txtVlrProdutos.BackColor = Color.FromArgb(216, 228, 248);
            txtVlrProdutos.Location = new Point(477, 32);
            txtVlrProdutos.Name = "txtVlrProdutos";
            txtVlrProdutos.Size = new Size(91, 20);
            txtVlrProdutos.TabIndex = 5;
            txtVlrProdutos.TextAlign = HorizontalAlignment.Right;
            txtVlrProdutos.TextChanged += new EventHandler(txtVlrProdutos_TextChanged);
            txtVlrProdutos.Leave += new EventHandler(txtVlrProdutos_Leave);
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.BackColor = Color.Transparent;
            label35.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label35.ForeColor = Color.AliceBlue;
            label35.Location = new Point(473, 16);
            label35.Name = "label35";
            label35.Size = new Size(90, 13);
            label35.TabIndex = 1036;
            label35.Text = "Vlr Produtos (R$):";
            // 
            // txtVlrDeducao
            // 
            txtVlrDeducao.BackColor = Color.FromArgb(216, 228, 248);
            txtVlrDeducao.Location = new Point(572, 32);
            txtVlrDeducao.Name = "txtVlrDeducao";
            txtVlrDeducao.Size = new Size(96, 20);
            txtVlrDeducao.TabIndex = 6;
            txtVlrDeducao.TextAlign = HorizontalAlignment.Right;
            txtVlrDeducao.TextChanged += new EventHandler(txtVlrDeducao_TextChanged);
            txtVlrDeducao.Leave += new EventHandler(txtVlrDeducao_Leave);
            // 
            // lblDeducao
            // 
            lblDeducao.AutoSize = true;
            lblDeducao.BackColor = Color.Transparent;
            lblDeducao.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblDeducao.ForeColor = Color.AliceBlue;
            lblDeducao.Location = new Point(571, 16);
            lblDeducao.Name = "lblDeducao";
            lblDeducao.Size = new Size(97, 13);
            lblDeducao.TabIndex = 1034;
            lblDeducao.Text = "Vlr Deduções (R$):";
            // 
            // btnInfAdicionais
            // 
            btnInfAdicionais.BackgroundImage = ResourceImages.btnInformacoesAdicionais;
            btnInfAdicionais.Location = new Point(763, 55);
            btnInfAdicionais.Name = "btnInfAdicionais";
            btnInfAdicionais.Size = new Size(143, 20);
            btnInfAdicionais.TabIndex = 1032;
            btnInfAdicionais.UseVisualStyleBackColor = true;
            btnInfAdicionais.Click += new EventHandler(btnInfAdicionais_Click);
            // 
            // btnCalcularImpostos
            // 
            btnCalcularImpostos.ForeColor = Color.Black;
            btnCalcularImpostos.Location = new Point(779, 16);
            btnCalcularImpostos.Name = "btnCalcularImpostos";
            btnCalcularImpostos.Size = new Size(127, 28);
            btnCalcularImpostos.TabIndex = 7;
            btnCalcularImpostos.Text = "Calcular Impostos";
            btnCalcularImpostos.UseVisualStyleBackColor = true;
            btnCalcularImpostos.Click += new EventHandler(btnCalcularImpostos_Click);
            // 
            // chkReterImpostos
            // 
            chkReterImpostos.AutoSize = true;
            chkReterImpostos.BackColor = Color.Transparent;
            chkReterImpostos.ForeColor = Color.AliceBlue;
            chkReterImpostos.Location = new Point(673, 19);
            chkReterImpostos.Name = "chkReterImpostos";
            chkReterImpostos.Size = new Size(97, 17);
            chkReterImpostos.TabIndex = 996;
            chkReterImpostos.Text = "Reter Impostos";
            chkReterImpostos.UseVisualStyleBackColor = false;
            chkReterImpostos.CheckedChanged += new EventHandler(chkReterImpostos_CheckedChanged);
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(pnlStatus);
            groupBox1.Controls.Add(label13);
            groupBox1.Controls.Add(txtVlrINSSRet);
            groupBox1.Controls.Add(label12);
            groupBox1.Controls.Add(txtVlrISSRet);
            groupBox1.Controls.Add(label11);
            groupBox1.Controls.Add(txtVlrIRPJRet);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(txtVlrCSLLRet);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(txtVlrCofinsRet);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(txtVlrPISRet);
            groupBox1.Controls.Add(label32);
            groupBox1.Controls.Add(txtPercPISRet);
            groupBox1.Controls.Add(label18);
            groupBox1.Controls.Add(txtPercINSSRet);
            groupBox1.Controls.Add(txtPercCofinsRet);
            groupBox1.Controls.Add(label30);
            groupBox1.Controls.Add(label7);
            groupBox1.Controls.Add(txtPercISSRet);
            groupBox1.Controls.Add(txtPercCSLLRet);
            groupBox1.Controls.Add(label28);
            groupBox1.Controls.Add(label22);
            groupBox1.Controls.Add(txtPercIRPJRet);
            groupBox1.ForeColor = Color.White;
            groupBox1.Location = new Point(9, 216);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(896, 68);
            groupBox1.TabIndex = 9;
            groupBox1.TabStop = false;
            groupBox1.Text = "Retenções";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.BackColor = Color.Transparent;
            label13.ForeColor = Color.AliceBlue;
            label13.Location = new Point(806, 21);
            label13.Name = "label13";
            label13.Size = new Size(59, 13);
            label13.TabIndex = 526;
            label13.Text = "Valor INSS";
            // 
            // txtVlrINSSRet
            // 
            txtVlrINSSRet.BackColor = Color.FromArgb(216, 228, 248);
            txtVlrINSSRet.Location = new Point(808, 35);
            txtVlrINSSRet.Name = "txtVlrINSSRet";
            txtVlrINSSRet.Size = new Size(60, 20);
            txtVlrINSSRet.TabIndex = 11;
            txtVlrINSSRet.TextAlign = HorizontalAlignment.Right;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.BackColor = Color.Transparent;
            label12.ForeColor = Color.AliceBlue;
            label12.Location = new Point(662, 21);
            label12.Name = "label12";
            label12.Size = new Size(51, 13);
            label12.TabIndex = 524;
            label12.Text = "Valor ISS";
            // 
            // txtVlrISSRet
            // 
            txtVlrISSRet.BackColor = Color.FromArgb(216, 228, 248);
            txtVlrISSRet.Location = new Point(664, 35);
            txtVlrISSRet.Name = "txtVlrISSRet";
            txtVlrISSRet.Size = new Size(60, 20);
            txtVlrISSRet.TabIndex = 9;
            txtVlrISSRet.TextAlign = HorizontalAlignment.Right;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.BackColor = Color.Transparent;
            label11.ForeColor = Color.AliceBlue;
            label11.Location = new Point(518, 21);
            label11.Name = "label11";
            label11.Size = new Size(57, 13);
            label11.TabIndex = 522;
            label11.Text = "Valor IRPJ";
            // 
            // txtVlrIRPJRet
            // 
            txtVlrIRPJRet.BackColor = Color.FromArgb(216, 228, 248);
            txtVlrIRPJRet.Location = new Point(520, 35);
            txtVlrIRPJRet.Name = "txtVlrIRPJRet";
            txtVlrIRPJRet.Size = new Size(60, 20);
            txtVlrIRPJRet.TabIndex = 7;
            txtVlrIRPJRet.TextAlign = HorizontalAlignment.Right;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = Color.Transparent;
            label6.ForeColor = Color.AliceBlue;
            label6.Location = new Point(374, 21);
            label6.Name = "label6";
            label6.Size = new Size(60, 13);
            label6.TabIndex = 520;
            label6.Text = "Valor CSLL";
            // 
            // txtVlrCSLLRet
            // 
            txtVlrCSLLRet.BackColor = Color.FromArgb(216, 228, 248);
            txtVlrCSLLRet.Location = new Point(376, 35);
            txtVlrCSLLRet.Name = "txtVlrCSLLRet";
            txtVlrCSLLRet.Size = new Size(60, 20);
            txtVlrCSLLRet.TabIndex = 5;
            txtVlrCSLLRet.TextAlign = HorizontalAlignment.Right;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = Color.Transparent;
            label5.ForeColor = Color.AliceBlue;
            label5.Location = new Point(219, 21);
            label5.Name = "label5";
            label5.Size = new Size(73, 13);
            label5.TabIndex = 518;
            label5.Text = "Valor COFINS";
            // 
            // txtVlrCofinsRet
            // 
            txtVlrCofinsRet.BackColor = Color.FromArgb(216, 228, 248);
            txtVlrCofinsRet.Location = new Point(221, 35);
            txtVlrCofinsRet.Name = "txtVlrCofinsRet";
            txtVlrCofinsRet.Size = new Size(71, 20);
            txtVlrCofinsRet.TabIndex = 3;
            txtVlrCofinsRet.TextAlign = HorizontalAlignment.Right;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = Color.Transparent;
            label4.ForeColor = Color.AliceBlue;
            label4.Location = new Point(75, 21);
            label4.Name = "label4";
            label4.Size = new Size(51, 13);
            label4.TabIndex = 516;
            label4.Text = "Valor PIS";
            // 
            // txtVlrPISRet
            // 
            txtVlrPISRet.BackColor = Color.FromArgb(216, 228, 248);
            txtVlrPISRet.Location = new Point(77, 35);
            txtVlrPISRet.Name = "txtVlrPISRet";
            txtVlrPISRet.Size = new Size(60, 20);
            txtVlrPISRet.TabIndex = 1;
            txtVlrPISRet.TextAlign = HorizontalAlignment.Right;
            // 
            // grpImpostos
            // 
            grpImpostos.Controls.Add(btnPesqSitTributCofins);
            grpImpostos.Controls.Add(txtSitTributCofins);
            grpImpostos.Controls.Add(label25);
            grpImpostos.Controls.Add(btnPesqSitTributPIS);
            grpImpostos.Controls.Add(txtSitTributPIS);
            grpImpostos.Controls.Add(label23);
            grpImpostos.Controls.Add(label16);
            grpImpostos.Controls.Add(txtVlrISS);
            grpImpostos.Controls.Add(label15);
            grpImpostos.Controls.Add(txtVlrCofins);
            grpImpostos.Controls.Add(label14);
            grpImpostos.Controls.Add(txtVlrPis);
            grpImpostos.Controls.Add(txtPercISS);
            grpImpostos.Controls.Add(label10);
            grpImpostos.Controls.Add(label51);
            grpImpostos.Controls.Add(txtPercCofins);
            grpImpostos.Controls.Add(txtPercPIS);
            grpImpostos.Controls.Add(label55);
            grpImpostos.ForeColor = Color.White;
            grpImpostos.Location = new Point(10, 152);
            grpImpostos.Name = "grpImpostos";
            grpImpostos.Size = new Size(895, 63);
            grpImpostos.TabIndex = 8;
            grpImpostos.TabStop = false;
            grpImpostos.Text = "Tributos";
            // 
            // btnPesqSitTributCofins
            // 
            btnPesqSitTributCofins.BackgroundImage = ResourceImages.Ico_Pesquisar;
            btnPesqSitTributCofins.Location = new Point(367, 28);
            btnPesqSitTributCofins.Name = "btnPesqSitTributCofins";
            btnPesqSitTributCofins.Size = new Size(27, 25);
            btnPesqSitTributCofins.TabIndex = 7034;
            btnPesqSitTributCofins.UseVisualStyleBackColor = true;
            btnPesqSitTributCofins.Click += new EventHandler(btnPesqSitTributCofins_Click);
            // 
            // txtSitTributCofins
            // 
            txtSitTributCofins.BackColor = Color.FromArgb(216, 228, 248);
            txtSitTributCofins.Location = new Point(311, 31);
            txtSitTributCofins.Name = "txtSitTributCofins";
            txtSitTributCofins.Size = new Size(55, 20);
            txtSitTributCofins.TabIndex = 4;
            txtSitTributCofins.TextChanged += new EventHandler(txtSitTributCofins_TextChanged);
            txtSitTributCofins.Leave += new EventHandler(txtSitTributCofins_Leave);
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.BackColor = Color.Transparent;
            label25.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label25.ForeColor = Color.AliceBlue;
            label25.Location = new Point(309, 16);
            label25.Name = "label25";
            label25.Size = new Size(53, 13);
            label25.TabIndex = 7035;
            label25.Text = "ST Cofins";
            // 
            // btnPesqSitTributPIS
            // 
            btnPesqSitTributPIS.BackgroundImage = ResourceImages.Ico_Pesquisar;
            btnPesqSitTributPIS.Location = new Point(65, 28);
            btnPesqSitTributPIS.Name = "btnPesqSitTributPIS";
            btnPesqSitTributPIS.Size = new Size(27, 25);
            btnPesqSitTributPIS.TabIndex = 1;
            btnPesqSitTributPIS.UseVisualStyleBackColor = true;
            btnPesqSitTributPIS.Click += new EventHandler(btnPesqSitTributPIS_Click);
            // 
            // txtSitTributPIS
            // 
            txtSitTributPIS.BackColor = Color.FromArgb(216, 228, 248);
            txtSitTributPIS.Location = new Point(9, 31);
            txtSitTributPIS.Name = "txtSitTributPIS";
            txtSitTributPIS.Size = new Size(55, 20);
            txtSitTributPIS.TabIndex = 0;
            txtSitTributPIS.TextChanged += new EventHandler(txtSitTributPIS_TextChanged);
            txtSitTributPIS.Leave += new EventHandler(txtSitTributPIS_Leave);
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.BackColor = Color.Transparent;
            label23.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label23.ForeColor = Color.AliceBlue;
            label23.Location = new Point(6, 16);
            label23.Name = "label23";
            label23.Size = new Size(41, 13);
            label23.TabIndex = 7030;
            label23.Text = "ST PIS";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.BackColor = Color.Transparent;
            label16.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label16.ForeColor = Color.AliceBlue;
            label16.Location = new Point(676, 16);
            label16.Name = "label16";
            label16.Size = new Size(51, 13);
            label16.TabIndex = 804;
            label16.Text = "Valor ISS";
            // 
            // txtVlrISS
            // 
            txtVlrISS.BackColor = Color.FromArgb(216, 228, 248);
            txtVlrISS.Location = new Point(679, 31);
            txtVlrISS.Name = "txtVlrISS";
            txtVlrISS.Size = new Size(76, 20);
            txtVlrISS.TabIndex = 8;
            txtVlrISS.TextAlign = HorizontalAlignment.Right;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.BackColor = Color.Transparent;
            label15.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label15.ForeColor = Color.AliceBlue;
            label15.Location = new Point(475, 16);
            label15.Name = "label15";
            label15.Size = new Size(63, 13);
            label15.TabIndex = 802;
            label15.Text = "Valor Cofins";
            // 
            // txtVlrCofins
            // 
            txtVlrCofins.BackColor = Color.FromArgb(216, 228, 248);
            txtVlrCofins.Location = new Point(478, 31);
            txtVlrCofins.Name = "txtVlrCofins";
            txtVlrCofins.Size = new Size(76, 20);
            txtVlrCofins.TabIndex = 6;
            txtVlrCofins.TextAlign = HorizontalAlignment.Right;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.BackColor = Color.Transparent;
            label14.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label14.ForeColor = Color.AliceBlue;
            label14.Location = new Point(172, 16);
            label14.Name = "label14";
            label14.Size = new Size(51, 13);
            label14.TabIndex = 800;
            label14.Text = "Valor PIS";
            // 
            // txtVlrPis
            // 
            txtVlrPis.BackColor = Color.FromArgb(216, 228, 248);
            txtVlrPis.Location = new Point(175, 31);
            txtVlrPis.Name = "txtVlrPis";
            txtVlrPis.Size = new Size(76, 20);
            txtVlrPis.TabIndex = 3;
            txtVlrPis.TextAlign = HorizontalAlignment.Right;
            // 
            // txtCodServico
            // 
            txtCodServico.BackColor = Color.FromArgb(216, 228, 248);
            txtCodServico.Location = new Point(10, 32);
            txtCodServico.MaxLength = 120;
            txtCodServico.Name = "txtCodServico";
            txtCodServico.Size = new Size(143, 20);
            txtCodServico.TabIndex = 0;
            txtCodServico.KeyDown += new KeyEventHandler(txtCodServico_KeyDown);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.BackColor = Color.Transparent;
            label8.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label8.ForeColor = Color.AliceBlue;
            label8.Location = new Point(7, 16);
            label8.Name = "label8";
            label8.Size = new Size(68, 13);
            label8.TabIndex = 813;
            label8.Text = "Cod. Serviço";
            // 
            // txtDtGarantia
            // 
            txtDtGarantia.BackColor = Color.FromArgb(216, 228, 248);
            txtDtGarantia.Location = new Point(405, 32);
            txtDtGarantia.Mask = "00/00/0000";
            txtDtGarantia.Name = "txtDtGarantia";
            txtDtGarantia.Size = new Size(66, 20);
            txtDtGarantia.TabIndex = 4;
            txtDtGarantia.ValidatingType = typeof(DateTime);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.ForeColor = Color.AliceBlue;
            label2.Location = new Point(402, 16);
            label2.Name = "label2";
            label2.Size = new Size(47, 13);
            label2.TabIndex = 812;
            label2.Text = "Garantia";
            // 
            // txtDtOrcamento
            // 
            txtDtOrcamento.BackColor = Color.FromArgb(216, 228, 248);
            txtDtOrcamento.Location = new Point(335, 32);
            txtDtOrcamento.Mask = "00/00/0000";
            txtDtOrcamento.Name = "txtDtOrcamento";
            txtDtOrcamento.Size = new Size(66, 20);
            txtDtOrcamento.TabIndex = 3;
            txtDtOrcamento.ValidatingType = typeof(DateTime);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.AliceBlue;
            label1.Location = new Point(332, 16);
            label1.Name = "label1";
            label1.Size = new Size(73, 13);
            label1.TabIndex = 811;
            label1.Text = "Dt Orçamento";
            // 
            // txtDescServico
            // 
            txtDescServico.BackColor = Color.FromArgb(216, 228, 248);
            txtDescServico.Location = new Point(10, 76);
            txtDescServico.MaxLength = 2000;
            txtDescServico.Multiline = true;
            txtDescServico.Name = "txtDescServico";
            txtDescServico.ScrollBars = ScrollBars.Vertical;
            txtDescServico.Size = new Size(894, 73);
            txtDescServico.TabIndex = 7;
            // 
            // txtUnitario
            // 
            txtUnitario.BackColor = Color.FromArgb(216, 228, 248);
            txtUnitario.Location = new Point(273, 32);
            txtUnitario.Name = "txtUnitario";
            txtUnitario.Size = new Size(58, 20);
            txtUnitario.TabIndex = 2;
            txtUnitario.TextAlign = HorizontalAlignment.Right;
            txtUnitario.TextChanged += new EventHandler(txtUnitario_TextChanged);
            txtUnitario.Leave += new EventHandler(txtUnitario_Leave);
            // 
            // txtQtde
            // 
            txtQtde.BackColor = Color.FromArgb(216, 228, 248);
            txtQtde.Location = new Point(217, 32);
            txtQtde.Name = "txtQtde";
            txtQtde.Size = new Size(51, 20);
            txtQtde.TabIndex = 1;
            txtQtde.TextAlign = HorizontalAlignment.Right;
            txtQtde.TextChanged += new EventHandler(txtQtde_Leave);
            txtQtde.Leave += new EventHandler(txtQtde_Leave);
            // 
            // btnIncluirServico
            // 
            btnIncluirServico.BackgroundImage = ResourceImages.Ico_Incluir;
            btnIncluirServico.Location = new Point(184, 32);
            btnIncluirServico.Name = "btnIncluirServico";
            btnIncluirServico.Size = new Size(27, 22);
            btnIncluirServico.TabIndex = 802;
            btnIncluirServico.UseVisualStyleBackColor = true;
            btnIncluirServico.Click += new EventHandler(btnIncluirServico_Click);
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.BackColor = Color.Transparent;
            label19.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label19.ForeColor = Color.AliceBlue;
            label19.Location = new Point(8, 59);
            label19.Name = "label19";
            label19.Size = new Size(180, 13);
            label19.TabIndex = 809;
            label19.Text = "Descrição/Discriminação do Serviço";
            // 
            // btnPesqServico
            // 
            btnPesqServico.BackgroundImage = ResourceImages.Ico_Pesquisar;
            btnPesqServico.Location = new Point(159, 32);
            btnPesqServico.Name = "btnPesqServico";
            btnPesqServico.Size = new Size(27, 22);
            btnPesqServico.TabIndex = 801;
            btnPesqServico.UseVisualStyleBackColor = true;
            btnPesqServico.Click += new EventHandler(btnPesqServico_Click);
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.BackColor = Color.Transparent;
            label20.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label20.ForeColor = Color.AliceBlue;
            label20.Location = new Point(213, 16);
            label20.Name = "label20";
            label20.Size = new Size(33, 13);
            label20.TabIndex = 808;
            label20.Text = "Qtde:";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.BackColor = Color.Transparent;
            label21.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label21.ForeColor = Color.AliceBlue;
            label21.Location = new Point(269, 16);
            label21.Name = "label21";
            label21.Size = new Size(55, 13);
            label21.TabIndex = 810;
            label21.Text = "Unit. (R$):";
            // 
            // groupBox4
            // 
            groupBox4.BackColor = Color.Transparent;
            groupBox4.Controls.Add(btnCalcularDuplicatas);
            groupBox4.Controls.Add(lblTotalDuplicatas);
            groupBox4.Controls.Add(label17);
            groupBox4.Controls.Add(dtgDuplicatas);
            groupBox4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            groupBox4.ForeColor = Color.AliceBlue;
            groupBox4.Location = new Point(544, 513);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(376, 128);
            groupBox4.TabIndex = 3;
            groupBox4.TabStop = false;
            groupBox4.Text = "Duplicatas (Contas a Receber)";
            // 
            // btnCalcularDuplicatas
            // 
            btnCalcularDuplicatas.ForeColor = Color.Black;
            btnCalcularDuplicatas.Location = new Point(10, 94);
            btnCalcularDuplicatas.Name = "btnCalcularDuplicatas";
            btnCalcularDuplicatas.Size = new Size(122, 28);
            btnCalcularDuplicatas.TabIndex = 1;
            btnCalcularDuplicatas.Text = "Calcular Duplicatas";
            btnCalcularDuplicatas.UseVisualStyleBackColor = true;
            btnCalcularDuplicatas.Click += new EventHandler(btnCalcularDuplicatas_Click);
            // 
            // lblTotalDuplicatas
            // 
            lblTotalDuplicatas.AutoSize = true;
            lblTotalDuplicatas.BackColor = Color.Transparent;
            lblTotalDuplicatas.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTotalDuplicatas.ForeColor = Color.AliceBlue;
            lblTotalDuplicatas.Location = new Point(266, 100);
            lblTotalDuplicatas.Name = "lblTotalDuplicatas";
            lblTotalDuplicatas.Size = new Size(40, 17);
            lblTotalDuplicatas.TabIndex = 145;
            lblTotalDuplicatas.Text = "0,00";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.BackColor = Color.Transparent;
            label17.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label17.ForeColor = Color.AliceBlue;
            label17.Location = new Point(152, 102);
            label17.Name = "label17";
            label17.Size = new Size(110, 13);
            label17.TabIndex = 144;
            label17.Text = "Total Duplicatas (R$):";
            // 
            // dtgDuplicatas
            // 
            dtgDuplicatas.AllowUserToAddRows = false;
            dtgDuplicatas.AllowUserToDeleteRows = false;
            dtgDuplicatas.CausesValidation = false;
            dtgDuplicatas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dtgDuplicatas.Columns.AddRange(new DataGridViewColumn[] {
                excluir,
                numr_dupl,
                parcela_lancto,
                dt_vencto,
                vlr_parcela,
                cod_dupl,
                qtde_parcelas});
            dtgDuplicatas.Location = new Point(10, 16);
            dtgDuplicatas.Name = "dtgDuplicatas";
            dtgDuplicatas.Size = new Size(357, 74);
            dtgDuplicatas.TabIndex = 0;
            dtgDuplicatas.CellEndEdit += new DataGridViewCellEventHandler(dtgDuplicatas_CellEndEdit);
            dtgDuplicatas.CellLeave += new DataGridViewCellEventHandler(dtgDuplicatas_CellLeave);
            dtgDuplicatas.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(dtgDuplicatas_DataBindingComplete);
            // 
            // excluir
            // 
            excluir.HeaderText = "";
            excluir.Image = ResourceImages.Ico_Excluir;
            excluir.Name = "excluir";
            excluir.Visible = false;
            excluir.Width = 25;
            // 
            // numr_dupl
            // 
            numr_dupl.DataPropertyName = "numr_dupl";
            numrDuplStyle.ForeColor = Color.Black;
            numr_dupl.DefaultCellStyle = numrDuplStyle;
            numr_dupl.HeaderText = "Duplicata";
            numr_dupl.Name = "numr_dupl";
            numr_dupl.ReadOnly = true;
            numr_dupl.Width = 80;
            // 
            // parcela_lancto
            // 
            parcelaStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            parcelaStyle.ForeColor = Color.Black;
            parcela_lancto.DefaultCellStyle = parcelaStyle;
            parcela_lancto.HeaderText = "Parcela";
            parcela_lancto.Name = "parcela_lancto";
            parcela_lancto.ReadOnly = true;
            parcela_lancto.Width = 45;
            // 
            // dt_vencto
            // 
            dt_vencto.DataPropertyName = "data_vencimento";
            vencimentoStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            vencimentoStyle.ForeColor = Color.Black;
            vencimentoStyle.Format = "d";
            vencimentoStyle.NullValue = null;
            dt_vencto.DefaultCellStyle = vencimentoStyle;
            dt_vencto.HeaderText = "Vencimento";
            dt_vencto.Name = "dt_vencto";
            dt_vencto.Resizable = DataGridViewTriState.True;
            dt_vencto.Width = 80;
            // 
            // vlr_parcela
            // 
            vlr_parcela.DataPropertyName = "valor_receber";
            valorStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            valorStyle.ForeColor = Color.Black;
            valorStyle.Format = "N2";
            vlr_parcela.DefaultCellStyle = valorStyle;
            vlr_parcela.HeaderText = "Valor (R$)";
            vlr_parcela.Name = "vlr_parcela";
            vlr_parcela.Width = 80;
            // 
            // cod_dupl
            // 
            cod_dupl.DataPropertyName = "cod_dupl";
            cod_dupl.HeaderText = "cod_dupl";
            cod_dupl.Name = "cod_dupl";
            cod_dupl.ReadOnly = true;
            cod_dupl.Visible = false;
            // 
            // qtde_parcelas
            // 
            qtde_parcelas.DataPropertyName = "qtde_parcelas";
            qtde_parcelas.HeaderText = "qtde_parcelas";
            qtde_parcelas.Name = "qtde_parcelas";
            qtde_parcelas.ReadOnly = true;
            qtde_parcelas.Visible = false;
            // 
            // btnAtualizarStatus
            // 
            btnAtualizarStatus.Location = new Point(495, 649);
            btnAtualizarStatus.Name = "btnAtualizarStatus";
            btnAtualizarStatus.Size = new Size(107, 29);
            btnAtualizarStatus.TabIndex = 1031;
            btnAtualizarStatus.Text = "Atualizar Status";
            btnAtualizarStatus.UseVisualStyleBackColor = true;
            btnAtualizarStatus.Visible = false;
            btnAtualizarStatus.Click += new EventHandler(btnAtualizarStatus_Click);
            // 
            // btnCopiarNF
            // 
            btnCopiarNF.Location = new Point(303, 6);
            btnCopiarNF.Name = "btnCopiarNF";
            btnCopiarNF.Size = new Size(94, 28);
            btnCopiarNF.TabIndex = 1032;
            btnCopiarNF.Text = "Copiar NF";
            btnCopiarNF.UseVisualStyleBackColor = true;
            btnCopiarNF.Visible = false;
            btnCopiarNF.Click += new EventHandler(btnCopiarNF_Click);
            // 
            // groupBox2
            // 
            groupBox2.BackColor = Color.Transparent;
            groupBox2.Controls.Add(label36);
            groupBox2.Controls.Add(txtVlrDescIncondic);
            groupBox2.ForeColor = Color.White;
            groupBox2.Location = new Point(9, 449);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(913, 58);
            groupBox2.TabIndex = 1033;
            groupBox2.TabStop = false;
            groupBox2.Text = "Valores";
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.BackColor = Color.Transparent;
            label36.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label36.ForeColor = Color.AliceBlue;
            label36.Location = new Point(17, 16);
            label36.Name = "label36";
            label36.Size = new Size(129, 13);
            label36.TabIndex = 804;
            label36.Text = "Descontos Incondicionais";
            // 
            // txtVlrDescIncondic
            // 
            txtVlrDescIncondic.BackColor = Color.FromArgb(216, 228, 248);
            txtVlrDescIncondic.Location = new Point(20, 31);
            txtVlrDescIncondic.Name = "txtVlrDescIncondic";
            txtVlrDescIncondic.Size = new Size(127, 20);
            txtVlrDescIncondic.TabIndex = 8;
            txtVlrDescIncondic.TextAlign = HorizontalAlignment.Right;
            txtVlrDescIncondic.TextChanged += new EventHandler(txtVlrDescIncondic_TextChanged);
            // 
            // frmNfServicos_New
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            AutoSize = true;
            BackgroundImage = ResourceImages.ImgFundo;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(933, 684);
            Controls.Add(groupBox2);
            Controls.Add(btnCopiarNF);
            Controls.Add(btnAtualizarStatus);
            Controls.Add(groupBox4);
            Controls.Add(grpItensNFSe);
            Controls.Add(btnCancelar);
            Controls.Add(btnEnviarNFE);
            Controls.Add(lblTotalOS);
            Controls.Add(label9);
            Controls.Add(txtObservacoes);
            Controls.Add(lblObservacoes);
            Controls.Add(btnImprimir);
            Controls.Add(btnExcluir);
            Controls.Add(btnSalvar);
            Controls.Add(pnlCapaPedido);
            Controls.Add(btnPesquisarPedido);
            Controls.Add(btnCadastrarPV);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            Name = "frmNfServicos_New";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Nota Fiscal de Serviços";
            pnlCapaPedido.ResumeLayout(false);
            pnlCapaPedido.PerformLayout();
            pnlStatus.ResumeLayout(false);
            pnlStatus.PerformLayout();
            ((ISupportInitialize)picStatus).EndInit();
            ((ISupportInitialize)bindSrc).EndInit();
            grpItensNFSe.ResumeLayout(false);
            grpItensNFSe.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            grpImpostos.ResumeLayout(false);
            grpImpostos.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            ((ISupportInitialize)dtgDuplicatas).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
