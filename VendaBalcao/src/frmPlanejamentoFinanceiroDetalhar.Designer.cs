// Designer part: the controls the form's code uses, laid out plainly.
namespace VendaBalcao
{
    partial class frmPlanejamentoFinanceiroDetalhar
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblDocumento = new System.Windows.Forms.Label();
            this.dtgDetalhe = new System.Windows.Forms.DataGridView();
            this.lblTotal = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.btnSair = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDetalhe)).BeginInit();
            this.SuspendLayout();
            // lblDocumento
            this.lblDocumento.Name = "lblDocumento";
            this.lblDocumento.Location = new System.Drawing.Point(8, 8);
            this.lblDocumento.Size = new System.Drawing.Size(75, 15);
            this.lblDocumento.Text = "Documento";
            this.lblDocumento.Size = new System.Drawing.Size(400, 15);
            // dtgDetalhe
            this.dtgDetalhe.Name = "dtgDetalhe";
            this.dtgDetalhe.Location = new System.Drawing.Point(8, 29);
            this.dtgDetalhe.Size = new System.Drawing.Size(612, 200);
            this.dtgDetalhe.AllowUserToAddRows = false;
            this.dtgDetalhe.AllowUserToDeleteRows = false;
            this.dtgDetalhe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            var col_dtgDetalhe_periodo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgDetalhe_periodo.Name = "periodo";
            col_dtgDetalhe_periodo.DataPropertyName = "periodo";
            col_dtgDetalhe_periodo.HeaderText = "Período";
            var col_dtgDetalhe_dsc_tipo_doc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgDetalhe_dsc_tipo_doc.Name = "dsc_tipo_doc";
            col_dtgDetalhe_dsc_tipo_doc.DataPropertyName = "dsc_tipo_doc";
            col_dtgDetalhe_dsc_tipo_doc.HeaderText = "Tipo de documento";
            var col_dtgDetalhe_tipo_frequencia_desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgDetalhe_tipo_frequencia_desc.Name = "tipo_frequencia_desc";
            col_dtgDetalhe_tipo_frequencia_desc.DataPropertyName = "tipo_frequencia_desc";
            col_dtgDetalhe_tipo_frequencia_desc.HeaderText = "Frequência";
            var col_dtgDetalhe_valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgDetalhe_valor.Name = "valor";
            col_dtgDetalhe_valor.DataPropertyName = "valor";
            col_dtgDetalhe_valor.HeaderText = "Valor";
            var col_dtgDetalhe_valor_por_mes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgDetalhe_valor_por_mes.Name = "valor_por_mes";
            col_dtgDetalhe_valor_por_mes.DataPropertyName = "valor_por_mes";
            col_dtgDetalhe_valor_por_mes.HeaderText = "Valor por mês";
            this.dtgDetalhe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                col_dtgDetalhe_periodo,
                col_dtgDetalhe_dsc_tipo_doc,
                col_dtgDetalhe_tipo_frequencia_desc,
                col_dtgDetalhe_valor,
                col_dtgDetalhe_valor_por_mes});
            // lblTotal
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Location = new System.Drawing.Point(8, 235);
            this.lblTotal.Size = new System.Drawing.Size(47, 15);
            this.lblTotal.Text = "Total";
            // txtTotal
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Location = new System.Drawing.Point(61, 235);
            this.txtTotal.Size = new System.Drawing.Size(150, 20);
            // btnSair
            this.btnSair.Name = "btnSair";
            this.btnSair.Location = new System.Drawing.Point(217, 235);
            this.btnSair.Size = new System.Drawing.Size(110, 25);
            this.btnSair.Text = "Sair";
            this.Controls.Add(this.lblDocumento);
            this.Controls.Add(this.dtgDetalhe);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.btnSair);
            this.Load += new System.EventHandler(this.frmPlanejamentoFinanceiroDetalhar_Load);
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // frmPlanejamentoFinanceiroDetalhar
            this.ClientSize = new System.Drawing.Size(640, 300);
            this.Name = "frmPlanejamentoFinanceiroDetalhar";
            this.Text = "Planejamento Financeiro - Detalhar";
            this.AutoScroll = true;
            ((System.ComponentModel.ISupportInitialize)(this.dtgDetalhe)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblDocumento;
        private System.Windows.Forms.DataGridView dtgDetalhe;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Button btnSair;
    }
}
