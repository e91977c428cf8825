using VendaBalcao.Properties;

namespace VendaBalcao
{
    partial class frmConsultaRelGrafEvolucaoVendas
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaRelGrafEvolucaoVendas));
            this.dptDtEmissaoFim = new System.Windows.Forms.DateTimePicker();
            this.dptDtEmissaoIni = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.lblVctoConsulta = new System.Windows.Forms.Label();
            this.btnGerarRelatorio = new System.Windows.Forms.Button();
            this.pesquisarClienteButton = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.clienteTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cnpjClienteTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // dptDtEmissaoFim
            // 
            this.dptDtEmissaoFim.CustomFormat = "MM/yyyy";
            this.dptDtEmissaoFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dptDtEmissaoFim.Location = new System.Drawing.Point(111, 27);
            this.dptDtEmissaoFim.Name = "dptDtEmissaoFim";
            this.dptDtEmissaoFim.ShowUpDown = true;
            this.dptDtEmissaoFim.Size = new System.Drawing.Size(70, 20);
            this.dptDtEmissaoFim.TabIndex = 11;
            this.dptDtEmissaoFim.ValueChanged += new System.EventHandler(this.dptDtEmissaoFim_ValueChanged);
            // 
            // dptDtEmissaoIni
            // 
            this.dptDtEmissaoIni.CustomFormat = "MM/yyyy";
            this.dptDtEmissaoIni.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dptDtEmissaoIni.Location = new System.Drawing.Point(12, 27);
            this.dptDtEmissaoIni.Name = "dptDtEmissaoIni";
            this.dptDtEmissaoIni.ShowUpDown = true;
            this.dptDtEmissaoIni.Size = new System.Drawing.Size(74, 20);
            this.dptDtEmissaoIni.TabIndex = 10;
            this.dptDtEmissaoIni.ValueChanged += new System.EventHandler(this.dptDtEmissaoIni_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.AliceBlue;
            this.label3.Location = new System.Drawing.Point(88, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(22, 13);
            this.label3.TabIndex = 616;
            this.label3.Text = "até";
            // 
            // lblVctoConsulta
            // 
            this.lblVctoConsulta.AutoSize = true;
            this.lblVctoConsulta.BackColor = System.Drawing.Color.Transparent;
            this.lblVctoConsulta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVctoConsulta.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblVctoConsulta.Location = new System.Drawing.Point(9, 12);
            this.lblVctoConsulta.Name = "lblVctoConsulta";
            this.lblVctoConsulta.Size = new System.Drawing.Size(48, 13);
            this.lblVctoConsulta.TabIndex = 615;
            this.lblVctoConsulta.Text = "Período:";
            // 
            // btnGerarRelatorio
            // 
            this.btnGerarRelatorio.Image = ResourceImages.Btn_Gerar_Relatorio;
            this.btnGerarRelatorio.Location = new System.Drawing.Point(211, 140);
            this.btnGerarRelatorio.Name = "btnGerarRelatorio";
            this.btnGerarRelatorio.Size = new System.Drawing.Size(162, 28);
            this.btnGerarRelatorio.TabIndex = 100;
            this.btnGerarRelatorio.UseVisualStyleBackColor = true;
            this.btnGerarRelatorio.Click += new System.EventHandler(this.btnGerarRelatorio_Click);
            // 
            // pesquisarClienteButton
            // 
            this.pesquisarClienteButton.BackColor = System.Drawing.Color.White;
            this.pesquisarClienteButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pesquisarClienteButton.BackgroundImage")));
            this.pesquisarClienteButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pesquisarClienteButton.Location = new System.Drawing.Point(347, 80);
            this.pesquisarClienteButton.Name = "pesquisarClienteButton";
            this.pesquisarClienteButton.Size = new System.Drawing.Size(26, 26);
            this.pesquisarClienteButton.TabIndex = 22;
            this.pesquisarClienteButton.UseVisualStyleBackColor = false;
            this.pesquisarClienteButton.Click += new System.EventHandler(this.pesquisarClienteButton_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(108, 68);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 13);
            this.label6.TabIndex = 618;
            this.label6.Text = "Cliente";
            // 
            // clienteTextBox
            // 
            this.clienteTextBox.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.clienteTextBox.Location = new System.Drawing.Point(111, 84);
            this.clienteTextBox.Name = "clienteTextBox";
            this.clienteTextBox.Size = new System.Drawing.Size(236, 20);
            this.clienteTextBox.TabIndex = 21;
            this.clienteTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.clienteTextBox_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(9, 68);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 13);
            this.label5.TabIndex = 617;
            this.label5.Text = "CPF/CNPJ";
            // 
            // cnpjClienteTextBox
            // 
            this.cnpjClienteTextBox.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.cnpjClienteTextBox.Location = new System.Drawing.Point(12, 84);
            this.cnpjClienteTextBox.Name = "cnpjClienteTextBox";
            this.cnpjClienteTextBox.Size = new System.Drawing.Size(96, 20);
            this.cnpjClienteTextBox.TabIndex = 20;
            this.cnpjClienteTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cnpjClienteTextBox_KeyDown);
            // 
            // frmConsultaRelGrafEvolucaoVendas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new System.Drawing.Size(389, 180);
            this.Controls.Add(this.pesquisarClienteButton);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.clienteTextBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cnpjClienteTextBox);
            this.Controls.Add(this.dptDtEmissaoFim);
            this.Controls.Add(this.dptDtEmissaoIni);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblVctoConsulta);
            this.Controls.Add(this.btnGerarRelatorio);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmConsultaRelGrafEvolucaoVendas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gráfico de Evolução nas Vendas";
            this.Load += new System.EventHandler(this.frmConsultaRelGrafEvolucaoVendas_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DateTimePicker dptDtEmissaoFim;
        private System.Windows.Forms.DateTimePicker dptDtEmissaoIni;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblVctoConsulta;
        private System.Windows.Forms.Button btnGerarRelatorio;
        private System.Windows.Forms.Button pesquisarClienteButton;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox clienteTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox cnpjClienteTextBox;
    }
}
