namespace VendaBalcao
{
    partial class frmConsultaRelLimiteCredito
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaRelLimiteCredito));
            this.CNPJ = new System.Windows.Forms.Label();
            this.txtCPFCNPJ = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnPesqClie = new System.Windows.Forms.Button();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.btnGerarRelatorio = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // CNPJ
            // 
            this.CNPJ.AutoSize = true;
            this.CNPJ.BackColor = System.Drawing.Color.Transparent;
            this.CNPJ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CNPJ.ForeColor = System.Drawing.Color.AliceBlue;
            this.CNPJ.Location = new System.Drawing.Point(9, 20);
            this.CNPJ.Name = "CNPJ";
            this.CNPJ.Size = new System.Drawing.Size(59, 13);
            this.CNPJ.TabIndex = 611;
            this.CNPJ.Text = "CPF/CNPJ";
            // 
            // txtCPFCNPJ
            // 
            this.txtCPFCNPJ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtCPFCNPJ.Location = new System.Drawing.Point(12, 36);
            this.txtCPFCNPJ.Name = "txtCPFCNPJ";
            this.txtCPFCNPJ.Size = new System.Drawing.Size(143, 20);
            this.txtCPFCNPJ.TabIndex = 10;
            this.txtCPFCNPJ.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCPFCNPJ_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.AliceBlue;
            this.label3.Location = new System.Drawing.Point(158, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 610;
            this.label3.Text = "Cliente";
            // 
            // btnPesqClie
            // 
            this.btnPesqClie.BackColor = System.Drawing.Color.White;
            this.btnPesqClie.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPesqClie.BackgroundImage")));
            this.btnPesqClie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPesqClie.Location = new System.Drawing.Point(430, 32);
            this.btnPesqClie.Name = "btnPesqClie";
            this.btnPesqClie.Size = new System.Drawing.Size(26, 26);
            this.btnPesqClie.TabIndex = 30;
            this.btnPesqClie.UseVisualStyleBackColor = false;
            this.btnPesqClie.Click += new System.EventHandler(this.btnPesqClie_Click);
            // 
            // txtCliente
            // 
            this.txtCliente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtCliente.Location = new System.Drawing.Point(161, 36);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(263, 20);
            this.txtCliente.TabIndex = 20;
            this.txtCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCliente_KeyDown);
            // 
            // btnGerarRelatorio
            // 
            this.btnGerarRelatorio.BackColor = System.Drawing.Color.AliceBlue;
            this.btnGerarRelatorio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGerarRelatorio.BackgroundImage")));
            this.btnGerarRelatorio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGerarRelatorio.ForeColor = System.Drawing.Color.Black;
            this.btnGerarRelatorio.Location = new System.Drawing.Point(294, 86);
            this.btnGerarRelatorio.Name = "btnGerarRelatorio";
            this.btnGerarRelatorio.Size = new System.Drawing.Size(162, 28);
            this.btnGerarRelatorio.TabIndex = 100;
            this.btnGerarRelatorio.UseVisualStyleBackColor = false;
            this.btnGerarRelatorio.Click += new System.EventHandler(this.btnGerarRelatorio_Click);
            // 
            // frmConsultaRelLimiteCredito
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::VendaBalcao.ResourceImages.ImgFundo;
            this.ClientSize = new System.Drawing.Size(475, 137);
            this.Controls.Add(this.btnGerarRelatorio);
            this.Controls.Add(this.CNPJ);
            this.Controls.Add(this.txtCPFCNPJ);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnPesqClie);
            this.Controls.Add(this.txtCliente);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmConsultaRelLimiteCredito";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório de Limite de Crédito";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label CNPJ;
        private System.Windows.Forms.TextBox txtCPFCNPJ;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnPesqClie;
        private System.Windows.Forms.TextBox txtCliente;
        private System.Windows.Forms.Button btnGerarRelatorio;
    }
}
