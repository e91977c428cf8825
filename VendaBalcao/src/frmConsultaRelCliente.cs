/*
 * A filter form gathers customer-report criteria and hands them to a new frmRelCliente. The
 * constructor builds the controls and fills the state combo, and Load fills the area, sub-area and
 * seller combos; changing the area reloads the sub-areas. The four report-type boxes clear one
 * another, and only Faturamento enables cboClientesFat. Each click of the report button rebuilds
 * the filter fields from the controls, treating index 0 in each combo as no filter, and then opens
 * the report as a sibling MDI child.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao {
    /// <summary>
    /// Filter screen for the customer report; it turns the chosen filters into arguments and opens
    /// frmRelCliente as a child of the same MDI parent.
    /// </summary>
    public class frmConsultaRelCliente : Form {

        /// <summary>
        /// Set once in the constructor and passed unchanged to every report opened from this form.
        /// </summary>
        private int _CodEmp;
        /// <summary>
        /// These filter fields are only meaningful inside the button handler, which rewrites them
        /// before each report is built; null means the filter is off.
        /// </summary>
        private string _fk_cod_vendedor;
        private int? _fk_seq_area;
        private int? _fk_seq_sub_area;
        private string _uf;

        private Button gerarRelatorioButton;
        private TextBox txtCPFFiltro;
        private Label label13;
        private TextBox txtNomeFiltro;
        private Label label14;
        private Label label6;
        private ComboBox cboVendedor;
        private ComboBox cboSubArea;
        private ComboBox cboArea;
        private Label label64;
        private Label label65;
        private CheckBox chkAtivo;
        private CheckBox chkAniversariantes;
        private GroupBox grbTipoRelatorio;
        private CheckBox chkRelCompleto;
        private CheckBox chkRelBasico;
        private CheckBox chkRelSimples;
        private CheckBox chkRelFaturamento;
        private ComboBox cboClientesFat;
        private Label label1;
        private Panel pnlStatus;
        private Label lblAviso;
        private PictureBox picStatus;
        private Label label5;
        private ComboBox cboUF;
        private DateTimePicker dtpInclusaoFim;
        private DateTimePicker dtpInclusaoIni;
        private Label lblPeriodo;
        private Label label2;
        private IContainer components = null;

        public frmConsultaRelCliente(int iCodEmp) {
            InitializeComponent();
            _CodEmp = iCodEmp;
            // The state combo is filled here, before Load runs; an exception from the UF lookup is
            // not caught, so it escapes the constructor.
            CarregarComboUF(cboUF);
        }

        private void frmConsultaRelCliente_Load(object sender, EventArgs e) {
            Utilitario.Instance.CarregaComboBoxArea(cboArea);
            // Must run after the area combo is filled, because it reads cboArea.SelectedValue to
            // pick which sub-areas to list.
            Utilitario.Instance.CarregaComboBoxSubArea(cboSubArea, cboArea.SelectedValue);
            CarregarVendedor();
            // Only the Faturamento handler enables this combo.
            cboClientesFat.Enabled = false;
        }

        private void gerarRelatorioButton_Click(object sender, EventArgs e) {
            try {
                pnlStatus.Visible = true;
                pnlStatus.SuspendLayout();
                lblAviso.Text = "Gerando Relatório... Aguarde!";
                // This lets the status panel paint before the report form is built.
                Application.DoEvents();
                ResumeLayout();
                // Filters are reset on every click, so a value from an earlier run cannot carry
                // over when its combo is back at index 0.
                _fk_seq_area = null;
                _fk_seq_sub_area = null;

                // Index 0 is the "..." placeholder row added in CarregarVendedor, so it means no
                // seller filter.
                if (cboVendedor.SelectedIndex > 0) {
                    // SelectedValue holds cod_vendedor because CarregarVendedor sets that as the
                    // ValueMember.
                    _fk_cod_vendedor = cboVendedor.SelectedValue.ToString();
                }
                else {
                    _fk_cod_vendedor = null;
                }

                // The SelectedValue must parse as an int; if it does not, the exception lands in
                // the empty catch, no report opens, and finally hides the panel.
                if (cboArea.SelectedIndex > 0) _fk_seq_area = int.Parse(cboArea.SelectedValue.ToString());
                if (cboSubArea.SelectedIndex > 0) _fk_seq_sub_area = int.Parse(cboSubArea.SelectedValue.ToString());
                    
                _uf = null;
                // Index 0 is the "..." row added in CarregarComboUF.
                if (cboUF.SelectedIndex > 0) _uf = cboUF.SelectedValue.ToString();

                // Kept only when Basico, Completo and Faturamento are all unchecked.
                string tipo = "SIMPLES";

                // The boxes are checked in this order: Basico, Completo, then Faturamento. If none
                // is checked, Simples is checked again, and its handler disables cboClientesFat.
                if (chkRelBasico.Checked) tipo = "BASICO";
                else if (chkRelCompleto.Checked) tipo = "COMPLETO";
                else if (chkRelFaturamento.Checked) tipo = "FATURAMENTO";
                else chkRelSimples.Checked = true;


                // "A" is sent when the combo is disabled. Otherwise the first letter of "Sim",
                // "Não" or "Ambos" is sent: "S", "N" or "A".
                string clientesFat = "A";
                if (cboClientesFat.Enabled == true)
                    clientesFat = cboClientesFat.Text.Substring(0, 1);


                // An unchecked picker sends DateTime.MinValue, not null.
                DateTime? dataInclusaoIni = dtpInclusaoIni.Checked ? dtpInclusaoIni.Value : DateTime.MinValue;
                DateTime? dataInclusaoFim = dtpInclusaoFim.Checked ? dtpInclusaoFim.Value : DateTime.MinValue;

                // chkAtivo sends "N" when checked and an empty string when not.
                new frmRelCliente(_CodEmp, txtCPFFiltro.Text.Trim(), txtNomeFiltro.Text.Trim(), _fk_cod_vendedor, _fk_seq_area, _fk_seq_sub_area, chkAtivo.Checked ? "N" : "", chkAniversariantes.Checked, tipo, clientesFat, _uf, dataInclusaoIni, dataInclusaoFim) {
                    // Sharing this form's MdiParent makes the report a sibling child window, and
                    // this filter form stays open for another run.
                    MdiParent = this.MdiParent
                }.Show();
            }
            catch { }
            finally {
                // The finally block hides the status panel whether or not the report opened.
                pnlStatus.Visible = false;
                pnlStatus.SuspendLayout();
                ResumeLayout();
            }
        }

        private void CarregarVendedor() {
            try {
                List<Representante> representantes = new List<Representante>();
                // ListRepresentante is called with an empty Representante; any exception while
                // loading or binding is swallowed, leaving the seller combo unbound.
                representantes = new List<Representante>(RepresentanteFacade.Instance.ListRepresentante(new Representante()));

                List<Representante> _novosrepre = new List<Representante>();
                // The placeholder takes index 0, so real sellers start at index 1.
                Representante objFirst = new Representante() {
                    nome_vendedor = "..."
                };
                _novosrepre.Add(objFirst);
                foreach (Representante objj in representantes) {
                    _novosrepre.Add(objj);
                }

                // DisplayMember and ValueMember are set before DataSource, so the binding uses
                // them from the start.
                cboVendedor.DisplayMember = "nome_vendedor";
                cboVendedor.ValueMember = "cod_vendedor";
                cboVendedor.DataSource = _novosrepre;
            }
            catch { }
        }
        /// <summary>
        /// Each area change reloads cboSubArea with the newly selected area value, so the sub-area
        /// list follows the area.
        /// </summary>
        private void cboArea_SelectedIndexChanged(object sender, EventArgs e) {
            Utilitario.Instance.CarregaComboBoxSubArea(cboSubArea, cboArea.SelectedValue);
        }

        /// <summary>
        /// These four boxes act as radio buttons. Unchecking the others fires their handlers, which
        /// do nothing when unchecked, so there is no loop.
        /// </summary>
        private void chkRelSimples_CheckedChanged(object sender, EventArgs e) {
            if (chkRelSimples.Checked) {
                chkRelBasico.Checked = false;
                chkRelCompleto.Checked = false;
                chkRelFaturamento.Checked = false;
                // A disabled combo makes the button handler send "A" instead of reading its text.
                cboClientesFat.Enabled = false;
            }
        }

        private void chkRelBasico_CheckedChanged(object sender, EventArgs e) {
            if (chkRelBasico.Checked) {
                chkRelSimples.Checked = false;
                chkRelCompleto.Checked = false;
                chkRelFaturamento.Checked = false;
                cboClientesFat.Enabled = false;
            }
        }

        private void chkRelCompleto_CheckedChanged(object sender, EventArgs e) {
            if (chkRelCompleto.Checked) {
                chkRelSimples.Checked = false;
                chkRelBasico.Checked = false;
                chkRelFaturamento.Checked = false;
                cboClientesFat.Enabled = false;
            }
        }

        private void chkRelFaturamento_CheckedChanged(object sender, EventArgs e) {
            if (chkRelFaturamento.Checked) {
                chkRelSimples.Checked = false;
                chkRelBasico.Checked = false;
                chkRelCompleto.Checked = false;
                cboClientesFat.Enabled = true;
                // Selecting "Sim" means cboClientesFat.Text is never empty when its first letter
                // is read.
                cboClientesFat.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Unlike CarregarVendedor this has no try/catch.
        /// </summary>
        private void CarregarComboUF(ComboBox cbo) {
            List<UF> ufs = UFFacade.Instance.ListUF(new UF());
            List<UF> lstNova = new List<UF>();
            // The placeholder at index 0 is skipped by the SelectedIndex > 0 test, so it means no
            // state filter.
            UF objFirst = new UF { uf = "..." };
            lstNova.Add(objFirst);
            foreach (var p in ufs) {
                lstNova.Add(p);
            }
            // Both members are "uf", so the value sent as the state filter is the same code the
            // user sees, e.g. "SP" shown and "SP" sent.
            cbo.DisplayMember = "uf";
            cbo.ValueMember = "uf";
            cbo.DataSource = lstNova;
        }

        /// <summary>
        /// Only the designer container is disposed here; the child controls are disposed by the
        /// base Form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: it creates every control and wires the Click, SelectedIndexChanged, the
        /// four CheckedChanged and the Load handlers. chkRelSimples starts checked, so Simples is
        /// the default type. Both date pickers start unchecked with their checkbox shown, so the
        /// period filter is off until the user ticks it. pnlStatus starts hidden. cboClientesFat
        /// lists "Sim", "Não", "Ambos" in that order, so index 0 is "Sim".
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmConsultaRelCliente));
            gerarRelatorioButton = new Button();
            txtCPFFiltro = new TextBox();
            label13 = new Label();
            txtNomeFiltro = new TextBox();
            label14 = new Label();
            label6 = new Label();
            cboVendedor = new ComboBox();
            cboSubArea = new ComboBox();
            cboArea = new ComboBox();
            label64 = new Label();
            label65 = new Label();
            chkAtivo = new CheckBox();
            chkAniversariantes = new CheckBox();
            grbTipoRelatorio = new GroupBox();
            chkRelCompleto = new CheckBox();
            chkRelBasico = new CheckBox();
            chkRelSimples = new CheckBox();
            chkRelFaturamento = new CheckBox();
            cboClientesFat = new ComboBox();
            label1 = new Label();
            pnlStatus = new Panel();
            lblAviso = new Label();
            picStatus = new PictureBox();
            label5 = new Label();
            cboUF = new ComboBox();
            dtpInclusaoFim = new DateTimePicker();
            dtpInclusaoIni = new DateTimePicker();
            lblPeriodo = new Label();
            label2 = new Label();
            grbTipoRelatorio.SuspendLayout();
            pnlStatus.SuspendLayout();
            ((ISupportInitialize)picStatus).BeginInit();
            SuspendLayout();
            // 
            // gerarRelatorioButton
            // 
            gerarRelatorioButton.BackgroundImage = ResourceImages.Btn_Gerar_Relatorio;
            gerarRelatorioButton.Location = new Point(302, 256);
            gerarRelatorioButton.Name = "gerarRelatorioButton";
            gerarRelatorioButton.Size = new Size(165, 30);
            gerarRelatorioButton.TabIndex = 30;
            gerarRelatorioButton.UseVisualStyleBackColor = true;
            gerarRelatorioButton.Click += new EventHandler(gerarRelatorioButton_Click);
            // 
            // txtCPFFiltro
            // 
            txtCPFFiltro.BackColor = Color.FromArgb(216, 228, 248);
            txtCPFFiltro.Location = new Point(12, 29);
            txtCPFFiltro.Name = "txtCPFFiltro";
            txtCPFFiltro.Size = new Size(120, 20);
            txtCPFFiltro.TabIndex = 10;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.BackColor = Color.Transparent;
            label13.ForeColor = Color.Transparent;
            label13.Location = new Point(10, 13);
            label13.Name = "label13";
            label13.Size = new Size(59, 13);
            label13.TabIndex = 155;
            label13.Text = "CNPJ/CPF";
            // 
            // txtNomeFiltro
            // 
            txtNomeFiltro.BackColor = Color.FromArgb(216, 228, 248);
            txtNomeFiltro.Location = new Point(138, 29);
            txtNomeFiltro.Name = "txtNomeFiltro";
            txtNomeFiltro.Size = new Size(329, 20);
            txtNomeFiltro.TabIndex = 20;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.BackColor = Color.Transparent;
            label14.ForeColor = Color.Transparent;
            label14.Location = new Point(135, 13);
            label14.Name = "label14";
            label14.Size = new Size(35, 13);
            label14.TabIndex = 154;
            label14.Text = "Nome";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = Color.Transparent;
            label6.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label6.ForeColor = Color.Transparent;
            label6.Location = new Point(10, 52);
            label6.Name = "label6";
            label6.Size = new Size(64, 13);
            label6.TabIndex = 157;
            label6.Text = "Vendedores";
            // 
            // cboVendedor
            // 
            cboVendedor.BackColor = Color.FromArgb(216, 228, 248);
            cboVendedor.DropDownStyle = ComboBoxStyle.DropDownList;
            cboVendedor.FormattingEnabled = true;
            cboVendedor.Location = new Point(13, 68);
            cboVendedor.Name = "cboVendedor";
            cboVendedor.Size = new Size(454, 21);
            cboVendedor.TabIndex = 156;
            // 
            // cboSubArea
            // 
            cboSubArea.BackColor = Color.FromArgb(216, 228, 248);
            cboSubArea.DropDownStyle = ComboBoxStyle.DropDownList;
            cboSubArea.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cboSubArea.Location = new Point(177, 106);
            cboSubArea.Name = "cboSubArea";
            cboSubArea.Size = new Size(150, 21);
            cboSubArea.TabIndex = 1004;
            // 
            // cboArea
            // 
            cboArea.BackColor = Color.FromArgb(216, 228, 248);
            cboArea.DropDownStyle = ComboBoxStyle.DropDownList;
            cboArea.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cboArea.Location = new Point(10, 106);
            cboArea.Name = "cboArea";
            cboArea.Size = new Size(150, 21);
            cboArea.TabIndex = 1003;
            cboArea.SelectedIndexChanged += new EventHandler(cboArea_SelectedIndexChanged);
            // 
            // label64
            // 
            label64.AutoSize = true;
            label64.BackColor = Color.Transparent;
            label64.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label64.ForeColor = Color.Transparent;
            label64.Location = new Point(11, 91);
            label64.Name = "label64";
            label64.Size = new Size(29, 13);
            label64.TabIndex = 1005;
            label64.Text = "Área";
            // 
            // label65
            // 
            label65.AutoSize = true;
            label65.BackColor = Color.Transparent;
            label65.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label65.ForeColor = Color.Transparent;
            label65.Location = new Point(176, 91);
            label65.Name = "label65";
            label65.Size = new Size(51, 13);
            label65.TabIndex = 1006;
            label65.Text = "Sub-Área";
            // 
            // chkAtivo
            // 
            chkAtivo.AutoSize = true;
            chkAtivo.BackColor = Color.Transparent;
            chkAtivo.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            chkAtivo.ForeColor = Color.White;
            chkAtivo.Location = new Point(177, 183);
            chkAtivo.Margin = new Padding(2);
            chkAtivo.Name = "chkAtivo";
            chkAtivo.Size = new Size(138, 17);
            chkAtivo.TabIndex = 1007;
            chkAtivo.Text = "Somente clientes ativos";
            chkAtivo.UseVisualStyleBackColor = false;
            // 
            // chkAniversariantes
            // 
            chkAniversariantes.AutoSize = true;
            chkAniversariantes.BackColor = Color.Transparent;
            chkAniversariantes.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            chkAniversariantes.ForeColor = Color.White;
            chkAniversariantes.Location = new Point(177, 203);
            chkAniversariantes.Margin = new Padding(2);
            chkAniversariantes.Name = "chkAniversariantes";
            chkAniversariantes.Size = new Size(135, 17);
            chkAniversariantes.TabIndex = 1008;
            chkAniversariantes.Text = "Aniversariantes do mês";
            chkAniversariantes.UseVisualStyleBackColor = false;
            // 
            // grbTipoRelatorio
            // 
            grbTipoRelatorio.BackColor = Color.Transparent;
            grbTipoRelatorio.Controls.Add(chkRelCompleto);
            grbTipoRelatorio.Controls.Add(chkRelBasico);
            grbTipoRelatorio.Controls.Add(chkRelSimples);
            grbTipoRelatorio.Controls.Add(chkRelFaturamento);
            grbTipoRelatorio.ForeColor = Color.White;
            grbTipoRelatorio.Location = new Point(10, 178);
            grbTipoRelatorio.Name = "grbTipoRelatorio";
            grbTipoRelatorio.Size = new Size(150, 108);
            grbTipoRelatorio.TabIndex = 1078;
            grbTipoRelatorio.TabStop = false;
            grbTipoRelatorio.Text = "Tipo Relatório";
            // 
            // chkRelCompleto
            // 
            chkRelCompleto.AutoSize = true;
            chkRelCompleto.BackColor = Color.Transparent;
            chkRelCompleto.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            chkRelCompleto.ForeColor = Color.White;
            chkRelCompleto.Location = new Point(7, 64);
            chkRelCompleto.Margin = new Padding(2);
            chkRelCompleto.Name = "chkRelCompleto";
            chkRelCompleto.Size = new Size(114, 17);
            chkRelCompleto.TabIndex = 1078;
            chkRelCompleto.Text = "Cadastro completo";
            chkRelCompleto.UseVisualStyleBackColor = false;
            chkRelCompleto.CheckedChanged += new EventHandler(chkRelCompleto_CheckedChanged);
            // 
            // chkRelBasico
            // 
            chkRelBasico.AutoSize = true;
            chkRelBasico.BackColor = Color.Transparent;
            chkRelBasico.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            chkRelBasico.ForeColor = Color.White;
            chkRelBasico.Location = new Point(7, 43);
            chkRelBasico.Margin = new Padding(2);
            chkRelBasico.Name = "chkRelBasico";
            chkRelBasico.Size = new Size(102, 17);
            chkRelBasico.TabIndex = 1077;
            chkRelBasico.Text = "Cadastro básico";
            chkRelBasico.UseVisualStyleBackColor = false;
            chkRelBasico.CheckedChanged += new EventHandler(chkRelBasico_CheckedChanged);
            // 
            // chkRelSimples
            // 
            chkRelSimples.AutoSize = true;
            chkRelSimples.BackColor = Color.Transparent;
            chkRelSimples.Checked = true;
            chkRelSimples.CheckState = CheckState.Checked;
            chkRelSimples.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            chkRelSimples.ForeColor = Color.White;
            chkRelSimples.Location = new Point(7, 22);
            chkRelSimples.Margin = new Padding(2);
            chkRelSimples.Name = "chkRelSimples";
            chkRelSimples.Size = new Size(62, 17);
            chkRelSimples.TabIndex = 1075;
            chkRelSimples.Text = "Simples";
            chkRelSimples.UseVisualStyleBackColor = false;
            chkRelSimples.CheckedChanged += new EventHandler(chkRelSimples_CheckedChanged);
            // 
            // chkRelFaturamento
            // 
            chkRelFaturamento.AutoSize = true;
            chkRelFaturamento.BackColor = Color.Transparent;
            chkRelFaturamento.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            chkRelFaturamento.ForeColor = Color.White;
            chkRelFaturamento.Location = new Point(7, 85);
            chkRelFaturamento.Margin = new Padding(2);
            chkRelFaturamento.Name = "chkRelFaturamento";
            chkRelFaturamento.Size = new Size(109, 17);
            chkRelFaturamento.TabIndex = 1076;
            chkRelFaturamento.Text = "Com Faturamento";
            chkRelFaturamento.UseVisualStyleBackColor = false;
            chkRelFaturamento.CheckedChanged += new EventHandler(chkRelFaturamento_CheckedChanged);
            // 
            // cboClientesFat
            // 
            cboClientesFat.BackColor = Color.FromArgb(216, 228, 248);
            cboClientesFat.DropDownStyle = ComboBoxStyle.DropDownList;
            cboClientesFat.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cboClientesFat.Items.AddRange(new object[] { "Sim", "Não", "Ambos" });
            cboClientesFat.Location = new Point(342, 106);
            cboClientesFat.Name = "cboClientesFat";
            cboClientesFat.Size = new Size(125, 21);
            cboClientesFat.TabIndex = 1079;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label1.ForeColor = Color.Transparent;
            label1.Location = new Point(341, 91);
            label1.Name = "label1";
            label1.Size = new Size(129, 13);
            label1.TabIndex = 1080;
            label1.Text = "Clientes com Faturamento";
            // 
            // pnlStatus
            // 
            pnlStatus.BackgroundImage = ResourceImages.ImgFundo;
            pnlStatus.Controls.Add(lblAviso);
            pnlStatus.Controls.Add(picStatus);
            pnlStatus.Location = new Point(70, 62);
            pnlStatus.Name = "pnlStatus";
            pnlStatus.Size = new Size(338, 42);
            pnlStatus.TabIndex = 1081;
            pnlStatus.Visible = false;
            // 
            // lblAviso
            // 
            lblAviso.AutoSize = true;
            lblAviso.BackColor = Color.Transparent;
            lblAviso.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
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
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = Color.Transparent;
            label5.ForeColor = Color.AliceBlue;
            label5.Location = new Point(415, 182);
            label5.Name = "label5";
            label5.Size = new Size(21, 13);
            label5.TabIndex = 1083;
            label5.Text = "UF";
            // 
            // cboUF
            // 
            cboUF.AutoCompleteMode = AutoCompleteMode.Suggest;
            cboUF.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboUF.BackColor = Color.FromArgb(216, 228, 248);
            cboUF.DropDownStyle = ComboBoxStyle.DropDownList;
            cboUF.FormattingEnabled = true;
            cboUF.Location = new Point(418, 196);
            cboUF.Name = "cboUF";
            cboUF.Size = new Size(49, 21);
            cboUF.TabIndex = 1082;
            // 
            // dtpInclusaoFim
            // 
            dtpInclusaoFim.Checked = false;
            dtpInclusaoFim.Format = DateTimePickerFormat.Short;
            dtpInclusaoFim.Location = new Point(135, 143);
            dtpInclusaoFim.Name = "dtpInclusaoFim";
            dtpInclusaoFim.ShowCheckBox = true;
            dtpInclusaoFim.Size = new Size(100, 20);
            dtpInclusaoFim.TabIndex = 1085;
            // 
            // dtpInclusaoIni
            // 
            dtpInclusaoIni.Checked = false;
            dtpInclusaoIni.Format = DateTimePickerFormat.Short;
            dtpInclusaoIni.Location = new Point(10, 143);
            dtpInclusaoIni.Name = "dtpInclusaoIni";
            dtpInclusaoIni.ShowCheckBox = true;
            dtpInclusaoIni.Size = new Size(100, 20);
            dtpInclusaoIni.TabIndex = 1084;
            // 
            // lblPeriodo
            // 
            lblPeriodo.AutoSize = true;
            lblPeriodo.BackColor = Color.Transparent;
            lblPeriodo.ForeColor = Color.White;
            lblPeriodo.Location = new Point(11, 130);
            lblPeriodo.Name = "lblPeriodo";
            lblPeriodo.Size = new Size(103, 13);
            lblPeriodo.TabIndex = 1086;
            lblPeriodo.Text = "Período de Inclusão";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label2.ForeColor = Color.AliceBlue;
            label2.Location = new Point(116, 147);
            label2.Name = "label2";
            label2.Size = new Size(13, 13);
            label2.TabIndex = 1087;
            label2.Text = "à";
            // 
            // frmConsultaRelCliente
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = ResourceImages.ImgFundo;
            ClientSize = new Size(479, 292);
            Controls.Add(label2);
            Controls.Add(lblPeriodo);
            Controls.Add(dtpInclusaoFim);
            Controls.Add(dtpInclusaoIni);
            Controls.Add(label5);
            Controls.Add(cboUF);
            Controls.Add(pnlStatus);
            Controls.Add(cboClientesFat);
            Controls.Add(label1);
            Controls.Add(grbTipoRelatorio);
            Controls.Add(chkAniversariantes);
            Controls.Add(chkAtivo);
            Controls.Add(cboSubArea);
            Controls.Add(cboArea);
            Controls.Add(label64);
            Controls.Add(label65);
            Controls.Add(label6);
            Controls.Add(cboVendedor);
            Controls.Add(txtCPFFiltro);
            Controls.Add(label13);
            Controls.Add(txtNomeFiltro);
            Controls.Add(label14);
            Controls.Add(gerarRelatorioButton);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            Name = "frmConsultaRelCliente";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Relatório de Clientes";
            Load += new EventHandler(frmConsultaRelCliente_Load);
            grbTipoRelatorio.ResumeLayout(false);
            grbTipoRelatorio.PerformLayout();
            pnlStatus.ResumeLayout(false);
            pnlStatus.PerformLayout();
            ((ISupportInitialize)picStatus).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
