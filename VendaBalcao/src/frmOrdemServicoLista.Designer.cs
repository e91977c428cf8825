namespace VendaBalcao
{
    partial class frmOrdemServicoLista
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblNumero = new System.Windows.Forms.Label();
            this.txtNumero = new System.Windows.Forms.TextBox();
            this.lblPeriodo = new System.Windows.Forms.Label();
            this.txtDtIni = new System.Windows.Forms.MaskedTextBox();
            this.lblAte = new System.Windows.Forms.Label();
            this.txtDtFim = new System.Windows.Forms.MaskedTextBox();
            this.lblCliente = new System.Windows.Forms.Label();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.dtgLista = new System.Windows.Forms.DataGridView();
            this.col_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_dt_criacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nome_cliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_desc_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_vlr_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSelecionar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).BeginInit();
            this.SuspendLayout();
            // 
            // filters
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Location = new System.Drawing.Point(12, 15);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Text = "Nº OS";
            this.txtNumero.Location = new System.Drawing.Point(80, 12);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(70, 20);
            this.txtNumero.TabIndex = 0;
            this.txtNumero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFiltro_KeyDown);
            this.lblPeriodo.AutoSize = true;
            this.lblPeriodo.Location = new System.Drawing.Point(160, 15);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.Text = "Emissão de";
            this.txtDtIni.Location = new System.Drawing.Point(225, 12);
            this.txtDtIni.Mask = "00/00/0000";
            this.txtDtIni.Name = "txtDtIni";
            this.txtDtIni.Size = new System.Drawing.Size(75, 20);
            this.txtDtIni.TabIndex = 1;
            this.lblAte.AutoSize = true;
            this.lblAte.Location = new System.Drawing.Point(305, 15);
            this.lblAte.Name = "lblAte";
            this.lblAte.Text = "até";
            this.txtDtFim.Location = new System.Drawing.Point(330, 12);
            this.txtDtFim.Mask = "00/00/0000";
            this.txtDtFim.Name = "txtDtFim";
            this.txtDtFim.Size = new System.Drawing.Size(75, 20);
            this.txtDtFim.TabIndex = 2;
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(12, 45);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Text = "Cliente";
            this.txtCliente.Location = new System.Drawing.Point(80, 42);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(325, 20);
            this.txtCliente.TabIndex = 3;
            this.txtCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFiltro_KeyDown);
            this.btnPesquisar.Location = new System.Drawing.Point(420, 40);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(90, 24);
            this.btnPesquisar.TabIndex = 4;
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // dtgLista
            // 
            this.dtgLista.AllowUserToAddRows = false;
            this.dtgLista.AllowUserToDeleteRows = false;
            this.dtgLista.AutoGenerateColumns = false;
            this.dtgLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.col_id, this.col_dt_criacao, this.col_nome_cliente, this.col_desc_status, this.col_vlr_total });
            this.dtgLista.Location = new System.Drawing.Point(12, 72);
            this.dtgLista.MultiSelect = false;
            this.dtgLista.Name = "dtgLista";
            this.dtgLista.ReadOnly = true;
            this.dtgLista.RowHeadersVisible = false;
            this.dtgLista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgLista.Size = new System.Drawing.Size(640, 300);
            this.dtgLista.TabIndex = 5;
            this.dtgLista.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgLista_CellDoubleClick);
            this.col_id.DataPropertyName = "id";
            this.col_id.HeaderText = "Nº OS";
            this.col_id.Name = "id";
            this.col_id.Width = 70;
            this.col_dt_criacao.DataPropertyName = "dt_criacao";
            this.col_dt_criacao.HeaderText = "Emissão";
            this.col_dt_criacao.Name = "dt_criacao";
            this.col_dt_criacao.Width = 80;
            this.col_dt_criacao.DefaultCellStyle.Format = "d";
            this.col_nome_cliente.DataPropertyName = "nome_cliente";
            this.col_nome_cliente.HeaderText = "Cliente";
            this.col_nome_cliente.Name = "nome_cliente";
            this.col_nome_cliente.Width = 250;
            this.col_desc_status.DataPropertyName = "desc_status";
            this.col_desc_status.HeaderText = "Status";
            this.col_desc_status.Name = "desc_status";
            this.col_desc_status.Width = 110;
            this.col_vlr_total.DataPropertyName = "vlr_total";
            this.col_vlr_total.HeaderText = "Total";
            this.col_vlr_total.Name = "vlr_total";
            this.col_vlr_total.Width = 90;
            this.col_vlr_total.DefaultCellStyle.Format = "N2";
            // 
            // btnSelecionar
            // 
            this.btnSelecionar.Location = new System.Drawing.Point(562, 380);
            this.btnSelecionar.Name = "btnSelecionar";
            this.btnSelecionar.Size = new System.Drawing.Size(90, 24);
            this.btnSelecionar.TabIndex = 6;
            this.btnSelecionar.Text = "Selecionar";
            this.btnSelecionar.Click += new System.EventHandler(this.btnSelecionar_Click);
            // 
            // frmOrdemServicoLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(664, 416);
            this.Controls.Add(this.lblNumero);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.lblPeriodo);
            this.Controls.Add(this.txtDtIni);
            this.Controls.Add(this.lblAte);
            this.Controls.Add(this.txtDtFim);
            this.Controls.Add(this.lblCliente);
            this.Controls.Add(this.txtCliente);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.dtgLista);
            this.Controls.Add(this.btnSelecionar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOrdemServicoLista";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pesquisa de Ordens de Serviço";
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblNumero;
        private System.Windows.Forms.TextBox txtNumero;
        private System.Windows.Forms.Label lblPeriodo;
        private System.Windows.Forms.MaskedTextBox txtDtIni;
        private System.Windows.Forms.Label lblAte;
        private System.Windows.Forms.MaskedTextBox txtDtFim;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.TextBox txtCliente;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.DataGridView dtgLista;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_dt_criacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nome_cliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_desc_status;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_vlr_total;
        private System.Windows.Forms.Button btnSelecionar;
    }
}
