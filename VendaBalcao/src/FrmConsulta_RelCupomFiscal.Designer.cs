namespace VendaBalcao
{
    partial class FrmConsulta_RelCupomFiscal
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpPeriodoIni;
        private System.Windows.Forms.DateTimePicker dtpPeriodoFim;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCodCupom;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cboFormaPagto;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboTipoCupom;
        private System.Windows.Forms.GroupBox grpTipoRelatorio;
        private System.Windows.Forms.RadioButton rdbAnalitico;
        private System.Windows.Forms.RadioButton rdbSemFormaPagto;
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
            this.dtpPeriodoIni = new System.Windows.Forms.DateTimePicker();
            this.dtpPeriodoFim = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCodCupom = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboFormaPagto = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboTipoCupom = new System.Windows.Forms.ComboBox();
            this.grpTipoRelatorio = new System.Windows.Forms.GroupBox();
            this.rdbAnalitico = new System.Windows.Forms.RadioButton();
            this.rdbSemFormaPagto = new System.Windows.Forms.RadioButton();
            this.btnGerarRelatorio = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Text = "Período de Emissão";
            this.dtpPeriodoIni.Location = new System.Drawing.Point(10, 26);
            this.dtpPeriodoIni.Name = "dtpPeriodoIni";
            this.dtpPeriodoIni.Size = new System.Drawing.Size(110, 20);
            this.dtpPeriodoIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPeriodoIni.TabIndex = 1;
            this.dtpPeriodoFim.Location = new System.Drawing.Point(150, 26);
            this.dtpPeriodoFim.Name = "dtpPeriodoFim";
            this.dtpPeriodoFim.Size = new System.Drawing.Size(110, 20);
            this.dtpPeriodoFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPeriodoFim.TabIndex = 2;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(128, 29);
            this.label2.Name = "label2";
            this.label2.Text = "a";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 56);
            this.label3.Name = "label3";
            this.label3.Text = "Nº do Cupom";
            this.txtCodCupom.Location = new System.Drawing.Point(10, 72);
            this.txtCodCupom.Name = "txtCodCupom";
            this.txtCodCupom.Size = new System.Drawing.Size(120, 20);
            this.txtCodCupom.TabIndex = 3;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 102);
            this.label4.Name = "label4";
            this.label4.Text = "Forma de Pagamento";
            this.cboFormaPagto.Location = new System.Drawing.Point(10, 118);
            this.cboFormaPagto.Name = "cboFormaPagto";
            this.cboFormaPagto.Size = new System.Drawing.Size(250, 21);
            this.cboFormaPagto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFormaPagto.TabIndex = 4;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 148);
            this.label5.Name = "label5";
            this.label5.Text = "Tipo de Cupom";
            this.cboTipoCupom.Location = new System.Drawing.Point(10, 164);
            this.cboTipoCupom.Name = "cboTipoCupom";
            this.cboTipoCupom.Size = new System.Drawing.Size(150, 21);
            this.cboTipoCupom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoCupom.TabIndex = 5;
            this.rdbAnalitico.Location = new System.Drawing.Point(15, 18);
            this.rdbAnalitico.Name = "rdbAnalitico";
            this.rdbAnalitico.Size = new System.Drawing.Size(90, 20);
            this.rdbAnalitico.Text = "Analítico";
            this.rdbAnalitico.UseVisualStyleBackColor = true;
            this.rdbAnalitico.Checked = true;
            this.rdbAnalitico.TabIndex = 6;
            this.grpTipoRelatorio.Controls.Add(this.rdbAnalitico);
            this.rdbSemFormaPagto.Location = new System.Drawing.Point(110, 18);
            this.rdbSemFormaPagto.Name = "rdbSemFormaPagto";
            this.rdbSemFormaPagto.Size = new System.Drawing.Size(179, 20);
            this.rdbSemFormaPagto.Text = "Sem forma de pagamento";
            this.rdbSemFormaPagto.UseVisualStyleBackColor = true;
            this.rdbSemFormaPagto.TabIndex = 7;
            this.grpTipoRelatorio.Controls.Add(this.rdbSemFormaPagto);
            this.grpTipoRelatorio.Location = new System.Drawing.Point(10, 194);
            this.grpTipoRelatorio.Name = "grpTipoRelatorio";
            this.grpTipoRelatorio.Size = new System.Drawing.Size(380, 44);
            this.grpTipoRelatorio.TabStop = false;
            this.grpTipoRelatorio.Text = "Tipo de Relatório";
            this.txtCodCupom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodCupom_KeyPress);
            this.btnGerarRelatorio.Location = new System.Drawing.Point(223, 254);
            this.btnGerarRelatorio.Name = "btnGerarRelatorio";
            this.btnGerarRelatorio.Size = new System.Drawing.Size(165, 30);
            this.btnGerarRelatorio.Text = "Gerar Relatório";
            this.btnGerarRelatorio.UseVisualStyleBackColor = true;
            this.btnGerarRelatorio.Click += new System.EventHandler(this.btnGerarRelatorio_Click);
            this.btnGerarRelatorio.TabIndex = 8;
            // 
            // FrmConsulta_RelCupomFiscal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 296);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpPeriodoIni);
            this.Controls.Add(this.dtpPeriodoFim);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtCodCupom);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cboFormaPagto);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cboTipoCupom);
            this.Controls.Add(this.grpTipoRelatorio);
            this.Controls.Add(this.btnGerarRelatorio);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmConsulta_RelCupomFiscal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório de Cupom Fiscal";
            this.Load += new System.EventHandler(this.FrmConsulta_RelCupomFiscal_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
