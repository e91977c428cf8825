namespace VendaBalcao
{
    partial class frmGeraArquivosNFP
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
            this.lblEmpresa = new System.Windows.Forms.Label();
            this.cboEmpresa = new System.Windows.Forms.ComboBox();
            this.lblPeriodo = new System.Windows.Forms.Label();
            this.dtpDataIni = new System.Windows.Forms.DateTimePicker();
            this.lblAte = new System.Windows.Forms.Label();
            this.dtpDataFim = new System.Windows.Forms.DateTimePicker();
            this.btnGerar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // lblEmpresa
            this.lblEmpresa.Location = new System.Drawing.Point(12, 15);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.AutoSize = true;
            this.lblEmpresa.Text = "Empresa";
            // cboEmpresa
            this.cboEmpresa.Location = new System.Drawing.Point(90, 12);
            this.cboEmpresa.Name = "cboEmpresa";
            this.cboEmpresa.Size = new System.Drawing.Size(300, 21);
            this.cboEmpresa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // lblPeriodo
            this.lblPeriodo.Location = new System.Drawing.Point(12, 45);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.AutoSize = true;
            this.lblPeriodo.Text = "Período";
            // dtpDataIni
            this.dtpDataIni.Location = new System.Drawing.Point(90, 42);
            this.dtpDataIni.Name = "dtpDataIni";
            this.dtpDataIni.Size = new System.Drawing.Size(100, 20);
            this.dtpDataIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // lblAte
            this.lblAte.Location = new System.Drawing.Point(200, 45);
            this.lblAte.Name = "lblAte";
            this.lblAte.AutoSize = true;
            this.lblAte.Text = "até";
            // dtpDataFim
            this.dtpDataFim.Location = new System.Drawing.Point(230, 42);
            this.dtpDataFim.Name = "dtpDataFim";
            this.dtpDataFim.Size = new System.Drawing.Size(100, 20);
            this.dtpDataFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // btnGerar
            this.btnGerar.Location = new System.Drawing.Point(290, 100);
            this.btnGerar.Name = "btnGerar";
            this.btnGerar.Size = new System.Drawing.Size(100, 25);
            this.btnGerar.Text = "Gerar Arquivo";
            this.btnGerar.Click += new System.EventHandler(this.btnGerar_Click);
            // frmGeraArquivosNFP
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 150);
            this.Controls.Add(this.lblEmpresa);
            this.Controls.Add(this.cboEmpresa);
            this.Controls.Add(this.lblPeriodo);
            this.Controls.Add(this.dtpDataIni);
            this.Controls.Add(this.lblAte);
            this.Controls.Add(this.dtpDataFim);
            this.Controls.Add(this.btnGerar);
            this.Name = "frmGeraArquivosNFP";
            this.Text = "Gerar Arquivo de Cupons com CPF/CNPJ";
            this.Load += new System.EventHandler(this.frmGeraArquivosNFP_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblEmpresa;
        private System.Windows.Forms.ComboBox cboEmpresa;
        private System.Windows.Forms.Label lblPeriodo;
        private System.Windows.Forms.DateTimePicker dtpDataIni;
        private System.Windows.Forms.Label lblAte;
        private System.Windows.Forms.DateTimePicker dtpDataFim;
        private System.Windows.Forms.Button btnGerar;
    }
}
