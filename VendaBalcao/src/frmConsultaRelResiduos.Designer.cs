namespace VendaBalcao
{
    partial class frmConsultaRelResiduos
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNumrControle;
        private System.Windows.Forms.Button btnPesqControle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboTransportadora;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboVeiculo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtMotorista;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtFornecedor;
        private System.Windows.Forms.Button btnPesqForn;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dtpDestinacao;
        private System.Windows.Forms.Button btnGerarRelatorio;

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
            this.label1 = new System.Windows.Forms.Label();
            this.txtNumrControle = new System.Windows.Forms.TextBox();
            this.btnPesqControle = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cboTransportadora = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboVeiculo = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtMotorista = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtFornecedor = new System.Windows.Forms.TextBox();
            this.btnPesqForn = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.dtpDestinacao = new System.Windows.Forms.DateTimePicker();
            this.btnGerarRelatorio = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Text = "Nº de Controle";
            this.txtNumrControle.Location = new System.Drawing.Point(10, 26);
            this.txtNumrControle.Name = "txtNumrControle";
            this.txtNumrControle.Size = new System.Drawing.Size(340, 20);
            this.txtNumrControle.TabIndex = 1;
            this.btnPesqControle.Location = new System.Drawing.Point(352, 24);
            this.btnPesqControle.Name = "btnPesqControle";
            this.btnPesqControle.Size = new System.Drawing.Size(36, 24);
            this.btnPesqControle.Text = "...";
            this.btnPesqControle.UseVisualStyleBackColor = true;
            this.btnPesqControle.Click += new System.EventHandler(this.btnPesqControle_Click);
            this.btnPesqControle.TabIndex = 2;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 56);
            this.label2.Name = "label2";
            this.label2.Text = "Transportadora";
            this.cboTransportadora.Location = new System.Drawing.Point(10, 72);
            this.cboTransportadora.Name = "cboTransportadora";
            this.cboTransportadora.Size = new System.Drawing.Size(250, 21);
            this.cboTransportadora.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTransportadora.TabIndex = 3;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 102);
            this.label3.Name = "label3";
            this.label3.Text = "Veículo";
            this.cboVeiculo.Location = new System.Drawing.Point(10, 118);
            this.cboVeiculo.Name = "cboVeiculo";
            this.cboVeiculo.Size = new System.Drawing.Size(250, 21);
            this.cboVeiculo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVeiculo.TabIndex = 4;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 148);
            this.label4.Name = "label4";
            this.label4.Text = "Motorista";
            this.txtMotorista.Location = new System.Drawing.Point(10, 164);
            this.txtMotorista.Name = "txtMotorista";
            this.txtMotorista.Size = new System.Drawing.Size(380, 20);
            this.txtMotorista.TabIndex = 5;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 194);
            this.label5.Name = "label5";
            this.label5.Text = "Fornecedor";
            this.txtFornecedor.Location = new System.Drawing.Point(10, 210);
            this.txtFornecedor.Name = "txtFornecedor";
            this.txtFornecedor.Size = new System.Drawing.Size(340, 20);
            this.txtFornecedor.TabIndex = 6;
            this.btnPesqForn.Location = new System.Drawing.Point(352, 208);
            this.btnPesqForn.Name = "btnPesqForn";
            this.btnPesqForn.Size = new System.Drawing.Size(36, 24);
            this.btnPesqForn.Text = "...";
            this.btnPesqForn.UseVisualStyleBackColor = true;
            this.btnPesqForn.Click += new System.EventHandler(this.btnPesqForn_Click);
            this.btnPesqForn.TabIndex = 7;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 240);
            this.label6.Name = "label6";
            this.label6.Text = "Data de Destinação";
            this.dtpDestinacao.Location = new System.Drawing.Point(10, 256);
            this.dtpDestinacao.Name = "dtpDestinacao";
            this.dtpDestinacao.Size = new System.Drawing.Size(110, 20);
            this.dtpDestinacao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDestinacao.TabIndex = 8;
            this.cboTransportadora.SelectedIndexChanged += new System.EventHandler(this.cboTransportadora_SelectedIndexChanged);
            this.txtFornecedor.TextChanged += new System.EventHandler(this.txtFornecedor_TextChanged);
            this.btnGerarRelatorio.Location = new System.Drawing.Point(223, 294);
            this.btnGerarRelatorio.Name = "btnGerarRelatorio";
            this.btnGerarRelatorio.Size = new System.Drawing.Size(165, 30);
            this.btnGerarRelatorio.Text = "Gerar Relatório";
            this.btnGerarRelatorio.UseVisualStyleBackColor = true;
            this.btnGerarRelatorio.Click += new System.EventHandler(this.btnGerarRelatorio_Click);
            this.btnGerarRelatorio.TabIndex = 9;
            // 
            // frmConsultaRelResiduos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 336);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNumrControle);
            this.Controls.Add(this.btnPesqControle);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboTransportadora);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboVeiculo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtMotorista);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtFornecedor);
            this.Controls.Add(this.btnPesqForn);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.dtpDestinacao);
            this.Controls.Add(this.btnGerarRelatorio);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmConsultaRelResiduos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Controle de Transporte de Resíduos";
            this.Load += new System.EventHandler(this.frmConsultaRelResiduos_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
