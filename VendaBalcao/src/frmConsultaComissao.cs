/*
 * Builds a filter dialog for a company's commission report. The constructor stores the company
 * code. On Load, the form sets the commission-type label and fills the salesperson combo through
 * the facades. The button reads the selection, dates and check boxes, then opens the report window
 * modally. Two of the check boxes exclude each other through their CheckedChanged handlers, while
 * chkSintetico acts on its own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Modal filter dialog for the salesperson commission report. It collects a salesperson, a date
    /// range and display flags, then opens frmRelComissaoVendedor.
    /// </summary>
    public class frmConsultaComissao : Form
    {
        /// <summary>
        /// Set only by the constructor; used both for the company lookup and as the report's
        /// company argument.
        /// </summary>
        private int _CodEmp = 0;
        /// <summary>
        /// Null when the combo index is 0 or -1; otherwise it holds the chosen cod_vendedor.
        /// </summary>
        int? _Vendedor = null;
        DateTime _dtInicio, _dtFim;
        bool bExibeCustoLucro;

        private ComboBox cboVendedor;
        private GroupBox groupBox1;
        private Label label1;
        private DateTimePicker dtpFim;
        private DateTimePicker dtpInicio;
        private Label label6;
        private Button btnGerarRelatorio;
        private Label lblTipoComissao;
        private CheckBox chkExibirCustoLucro;
        private CheckBox chkFaixas;
        private CheckBox chkSintetico;
        private IContainer components = null;

        public frmConsultaComissao(int iCodEmp)
        {
            // Runs first so the controls exist, and the Load handler is attached, before anything
            // else touches them.
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void frmConsultaComissao_Load(object sender, EventArgs e)
        {
            // Each loader catches its own exceptions, so a failed company lookup still lets the
            // salesperson list load.
            CarregarTipoComissao();
            CarregarVendedor();
        }

        private void CarregarTipoComissao()
        {
            try
            {

                Empresa empresa = new Empresa();
                // Only cod_emp is set on the filter object passed to ListEmpresa.
                empresa.cod_emp = _CodEmp;

                List<Empresa> lstEmpresa = EmpresaFacade.Instance.ListEmpresa(empresa);

                // If the company list is empty, indexing [0] throws and the label keeps its
                // designer text. Only a tipo_comissao equal to the Faturamento number as a string shows
                // "Venda"; any other value shows "Baixa".
                lblTipoComissao.Text = String.Format("Gerenciar Comissões na {0}", lstEmpresa[0].tipo_comissao == ((int)Empresa.TipoComissao.Faturamento).ToString() ? "Venda" : "Baixa");
            }
            catch (Exception exc)
            {
                MessageBox.Show("Erro ao carregar GerenciarComissão..." + exc.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        private void CarregarVendedor()
        {
            // Any exception here is swallowed without a message. The combo stays unbound,
            // SelectedIndex stays -1, and the button then sends a null salesperson.
            try
            {
                List<Representante> lstVendedores = new List<Representante>();
                // The filter object has no fields set, and the returned list is copied before use,
                // so the list initialised on the line above is discarded.
                List<Representante> lstRepresentantes = RepresentanteFacade.Instance.ListRepresentante(new Representante());
                lstVendedores = new List<Representante>(lstRepresentantes);

                List<Representante> lstVend = new List<Representante>();

                // Index 0 holds a "..." entry with no code, which btnGerarRelatorio_Click treats
                // as no salesperson chosen.
                Representante representante = new Representante();
                representante.nome_vendedor = "...";

                lstVend.Add(representante);

                foreach (Representante repr in lstVendedores)
                {
                    lstVend.Add(repr);
                }

                // The members are set before DataSource so the list binds with them already in
                // place.
                cboVendedor.DisplayMember = "nome_vendedor";
                cboVendedor.ValueMember = "cod_vendedor";
                cboVendedor.DataSource = lstVend;
            }
            catch
            {
            }
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            // Index 0 (the "...") and -1 (no selection) both send a null salesperson.
            if (cboVendedor.SelectedIndex > 0)
            {
                // SelectedValue is the bound item's cod_vendedor, parsed back through its string
                // form; for example, 12 gives "12", which gives 12.
                _Vendedor = int.Parse(cboVendedor.SelectedValue.ToString());
            }
            else
            {
                _Vendedor = null;
            }

            // Kept in a field and then passed unchanged to the report constructor.
            bExibeCustoLucro = chkExibirCustoLucro.Checked;

            // The pickers use the Short format, so the parsed dates carry a 00:00 time.
            frmRelComissaoVendedor frm = new frmRelComissaoVendedor(
                    DateTime.Parse(dtpInicio.Text),
                    DateTime.Parse(dtpFim.Text),
                    _CodEmp,
                    _Vendedor,
                    bExibeCustoLucro,
                    chkFaixas.Checked,
                    chkSintetico.Checked);
            // This blocks until the report window closes.
            frm.ShowDialog();
            
        }

        /// <summary>
        /// Cost/profit and tiers are mutually exclusive. Checking either one clears and disables
        /// the other, and unchecking it re-enables the other.
        /// </summary>
        private void chkExibirCustoLucro_CheckedChanged(object sender, EventArgs e)
        {
                // The user can only check this box while chkFaixas is enabled and therefore
                // unchecked, and can only uncheck it while chkFaixas is disabled and unchecked. So
                // in both cases chkFaixas is already false, and the assignment raises no nested
                // CheckedChanged.
                chkFaixas.Checked = false;
                chkFaixas.Enabled = !chkExibirCustoLucro.Checked;
        }

        private void chkFaixas_CheckedChanged(object sender, EventArgs e)
        {
                // The same reasoning as in the paired handler: chkExibirCustoLucro is already
                // unchecked whenever the user toggles this box.
                chkExibirCustoLucro.Checked = false;
                chkExibirCustoLucro.Enabled = !chkFaixas.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and loads the button image, background and icon from the
        /// form's resources. It attaches the Load, Click and both CheckedChanged handlers while
        /// layout is suspended. chkSintetico gets no handler, so it never affects the other boxes.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmConsultaComissao));
            this.cboVendedor = new ComboBox();
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.dtpFim = new DateTimePicker();
            this.dtpInicio = new DateTimePicker();
            this.label6 = new Label();
            this.btnGerarRelatorio = new Button();
            this.lblTipoComissao = new Label();
            this.chkExibirCustoLucro = new CheckBox();
            this.chkFaixas = new CheckBox();
            this.chkSintetico = new CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboVendedor
            // 
            this.cboVendedor.BackColor = Color.FromArgb(216, 228, 248);
            this.cboVendedor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboVendedor.FormattingEnabled = true;
            this.cboVendedor.Location = new Point(16, 65);
            this.cboVendedor.Name = "cboVendedor";
            this.cboVendedor.Size = new Size(225, 21);
            this.cboVendedor.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dtpFim);
            this.groupBox1.Controls.Add(this.dtpInicio);
            this.groupBox1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = Color.AliceBlue;
            this.groupBox1.Location = new Point(16, 98);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(225, 47);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Intervalo";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.AliceBlue;
            this.label1.Location = new Point(102, 23);
            this.label1.Name = "label1";
            this.label1.Size = new Size(13, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "à";
            // 
            // dtpFim
            // 
            this.dtpFim.Format = DateTimePickerFormat.Short;
            this.dtpFim.Location = new Point(120, 19);
            this.dtpFim.Name = "dtpFim";
            this.dtpFim.Size = new Size(93, 20);
            this.dtpFim.TabIndex = 4;
            // 
            // dtpInicio
            // 
            this.dtpInicio.Format = DateTimePickerFormat.Short;
            this.dtpInicio.Location = new Point(6, 19);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Size = new Size(93, 20);
            this.dtpInicio.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.AliceBlue;
            this.label6.Location = new Point(13, 49);
            this.label6.Name = "label6";
            this.label6.Size = new Size(64, 13);
            this.label6.TabIndex = 136;
            this.label6.Text = "Vendedores";
            // 
            // btnGerarRelatorio
            // 
            this.btnGerarRelatorio.BackColor = Color.AliceBlue;
            this.btnGerarRelatorio.BackgroundImage = ((Image)(resources.GetObject("btnGerarRelatorio.BackgroundImage")));
            this.btnGerarRelatorio.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnGerarRelatorio.ForeColor = Color.Black;
            this.btnGerarRelatorio.Location = new Point(60, 237);
            this.btnGerarRelatorio.Name = "btnGerarRelatorio";
            this.btnGerarRelatorio.Size = new Size(162, 28);
            this.btnGerarRelatorio.TabIndex = 5;
            this.btnGerarRelatorio.UseVisualStyleBackColor = false;
            this.btnGerarRelatorio.Click += new EventHandler(this.btnGerarRelatorio_Click);
            // 
            // lblTipoComissao
            // 
            this.lblTipoComissao.AutoSize = true;
            this.lblTipoComissao.BackColor = Color.Transparent;
            this.lblTipoComissao.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoComissao.ForeColor = Color.AliceBlue;
            this.lblTipoComissao.Location = new Point(13, 16);
            this.lblTipoComissao.Name = "lblTipoComissao";
            this.lblTipoComissao.Size = new Size(224, 13);
            this.lblTipoComissao.TabIndex = 137;
            this.lblTipoComissao.Text = "Gerenciar Comissões por Venda/Baixa";
            // 
            // chkExibirCustoLucro
            // 
            this.chkExibirCustoLucro.AutoSize = true;
            this.chkExibirCustoLucro.BackColor = Color.Transparent;
            this.chkExibirCustoLucro.ForeColor = Color.AliceBlue;
            this.chkExibirCustoLucro.Location = new Point(16, 201);
            this.chkExibirCustoLucro.Name = "chkExibirCustoLucro";
            this.chkExibirCustoLucro.Size = new Size(172, 17);
            this.chkExibirCustoLucro.TabIndex = 1031;
            this.chkExibirCustoLucro.Text = "Exibir valores de Custo e Lucro";
            this.chkExibirCustoLucro.UseVisualStyleBackColor = false;
            this.chkExibirCustoLucro.CheckedChanged += new EventHandler(this.chkExibirCustoLucro_CheckedChanged);
            // 
            // chkFaixas
            // 
            this.chkFaixas.AutoSize = true;
            this.chkFaixas.BackColor = Color.Transparent;
            this.chkFaixas.ForeColor = Color.AliceBlue;
            this.chkFaixas.Location = new Point(16, 155);
            this.chkFaixas.Name = "chkFaixas";
            this.chkFaixas.Size = new Size(133, 17);
            this.chkFaixas.TabIndex = 1032;
            this.chkFaixas.Text = "Por Faixas/Progressão";
            this.chkFaixas.UseVisualStyleBackColor = false;
            this.chkFaixas.CheckedChanged += new EventHandler(this.chkFaixas_CheckedChanged);
            // 
            // chkSintetico
            // 
            this.chkSintetico.AutoSize = true;
            this.chkSintetico.BackColor = Color.Transparent;
            this.chkSintetico.ForeColor = Color.AliceBlue;
            this.chkSintetico.Location = new Point(16, 178);
            this.chkSintetico.Name = "chkSintetico";
            this.chkSintetico.Size = new Size(67, 17);
            this.chkSintetico.TabIndex = 1033;
            this.chkSintetico.Text = "Sintético";
            this.chkSintetico.UseVisualStyleBackColor = false;
            // 
            // frmConsultaComissao
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = ((Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new Size(265, 282);
            this.Controls.Add(this.chkSintetico);
            this.Controls.Add(this.chkFaixas);
            this.Controls.Add(this.chkExibirCustoLucro);
            this.Controls.Add(this.lblTipoComissao);
            this.Controls.Add(this.btnGerarRelatorio);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cboVendedor);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmConsultaComissao";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Consultar Comissão dos Vendedores";
            this.Load += new EventHandler(this.frmConsultaComissao_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
