namespace VendaBalcao
{
    partial class frmPedidoCompras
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPedidoCompras));
            this.btnSair = new System.Windows.Forms.Button();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.label51 = new System.Windows.Forms.Label();
            this.cboMoedaOrigem = new System.Windows.Forms.ComboBox();
            this.lblCotacao = new System.Windows.Forms.Label();
            this.btnPesqFornecedor = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.cboSeqCodPagto = new System.Windows.Forms.ComboBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtContato = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCnpjForn = new System.Windows.Forms.MaskedTextBox();
            this.txtNomeFantForn = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblDtCriacao = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCodPedido = new System.Windows.Forms.TextBox();
            this.dtgItens = new System.Windows.Forms.DataGridView();
            this.detalhar = new System.Windows.Forms.DataGridViewImageColumn();
            this.baixar = new System.Windows.Forms.DataGridViewImageColumn();
            this.excluir = new System.Windows.Forms.DataGridViewImageColumn();
            this.seq_item_compras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cod_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fk_cod_unidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pesq_produto = new System.Windows.Forms.DataGridViewImageColumn();
            this.qtde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtde_recebida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.percent_ipi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vlr_ipi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.percent_icms = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vlr_icms = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vlr_icms_st = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_entrega = new JThomas.Controls.DataGridViewMaskedTextColumn();
            this.nome_cc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pesq_cc = new System.Windows.Forms.DataGridViewImageColumn();
            this.nome_sub_cc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pesq_sub_cc = new System.Windows.Forms.DataGridViewImageColumn();
            this.fk_seq_cod_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fk_cod_cc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fk_cod_sub_cc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fk_cod_cotacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fk_cod_item_cotacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipo_baixa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_baixa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.baixado_por = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fk_numr_op = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.legendaGroupBox = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pcbStatusEncerrado = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label19 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label20 = new System.Windows.Forms.Label();
            this.lblStatusEncerrado = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label18 = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnCadastrar = new System.Windows.Forms.Button();
            this.btnEfetivarPedido = new System.Windows.Forms.Button();
            this.ImprimirContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.modeloPadrao = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.modeloEspecificProd = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEnviarEmail = new System.Windows.Forms.Button();
            this.btnSplitImprimirPedido = new SplitButton.SplitButton();
            this.lblAlteradoPor = new System.Windows.Forms.Label();
            this.lblCadastradoPor = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            this.panel1.SuspendLayout();
            this.legendaGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbStatusEncerrado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.ImprimirContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSair
            // 
            this.btnSair.BackColor = System.Drawing.Color.White;
            this.btnSair.BackgroundImage = ResourceImages.Btn_Sair;
            this.btnSair.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.Location = new System.Drawing.Point(853, 12);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(100, 28);
            this.btnSair.TabIndex = 999;
            this.btnSair.UseVisualStyleBackColor = false;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Location = new System.Drawing.Point(183, 12);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(165, 28);
            this.btnPesquisar.TabIndex = 20;
            this.btnPesquisar.Text = "Pesquisar Pedido de Compras";
            this.btnPesquisar.UseVisualStyleBackColor = true;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.Transparent;
            this.pnlHeader.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlHeader.Controls.Add(this.label51);
            this.pnlHeader.Controls.Add(this.cboMoedaOrigem);
            this.pnlHeader.Controls.Add(this.lblCotacao);
            this.pnlHeader.Controls.Add(this.btnPesqFornecedor);
            this.pnlHeader.Controls.Add(this.label5);
            this.pnlHeader.Controls.Add(this.cboSeqCodPagto);
            this.pnlHeader.Controls.Add(this.txtEmail);
            this.pnlHeader.Controls.Add(this.label4);
            this.pnlHeader.Controls.Add(this.txtContato);
            this.pnlHeader.Controls.Add(this.label3);
            this.pnlHeader.Controls.Add(this.txtCnpjForn);
            this.pnlHeader.Controls.Add(this.txtNomeFantForn);
            this.pnlHeader.Controls.Add(this.label2);
            this.pnlHeader.Controls.Add(this.lblStatus);
            this.pnlHeader.Controls.Add(this.lblDtCriacao);
            this.pnlHeader.Controls.Add(this.label1);
            this.pnlHeader.Controls.Add(this.txtCodPedido);
            this.pnlHeader.Location = new System.Drawing.Point(12, 46);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(941, 131);
            this.pnlHeader.TabIndex = 100;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.BackColor = System.Drawing.Color.Transparent;
            this.label51.ForeColor = System.Drawing.Color.AliceBlue;
            this.label51.Location = new System.Drawing.Point(8, 86);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(43, 13);
            this.label51.TabIndex = 581;
            this.label51.Text = "Moeda:";
            // 
            // cboMoedaOrigem
            // 
            this.cboMoedaOrigem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.cboMoedaOrigem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMoedaOrigem.Enabled = false;
            this.cboMoedaOrigem.FormattingEnabled = true;
            this.cboMoedaOrigem.Location = new System.Drawing.Point(11, 102);
            this.cboMoedaOrigem.Name = "cboMoedaOrigem";
            this.cboMoedaOrigem.Size = new System.Drawing.Size(123, 21);
            this.cboMoedaOrigem.TabIndex = 580;
            // 
            // lblCotacao
            // 
            this.lblCotacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCotacao.AutoSize = true;
            this.lblCotacao.BackColor = System.Drawing.Color.Transparent;
            this.lblCotacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCotacao.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblCotacao.Location = new System.Drawing.Point(624, 24);
            this.lblCotacao.Name = "lblCotacao";
            this.lblCotacao.Size = new System.Drawing.Size(290, 13);
            this.lblCotacao.TabIndex = 485;
            this.lblCotacao.Text = "Pedido de Compras gerado através de Cotação de Compras";
            this.lblCotacao.Visible = false;
            // 
            // btnPesqFornecedor
            // 
            this.btnPesqFornecedor.BackgroundImage = ResourceImages.Ico_Pesquisar;
            this.btnPesqFornecedor.Location = new System.Drawing.Point(361, 61);
            this.btnPesqFornecedor.Name = "btnPesqFornecedor";
            this.btnPesqFornecedor.Size = new System.Drawing.Size(27, 22);
            this.btnPesqFornecedor.TabIndex = 140;
            this.btnPesqFornecedor.UseVisualStyleBackColor = true;
            this.btnPesqFornecedor.Visible = false;
            this.btnPesqFornecedor.Click += new System.EventHandler(this.btnPesqFornecedor_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.AliceBlue;
            this.label5.Location = new System.Drawing.Point(774, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(127, 13);
            this.label5.TabIndex = 414;
            this.label5.Text = "Condição de Pagamento:";
            // 
            // cboSeqCodPagto
            // 
            this.cboSeqCodPagto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.cboSeqCodPagto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSeqCodPagto.Enabled = false;
            this.cboSeqCodPagto.FormattingEnabled = true;
            this.cboSeqCodPagto.Location = new System.Drawing.Point(777, 61);
            this.cboSeqCodPagto.Name = "cboSeqCodPagto";
            this.cboSeqCodPagto.Size = new System.Drawing.Size(137, 21);
            this.cboSeqCodPagto.TabIndex = 170;
            // 
            // txtEmail
            // 
            this.txtEmail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtEmail.Enabled = false;
            this.txtEmail.Location = new System.Drawing.Point(526, 61);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(230, 20);
            this.txtEmail.TabIndex = 160;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.AliceBlue;
            this.label4.Location = new System.Drawing.Point(523, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 411;
            this.label4.Text = "E-mail:";
            // 
            // txtContato
            // 
            this.txtContato.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtContato.Enabled = false;
            this.txtContato.Location = new System.Drawing.Point(412, 61);
            this.txtContato.Name = "txtContato";
            this.txtContato.Size = new System.Drawing.Size(113, 20);
            this.txtContato.TabIndex = 150;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.AliceBlue;
            this.label3.Location = new System.Drawing.Point(409, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 409;
            this.label3.Text = "Contato:";
            // 
            // txtCnpjForn
            // 
            this.txtCnpjForn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtCnpjForn.Enabled = false;
            this.txtCnpjForn.Location = new System.Drawing.Point(12, 62);
            this.txtCnpjForn.Name = "txtCnpjForn";
            this.txtCnpjForn.Size = new System.Drawing.Size(113, 20);
            this.txtCnpjForn.TabIndex = 120;
            // 
            // txtNomeFantForn
            // 
            this.txtNomeFantForn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtNomeFantForn.Enabled = false;
            this.txtNomeFantForn.Location = new System.Drawing.Point(126, 62);
            this.txtNomeFantForn.Name = "txtNomeFantForn";
            this.txtNomeFantForn.Size = new System.Drawing.Size(234, 20);
            this.txtNomeFantForn.TabIndex = 130;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.AliceBlue;
            this.label2.Location = new System.Drawing.Point(9, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 26;
            this.label2.Text = "Fornecedor:";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblStatus.Location = new System.Drawing.Point(106, 24);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(91, 13);
            this.lblStatus.TabIndex = 25;
            this.lblStatus.Text = "Status do Pedido:";
            // 
            // lblDtCriacao
            // 
            this.lblDtCriacao.AutoSize = true;
            this.lblDtCriacao.BackColor = System.Drawing.Color.Transparent;
            this.lblDtCriacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDtCriacao.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblDtCriacao.Location = new System.Drawing.Point(409, 24);
            this.lblDtCriacao.Name = "lblDtCriacao";
            this.lblDtCriacao.Size = new System.Drawing.Size(49, 13);
            this.lblDtCriacao.TabIndex = 24;
            this.lblDtCriacao.Text = "Emissão:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.AliceBlue;
            this.label1.Location = new System.Drawing.Point(9, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "Nº Pedido:";
            // 
            // txtCodPedido
            // 
            this.txtCodPedido.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtCodPedido.Enabled = false;
            this.txtCodPedido.Location = new System.Drawing.Point(12, 21);
            this.txtCodPedido.Name = "txtCodPedido";
            this.txtCodPedido.Size = new System.Drawing.Size(67, 20);
            this.txtCodPedido.TabIndex = 110;
            // 
            // dtgItens
            // 
            this.dtgItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.detalhar,
            this.baixar,
            this.excluir,
            this.seq_item_compras,
            this.cod_produto,
            this.nome_produto,
            this.fk_cod_unidade,
            this.pesq_produto,
            this.qtde,
            this.qtde_recebida,
            this.unitario,
            this.percent_ipi,
            this.vlr_ipi,
            this.percent_icms,
            this.vlr_icms,
            this.vlr_icms_st,
            this.dt_entrega,
            this.nome_cc,
            this.pesq_cc,
            this.nome_sub_cc,
            this.pesq_sub_cc,
            this.fk_seq_cod_produto,
            this.status,
            this.fk_cod_cc,
            this.fk_cod_sub_cc,
            this.fk_cod_cotacao,
            this.fk_cod_item_cotacao,
            this.tipo_baixa,
            this.dt_baixa,
            this.baixado_por,
            this.fk_numr_op});
            this.dtgItens.Enabled = false;
            this.dtgItens.Location = new System.Drawing.Point(12, 31);
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.Size = new System.Drawing.Size(902, 240);
            this.dtgItens.TabIndex = 200;
            this.dtgItens.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgItens_CellClick);
            this.dtgItens.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgItens_CellValidated);
            this.dtgItens.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dtgItens_RowsAdded);
            this.dtgItens.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtgItens_KeyDown);
            // 
            // detalhar
            // 
            this.detalhar.HeaderText = "";
            this.detalhar.Image = ResourceImages.Ico_Visualizar;
            this.detalhar.Name = "detalhar";
            this.detalhar.ReadOnly = true;
            this.detalhar.ToolTipText = "Detalhar";
            this.detalhar.Visible = false;
            this.detalhar.Width = 25;
            // 
            // baixar
            // 
            this.baixar.HeaderText = "";
            this.baixar.Image = ResourceImages.Ico_Baixar_Dupl;
            this.baixar.Name = "baixar";
            this.baixar.Width = 25;
            // 
            // excluir
            // 
            this.excluir.HeaderText = "";
            this.excluir.Image = ResourceImages.Ico_Excluir;
            this.excluir.Name = "excluir";
            this.excluir.ReadOnly = true;
            this.excluir.Width = 25;
            // 
            // seq_item_compras
            // 
            this.seq_item_compras.DataPropertyName = "seq_item_compras";
            this.seq_item_compras.HeaderText = "Item";
            this.seq_item_compras.Name = "seq_item_compras";
            this.seq_item_compras.ReadOnly = true;
            this.seq_item_compras.Width = 35;
            // 
            // cod_produto
            // 
            this.cod_produto.DataPropertyName = "cod_produto";
            this.cod_produto.HeaderText = "Código";
            this.cod_produto.Name = "cod_produto";
            this.cod_produto.ReadOnly = true;
            // 
            // nome_produto
            // 
            this.nome_produto.DataPropertyName = "nome_produto";
            this.nome_produto.HeaderText = "Produto";
            this.nome_produto.Name = "nome_produto";
            this.nome_produto.ReadOnly = true;
            this.nome_produto.Width = 150;
            // 
            // fk_cod_unidade
            // 
            this.fk_cod_unidade.DataPropertyName = "fk_cod_unidade";
            this.fk_cod_unidade.HeaderText = "Unid.";
            this.fk_cod_unidade.Name = "fk_cod_unidade";
            this.fk_cod_unidade.ReadOnly = true;
            this.fk_cod_unidade.Width = 50;
            // 
            // pesq_produto
            // 
            this.pesq_produto.HeaderText = "";
            this.pesq_produto.Image = ResourceImages.Ico_Pesquisar;
            this.pesq_produto.Name = "pesq_produto";
            this.pesq_produto.ReadOnly = true;
            this.pesq_produto.Width = 25;
            // 
            // qtde
            // 
            this.qtde.DataPropertyName = "qtde";
            this.qtde.HeaderText = "Qtde.";
            this.qtde.Name = "qtde";
            this.qtde.Width = 75;
            // 
            // qtde_recebida
            // 
            this.qtde_recebida.DataPropertyName = "qtde_recebida";
            dataGridViewCellStyle1.Format = "N3";
            this.qtde_recebida.DefaultCellStyle = dataGridViewCellStyle1;
            this.qtde_recebida.HeaderText = "Qtde Receb";
            this.qtde_recebida.Name = "qtde_recebida";
            this.qtde_recebida.ReadOnly = true;
            this.qtde_recebida.Width = 90;
            // 
            // unitario
            // 
            this.unitario.DataPropertyName = "unitario";
            this.unitario.HeaderText = "Valor Unit";
            this.unitario.Name = "unitario";
            this.unitario.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.unitario.Width = 80;
            // 
            // percent_ipi
            // 
            this.percent_ipi.DataPropertyName = "percent_ipi";
            this.percent_ipi.HeaderText = "IPI (%)";
            this.percent_ipi.Name = "percent_ipi";
            this.percent_ipi.Width = 50;
            // 
            // vlr_ipi
            // 
            this.vlr_ipi.DataPropertyName = "vlr_ipi";
            this.vlr_ipi.HeaderText = "Vlr IPI";
            this.vlr_ipi.Name = "vlr_ipi";
            this.vlr_ipi.Width = 55;
            // 
            // percent_icms
            // 
            this.percent_icms.DataPropertyName = "percent_icms";
            this.percent_icms.HeaderText = "ICMS (%)";
            this.percent_icms.Name = "percent_icms";
            this.percent_icms.Width = 60;
            // 
            // vlr_icms
            // 
            this.vlr_icms.DataPropertyName = "vlr_icms";
            this.vlr_icms.HeaderText = "Vlr ICMS";
            this.vlr_icms.Name = "vlr_icms";
            this.vlr_icms.Width = 55;
            // 
            // vlr_icms_st
            // 
            this.vlr_icms_st.DataPropertyName = "vlr_icms_st";
            this.vlr_icms_st.HeaderText = "Vlr ICMS ST";
            this.vlr_icms_st.Name = "vlr_icms_st";
            this.vlr_icms_st.Width = 72;
            // 
            // dt_entrega
            // 
            this.dt_entrega.DataPropertyName = "dt_entrega";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dt_entrega.DefaultCellStyle = dataGridViewCellStyle2;
            this.dt_entrega.HeaderText = "Data Entrega";
            this.dt_entrega.Mask = "00/00/0000";
            this.dt_entrega.Name = "dt_entrega";
            this.dt_entrega.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dt_entrega.Width = 80;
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
            this.pesq_cc.ReadOnly = true;
            this.pesq_cc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.pesq_cc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.pesq_cc.Width = 25;
            // 
            // nome_sub_cc
            // 
            this.nome_sub_cc.DataPropertyName = "nome_sub_cc";
            this.nome_sub_cc.HeaderText = "Sub. Centro de Custo";
            this.nome_sub_cc.Name = "nome_sub_cc";
            this.nome_sub_cc.ReadOnly = true;
            this.nome_sub_cc.Width = 135;
            // 
            // pesq_sub_cc
            // 
            this.pesq_sub_cc.HeaderText = "";
            this.pesq_sub_cc.Image = ResourceImages.Ico_Pesquisar;
            this.pesq_sub_cc.Name = "pesq_sub_cc";
            this.pesq_sub_cc.ReadOnly = true;
            this.pesq_sub_cc.Width = 25;
            // 
            // fk_seq_cod_produto
            // 
            this.fk_seq_cod_produto.DataPropertyName = "fk_seq_cod_produto";
            this.fk_seq_cod_produto.HeaderText = "fk_seq_cod_produto";
            this.fk_seq_cod_produto.Name = "fk_seq_cod_produto";
            this.fk_seq_cod_produto.ReadOnly = true;
            this.fk_seq_cod_produto.Visible = false;
            // 
            // status
            // 
            this.status.DataPropertyName = "status";
            this.status.HeaderText = "status";
            this.status.Name = "status";
            this.status.ReadOnly = true;
            this.status.Visible = false;
            // 
            // fk_cod_cc
            // 
            this.fk_cod_cc.DataPropertyName = "fk_cod_cc";
            this.fk_cod_cc.HeaderText = "fk_cod_cc";
            this.fk_cod_cc.Name = "fk_cod_cc";
            this.fk_cod_cc.ReadOnly = true;
            this.fk_cod_cc.Visible = false;
            // 
            // fk_cod_sub_cc
            // 
            this.fk_cod_sub_cc.DataPropertyName = "fk_cod_sub_cc";
            this.fk_cod_sub_cc.HeaderText = "fk_cod_sub_cc";
            this.fk_cod_sub_cc.Name = "fk_cod_sub_cc";
            this.fk_cod_sub_cc.ReadOnly = true;
            this.fk_cod_sub_cc.Visible = false;
            // 
            // fk_cod_cotacao
            // 
            this.fk_cod_cotacao.DataPropertyName = "fk_cod_cotacao";
            this.fk_cod_cotacao.HeaderText = "fk_cod_cotacao";
            this.fk_cod_cotacao.Name = "fk_cod_cotacao";
            this.fk_cod_cotacao.ReadOnly = true;
            this.fk_cod_cotacao.Visible = false;
            // 
            // fk_cod_item_cotacao
            // 
            this.fk_cod_item_cotacao.DataPropertyName = "fk_cod_item_cotacao";
            this.fk_cod_item_cotacao.HeaderText = "fk_cod_item_cotacao";
            this.fk_cod_item_cotacao.Name = "fk_cod_item_cotacao";
            this.fk_cod_item_cotacao.ReadOnly = true;
            this.fk_cod_item_cotacao.Visible = false;
            // 
            // tipo_baixa
            // 
            this.tipo_baixa.DataPropertyName = "tipo_baixa";
            this.tipo_baixa.HeaderText = "tipo_baixa";
            this.tipo_baixa.Name = "tipo_baixa";
            this.tipo_baixa.Visible = false;
            // 
            // dt_baixa
            // 
            this.dt_baixa.DataPropertyName = "dt_baixa";
            this.dt_baixa.HeaderText = "dt_baixa";
            this.dt_baixa.Name = "dt_baixa";
            this.dt_baixa.Visible = false;
            // 
            // baixado_por
            // 
            this.baixado_por.DataPropertyName = "baixado_por";
            this.baixado_por.HeaderText = "baixado_por";
            this.baixado_por.Name = "baixado_por";
            this.baixado_por.Visible = false;
            // 
            // fk_numr_op
            // 
            this.fk_numr_op.DataPropertyName = "fk_numr_op";
            this.fk_numr_op.HeaderText = "fk_numr_op";
            this.fk_numr_op.Name = "fk_numr_op";
            this.fk_numr_op.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.txtObservacao);
            this.panel1.Controls.Add(this.btnSalvar);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.legendaGroupBox);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.lblTotal);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.dtgItens);
            this.panel1.Location = new System.Drawing.Point(12, 181);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(941, 378);
            this.panel1.TabIndex = 200;
            // 
            // txtObservacao
            // 
            this.txtObservacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtObservacao.Enabled = false;
            this.txtObservacao.Location = new System.Drawing.Point(12, 310);
            this.txtObservacao.MaxLength = 600;
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservacao.Size = new System.Drawing.Size(376, 61);
            this.txtObservacao.TabIndex = 210;
            // 
            // btnSalvar
            // 
            this.btnSalvar.BackColor = System.Drawing.Color.White;
            this.btnSalvar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSalvar.BackgroundImage")));
            this.btnSalvar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.Location = new System.Drawing.Point(814, 273);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(100, 28);
            this.btnSalvar.TabIndex = 900;
            this.btnSalvar.UseVisualStyleBackColor = false;
            this.btnSalvar.Visible = false;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.AliceBlue;
            this.label26.Location = new System.Drawing.Point(8, 296);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(103, 13);
            this.label26.TabIndex = 573;
            this.label26.Text = "Observações Gerais";
            // 
            // legendaGroupBox
            // 
            this.legendaGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.legendaGroupBox.Controls.Add(this.label7);
            this.legendaGroupBox.Controls.Add(this.pictureBox4);
            this.legendaGroupBox.Controls.Add(this.pcbStatusEncerrado);
            this.legendaGroupBox.Controls.Add(this.pictureBox2);
            this.legendaGroupBox.Controls.Add(this.label19);
            this.legendaGroupBox.Controls.Add(this.pictureBox3);
            this.legendaGroupBox.Controls.Add(this.label20);
            this.legendaGroupBox.Controls.Add(this.lblStatusEncerrado);
            this.legendaGroupBox.Controls.Add(this.label21);
            this.legendaGroupBox.Controls.Add(this.pictureBox1);
            this.legendaGroupBox.ForeColor = System.Drawing.Color.White;
            this.legendaGroupBox.Location = new System.Drawing.Point(631, 302);
            this.legendaGroupBox.Name = "legendaGroupBox";
            this.legendaGroupBox.Size = new System.Drawing.Size(283, 69);
            this.legendaGroupBox.TabIndex = 412;
            this.legendaGroupBox.TabStop = false;
            this.legendaGroupBox.Text = "Legenda";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.AliceBlue;
            this.label7.Location = new System.Drawing.Point(89, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 13);
            this.label7.TabIndex = 412;
            this.label7.Text = "Efetivado";
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.YellowGreen;
            this.pictureBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox4.Location = new System.Drawing.Point(74, 19);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(15, 15);
            this.pictureBox4.TabIndex = 411;
            this.pictureBox4.TabStop = false;
            // 
            // pcbStatusEncerrado
            // 
            this.pcbStatusEncerrado.BackColor = System.Drawing.Color.Salmon;
            this.pcbStatusEncerrado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcbStatusEncerrado.Location = new System.Drawing.Point(205, 19);
            this.pcbStatusEncerrado.Name = "pcbStatusEncerrado";
            this.pcbStatusEncerrado.Size = new System.Drawing.Size(15, 15);
            this.pcbStatusEncerrado.TabIndex = 404;
            this.pcbStatusEncerrado.TabStop = false;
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
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.ForeColor = System.Drawing.Color.AliceBlue;
            this.label19.Location = new System.Drawing.Point(220, 44);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(58, 13);
            this.label19.TabIndex = 410;
            this.label19.Text = "Cancelado";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Gray;
            this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox3.Location = new System.Drawing.Point(205, 42);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(15, 15);
            this.pictureBox3.TabIndex = 409;
            this.pictureBox3.TabStop = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.ForeColor = System.Drawing.Color.AliceBlue;
            this.label20.Location = new System.Drawing.Point(21, 21);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(38, 13);
            this.label20.TabIndex = 408;
            this.label20.Text = "Aberto";
            // 
            // lblStatusEncerrado
            // 
            this.lblStatusEncerrado.AutoSize = true;
            this.lblStatusEncerrado.BackColor = System.Drawing.Color.Transparent;
            this.lblStatusEncerrado.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblStatusEncerrado.Location = new System.Drawing.Point(219, 21);
            this.lblStatusEncerrado.Name = "lblStatusEncerrado";
            this.lblStatusEncerrado.Size = new System.Drawing.Size(56, 13);
            this.lblStatusEncerrado.TabIndex = 403;
            this.lblStatusEncerrado.Text = "Encerrado";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.ForeColor = System.Drawing.Color.AliceBlue;
            this.label21.Location = new System.Drawing.Point(89, 44);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(105, 13);
            this.label21.TabIndex = 406;
            this.label21.Text = "Recebimento Parcial";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(74, 42);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(15, 15);
            this.pictureBox1.TabIndex = 405;
            this.pictureBox1.TabStop = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.AliceBlue;
            this.label18.Location = new System.Drawing.Point(9, 4);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(156, 24);
            this.label18.TabIndex = 410;
            this.label18.Text = "Itens do Pedido";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblTotal.Location = new System.Drawing.Point(73, 272);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(40, 17);
            this.lblTotal.TabIndex = 409;
            this.lblTotal.Text = "0,00";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.AliceBlue;
            this.label6.Location = new System.Drawing.Point(10, 274);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 13);
            this.label6.TabIndex = 408;
            this.label6.Text = "Total (R$):";
            // 
            // btnCadastrar
            // 
            this.btnCadastrar.Location = new System.Drawing.Point(12, 12);
            this.btnCadastrar.Name = "btnCadastrar";
            this.btnCadastrar.Size = new System.Drawing.Size(165, 28);
            this.btnCadastrar.TabIndex = 10;
            this.btnCadastrar.Text = "Cadastrar Pedido de Compras";
            this.btnCadastrar.UseVisualStyleBackColor = true;
            this.btnCadastrar.Click += new System.EventHandler(this.btnCadastrar_Click);
            // 
            // btnEfetivarPedido
            // 
            this.btnEfetivarPedido.Location = new System.Drawing.Point(525, 12);
            this.btnEfetivarPedido.Name = "btnEfetivarPedido";
            this.btnEfetivarPedido.Size = new System.Drawing.Size(165, 28);
            this.btnEfetivarPedido.TabIndex = 40;
            this.btnEfetivarPedido.Text = "Efetivar Pedido de Compras";
            this.btnEfetivarPedido.UseVisualStyleBackColor = true;
            this.btnEfetivarPedido.Visible = false;
            this.btnEfetivarPedido.Click += new System.EventHandler(this.btnEfetivarPedido_Click);
            // 
            // ImprimirContextMenuStrip
            // 
            this.ImprimirContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.modeloPadrao,
            this.toolStripSeparator1,
            this.modeloEspecificProd});
            this.ImprimirContextMenuStrip.Name = "ImprimirContextMenuStrip";
            this.ImprimirContextMenuStrip.Size = new System.Drawing.Size(280, 54);
            this.ImprimirContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.ImprimirContextMenuStrip_Opening);
            // 
            // modeloPadrao
            // 
            this.modeloPadrao.Name = "modeloPadrao";
            this.modeloPadrao.Size = new System.Drawing.Size(279, 22);
            this.modeloPadrao.Text = "Modelo Padrão";
            this.modeloPadrao.Click += new System.EventHandler(this.modeloPadrao_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(276, 6);
            // 
            // modeloEspecificProd
            // 
            this.modeloEspecificProd.Name = "modeloEspecificProd";
            this.modeloEspecificProd.Size = new System.Drawing.Size(279, 22);
            this.modeloEspecificProd.Text = "Modelo com Especificação do Produto";
            this.modeloEspecificProd.Click += new System.EventHandler(this.modeloEspecificProd_Click);
            // 
            // btnEnviarEmail
            // 
            this.btnEnviarEmail.Location = new System.Drawing.Point(696, 12);
            this.btnEnviarEmail.Name = "btnEnviarEmail";
            this.btnEnviarEmail.Size = new System.Drawing.Size(150, 28);
            this.btnEnviarEmail.TabIndex = 1000;
            this.btnEnviarEmail.Text = "Enviar por Email";
            this.btnEnviarEmail.UseVisualStyleBackColor = true;
            this.btnEnviarEmail.Visible = false;
            this.btnEnviarEmail.Click += new System.EventHandler(this.btnEnviarEmail_Click);
            // 
            // btnSplitImprimirPedido
            // 
            this.btnSplitImprimirPedido.ClickedImage = "Clicked";
            this.btnSplitImprimirPedido.ContextMenuStrip = this.ImprimirContextMenuStrip;
            this.btnSplitImprimirPedido.DisabledImage = "Disabled";
            this.btnSplitImprimirPedido.FocusedImage = "Focused";
            this.btnSplitImprimirPedido.HoverImage = "Hover";
            this.btnSplitImprimirPedido.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSplitImprimirPedido.ImageKey = "Normal";
            this.btnSplitImprimirPedido.Location = new System.Drawing.Point(354, 12);
            this.btnSplitImprimirPedido.Name = "btnSplitImprimirPedido";
            this.btnSplitImprimirPedido.NormalImage = "Normal";
            this.btnSplitImprimirPedido.Size = new System.Drawing.Size(165, 28);
            this.btnSplitImprimirPedido.TabIndex = 30;
            this.btnSplitImprimirPedido.Text = "Imprimir Pedido de Compras    ";
            this.btnSplitImprimirPedido.UseVisualStyleBackColor = true;
            this.btnSplitImprimirPedido.Visible = false;
            this.btnSplitImprimirPedido.ButtonClick += new System.EventHandler(this.btnSplitImprimirPedido_ButtonClick);
            // 
            // lblAlteradoPor
            // 
            this.lblAlteradoPor.AutoSize = true;
            this.lblAlteradoPor.BackColor = System.Drawing.Color.Transparent;
            this.lblAlteradoPor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlteradoPor.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblAlteradoPor.Location = new System.Drawing.Point(816, 574);
            this.lblAlteradoPor.Name = "lblAlteradoPor";
            this.lblAlteradoPor.Size = new System.Drawing.Size(88, 13);
            this.lblAlteradoPor.TabIndex = 1005;
            this.lblAlteradoPor.Text = "Usuario Cadastro";
            // 
            // lblCadastradoPor
            // 
            this.lblCadastradoPor.AutoSize = true;
            this.lblCadastradoPor.BackColor = System.Drawing.Color.Transparent;
            this.lblCadastradoPor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCadastradoPor.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblCadastradoPor.Location = new System.Drawing.Point(558, 574);
            this.lblCadastradoPor.Name = "lblCadastradoPor";
            this.lblCadastradoPor.Size = new System.Drawing.Size(88, 13);
            this.lblCadastradoPor.TabIndex = 1004;
            this.lblCadastradoPor.Text = "Usuario Cadastro";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.BackColor = System.Drawing.Color.Transparent;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.ForeColor = System.Drawing.Color.AliceBlue;
            this.label43.Location = new System.Drawing.Point(729, 574);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(84, 13);
            this.label43.TabIndex = 1003;
            this.label43.Text = "Alterado por: ";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.BackColor = System.Drawing.Color.Transparent;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.ForeColor = System.Drawing.Color.AliceBlue;
            this.label42.Location = new System.Drawing.Point(451, 574);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(101, 13);
            this.label42.TabIndex = 1002;
            this.label42.Text = "Cadastrado por: ";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Location = new System.Drawing.Point(4, 562);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(962, 7);
            this.groupBox2.TabIndex = 1001;
            this.groupBox2.TabStop = false;
            // 
            // frmPedidoCompras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new System.Drawing.Size(971, 594);
            this.Controls.Add(this.lblAlteradoPor);
            this.Controls.Add(this.lblCadastradoPor);
            this.Controls.Add(this.label43);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnEnviarEmail);
            this.Controls.Add(this.btnSplitImprimirPedido);
            this.Controls.Add(this.btnEfetivarPedido);
            this.Controls.Add(this.btnCadastrar);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnSair);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.pnlHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmPedidoCompras";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pedido de Compras";
            this.Load += new System.EventHandler(this.frmPedidoCompras_Load);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.legendaGroupBox.ResumeLayout(false);
            this.legendaGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbStatusEncerrado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ImprimirContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnSair;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblDtCriacao;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCodPedido;
        private System.Windows.Forms.DataGridView dtgItens;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtNomeFantForn;
        private System.Windows.Forms.MaskedTextBox txtCnpjForn;
        private System.Windows.Forms.TextBox txtContato;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboSeqCodPagto;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnCadastrar;
        private System.Windows.Forms.Button btnPesqFornecedor;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Label lblCotacao;
        private System.Windows.Forms.GroupBox legendaGroupBox;
        private System.Windows.Forms.PictureBox pcbStatusEncerrado;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblStatusEncerrado;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button btnEfetivarPedido;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.ContextMenuStrip ImprimirContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem modeloPadrao;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem modeloEspecificProd;
        private SplitButton.SplitButton btnSplitImprimirPedido;
        private System.Windows.Forms.Button btnEnviarEmail;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.ComboBox cboMoedaOrigem;
        private System.Windows.Forms.DataGridViewImageColumn detalhar;
        private System.Windows.Forms.DataGridViewImageColumn baixar;
        private System.Windows.Forms.DataGridViewImageColumn excluir;
        private System.Windows.Forms.DataGridViewTextBoxColumn seq_item_compras;
        private System.Windows.Forms.DataGridViewTextBoxColumn cod_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_cod_unidade;
        private System.Windows.Forms.DataGridViewImageColumn pesq_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn qtde;
        private System.Windows.Forms.DataGridViewTextBoxColumn qtde_recebida;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn percent_ipi;
        private System.Windows.Forms.DataGridViewTextBoxColumn vlr_ipi;
        private System.Windows.Forms.DataGridViewTextBoxColumn percent_icms;
        private System.Windows.Forms.DataGridViewTextBoxColumn vlr_icms;
        private System.Windows.Forms.DataGridViewTextBoxColumn vlr_icms_st;
        private JThomas.Controls.DataGridViewMaskedTextColumn dt_entrega;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_cc;
        private System.Windows.Forms.DataGridViewImageColumn pesq_cc;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_sub_cc;
        private System.Windows.Forms.DataGridViewImageColumn pesq_sub_cc;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_seq_cod_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn status;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_cod_cc;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_cod_sub_cc;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_cod_cotacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_cod_item_cotacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipo_baixa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_baixa;
        private System.Windows.Forms.DataGridViewTextBoxColumn baixado_por;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_numr_op;
        private System.Windows.Forms.Label lblAlteradoPor;
        private System.Windows.Forms.Label lblCadastradoPor;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label42;
        internal System.Windows.Forms.GroupBox groupBox2;
    }
}
