/*
 * Collects a month range and an optional client, then passes the dates, the company code and the
 * client strings to a frmRelApuracaoIcmsIpi window. Searching fills _fk_cod_clie and both text
 * boxes through a picker dialog and a ClienteFacade lookup. Generating copies the boxes into _CNPJ
 * and _Cliente, which persist between reports. Clearing resets all three fields, which lets a new
 * search run.
 */
using DrasaZa.business;
using DrasaZa.controller;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VendaBalcao
{
    /// <summary>
    /// Filter window that collects a month range and an optional client, then opens the report in
    /// the same MDI parent.
    /// </summary>
    public class frmConsultaApuracaoIcmsIpi : Form
    {
        /// <summary>
        /// Null or 0 means no client has been picked. Only LimparCampos resets it to null.
        /// </summary>
        private int? _fk_cod_clie = null;
        /// <summary>
        /// Company code from the constructor, passed unchanged to every report window this form
        /// opens.
        /// </summary>
        private int _iCodEmp;
        /// <summary>
        /// _CNPJ and _Cliente start null, so a report generated before anything is typed receives
        /// null, while after LimparCampos it receives empty strings.
        /// </summary>
        private string _CNPJ;
        private string _Cliente;
        private Button btnLimpar;
        private Label CNPJ;
        private TextBox txtCPFCNPJ;
        private Label label3;
        private Button btnPesquisar;
        private TextBox txtCliente;
        private Button btnGerarRelatorio;
        private GroupBox groupBox1;
        private Label label1;
        private DateTimePicker dtpFim;
        private DateTimePicker dtpInicio;
        private CheckBox chkAnalitico;
        private IContainer components = null;

        public frmConsultaApuracaoIcmsIpi(int iCodEmp)
        {
            InitializeComponent();
            _iCodEmp = iCodEmp;
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            Carregar_Filtro_Relatorio();   
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            // With both boxes empty the button does nothing, so the user must type a name or tax
            // number first.
            if (txtCliente.Text != string.Empty || txtCPFCNPJ.Text != string.Empty)
            {
                frmConsultaCliente tela = new frmConsultaCliente();
                tela._ret_nome_fant_clie = txtCliente.Text.ToString().Trim();

                // Once a client is picked, further searches do nothing until the fields are
                // cleared.
                if (_fk_cod_clie == null || _fk_cod_clie == 0)
                {
                    tela.ShowDialog();
                    // The picked code is stored before PesquisarCliente runs, so the lookup goes
                    // by this code unless a tax number is also typed.
                    _fk_cod_clie = int.Parse(tela._ret_cod_clie.ToString());
                    txtCliente.Text = tela._ret_nome_fant_clie;
                    PesquisarCliente();
                    // Disposed only after its result properties have been read, since a form shown
                    // with ShowDialog is not disposed when it closes.
                    tela.Dispose();
                }
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            LimparCampos();
        }

        private void PesquisarCliente()
        {
            Cliente cliente = new Cliente();
            if (_fk_cod_clie != null)
            {
                // The code is copied only when one is set; otherwise cod_clie keeps whatever
                // default a new Cliente has.
                cliente.cod_clie = int.Parse(_fk_cod_clie.ToString());
            }
            if (txtCliente.Text != string.Empty)
            {
                cliente.nome_fant_clie = txtCliente.Text;
            }
            // A typed tax number replaces the code, so the lookup goes by number. Punctuation is
            // stripped, e.g. 123.456.789-00 becomes 12345678900.
            if (txtCPFCNPJ.Text.ToString().Replace("_", "").Replace("-", "").Replace(".", "").Replace(",", "").Replace("/", "").Trim() != string.Empty)
            {
                cliente.cod_clie = null;
                cliente.cpf_cnpj_clie = txtCPFCNPJ.Text.ToString().Replace("_", "").Replace("-", "").Replace(".", "").Replace(",", "").Replace("/", "").Trim();
            }

            // The Cliente assembled above serves as the filter object passed to ListCliente.
            List<Cliente> lstCliente = ClienteFacade.Instance.ListCliente(cliente);

            // Only the first match fills the boxes. No match leaves them as typed.
            if (lstCliente.Count > 0)
            {
                txtCliente.Text = lstCliente[0].nome_fant_clie.ToString();
                txtCPFCNPJ.Text = lstCliente[0].cpf_cnpj_clie.ToString();

                txtCliente.Focus();
            }
        }

       
        private void Carregar_Filtro_Relatorio()
        {
            // Empty boxes keep the previous value. Only LimparCampos resets these fields.
            if (txtCPFCNPJ.Text != string.Empty)
            {
                _CNPJ = txtCPFCNPJ.Text;
            }
            if (txtCliente.Text != string.Empty)
            {
                _Cliente = txtCliente.Text;
            }

            //condicao para comparar o período 
            DateTime dtInicio = new DateTime(DateTime.Parse(dtpInicio.Text).Year, DateTime.Parse(dtpInicio.Text).Month, 01);
            // Both pickers show only month and year, so the start is pinned to day 1 and the end
            // to the month's last day, e.g. a February end month in a leap year becomes day 29,
            // covering whole months.
            DateTime dtFim = new DateTime(DateTime.Parse(dtpFim.Text).Year, DateTime.Parse(dtpFim.Text).Month, DateTime.DaysInMonth(DateTime.Parse(dtpFim.Text).Year, DateTime.Parse(dtpFim.Text).Month));            

            // chkAnalitico is hidden and nothing checks it, so this always passes false.
            frmRelApuracaoIcmsIpi tela = new frmRelApuracaoIcmsIpi(dtInicio, dtFim, _iCodEmp, _CNPJ, _Cliente, chkAnalitico.Checked);
            tela.MdiParent = this.MdiParent;
            // Shown non-modally, so each click opens another report window while this form stays
            // open.
            tela.Show();
        }

        private void LimparCampos()
        {
            txtCPFCNPJ.Text = string.Empty;
            txtCliente.Text = string.Empty;

            _CNPJ = string.Empty;
            _Cliente = string.Empty;
            // Setting null here is what makes btnPesquisar open the picker again.
            _fk_cod_clie = null;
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
        /// The date pickers use the custom format MM/yyyy, which is why Carregar_Filtro_Relatorio
        /// supplies the day itself.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnLimpar = new Button();
            this.CNPJ = new Label();
            this.txtCPFCNPJ = new TextBox();
            this.label3 = new Label();
            this.btnPesquisar = new Button();
            this.txtCliente = new TextBox();
            this.btnGerarRelatorio = new Button();
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.dtpFim = new DateTimePicker();
            this.dtpInicio = new DateTimePicker();
            this.chkAnalitico = new CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnLimpar
            // 
            this.btnLimpar.BackColor = Color.White;
            this.btnLimpar.BackgroundImage = ResourceImages.Ico_Limpar;
            this.btnLimpar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnLimpar.Location = new Point(428, 18);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new Size(26, 26);
            this.btnLimpar.TabIndex = 19;
            this.btnLimpar.UseVisualStyleBackColor = false;
            this.btnLimpar.Click += new EventHandler(this.btnLimpar_Click);
            // 
            // CNPJ
            // 
            this.CNPJ.AutoSize = true;
            this.CNPJ.BackColor = Color.Transparent;
            this.CNPJ.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CNPJ.ForeColor = Color.AliceBlue;
            this.CNPJ.Location = new Point(259, 6);
            this.CNPJ.Name = "CNPJ";
            this.CNPJ.Size = new Size(59, 13);
            this.CNPJ.TabIndex = 21;
            this.CNPJ.Text = "CNPJ/CPF";
            // 
            // txtCPFCNPJ
            // 
            this.txtCPFCNPJ.BackColor = Color.FromArgb(216, 228, 248);
            this.txtCPFCNPJ.Location = new Point(262, 22);
            this.txtCPFCNPJ.Name = "txtCPFCNPJ";
            this.txtCPFCNPJ.Size = new Size(133, 20);
            this.txtCPFCNPJ.TabIndex = 15;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.AliceBlue;
            this.label3.Location = new Point(5, 6);
            this.label3.Name = "label3";
            this.label3.Size = new Size(39, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "Cliente";
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.BackColor = Color.White;
            this.btnPesquisar.BackgroundImage = ResourceImages.Ico_Pesquisar;
            this.btnPesquisar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnPesquisar.Location = new Point(396, 18);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new Size(26, 26);
            this.btnPesquisar.TabIndex = 16;
            this.btnPesquisar.UseVisualStyleBackColor = false;
            this.btnPesquisar.Click += new EventHandler(this.btnPesquisar_Click);
            // 
            // txtCliente
            // 
            this.txtCliente.BackColor = Color.FromArgb(216, 228, 248);
            this.txtCliente.Location = new Point(8, 22);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new Size(248, 20);
            this.txtCliente.TabIndex = 14;
            // 
            // btnGerarRelatorio
            // 
            this.btnGerarRelatorio.BackColor = Color.AliceBlue;
            this.btnGerarRelatorio.BackgroundImage = ResourceImages.Btn_Gerar_Relatorio;
            this.btnGerarRelatorio.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnGerarRelatorio.ForeColor = Color.Black;
            this.btnGerarRelatorio.Location = new Point(294, 68);
            this.btnGerarRelatorio.Name = "btnGerarRelatorio";
            this.btnGerarRelatorio.Size = new Size(162, 28);
            this.btnGerarRelatorio.TabIndex = 18;
            this.btnGerarRelatorio.UseVisualStyleBackColor = false;
            this.btnGerarRelatorio.Click += new EventHandler(this.btnGerarRelatorio_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dtpFim);
            this.groupBox1.Controls.Add(this.dtpInicio);
            this.groupBox1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = Color.AliceBlue;
            this.groupBox1.Location = new Point(8, 48);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(207, 47);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Intervalo";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.AliceBlue;
            this.label1.Location = new Point(92, 23);
            this.label1.Name = "label1";
            this.label1.Size = new Size(14, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "à";
            // 
            // dtpFim
            // 
            this.dtpFim.CustomFormat = "MM/yyyy";
            this.dtpFim.Format = DateTimePickerFormat.Custom;
            this.dtpFim.Location = new Point(110, 19);
            this.dtpFim.Name = "dtpFim";
            this.dtpFim.Size = new Size(76, 20);
            this.dtpFim.TabIndex = 5;
            // 
            // dtpInicio
            // 
            this.dtpInicio.CustomFormat = "MM/yyyy";
            this.dtpInicio.Format = DateTimePickerFormat.Custom;
            this.dtpInicio.Location = new Point(11, 19);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Size = new Size(75, 20);
            this.dtpInicio.TabIndex = 4;
            // 
            // chkAnalitico
            // 
            this.chkAnalitico.AutoSize = true;
            this.chkAnalitico.BackColor = Color.Transparent;
            this.chkAnalitico.ForeColor = Color.White;
            this.chkAnalitico.Location = new Point(221, 72);
            this.chkAnalitico.Name = "chkAnalitico";
            this.chkAnalitico.Size = new Size(68, 17);
            this.chkAnalitico.TabIndex = 22;
            this.chkAnalitico.Text = "Analítico";
            this.chkAnalitico.UseVisualStyleBackColor = false;
            this.chkAnalitico.Visible = false;
            // 
            // frmConsultaApuracaoIcmsIpi
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new Size(461, 108);
            this.Controls.Add(this.chkAnalitico);
            this.Controls.Add(this.btnLimpar);
            this.Controls.Add(this.CNPJ);
            this.Controls.Add(this.txtCPFCNPJ);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.txtCliente);
            this.Controls.Add(this.btnGerarRelatorio);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmConsultaApuracaoIcmsIpi";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Consulta Apuração de ICMS e IPI";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
