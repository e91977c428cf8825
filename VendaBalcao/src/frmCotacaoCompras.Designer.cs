namespace VendaBalcao
{
    partial class frmCotacaoCompras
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCotacaoCompras));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblOP = new System.Windows.Forms.Label();
            this.lblRequisicao = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblDataCriacao = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCodCotacao = new System.Windows.Forms.TextBox();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.btnCadastrar = new System.Windows.Forms.Button();
            this.dtgCotacaoItens = new System.Windows.Forms.DataGridView();
            this.excluir = new System.Windows.Forms.DataGridViewImageColumn();
            this.cod_item_compras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cod_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_grupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pesq_produto = new System.Windows.Forms.DataGridViewImageColumn();
            this.qtde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fk_seq_cod_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_cc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pesq_cc = new System.Windows.Forms.DataGridViewImageColumn();
            this.nome_sub_cc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pesq_sub_cc = new System.Windows.Forms.DataGridViewImageColumn();
            this.fk_cod_cc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fk_sub_cod_cc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAddForn = new System.Windows.Forms.Button();
            this.btnSalvaLancto = new System.Windows.Forms.Button();
            this.btnAprovarItens = new System.Windows.Forms.Button();
            this.btnEnviarAprov = new System.Windows.Forms.Button();
            this.btnGerarPedidoCompra = new System.Windows.Forms.Button();
            this.btnSair = new System.Windows.Forms.Button();
            this.pcbStatusEncerrado = new System.Windows.Forms.PictureBox();
            this.lblStatusEncerrado = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.legendaGroupBox = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.lblUserMasterAprov = new System.Windows.Forms.Label();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblAlteradoPor = new System.Windows.Forms.Label();
            this.lblCadastradoPor = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCotacaoItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbStatusEncerrado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.legendaGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.lblOP);
            this.panel1.Controls.Add(this.lblRequisicao);
            this.panel1.Controls.Add(this.lblStatus);
            this.panel1.Controls.Add(this.lblDataCriacao);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtCodCotacao);
            this.panel1.Location = new System.Drawing.Point(12, 41);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(953, 52);
            this.panel1.TabIndex = 100;
            // 
            // lblOP
            // 
            this.lblOP.BackColor = System.Drawing.Color.Transparent;
            this.lblOP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOP.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblOP.Location = new System.Drawing.Point(591, 5);
            this.lblOP.Name = "lblOP";
            this.lblOP.Size = new System.Drawing.Size(353, 13);
            this.lblOP.TabIndex = 487;
            this.lblOP.Text = "Cotação de Compras gerada através da Ordem de Produção Nº";
            this.lblOP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblOP.Visible = false;
            // 
            // lblRequisicao
            // 
            this.lblRequisicao.AutoSize = true;
            this.lblRequisicao.BackColor = System.Drawing.Color.Transparent;
            this.lblRequisicao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRequisicao.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblRequisicao.Location = new System.Drawing.Point(636, 24);
            this.lblRequisicao.Name = "lblRequisicao";
            this.lblRequisicao.Size = new System.Drawing.Size(310, 13);
            this.lblRequisicao.TabIndex = 486;
            this.lblRequisicao.Text = "Cotação de Compras gerada através de Requisição da Compras";
            this.lblRequisicao.Visible = false;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblStatus.Location = new System.Drawing.Point(112, 24);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(98, 13);
            this.lblStatus.TabIndex = 25;
            this.lblStatus.Text = "Status da Cotação:";
            // 
            // lblDataCriacao
            // 
            this.lblDataCriacao.AutoSize = true;
            this.lblDataCriacao.BackColor = System.Drawing.Color.Transparent;
            this.lblDataCriacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataCriacao.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblDataCriacao.Location = new System.Drawing.Point(449, 24);
            this.lblDataCriacao.Name = "lblDataCriacao";
            this.lblDataCriacao.Size = new System.Drawing.Size(57, 13);
            this.lblDataCriacao.TabIndex = 24;
            this.lblDataCriacao.Text = "Criado em:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.AliceBlue;
            this.label1.Location = new System.Drawing.Point(9, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "Nº Cotação";
            // 
            // txtCodCotacao
            // 
            this.txtCodCotacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtCodCotacao.Enabled = false;
            this.txtCodCotacao.Location = new System.Drawing.Point(12, 21);
            this.txtCodCotacao.Name = "txtCodCotacao";
            this.txtCodCotacao.Size = new System.Drawing.Size(67, 20);
            this.txtCodCotacao.TabIndex = 10;
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Location = new System.Drawing.Point(183, 6);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(165, 28);
            this.btnPesquisar.TabIndex = 20;
            this.btnPesquisar.Text = "Pesquisar Cotação de Compras";
            this.btnPesquisar.UseVisualStyleBackColor = true;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisarPedido_Click);
            // 
            // btnCadastrar
            // 
            this.btnCadastrar.Location = new System.Drawing.Point(12, 6);
            this.btnCadastrar.Name = "btnCadastrar";
            this.btnCadastrar.Size = new System.Drawing.Size(165, 28);
            this.btnCadastrar.TabIndex = 10;
            this.btnCadastrar.Text = "Cadastrar Cotação de Compras";
            this.btnCadastrar.UseVisualStyleBackColor = true;
            this.btnCadastrar.Click += new System.EventHandler(this.btnCadastrarPV_Click);
            // 
            // dtgCotacaoItens
            // 
            this.dtgCotacaoItens.AllowUserToResizeColumns = false;
            this.dtgCotacaoItens.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgCotacaoItens.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgCotacaoItens.ColumnHeadersHeight = 46;
            this.dtgCotacaoItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dtgCotacaoItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.excluir,
            this.cod_item_compras,
            this.cod_produto,
            this.nome_grupo,
            this.pesq_produto,
            this.qtde,
            this.fk_seq_cod_produto,
            this.status,
            this.item,
            this.nome_cc,
            this.pesq_cc,
            this.nome_sub_cc,
            this.pesq_sub_cc,
            this.fk_cod_cc,
            this.fk_sub_cod_cc});
            this.dtgCotacaoItens.Location = new System.Drawing.Point(12, 144);
            this.dtgCotacaoItens.Name = "dtgCotacaoItens";
            this.dtgCotacaoItens.Size = new System.Drawing.Size(953, 212);
            this.dtgCotacaoItens.TabIndex = 300;
            this.dtgCotacaoItens.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgCotacaoItens_CellClick);
            this.dtgCotacaoItens.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dtgCotacaoItens_RowsAdded);
            this.dtgCotacaoItens.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dtgCotacaoItens_Scroll);
            this.dtgCotacaoItens.Paint += new System.Windows.Forms.PaintEventHandler(this.dtgCotacaoItens_Paint);
            this.dtgCotacaoItens.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtgCotacaoItens_KeyDown);
            // 
            // excluir
            // 
            this.excluir.HeaderText = "";
            this.excluir.Image = ResourceImages.Ico_Excluir;
            this.excluir.Name = "excluir";
            this.excluir.Width = 25;
            // 
            // cod_item_compras
            // 
            this.cod_item_compras.DataPropertyName = "cod_item_compras";
            this.cod_item_compras.HeaderText = "Item";
            this.cod_item_compras.Name = "cod_item_compras";
            this.cod_item_compras.ReadOnly = true;
            this.cod_item_compras.Width = 35;
            // 
            // cod_produto
            // 
            this.cod_produto.DataPropertyName = "cod_produto";
            this.cod_produto.HeaderText = "Código";
            this.cod_produto.Name = "cod_produto";
            this.cod_produto.ReadOnly = true;
            // 
            // nome_grupo
            // 
            this.nome_grupo.DataPropertyName = "nome_grupo";
            this.nome_grupo.HeaderText = "Produto";
            this.nome_grupo.Name = "nome_grupo";
            this.nome_grupo.ReadOnly = true;
            this.nome_grupo.Width = 500;
            // 
            // pesq_produto
            // 
            this.pesq_produto.HeaderText = "";
            this.pesq_produto.Image = ResourceImages.Ico_Pesquisar;
            this.pesq_produto.Name = "pesq_produto";
            this.pesq_produto.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.pesq_produto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.pesq_produto.Width = 25;
            // 
            // qtde
            // 
            this.qtde.DataPropertyName = "qtde";
            dataGridViewCellStyle2.Format = "N3";
            this.qtde.DefaultCellStyle = dataGridViewCellStyle2;
            this.qtde.HeaderText = "Qtde";
            this.qtde.Name = "qtde";
            this.qtde.Width = 75;
            // 
            // fk_seq_cod_produto
            // 
            this.fk_seq_cod_produto.DataPropertyName = "fk_seq_cod_produto";
            this.fk_seq_cod_produto.HeaderText = "seq_cod_produto";
            this.fk_seq_cod_produto.Name = "fk_seq_cod_produto";
            this.fk_seq_cod_produto.Visible = false;
            // 
            // status
            // 
            this.status.DataPropertyName = "status";
            this.status.HeaderText = "status";
            this.status.Name = "status";
            this.status.Visible = false;
            // 
            // item
            // 
            this.item.HeaderText = "item";
            this.item.Name = "item";
            this.item.Visible = false;
            // 
            // nome_cc
            // 
            this.nome_cc.DataPropertyName = "nome_cc";
            this.nome_cc.HeaderText = "Centro de Custo";
            this.nome_cc.Name = "nome_cc";
            this.nome_cc.ReadOnly = true;
            this.nome_cc.Width = 110;
            // 
            // pesq_cc
            // 
            this.pesq_cc.HeaderText = "";
            this.pesq_cc.Image = ResourceImages.Ico_Pesquisar;
            this.pesq_cc.Name = "pesq_cc";
            this.pesq_cc.Width = 25;
            // 
            // nome_sub_cc
            // 
            this.nome_sub_cc.DataPropertyName = "nome_sub_cc";
            this.nome_sub_cc.HeaderText = "Sub. Centro de Custo";
            this.nome_sub_cc.Name = "nome_sub_cc";
            this.nome_sub_cc.ReadOnly = true;
            this.nome_sub_cc.Width = 110;
            // 
            // pesq_sub_cc
            // 
            this.pesq_sub_cc.HeaderText = "";
            this.pesq_sub_cc.Image = ResourceImages.Ico_Pesquisar;
            this.pesq_sub_cc.Name = "pesq_sub_cc";
            this.pesq_sub_cc.Width = 25;
            // 
            // fk_cod_cc
            // 
            this.fk_cod_cc.DataPropertyName = "fk_cod_cc";
            this.fk_cod_cc.HeaderText = "fk_cod_cc";
            this.fk_cod_cc.Name = "fk_cod_cc";
            this.fk_cod_cc.Visible = false;
            // 
            // fk_sub_cod_cc
            // 
            this.fk_sub_cod_cc.DataPropertyName = "fk_sub_cod_cc";
            this.fk_sub_cod_cc.HeaderText = "fk_sub_cod_cc";
            this.fk_sub_cod_cc.Name = "fk_sub_cod_cc";
            this.fk_sub_cod_cc.Visible = false;
            // 
            // btnAddForn
            // 
            this.btnAddForn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddForn.Location = new System.Drawing.Point(839, 113);
            this.btnAddForn.Name = "btnAddForn";
            this.btnAddForn.Size = new System.Drawing.Size(126, 30);
            this.btnAddForn.TabIndex = 210;
            this.btnAddForn.Text = "Adicionar Fornecedor";
            this.btnAddForn.UseVisualStyleBackColor = true;
            this.btnAddForn.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnSalvaLancto
            // 
            this.btnSalvaLancto.BackColor = System.Drawing.Color.White;
            this.btnSalvaLancto.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSalvaLancto.BackgroundImage")));
            this.btnSalvaLancto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvaLancto.Location = new System.Drawing.Point(865, 431);
            this.btnSalvaLancto.Name = "btnSalvaLancto";
            this.btnSalvaLancto.Size = new System.Drawing.Size(100, 28);
            this.btnSalvaLancto.TabIndex = 910;
            this.btnSalvaLancto.UseVisualStyleBackColor = false;
            this.btnSalvaLancto.Click += new System.EventHandler(this.btnSalvaLancto_Click);
            // 
            // btnAprovarItens
            // 
            this.btnAprovarItens.BackColor = System.Drawing.Color.White;
            this.btnAprovarItens.BackgroundImage = ResourceImages.Btn_AprovarItensSelecionados;
            this.btnAprovarItens.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAprovarItens.Location = new System.Drawing.Point(668, 114);
            this.btnAprovarItens.Name = "btnAprovarItens";
            this.btnAprovarItens.Size = new System.Drawing.Size(165, 28);
            this.btnAprovarItens.TabIndex = 200;
            this.btnAprovarItens.UseVisualStyleBackColor = false;
            this.btnAprovarItens.Click += new System.EventHandler(this.btnAprovarItens_Click);
            // 
            // btnEnviarAprov
            // 
            this.btnEnviarAprov.BackColor = System.Drawing.Color.White;
            this.btnEnviarAprov.BackgroundImage = ResourceImages.Btn_Eviar_Aprov;
            this.btnEnviarAprov.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnviarAprov.Location = new System.Drawing.Point(691, 431);
            this.btnEnviarAprov.Name = "btnEnviarAprov";
            this.btnEnviarAprov.Size = new System.Drawing.Size(165, 28);
            this.btnEnviarAprov.TabIndex = 900;
            this.btnEnviarAprov.UseVisualStyleBackColor = false;
            this.btnEnviarAprov.Click += new System.EventHandler(this.btnEnviarAprov_Click);
            // 
            // btnGerarPedidoCompra
            // 
            this.btnGerarPedidoCompra.Location = new System.Drawing.Point(355, 6);
            this.btnGerarPedidoCompra.Name = "btnGerarPedidoCompra";
            this.btnGerarPedidoCompra.Size = new System.Drawing.Size(165, 28);
            this.btnGerarPedidoCompra.TabIndex = 30;
            this.btnGerarPedidoCompra.Text = "Gerar Pedido de Compras";
            this.btnGerarPedidoCompra.UseVisualStyleBackColor = true;
            this.btnGerarPedidoCompra.Click += new System.EventHandler(this.btnGerarPedidoCompra_Click);
            // 
            // btnSair
            // 
            this.btnSair.BackColor = System.Drawing.Color.White;
            this.btnSair.BackgroundImage = ResourceImages.Btn_Sair;
            this.btnSair.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.Location = new System.Drawing.Point(853, 6);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(100, 28);
            this.btnSair.TabIndex = 999;
            this.btnSair.UseVisualStyleBackColor = false;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // pcbStatusEncerrado
            // 
            this.pcbStatusEncerrado.BackColor = System.Drawing.Color.Salmon;
            this.pcbStatusEncerrado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcbStatusEncerrado.Location = new System.Drawing.Point(490, 19);
            this.pcbStatusEncerrado.Name = "pcbStatusEncerrado";
            this.pcbStatusEncerrado.Size = new System.Drawing.Size(15, 15);
            this.pcbStatusEncerrado.TabIndex = 404;
            this.pcbStatusEncerrado.TabStop = false;
            // 
            // lblStatusEncerrado
            // 
            this.lblStatusEncerrado.AutoSize = true;
            this.lblStatusEncerrado.BackColor = System.Drawing.Color.Transparent;
            this.lblStatusEncerrado.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblStatusEncerrado.Location = new System.Drawing.Point(504, 21);
            this.lblStatusEncerrado.Name = "lblStatusEncerrado";
            this.lblStatusEncerrado.Size = new System.Drawing.Size(56, 13);
            this.lblStatusEncerrado.TabIndex = 403;
            this.lblStatusEncerrado.Text = "Encerrado";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(153, 19);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(15, 15);
            this.pictureBox1.TabIndex = 405;
            this.pictureBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.AliceBlue;
            this.label2.Location = new System.Drawing.Point(168, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(219, 13);
            this.label2.TabIndex = 406;
            this.label2.Text = "Aguardando Geração do Pedido de Compras";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.AliceBlue;
            this.label3.Location = new System.Drawing.Point(21, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 408;
            this.label3.Text = "Aguardando Aprovação";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox2.Location = new System.Drawing.Point(6, 19);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(15, 15);
            this.pictureBox2.TabIndex = 407;
            this.pictureBox2.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.AliceBlue;
            this.label4.Location = new System.Drawing.Point(417, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 13);
            this.label4.TabIndex = 410;
            this.label4.Text = "Cancelado";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Gray;
            this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox3.Location = new System.Drawing.Point(402, 19);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(15, 15);
            this.pictureBox3.TabIndex = 409;
            this.pictureBox3.TabStop = false;
            // 
            // legendaGroupBox
            // 
            this.legendaGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.legendaGroupBox.Controls.Add(this.pcbStatusEncerrado);
            this.legendaGroupBox.Controls.Add(this.pictureBox2);
            this.legendaGroupBox.Controls.Add(this.label4);
            this.legendaGroupBox.Controls.Add(this.pictureBox3);
            this.legendaGroupBox.Controls.Add(this.label3);
            this.legendaGroupBox.Controls.Add(this.lblStatusEncerrado);
            this.legendaGroupBox.Controls.Add(this.label2);
            this.legendaGroupBox.Controls.Add(this.pictureBox1);
            this.legendaGroupBox.ForeColor = System.Drawing.Color.White;
            this.legendaGroupBox.Location = new System.Drawing.Point(12, 427);
            this.legendaGroupBox.Name = "legendaGroupBox";
            this.legendaGroupBox.Size = new System.Drawing.Size(567, 41);
            this.legendaGroupBox.TabIndex = 411;
            this.legendaGroupBox.TabStop = false;
            this.legendaGroupBox.Text = "Legenda";
            this.legendaGroupBox.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.AliceBlue;
            this.label18.Location = new System.Drawing.Point(14, 114);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(165, 24);
            this.label18.TabIndex = 501;
            this.label18.Text = "Itens da Cotação";
            // 
            // lblUserMasterAprov
            // 
            this.lblUserMasterAprov.AutoSize = true;
            this.lblUserMasterAprov.BackColor = System.Drawing.Color.LightGray;
            this.lblUserMasterAprov.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserMasterAprov.ForeColor = System.Drawing.Color.Red;
            this.lblUserMasterAprov.Location = new System.Drawing.Point(688, 96);
            this.lblUserMasterAprov.Name = "lblUserMasterAprov";
            this.lblUserMasterAprov.Size = new System.Drawing.Size(277, 15);
            this.lblUserMasterAprov.TabIndex = 512;
            this.lblUserMasterAprov.Text = "Somente usuário master pode realizar aprovação";
            this.lblUserMasterAprov.Visible = false;
            // 
            // txtObservacao
            // 
            this.txtObservacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtObservacao.Location = new System.Drawing.Point(12, 376);
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Size = new System.Drawing.Size(953, 49);
            this.txtObservacao.TabIndex = 488;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.AliceBlue;
            this.label5.Location = new System.Drawing.Point(12, 360);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 13);
            this.label5.TabIndex = 488;
            this.label5.Text = "Observação";
            // 
            // lblAlteradoPor
            // 
            this.lblAlteradoPor.AutoSize = true;
            this.lblAlteradoPor.BackColor = System.Drawing.Color.Transparent;
            this.lblAlteradoPor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlteradoPor.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblAlteradoPor.Location = new System.Drawing.Point(819, 487);
            this.lblAlteradoPor.Name = "lblAlteradoPor";
            this.lblAlteradoPor.Size = new System.Drawing.Size(88, 13);
            this.lblAlteradoPor.TabIndex = 1004;
            this.lblAlteradoPor.Text = "Usuario Cadastro";
            // 
            // lblCadastradoPor
            // 
            this.lblCadastradoPor.AutoSize = true;
            this.lblCadastradoPor.BackColor = System.Drawing.Color.Transparent;
            this.lblCadastradoPor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCadastradoPor.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblCadastradoPor.Location = new System.Drawing.Point(561, 487);
            this.lblCadastradoPor.Name = "lblCadastradoPor";
            this.lblCadastradoPor.Size = new System.Drawing.Size(88, 13);
            this.lblCadastradoPor.TabIndex = 1003;
            this.lblCadastradoPor.Text = "Usuario Cadastro";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.BackColor = System.Drawing.Color.Transparent;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.ForeColor = System.Drawing.Color.AliceBlue;
            this.label43.Location = new System.Drawing.Point(732, 487);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(84, 13);
            this.label43.TabIndex = 1002;
            this.label43.Text = "Alterado por: ";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.BackColor = System.Drawing.Color.Transparent;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.ForeColor = System.Drawing.Color.AliceBlue;
            this.label42.Location = new System.Drawing.Point(454, 487);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(101, 13);
            this.label42.TabIndex = 1001;
            this.label42.Text = "Cadastrado por: ";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Location = new System.Drawing.Point(7, 475);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(962, 7);
            this.groupBox2.TabIndex = 1000;
            this.groupBox2.TabStop = false;
            // 
            // frmCotacaoCompras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new System.Drawing.Size(977, 506);
            this.Controls.Add(this.lblAlteradoPor);
            this.Controls.Add(this.lblCadastradoPor);
            this.Controls.Add(this.label43);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtObservacao);
            this.Controls.Add(this.lblUserMasterAprov);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.legendaGroupBox);
            this.Controls.Add(this.btnSair);
            this.Controls.Add(this.btnGerarPedidoCompra);
            this.Controls.Add(this.btnEnviarAprov);
            this.Controls.Add(this.btnAprovarItens);
            this.Controls.Add(this.btnSalvaLancto);
            this.Controls.Add(this.btnAddForn);
            this.Controls.Add(this.dtgCotacaoItens);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.btnCadastrar);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmCotacaoCompras";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cotação de Compras";
            this.Load += new System.EventHandler(this.frmCotacaoCompras_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCotacaoItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbStatusEncerrado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.legendaGroupBox.ResumeLayout(false);
            this.legendaGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Button btnCadastrar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCodCotacao;
        private System.Windows.Forms.DataGridView dtgCotacaoItens;
        private System.Windows.Forms.Button btnAddForn;
        private System.Windows.Forms.Button btnSalvaLancto;
        private System.Windows.Forms.Button btnAprovarItens;
        private System.Windows.Forms.Button btnEnviarAprov;
        private System.Windows.Forms.Button btnGerarPedidoCompra;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblDataCriacao;
        private System.Windows.Forms.Button btnSair;
        private System.Windows.Forms.PictureBox pcbStatusEncerrado;
        private System.Windows.Forms.Label lblStatusEncerrado;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.GroupBox legendaGroupBox;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblUserMasterAprov;
        private System.Windows.Forms.Label lblRequisicao;
        private System.Windows.Forms.Label lblOP;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridViewImageColumn excluir;
        private System.Windows.Forms.DataGridViewTextBoxColumn cod_item_compras;
        private System.Windows.Forms.DataGridViewTextBoxColumn cod_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_grupo;
        private System.Windows.Forms.DataGridViewImageColumn pesq_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn qtde;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_seq_cod_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn status;
        private System.Windows.Forms.DataGridViewTextBoxColumn item;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_cc;
        private System.Windows.Forms.DataGridViewImageColumn pesq_cc;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_sub_cc;
        private System.Windows.Forms.DataGridViewImageColumn pesq_sub_cc;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_cod_cc;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_sub_cod_cc;
        private System.Windows.Forms.Label lblAlteradoPor;
        private System.Windows.Forms.Label lblCadastradoPor;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label42;
        internal System.Windows.Forms.GroupBox groupBox2;
    }
}
