namespace VendaBalcao
{
    partial class frmPedidoVendasLista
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
            this.lblCodPedido = new System.Windows.Forms.Label();
            this.txtCodPedido = new System.Windows.Forms.TextBox();
            this.lblCliente = new System.Windows.Forms.Label();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.cboStatus = new System.Windows.Forms.ComboBox();
            this.lblPeriodo = new System.Windows.Forms.Label();
            this.dtpDataIni = new System.Windows.Forms.DateTimePicker();
            this.lblAte = new System.Windows.Forms.Label();
            this.dtpDataFim = new System.Windows.Forms.DateTimePicker();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.btnSelecionar = new System.Windows.Forms.Button();
            this.dtgPedidos = new System.Windows.Forms.DataGridView();
            this.lblTotal = new System.Windows.Forms.Label();
            this.cod_pedido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_emissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_fant_clie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fk_cpf_cnpj_clie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numr_ped_compra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.total_pedido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dtgPedidos)).BeginInit();
            this.SuspendLayout();
            // lblCodPedido
            this.lblCodPedido.Location = new System.Drawing.Point(12, 15);
            this.lblCodPedido.Name = "lblCodPedido";
            this.lblCodPedido.AutoSize = true;
            this.lblCodPedido.Text = "Nº Pedido";
            // txtCodPedido
            this.txtCodPedido.Location = new System.Drawing.Point(90, 12);
            this.txtCodPedido.Name = "txtCodPedido";
            this.txtCodPedido.Size = new System.Drawing.Size(80, 20);
            // lblCliente
            this.lblCliente.Location = new System.Drawing.Point(190, 15);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.AutoSize = true;
            this.lblCliente.Text = "Cliente";
            // txtCliente
            this.txtCliente.Location = new System.Drawing.Point(240, 12);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(200, 20);
            // lblStatus
            this.lblStatus.Location = new System.Drawing.Point(460, 15);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.AutoSize = true;
            this.lblStatus.Text = "Status";
            // cboStatus
            this.cboStatus.Location = new System.Drawing.Point(510, 12);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(150, 21);
            this.cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // lblPeriodo
            this.lblPeriodo.Location = new System.Drawing.Point(12, 45);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.AutoSize = true;
            this.lblPeriodo.Text = "Emissão de";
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
            // btnPesquisar
            this.btnPesquisar.Location = new System.Drawing.Point(690, 10);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(90, 25);
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // btnSelecionar
            this.btnSelecionar.Location = new System.Drawing.Point(690, 40);
            this.btnSelecionar.Name = "btnSelecionar";
            this.btnSelecionar.Size = new System.Drawing.Size(90, 25);
            this.btnSelecionar.Text = "Selecionar";
            this.btnSelecionar.Click += new System.EventHandler(this.btnSelecionar_Click);
            // dtgPedidos
            this.dtgPedidos.Location = new System.Drawing.Point(12, 75);
            this.dtgPedidos.Name = "dtgPedidos";
            this.dtgPedidos.Size = new System.Drawing.Size(796, 393);
            this.dtgPedidos.AllowUserToAddRows = false;
            this.dtgPedidos.ReadOnly = true;
            this.dtgPedidos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgPedidos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgPedidos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgPedidos_CellDoubleClick);
            this.cod_pedido.DataPropertyName = "cod_pedido";
            this.cod_pedido.HeaderText = "Nº Pedido";
            this.cod_pedido.Name = "cod_pedido";
            this.cod_pedido.Width = 70;
            this.dt_emissao.DataPropertyName = "dt_emissao";
            this.dt_emissao.HeaderText = "Emissão";
            this.dt_emissao.Name = "dt_emissao";
            this.dt_emissao.Width = 80;
            this.dt_emissao.DefaultCellStyle.Format = "dd/MM/yyyy";
            this.nome_fant_clie.DataPropertyName = "nome_fant_clie";
            this.nome_fant_clie.HeaderText = "Cliente";
            this.nome_fant_clie.Name = "nome_fant_clie";
            this.nome_fant_clie.Width = 200;
            this.fk_cpf_cnpj_clie.DataPropertyName = "fk_cpf_cnpj_clie";
            this.fk_cpf_cnpj_clie.HeaderText = "CNPJ/CPF";
            this.fk_cpf_cnpj_clie.Name = "fk_cpf_cnpj_clie";
            this.fk_cpf_cnpj_clie.Width = 120;
            this.uf.DataPropertyName = "uf";
            this.uf.HeaderText = "UF";
            this.uf.Name = "uf";
            this.uf.Width = 35;
            this.numr_ped_compra.DataPropertyName = "numr_ped_compra";
            this.numr_ped_compra.HeaderText = "Nº Ped. Compra";
            this.numr_ped_compra.Name = "numr_ped_compra";
            this.numr_ped_compra.Width = 90;
            this.status.DataPropertyName = "status";
            this.status.HeaderText = "Status";
            this.status.Name = "status";
            this.status.Width = 50;
            this.total_pedido.DataPropertyName = "total_pedido";
            this.total_pedido.HeaderText = "Total (R$)";
            this.total_pedido.Name = "total_pedido";
            this.total_pedido.Width = 90;
            this.total_pedido.DefaultCellStyle.Format = "N2";
            this.dtgPedidos.AutoGenerateColumns = false;
            this.dtgPedidos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.cod_pedido, this.dt_emissao, this.nome_fant_clie, this.fk_cpf_cnpj_clie, this.uf, this.numr_ped_compra, this.status, this.total_pedido });
            // lblTotal
            this.lblTotal.Location = new System.Drawing.Point(12, 475);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.AutoSize = true;
            this.lblTotal.Text = "";
            // frmPedidoVendasLista
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 500);
            this.Controls.Add(this.lblCodPedido);
            this.Controls.Add(this.txtCodPedido);
            this.Controls.Add(this.lblCliente);
            this.Controls.Add(this.txtCliente);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.cboStatus);
            this.Controls.Add(this.lblPeriodo);
            this.Controls.Add(this.dtpDataIni);
            this.Controls.Add(this.lblAte);
            this.Controls.Add(this.dtpDataFim);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.btnSelecionar);
            this.Controls.Add(this.dtgPedidos);
            this.Controls.Add(this.lblTotal);
            this.Name = "frmPedidoVendasLista";
            this.Text = "Lista de Pedidos de Vendas";
            this.Load += new System.EventHandler(this.frmPedidoVendasLista_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgPedidos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblCodPedido;
        private System.Windows.Forms.TextBox txtCodPedido;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.TextBox txtCliente;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ComboBox cboStatus;
        private System.Windows.Forms.Label lblPeriodo;
        private System.Windows.Forms.DateTimePicker dtpDataIni;
        private System.Windows.Forms.Label lblAte;
        private System.Windows.Forms.DateTimePicker dtpDataFim;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Button btnSelecionar;
        private System.Windows.Forms.DataGridView dtgPedidos;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn cod_pedido;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_emissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_fant_clie;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_cpf_cnpj_clie;
        private System.Windows.Forms.DataGridViewTextBoxColumn uf;
        private System.Windows.Forms.DataGridViewTextBoxColumn numr_ped_compra;
        private System.Windows.Forms.DataGridViewTextBoxColumn status;
        private System.Windows.Forms.DataGridViewTextBoxColumn total_pedido;
    }
}
