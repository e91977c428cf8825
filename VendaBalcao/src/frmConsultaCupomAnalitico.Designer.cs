namespace VendaBalcao
{
    partial class frmConsultaCupomAnalitico
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.lblInicio = new System.Windows.Forms.Label();
            this.dtpInicio = new System.Windows.Forms.DateTimePicker();
            this.lblFim = new System.Windows.Forms.Label();
            this.dtpFim = new System.Windows.Forms.DateTimePicker();
            this.lblCodCupom = new System.Windows.Forms.Label();
            this.txtCodCupom = new System.Windows.Forms.TextBox();
            this.lblFormaPagto = new System.Windows.Forms.Label();
            this.cboFormaPagto = new System.Windows.Forms.ComboBox();
            this.lblTipoCupom = new System.Windows.Forms.Label();
            this.txtTipoCupom = new System.Windows.Forms.TextBox();
            this.btnGerarRelatorio = new System.Windows.Forms.Button();
            this.btnVoltar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblInicio
            // 
            this.lblInicio.AutoSize = true;
            this.lblInicio.Location = new System.Drawing.Point(12, 15);
            this.lblInicio.Name = "lblInicio";
            this.lblInicio.Text = "Período de";
            // 
            // dtpInicio
            // 
            this.dtpInicio.Location = new System.Drawing.Point(140, 12);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Size = new System.Drawing.Size(110, 20);
            this.dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lblFim
            // 
            this.lblFim.AutoSize = true;
            this.lblFim.Location = new System.Drawing.Point(12, 45);
            this.lblFim.Name = "lblFim";
            this.lblFim.Text = "Até";
            // 
            // dtpFim
            // 
            this.dtpFim.Location = new System.Drawing.Point(140, 42);
            this.dtpFim.Name = "dtpFim";
            this.dtpFim.Size = new System.Drawing.Size(110, 20);
            this.dtpFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lblCodCupom
            // 
            this.lblCodCupom.AutoSize = true;
            this.lblCodCupom.Location = new System.Drawing.Point(12, 75);
            this.lblCodCupom.Name = "lblCodCupom";
            this.lblCodCupom.Text = "Nº do Cupom";
            // 
            // txtCodCupom
            // 
            this.txtCodCupom.Location = new System.Drawing.Point(140, 72);
            this.txtCodCupom.Name = "txtCodCupom";
            this.txtCodCupom.Size = new System.Drawing.Size(110, 20);
            // 
            // lblFormaPagto
            // 
            this.lblFormaPagto.AutoSize = true;
            this.lblFormaPagto.Location = new System.Drawing.Point(12, 105);
            this.lblFormaPagto.Name = "lblFormaPagto";
            this.lblFormaPagto.Text = "Forma de Pagamento";
            // 
            // cboFormaPagto
            // 
            this.cboFormaPagto.Location = new System.Drawing.Point(140, 102);
            this.cboFormaPagto.Name = "cboFormaPagto";
            this.cboFormaPagto.Size = new System.Drawing.Size(220, 20);
            this.cboFormaPagto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblTipoCupom
            // 
            this.lblTipoCupom.AutoSize = true;
            this.lblTipoCupom.Location = new System.Drawing.Point(12, 135);
            this.lblTipoCupom.Name = "lblTipoCupom";
            this.lblTipoCupom.Text = "Tipo do Cupom";
            // 
            // txtTipoCupom
            // 
            this.txtTipoCupom.Location = new System.Drawing.Point(140, 132);
            this.txtTipoCupom.Name = "txtTipoCupom";
            this.txtTipoCupom.Size = new System.Drawing.Size(110, 20);
            // 
            // btnGerarRelatorio
            // 
            this.btnGerarRelatorio.Location = new System.Drawing.Point(140, 172);
            this.btnGerarRelatorio.Name = "btnGerarRelatorio";
            this.btnGerarRelatorio.Size = new System.Drawing.Size(120, 28);
            this.btnGerarRelatorio.Text = "Gerar Relatório";
            this.btnGerarRelatorio.UseVisualStyleBackColor = true;
            this.btnGerarRelatorio.Click += new System.EventHandler(this.btnGerarRelatorio_Click);
            // 
            // btnVoltar
            // 
            this.btnVoltar.Location = new System.Drawing.Point(270, 172);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(120, 28);
            this.btnVoltar.Text = "Voltar";
            this.btnVoltar.UseVisualStyleBackColor = true;
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            // 
            // frmConsultaCupomAnalitico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 217);
            this.Controls.Add(this.lblInicio);
            this.Controls.Add(this.dtpInicio);
            this.Controls.Add(this.lblFim);
            this.Controls.Add(this.dtpFim);
            this.Controls.Add(this.lblCodCupom);
            this.Controls.Add(this.txtCodCupom);
            this.Controls.Add(this.lblFormaPagto);
            this.Controls.Add(this.cboFormaPagto);
            this.Controls.Add(this.lblTipoCupom);
            this.Controls.Add(this.txtTipoCupom);
            this.Controls.Add(this.btnGerarRelatorio);
            this.Controls.Add(this.btnVoltar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmConsultaCupomAnalitico";
            this.Text = "Cupom Fiscal Analítico";
            this.Load += new System.EventHandler(this.frmConsultaCupomAnalitico_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblInicio;
        private System.Windows.Forms.DateTimePicker dtpInicio;
        private System.Windows.Forms.Label lblFim;
        private System.Windows.Forms.DateTimePicker dtpFim;
        private System.Windows.Forms.Label lblCodCupom;
        private System.Windows.Forms.TextBox txtCodCupom;
        private System.Windows.Forms.Label lblFormaPagto;
        private System.Windows.Forms.ComboBox cboFormaPagto;
        private System.Windows.Forms.Label lblTipoCupom;
        private System.Windows.Forms.TextBox txtTipoCupom;
        private System.Windows.Forms.Button btnGerarRelatorio;
        private System.Windows.Forms.Button btnVoltar;
    }
}
