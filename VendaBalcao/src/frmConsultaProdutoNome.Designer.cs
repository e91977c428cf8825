namespace VendaBalcao
{
    partial class frmConsultaProdutoNome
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaProdutoNome));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnVoltar = new System.Windows.Forms.Button();
            this.dtgProdutos = new System.Windows.Forms.DataGridView();
            this.codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.preco_venda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saldo_produto_estoque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saldo_produto_reserva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saldo_produto_disponivel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cod_barras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.seq_cod_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ativo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Selecionar = new System.Windows.Forms.DataGridViewButtonColumn();
            this.desativado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.desativado_motivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtDescrProduto = new System.Windows.Forms.TextBox();
            this.lblCodProduto = new System.Windows.Forms.Label();
            this.chkSomenteKit = new System.Windows.Forms.CheckBox();
            this.txtCodProduto = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.chkAtivo = new System.Windows.Forms.CheckBox();
            this.chkRestringir = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboGrupoProduto = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dtgProdutos)).BeginInit();
            this.SuspendLayout();
            // 
            // btnVoltar
            // 
            this.btnVoltar.BackColor = System.Drawing.Color.White;
            this.btnVoltar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnVoltar.BackgroundImage")));
            this.btnVoltar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVoltar.Location = new System.Drawing.Point(873, 63);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(100, 28);
            this.btnVoltar.TabIndex = 5;
            this.btnVoltar.UseVisualStyleBackColor = false;
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click_1);
            // 
            // dtgProdutos
            // 
            this.dtgProdutos.AllowUserToAddRows = false;
            this.dtgProdutos.AllowUserToDeleteRows = false;
            this.dtgProdutos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgProdutos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codigo,
            this.descricao,
            this.preco_venda,
            this.saldo_produto_estoque,
            this.saldo_produto_reserva,
            this.saldo_produto_disponivel,
            this.cod_barras,
            this.tipo,
            this.seq_cod_produto,
            this.ativo,
            this.Selecionar,
            this.desativado,
            this.desativado_motivo});
            this.dtgProdutos.Location = new System.Drawing.Point(9, 107);
            this.dtgProdutos.Name = "dtgProdutos";
            this.dtgProdutos.ReadOnly = true;
            this.dtgProdutos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgProdutos.Size = new System.Drawing.Size(964, 324);
            this.dtgProdutos.TabIndex = 6;
            this.dtgProdutos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgProdutos_CellClick);
            this.dtgProdutos.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgProdutos_CellEnter);
            this.dtgProdutos.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgProdutos_RowEnter);
            this.dtgProdutos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtgProdutos_KeyDown);
            // 
            // codigo
            // 
            this.codigo.DataPropertyName = "codigo";
            this.codigo.HeaderText = "Código";
            this.codigo.Name = "codigo";
            this.codigo.ReadOnly = true;
            // 
            // descricao
            // 
            this.descricao.DataPropertyName = "descricao";
            this.descricao.FillWeight = 120F;
            this.descricao.HeaderText = "Produto";
            this.descricao.Name = "descricao";
            this.descricao.ReadOnly = true;
            this.descricao.Width = 200;
            // 
            // preco_venda
            // 
            this.preco_venda.DataPropertyName = "preco_venda";
            this.preco_venda.HeaderText = "Valor";
            this.preco_venda.Name = "preco_venda";
            this.preco_venda.ReadOnly = true;
            // 
            // saldo_produto_estoque
            // 
            this.saldo_produto_estoque.DataPropertyName = "saldo_produto_estoque";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N3";
            this.saldo_produto_estoque.DefaultCellStyle = dataGridViewCellStyle1;
            this.saldo_produto_estoque.HeaderText = "Saldo Estoque";
            this.saldo_produto_estoque.Name = "saldo_produto_estoque";
            this.saldo_produto_estoque.ReadOnly = true;
            this.saldo_produto_estoque.Width = 70;
            // 
            // saldo_produto_reserva
            // 
            this.saldo_produto_reserva.DataPropertyName = "saldo_produto_reserva";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N3";
            this.saldo_produto_reserva.DefaultCellStyle = dataGridViewCellStyle2;
            this.saldo_produto_reserva.HeaderText = "Reserva de Estoque";
            this.saldo_produto_reserva.Name = "saldo_produto_reserva";
            this.saldo_produto_reserva.ReadOnly = true;
            this.saldo_produto_reserva.Width = 70;
            // 
            // saldo_produto_disponivel
            // 
            this.saldo_produto_disponivel.DataPropertyName = "saldo_produto_disponivel";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N3";
            this.saldo_produto_disponivel.DefaultCellStyle = dataGridViewCellStyle3;
            this.saldo_produto_disponivel.HeaderText = "Estoque Disponível";
            this.saldo_produto_disponivel.Name = "saldo_produto_disponivel";
            this.saldo_produto_disponivel.ReadOnly = true;
            this.saldo_produto_disponivel.Width = 70;
            // 
            // cod_barras
            // 
            this.cod_barras.DataPropertyName = "cod_barras";
            this.cod_barras.HeaderText = "Código de barras";
            this.cod_barras.Name = "cod_barras";
            this.cod_barras.ReadOnly = true;
            this.cod_barras.Width = 150;
            // 
            // tipo
            // 
            this.tipo.DataPropertyName = "tipo";
            this.tipo.HeaderText = "Tipo";
            this.tipo.Name = "tipo";
            this.tipo.ReadOnly = true;
            this.tipo.Visible = false;
            // 
            // seq_cod_produto
            // 
            this.seq_cod_produto.DataPropertyName = "seq_cod_produto";
            this.seq_cod_produto.HeaderText = "Seq Cod Produto";
            this.seq_cod_produto.Name = "seq_cod_produto";
            this.seq_cod_produto.ReadOnly = true;
            this.seq_cod_produto.Visible = false;
            this.seq_cod_produto.Width = 90;
            // 
            // ativo
            // 
            this.ativo.DataPropertyName = "ativo";
            this.ativo.HeaderText = "Ativo";
            this.ativo.Name = "ativo";
            this.ativo.ReadOnly = true;
            this.ativo.Width = 50;
            // 
            // Selecionar
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.NullValue = "Selecionar";
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.SteelBlue;
            this.Selecionar.DefaultCellStyle = dataGridViewCellStyle4;
            this.Selecionar.HeaderText = "Selecionar";
            this.Selecionar.Name = "Selecionar";
            this.Selecionar.ReadOnly = true;
            this.Selecionar.Text = "Selecionar";
            this.Selecionar.Width = 90;
            // 
            // desativado
            // 
            this.desativado.DataPropertyName = "desativado";
            this.desativado.HeaderText = "desativado";
            this.desativado.Name = "desativado";
            this.desativado.ReadOnly = true;
            this.desativado.Visible = false;
            // 
            // desativado_motivo
            // 
            this.desativado_motivo.DataPropertyName = "desativado_motivo";
            this.desativado_motivo.HeaderText = "desativado_motivo";
            this.desativado_motivo.Name = "desativado_motivo";
            this.desativado_motivo.ReadOnly = true;
            this.desativado_motivo.Visible = false;
            // 
            // txtDescrProduto
            // 
            this.txtDescrProduto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtDescrProduto.CausesValidation = false;
            this.txtDescrProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescrProduto.Location = new System.Drawing.Point(183, 29);
            this.txtDescrProduto.MaximumSize = new System.Drawing.Size(500, 50);
            this.txtDescrProduto.Name = "txtDescrProduto";
            this.txtDescrProduto.Size = new System.Drawing.Size(402, 26);
            this.txtDescrProduto.TabIndex = 2;
            this.txtDescrProduto.TextChanged += new System.EventHandler(this.txtDescrProduto_TextChanged);
            this.txtDescrProduto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescrProduto_KeyDown);
            this.txtDescrProduto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDescrProduto_KeyPress);
            // 
            // lblCodProduto
            // 
            this.lblCodProduto.AutoSize = true;
            this.lblCodProduto.BackColor = System.Drawing.Color.Transparent;
            this.lblCodProduto.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblCodProduto.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblCodProduto.Location = new System.Drawing.Point(179, 9);
            this.lblCodProduto.Name = "lblCodProduto";
            this.lblCodProduto.Size = new System.Drawing.Size(175, 19);
            this.lblCodProduto.TabIndex = 54;
            this.lblCodProduto.Text = "Descrição do produto";
            // 
            // chkSomenteKit
            // 
            this.chkSomenteKit.AutoSize = true;
            this.chkSomenteKit.BackColor = System.Drawing.Color.Transparent;
            this.chkSomenteKit.ForeColor = System.Drawing.Color.AliceBlue;
            this.chkSomenteKit.Location = new System.Drawing.Point(10, 69);
            this.chkSomenteKit.Name = "chkSomenteKit";
            this.chkSomenteKit.Size = new System.Drawing.Size(116, 17);
            this.chkSomenteKit.TabIndex = 3;
            this.chkSomenteKit.Text = "Listar Somente Kits";
            this.chkSomenteKit.UseVisualStyleBackColor = false;
            this.chkSomenteKit.CheckedChanged += new System.EventHandler(this.chkSomenteKit_CheckedChanged);
            // 
            // txtCodProduto
            // 
            this.txtCodProduto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtCodProduto.CausesValidation = false;
            this.txtCodProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodProduto.Location = new System.Drawing.Point(10, 29);
            this.txtCodProduto.MaximumSize = new System.Drawing.Size(500, 50);
            this.txtCodProduto.Name = "txtCodProduto";
            this.txtCodProduto.Size = new System.Drawing.Size(167, 26);
            this.txtCodProduto.TabIndex = 1;
            this.txtCodProduto.TextChanged += new System.EventHandler(this.txtCodProduto_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.AliceBlue;
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(154, 19);
            this.label1.TabIndex = 59;
            this.label1.Text = "Código do produto";
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.BackgroundImage = ResourceImages.Btn_Pesquisar1;
            this.btnPesquisar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPesquisar.Location = new System.Drawing.Point(765, 63);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(100, 28);
            this.btnPesquisar.TabIndex = 4;
            this.btnPesquisar.UseVisualStyleBackColor = false;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // chkAtivo
            // 
            this.chkAtivo.AutoSize = true;
            this.chkAtivo.BackColor = System.Drawing.Color.Transparent;
            this.chkAtivo.ForeColor = System.Drawing.Color.AliceBlue;
            this.chkAtivo.Location = new System.Drawing.Point(148, 69);
            this.chkAtivo.Name = "chkAtivo";
            this.chkAtivo.Size = new System.Drawing.Size(128, 17);
            this.chkAtivo.TabIndex = 60;
            this.chkAtivo.Text = "Listar Somente Ativos";
            this.chkAtivo.UseVisualStyleBackColor = false;
            // 
            // chkRestringir
            // 
            this.chkRestringir.AutoSize = true;
            this.chkRestringir.BackColor = System.Drawing.Color.Transparent;
            this.chkRestringir.ForeColor = System.Drawing.Color.AliceBlue;
            this.chkRestringir.Location = new System.Drawing.Point(281, 69);
            this.chkRestringir.Name = "chkRestringir";
            this.chkRestringir.Size = new System.Drawing.Size(206, 17);
            this.chkRestringir.TabIndex = 61;
            this.chkRestringir.Text = "Limitações Filtro (Melhor desempenho)";
            this.chkRestringir.UseVisualStyleBackColor = false;
            this.chkRestringir.CheckedChanged += new System.EventHandler(this.chkRestringir_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.AliceBlue;
            this.label2.Location = new System.Drawing.Point(587, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 19);
            this.label2.TabIndex = 63;
            this.label2.Text = "Grupo";
            // 
            // cboGrupoProduto
            // 
            this.cboGrupoProduto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.cboGrupoProduto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGrupoProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboGrupoProduto.FormattingEnabled = true;
            this.cboGrupoProduto.Location = new System.Drawing.Point(591, 29);
            this.cboGrupoProduto.Name = "cboGrupoProduto";
            this.cboGrupoProduto.Size = new System.Drawing.Size(382, 26);
            this.cboGrupoProduto.TabIndex = 311;
            // 
            // frmConsultaProdutoNome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(985, 437);
            this.Controls.Add(this.cboGrupoProduto);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chkRestringir);
            this.Controls.Add(this.chkAtivo);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.txtCodProduto);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkSomenteKit);
            this.Controls.Add(this.btnVoltar);
            this.Controls.Add(this.dtgProdutos);
            this.Controls.Add(this.txtDescrProduto);
            this.Controls.Add(this.lblCodProduto);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmConsultaProdutoNome";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consulta de Produtos";
            this.Load += new System.EventHandler(this.frmConsultaProdutoNome_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmConsultaProdutoNome_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.dtgProdutos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnVoltar;
        private System.Windows.Forms.DataGridView dtgProdutos;
        private System.Windows.Forms.TextBox txtDescrProduto;
        private System.Windows.Forms.Label lblCodProduto;
        private System.Windows.Forms.CheckBox chkSomenteKit;
        private System.Windows.Forms.TextBox txtCodProduto;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.CheckBox chkAtivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn preco_venda;
        private System.Windows.Forms.DataGridViewTextBoxColumn saldo_produto_estoque;
        private System.Windows.Forms.DataGridViewTextBoxColumn saldo_produto_reserva;
        private System.Windows.Forms.DataGridViewTextBoxColumn saldo_produto_disponivel;
        private System.Windows.Forms.DataGridViewTextBoxColumn cod_barras;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn seq_cod_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn ativo;
        private System.Windows.Forms.DataGridViewButtonColumn Selecionar;
        private System.Windows.Forms.DataGridViewTextBoxColumn desativado;
        private System.Windows.Forms.DataGridViewTextBoxColumn desativado_motivo;
        private System.Windows.Forms.CheckBox chkRestringir;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboGrupoProduto;
    }
}
