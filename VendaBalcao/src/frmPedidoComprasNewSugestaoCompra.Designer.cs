namespace VendaBalcao
{
    partial class frmPedidoComprasNewSugestaoCompra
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPedidoComprasNewSugestaoCompra));
            this.dtgProdutos = new System.Windows.Forms.DataGridView();
            this.btnSelecionarTodos = new System.Windows.Forms.Button();
            this.btnSelecionar = new System.Windows.Forms.Button();
            this.Selecionar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saldo_produto_disponivel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.est_minimo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.est_seguranca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtde_a_receber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtde_comprar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ultima_compra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fk_cod_unidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cod_cfop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.st_icms = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.perc_icms = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.perc_icms_st = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.perc_red_bc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.st_ipi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.perc_ipi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.st_pis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.perc_pis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.st_cofins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.perc_cofins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.perc_iva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.seq_cod_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.desativado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dtgProdutos)).BeginInit();
            this.SuspendLayout();
            // 
            // dtgProdutos
            // 
            this.dtgProdutos.AllowUserToAddRows = false;
            this.dtgProdutos.AllowUserToDeleteRows = false;
            this.dtgProdutos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgProdutos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Selecionar,
            this.codigo,
            this.descricao,
            this.unitario,
            this.saldo_produto_disponivel,
            this.est_minimo,
            this.est_seguranca,
            this.qtde_a_receber,
            this.qtde_comprar,
            this.ultima_compra,
            this.fk_cod_unidade,
            this.cod_cfop,
            this.st_icms,
            this.perc_icms,
            this.perc_icms_st,
            this.perc_red_bc,
            this.st_ipi,
            this.perc_ipi,
            this.st_pis,
            this.perc_pis,
            this.st_cofins,
            this.perc_cofins,
            this.perc_iva,
            this.seq_cod_produto,
            this.desativado});
            this.dtgProdutos.Location = new System.Drawing.Point(6, 10);
            this.dtgProdutos.Name = "dtgProdutos";
            this.dtgProdutos.Size = new System.Drawing.Size(982, 420);
            this.dtgProdutos.TabIndex = 6;
            this.dtgProdutos.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgProdutos_CellEnter);
            this.dtgProdutos.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dtgProdutos_DataBindingComplete);
            this.dtgProdutos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtgProdutos_KeyDown);
            // 
            // btnSelecionarTodos
            // 
            this.btnSelecionarTodos.ForeColor = System.Drawing.Color.DimGray;
            this.btnSelecionarTodos.Location = new System.Drawing.Point(8, 433);
            this.btnSelecionarTodos.Name = "btnSelecionarTodos";
            this.btnSelecionarTodos.Size = new System.Drawing.Size(145, 28);
            this.btnSelecionarTodos.TabIndex = 7015;
            this.btnSelecionarTodos.Text = "Marcar/Desmarcar Todos";
            this.btnSelecionarTodos.UseVisualStyleBackColor = true;
            this.btnSelecionarTodos.Visible = false;
            this.btnSelecionarTodos.Click += new System.EventHandler(this.btnSelecionarTodos_Click);
            // 
            // btnSelecionar
            // 
            this.btnSelecionar.BackgroundImage = ResourceImages.Btn_Selecionar;
            this.btnSelecionar.Location = new System.Drawing.Point(897, 433);
            this.btnSelecionar.Name = "btnSelecionar";
            this.btnSelecionar.Size = new System.Drawing.Size(90, 28);
            this.btnSelecionar.TabIndex = 7016;
            this.btnSelecionar.UseVisualStyleBackColor = true;
            this.btnSelecionar.Visible = false;
            this.btnSelecionar.Click += new System.EventHandler(this.btnSelecionar_Click);
            // 
            // Selecionar
            // 
            this.Selecionar.DataPropertyName = "selecionar";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.NullValue = false;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.SteelBlue;
            this.Selecionar.DefaultCellStyle = dataGridViewCellStyle1;
            this.Selecionar.HeaderText = "";
            this.Selecionar.Name = "Selecionar";
            this.Selecionar.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Selecionar.Width = 40;
            // 
            // codigo
            // 
            this.codigo.DataPropertyName = "cod_produto";
            this.codigo.HeaderText = "Código";
            this.codigo.Name = "codigo";
            this.codigo.ReadOnly = true;
            // 
            // descricao
            // 
            this.descricao.DataPropertyName = "nome_produto";
            this.descricao.FillWeight = 120F;
            this.descricao.HeaderText = "Produto";
            this.descricao.Name = "descricao";
            this.descricao.ReadOnly = true;
            this.descricao.Width = 200;
            // 
            // unitario
            // 
            this.unitario.DataPropertyName = "unitario";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightBlue;
            dataGridViewCellStyle2.Format = "C2";
            this.unitario.DefaultCellStyle = dataGridViewCellStyle2;
            this.unitario.HeaderText = "Vlr Unitário";
            this.unitario.Name = "unitario";
            this.unitario.Width = 80;
            // 
            // saldo_produto_disponivel
            // 
            this.saldo_produto_disponivel.DataPropertyName = "saldo";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N3";
            this.saldo_produto_disponivel.DefaultCellStyle = dataGridViewCellStyle3;
            this.saldo_produto_disponivel.HeaderText = "Saldo Atual";
            this.saldo_produto_disponivel.Name = "saldo_produto_disponivel";
            this.saldo_produto_disponivel.ReadOnly = true;
            this.saldo_produto_disponivel.Width = 70;
            // 
            // est_minimo
            // 
            this.est_minimo.DataPropertyName = "est_minimo";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N3";
            this.est_minimo.DefaultCellStyle = dataGridViewCellStyle4;
            this.est_minimo.HeaderText = "Est Minimo";
            this.est_minimo.Name = "est_minimo";
            this.est_minimo.ReadOnly = true;
            this.est_minimo.Width = 70;
            // 
            // est_seguranca
            // 
            this.est_seguranca.DataPropertyName = "est_seguranca";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N3";
            this.est_seguranca.DefaultCellStyle = dataGridViewCellStyle5;
            this.est_seguranca.HeaderText = "Est Segurança";
            this.est_seguranca.Name = "est_seguranca";
            this.est_seguranca.ReadOnly = true;
            this.est_seguranca.Width = 70;
            // 
            // qtde_a_receber
            // 
            this.qtde_a_receber.DataPropertyName = "qtde_a_receber";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N3";
            this.qtde_a_receber.DefaultCellStyle = dataGridViewCellStyle6;
            this.qtde_a_receber.HeaderText = "Qtde Pedido a Receber";
            this.qtde_a_receber.Name = "qtde_a_receber";
            this.qtde_a_receber.ReadOnly = true;
            this.qtde_a_receber.Width = 70;
            // 
            // qtde_comprar
            // 
            this.qtde_comprar.DataPropertyName = "qtde_comprar";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.LightBlue;
            dataGridViewCellStyle7.Format = "N3";
            dataGridViewCellStyle7.NullValue = null;
            this.qtde_comprar.DefaultCellStyle = dataGridViewCellStyle7;
            this.qtde_comprar.HeaderText = "Sugestão Compra";
            this.qtde_comprar.Name = "qtde_comprar";
            this.qtde_comprar.Width = 70;
            // 
            // ultima_compra
            // 
            this.ultima_compra.DataPropertyName = "ultima_compra";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "d";
            dataGridViewCellStyle8.NullValue = null;
            this.ultima_compra.DefaultCellStyle = dataGridViewCellStyle8;
            this.ultima_compra.HeaderText = "Dt Ultima Compra";
            this.ultima_compra.Name = "ultima_compra";
            this.ultima_compra.ReadOnly = true;
            this.ultima_compra.Width = 80;
            // 
            // fk_cod_unidade
            // 
            this.fk_cod_unidade.DataPropertyName = "fk_cod_unidade";
            this.fk_cod_unidade.HeaderText = "Un";
            this.fk_cod_unidade.Name = "fk_cod_unidade";
            this.fk_cod_unidade.ReadOnly = true;
            this.fk_cod_unidade.Width = 50;
            // 
            // cod_cfop
            // 
            this.cod_cfop.DataPropertyName = "cod_cfop";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cod_cfop.DefaultCellStyle = dataGridViewCellStyle9;
            this.cod_cfop.HeaderText = "CFOP";
            this.cod_cfop.Name = "cod_cfop";
            this.cod_cfop.ReadOnly = true;
            this.cod_cfop.Width = 50;
            // 
            // st_icms
            // 
            this.st_icms.DataPropertyName = "sit_tributaria_ICMS";
            this.st_icms.HeaderText = "ST ICMS";
            this.st_icms.Name = "st_icms";
            this.st_icms.ReadOnly = true;
            this.st_icms.Width = 50;
            // 
            // perc_icms
            // 
            this.perc_icms.DataPropertyName = "percent_icms";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.perc_icms.DefaultCellStyle = dataGridViewCellStyle10;
            this.perc_icms.HeaderText = "% ICMS";
            this.perc_icms.Name = "perc_icms";
            this.perc_icms.ReadOnly = true;
            this.perc_icms.Width = 50;
            // 
            // perc_icms_st
            // 
            this.perc_icms_st.DataPropertyName = "perc_icms_st";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.perc_icms_st.DefaultCellStyle = dataGridViewCellStyle11;
            this.perc_icms_st.HeaderText = "% ICMS ST";
            this.perc_icms_st.Name = "perc_icms_st";
            this.perc_icms_st.ReadOnly = true;
            this.perc_icms_st.Width = 50;
            // 
            // perc_red_bc
            // 
            this.perc_red_bc.DataPropertyName = "perc_red_bc";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.perc_red_bc.DefaultCellStyle = dataGridViewCellStyle12;
            this.perc_red_bc.HeaderText = "%Red ICMS";
            this.perc_red_bc.Name = "perc_red_bc";
            this.perc_red_bc.ReadOnly = true;
            this.perc_red_bc.Width = 70;
            // 
            // st_ipi
            // 
            this.st_ipi.DataPropertyName = "sit_tributaria_IPI";
            this.st_ipi.HeaderText = "ST IPI";
            this.st_ipi.Name = "st_ipi";
            this.st_ipi.ReadOnly = true;
            this.st_ipi.Width = 70;
            // 
            // perc_ipi
            // 
            this.perc_ipi.DataPropertyName = "percent_ipi";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.perc_ipi.DefaultCellStyle = dataGridViewCellStyle13;
            this.perc_ipi.HeaderText = "% IPI";
            this.perc_ipi.Name = "perc_ipi";
            this.perc_ipi.ReadOnly = true;
            this.perc_ipi.Width = 50;
            // 
            // st_pis
            // 
            this.st_pis.DataPropertyName = "sit_tributaria_PIS";
            this.st_pis.HeaderText = "ST PIS";
            this.st_pis.Name = "st_pis";
            this.st_pis.ReadOnly = true;
            this.st_pis.Width = 50;
            // 
            // perc_pis
            // 
            this.perc_pis.DataPropertyName = "perc_pis";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.perc_pis.DefaultCellStyle = dataGridViewCellStyle14;
            this.perc_pis.HeaderText = "% PIS";
            this.perc_pis.Name = "perc_pis";
            this.perc_pis.ReadOnly = true;
            this.perc_pis.Width = 50;
            // 
            // st_cofins
            // 
            this.st_cofins.DataPropertyName = "sit_tributaria_Cofins";
            this.st_cofins.HeaderText = "ST Cofins";
            this.st_cofins.Name = "st_cofins";
            this.st_cofins.ReadOnly = true;
            this.st_cofins.Width = 50;
            // 
            // perc_cofins
            // 
            this.perc_cofins.DataPropertyName = "perc_cofins";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.perc_cofins.DefaultCellStyle = dataGridViewCellStyle15;
            this.perc_cofins.HeaderText = "% Cofins";
            this.perc_cofins.Name = "perc_cofins";
            this.perc_cofins.ReadOnly = true;
            this.perc_cofins.Width = 50;
            // 
            // perc_iva
            // 
            this.perc_iva.DataPropertyName = "iva";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.perc_iva.DefaultCellStyle = dataGridViewCellStyle16;
            this.perc_iva.HeaderText = "% IVA";
            this.perc_iva.Name = "perc_iva";
            this.perc_iva.ReadOnly = true;
            this.perc_iva.Width = 50;
            // 
            // seq_cod_produto
            // 
            this.seq_cod_produto.DataPropertyName = "fk_seq_cod_produto";
            this.seq_cod_produto.HeaderText = "Seq Cod Produto";
            this.seq_cod_produto.Name = "seq_cod_produto";
            this.seq_cod_produto.Visible = false;
            this.seq_cod_produto.Width = 90;
            // 
            // desativado
            // 
            this.desativado.DataPropertyName = "desativado";
            this.desativado.HeaderText = "Desativado";
            this.desativado.Name = "desativado";
            this.desativado.ReadOnly = true;
            // 
            // frmPedidoComprasNewSugestaoCompra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(995, 466);
            this.Controls.Add(this.btnSelecionar);
            this.Controls.Add(this.btnSelecionarTodos);
            this.Controls.Add(this.dtgProdutos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmPedidoComprasNewSugestaoCompra";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sugestão Compra";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPedidoComprasNewSugestaoCompra_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.dtgProdutos)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.DataGridView dtgProdutos;
        private System.Windows.Forms.Button btnSelecionarTodos;
        private System.Windows.Forms.Button btnSelecionar;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Selecionar;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn saldo_produto_disponivel;
        private System.Windows.Forms.DataGridViewTextBoxColumn est_minimo;
        private System.Windows.Forms.DataGridViewTextBoxColumn est_seguranca;
        private System.Windows.Forms.DataGridViewTextBoxColumn qtde_a_receber;
        private System.Windows.Forms.DataGridViewTextBoxColumn qtde_comprar;
        private System.Windows.Forms.DataGridViewTextBoxColumn ultima_compra;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_cod_unidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn cod_cfop;
        private System.Windows.Forms.DataGridViewTextBoxColumn st_icms;
        private System.Windows.Forms.DataGridViewTextBoxColumn perc_icms;
        private System.Windows.Forms.DataGridViewTextBoxColumn perc_icms_st;
        private System.Windows.Forms.DataGridViewTextBoxColumn perc_red_bc;
        private System.Windows.Forms.DataGridViewTextBoxColumn st_ipi;
        private System.Windows.Forms.DataGridViewTextBoxColumn perc_ipi;
        private System.Windows.Forms.DataGridViewTextBoxColumn st_pis;
        private System.Windows.Forms.DataGridViewTextBoxColumn perc_pis;
        private System.Windows.Forms.DataGridViewTextBoxColumn st_cofins;
        private System.Windows.Forms.DataGridViewTextBoxColumn perc_cofins;
        private System.Windows.Forms.DataGridViewTextBoxColumn perc_iva;
        private System.Windows.Forms.DataGridViewTextBoxColumn seq_cod_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn desativado;
    }
}
