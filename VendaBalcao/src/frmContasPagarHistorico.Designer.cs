// Designer part: the controls the form's code uses, laid out plainly.
namespace VendaBalcao
{
    partial class frmContasPagarHistorico
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.dtgHistorico = new System.Windows.Forms.DataGridView();
            this.btnSair = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dtgHistorico)).BeginInit();
            this.SuspendLayout();
            // lblTitulo
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Location = new System.Drawing.Point(8, 8);
            this.lblTitulo.Size = new System.Drawing.Size(54, 15);
            this.lblTitulo.Text = "Título";
            this.lblTitulo.Size = new System.Drawing.Size(400, 15);
            // dtgHistorico
            this.dtgHistorico.Name = "dtgHistorico";
            this.dtgHistorico.Location = new System.Drawing.Point(8, 29);
            this.dtgHistorico.Size = new System.Drawing.Size(672, 200);
            this.dtgHistorico.AllowUserToAddRows = false;
            this.dtgHistorico.AllowUserToDeleteRows = false;
            this.dtgHistorico.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            var col_dtgHistorico_data_historico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgHistorico_data_historico.Name = "data_historico";
            col_dtgHistorico_data_historico.DataPropertyName = "data_historico";
            col_dtgHistorico_data_historico.HeaderText = "Data historico";
            var col_dtgHistorico_parcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgHistorico_parcela.Name = "parcela";
            col_dtgHistorico_parcela.DataPropertyName = "parcela";
            col_dtgHistorico_parcela.HeaderText = "Parcela";
            var col_dtgHistorico_data_anterior = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgHistorico_data_anterior.Name = "data_anterior";
            col_dtgHistorico_data_anterior.DataPropertyName = "data_anterior";
            col_dtgHistorico_data_anterior.HeaderText = "Data anterior";
            var col_dtgHistorico_valor_anterior = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgHistorico_valor_anterior.Name = "valor_anterior";
            col_dtgHistorico_valor_anterior.DataPropertyName = "valor_anterior";
            col_dtgHistorico_valor_anterior.HeaderText = "Valor anterior";
            var col_dtgHistorico_dsc_forma_pagto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgHistorico_dsc_forma_pagto.Name = "dsc_forma_pagto";
            col_dtgHistorico_dsc_forma_pagto.DataPropertyName = "dsc_forma_pagto";
            col_dtgHistorico_dsc_forma_pagto.HeaderText = "Forma de pagamento";
            var col_dtgHistorico_usuario_historico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgHistorico_usuario_historico.Name = "usuario_historico";
            col_dtgHistorico_usuario_historico.DataPropertyName = "usuario_historico";
            col_dtgHistorico_usuario_historico.HeaderText = "Usuário";
            this.dtgHistorico.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                col_dtgHistorico_data_historico,
                col_dtgHistorico_parcela,
                col_dtgHistorico_data_anterior,
                col_dtgHistorico_valor_anterior,
                col_dtgHistorico_dsc_forma_pagto,
                col_dtgHistorico_usuario_historico});
            // btnSair
            this.btnSair.Name = "btnSair";
            this.btnSair.Location = new System.Drawing.Point(8, 235);
            this.btnSair.Size = new System.Drawing.Size(110, 25);
            this.btnSair.Text = "Sair";
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.dtgHistorico);
            this.Controls.Add(this.btnSair);
            this.Load += new System.EventHandler(this.frmContasPagarHistorico_Load);
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // frmContasPagarHistorico
            this.ClientSize = new System.Drawing.Size(700, 280);
            this.Name = "frmContasPagarHistorico";
            this.Text = "Histórico do Título - Contas a Pagar";
            this.AutoScroll = true;
            ((System.ComponentModel.ISupportInitialize)(this.dtgHistorico)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.DataGridView dtgHistorico;
        private System.Windows.Forms.Button btnSair;
    }
}
