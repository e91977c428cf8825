namespace VendaBalcao
{
    partial class frmConsultaRelVendasLucratividade
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpPeriodoIni;
        private System.Windows.Forms.DateTimePicker dtpPeriodoFim;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox grpOrdenacao;
        private System.Windows.Forms.RadioButton rdbMaiorLucratividade;
        private System.Windows.Forms.RadioButton rdbMenorLucratividade;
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
            this.grpOrdenacao = new System.Windows.Forms.GroupBox();
            this.rdbMaiorLucratividade = new System.Windows.Forms.RadioButton();
            this.rdbMenorLucratividade = new System.Windows.Forms.RadioButton();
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
            this.rdbMaiorLucratividade.Location = new System.Drawing.Point(15, 18);
            this.rdbMaiorLucratividade.Name = "rdbMaiorLucratividade";
            this.rdbMaiorLucratividade.Size = new System.Drawing.Size(221, 20);
            this.rdbMaiorLucratividade.Text = "Maior lucratividade primeiro";
            this.rdbMaiorLucratividade.UseVisualStyleBackColor = true;
            this.rdbMaiorLucratividade.Checked = true;
            this.rdbMaiorLucratividade.TabIndex = 3;
            this.grpOrdenacao.Controls.Add(this.rdbMaiorLucratividade);
            this.rdbMenorLucratividade.Location = new System.Drawing.Point(241, 18);
            this.rdbMenorLucratividade.Name = "rdbMenorLucratividade";
            this.rdbMenorLucratividade.Size = new System.Drawing.Size(221, 20);
            this.rdbMenorLucratividade.Text = "Menor lucratividade primeiro";
            this.rdbMenorLucratividade.UseVisualStyleBackColor = true;
            this.rdbMenorLucratividade.TabIndex = 4;
            this.grpOrdenacao.Controls.Add(this.rdbMenorLucratividade);
            this.grpOrdenacao.Location = new System.Drawing.Point(10, 56);
            this.grpOrdenacao.Name = "grpOrdenacao";
            this.grpOrdenacao.Size = new System.Drawing.Size(380, 44);
            this.grpOrdenacao.TabStop = false;
            this.grpOrdenacao.Text = "Ordenar por";
            this.btnGerarRelatorio.Location = new System.Drawing.Point(223, 116);
            this.btnGerarRelatorio.Name = "btnGerarRelatorio";
            this.btnGerarRelatorio.Size = new System.Drawing.Size(165, 30);
            this.btnGerarRelatorio.Text = "Gerar Relatório";
            this.btnGerarRelatorio.UseVisualStyleBackColor = true;
            this.btnGerarRelatorio.Click += new System.EventHandler(this.btnGerarRelatorio_Click);
            this.btnGerarRelatorio.TabIndex = 5;
            // 
            // frmConsultaRelVendasLucratividade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 158);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpPeriodoIni);
            this.Controls.Add(this.dtpPeriodoFim);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.grpOrdenacao);
            this.Controls.Add(this.btnGerarRelatorio);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmConsultaRelVendasLucratividade";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório de Lucratividade de Vendas";
            this.Load += new System.EventHandler(this.frmConsultaRelVendasLucratividade_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
