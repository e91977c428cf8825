namespace VendaBalcao
{
    partial class frmRequisicaoEstoque
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRequisicaoEstoque));
            this.txtNomeProduto = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCodProduto = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnPesqProduto = new System.Windows.Forms.Button();
            this.txtQtde = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDscMotivoReqEst = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnPesqFuncEntregou = new System.Windows.Forms.Button();
            this.txtNomeFuncEntregou = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnIncluirFuncEntregou = new System.Windows.Forms.Button();
            this.dtgLotes = new System.Windows.Forms.DataGridView();
            this.selecionar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.lote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnPesqTransfLote = new System.Windows.Forms.Button();
            this.txtTransfLote = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnPesqOP = new System.Windows.Forms.Button();
            this.txtFkNumrOP = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnNovo = new System.Windows.Forms.Button();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnSair = new System.Windows.Forms.Button();
            this.btnEstornar = new System.Windows.Forms.Button();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.btnEfetivar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.dtgRequisicaoEstoque = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtTituloRequisicao = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblDtCriacao = new System.Windows.Forms.Label();
            this.btnIncluirFuncSolicitou = new System.Windows.Forms.Button();
            this.btnPesqFuncSolicitou = new System.Windows.Forms.Button();
            this.txtNomeFuncSolicitou = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtCodRequisicao = new System.Windows.Forms.TextBox();
            this.lblUserMasterAprov = new System.Windows.Forms.Label();
            this.editar_composicao = new System.Windows.Forms.DataGridViewImageColumn();
            this.excluir_composicao = new System.Windows.Forms.DataGridViewImageColumn();
            this.id_requisicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fk_cod_func_entregou = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_func_entregou = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fk_seq_cod_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cod_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtde_req = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transf_lote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fk_numr_op = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fk_id_motivo_req_est = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.motivo_req = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dtgLotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgRequisicaoEstoque)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtNomeProduto
            // 
            this.txtNomeProduto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtNomeProduto.Enabled = false;
            this.txtNomeProduto.Location = new System.Drawing.Point(332, 145);
            this.txtNomeProduto.Name = "txtNomeProduto";
            this.txtNomeProduto.Size = new System.Drawing.Size(195, 20);
            this.txtNomeProduto.TabIndex = 41;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.AliceBlue;
            this.label3.Location = new System.Drawing.Point(333, 128);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 121;
            this.label3.Text = "Produto:";
            // 
            // txtCodProduto
            // 
            this.txtCodProduto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtCodProduto.Enabled = false;
            this.txtCodProduto.Location = new System.Drawing.Point(235, 145);
            this.txtCodProduto.MaxLength = 30;
            this.txtCodProduto.Name = "txtCodProduto";
            this.txtCodProduto.Size = new System.Drawing.Size(95, 20);
            this.txtCodProduto.TabIndex = 40;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.AliceBlue;
            this.label2.Location = new System.Drawing.Point(236, 128);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 122;
            this.label2.Text = "Cód. Produto:";
            // 
            // btnPesqProduto
            // 
            this.btnPesqProduto.BackgroundImage = global::VendaBalcao.ResourceImages.Ico_Pesquisar;
            this.btnPesqProduto.Location = new System.Drawing.Point(526, 143);
            this.btnPesqProduto.Name = "btnPesqProduto";
            this.btnPesqProduto.Size = new System.Drawing.Size(27, 23);
            this.btnPesqProduto.TabIndex = 42;
            this.btnPesqProduto.UseVisualStyleBackColor = true;
            this.btnPesqProduto.Click += new System.EventHandler(this.btnPesqProduto_Click);
            // 
            // txtQtde
            // 
            this.txtQtde.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtQtde.Enabled = false;
            this.txtQtde.Location = new System.Drawing.Point(620, 145);
            this.txtQtde.Name = "txtQtde";
            this.txtQtde.Size = new System.Drawing.Size(81, 20);
            this.txtQtde.TabIndex = 50;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.AliceBlue;
            this.label4.Location = new System.Drawing.Point(621, 128);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 13);
            this.label4.TabIndex = 128;
            this.label4.Text = "Qtde:";
            // 
            // txtDscMotivoReqEst
            // 
            this.txtDscMotivoReqEst.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtDscMotivoReqEst.Enabled = false;
            this.txtDscMotivoReqEst.Location = new System.Drawing.Point(482, 197);
            this.txtDscMotivoReqEst.Multiline = true;
            this.txtDscMotivoReqEst.Name = "txtDscMotivoReqEst";
            this.txtDscMotivoReqEst.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDscMotivoReqEst.Size = new System.Drawing.Size(429, 80);
            this.txtDscMotivoReqEst.TabIndex = 90;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.AliceBlue;
            this.label5.Location = new System.Drawing.Point(479, 181);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 13);
            this.label5.TabIndex = 130;
            this.label5.Text = "Motivo:";
            // 
            // btnPesqFuncEntregou
            // 
            this.btnPesqFuncEntregou.BackgroundImage = global::VendaBalcao.ResourceImages.Ico_Pesquisar;
            this.btnPesqFuncEntregou.Location = new System.Drawing.Point(150, 143);
            this.btnPesqFuncEntregou.Name = "btnPesqFuncEntregou";
            this.btnPesqFuncEntregou.Size = new System.Drawing.Size(27, 23);
            this.btnPesqFuncEntregou.TabIndex = 31;
            this.btnPesqFuncEntregou.UseVisualStyleBackColor = true;
            this.btnPesqFuncEntregou.Click += new System.EventHandler(this.btnPesqFuncEntregou_Click);
            // 
            // txtNomeFuncEntregou
            // 
            this.txtNomeFuncEntregou.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtNomeFuncEntregou.Enabled = false;
            this.txtNomeFuncEntregou.Location = new System.Drawing.Point(17, 144);
            this.txtNomeFuncEntregou.Name = "txtNomeFuncEntregou";
            this.txtNomeFuncEntregou.Size = new System.Drawing.Size(134, 20);
            this.txtNomeFuncEntregou.TabIndex = 30;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.AliceBlue;
            this.label6.Location = new System.Drawing.Point(14, 130);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 13);
            this.label6.TabIndex = 133;
            this.label6.Text = "Quem entregou:";
            // 
            // btnIncluirFuncEntregou
            // 
            this.btnIncluirFuncEntregou.BackgroundImage = global::VendaBalcao.ResourceImages.Ico_Incluir;
            this.btnIncluirFuncEntregou.Location = new System.Drawing.Point(176, 143);
            this.btnIncluirFuncEntregou.Name = "btnIncluirFuncEntregou";
            this.btnIncluirFuncEntregou.Size = new System.Drawing.Size(27, 23);
            this.btnIncluirFuncEntregou.TabIndex = 32;
            this.btnIncluirFuncEntregou.UseVisualStyleBackColor = true;
            this.btnIncluirFuncEntregou.Click += new System.EventHandler(this.btnIncluirFuncEntregou_Click);
            // 
            // dtgLotes
            // 
            this.dtgLotes.AllowUserToAddRows = false;
            this.dtgLotes.AllowUserToDeleteRows = false;
            this.dtgLotes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgLotes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selecionar,
            this.lote,
            this.qtde});
            this.dtgLotes.Location = new System.Drawing.Point(150, 198);
            this.dtgLotes.Name = "dtgLotes";
            this.dtgLotes.Size = new System.Drawing.Size(295, 79);
            this.dtgLotes.TabIndex = 60;
            this.dtgLotes.TabStop = false;
            this.dtgLotes.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgLotes_CellEndEdit);
            // 
            // selecionar
            // 
            this.selecionar.FalseValue = "N";
            this.selecionar.HeaderText = "";
            this.selecionar.IndeterminateValue = "N";
            this.selecionar.Name = "selecionar";
            this.selecionar.TrueValue = "S";
            this.selecionar.Width = 25;
            // 
            // lote
            // 
            this.lote.DataPropertyName = "lote";
            this.lote.HeaderText = "Lote";
            this.lote.Name = "lote";
            this.lote.ReadOnly = true;
            // 
            // qtde
            // 
            this.qtde.DataPropertyName = "qtde";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N4";
            this.qtde.DefaultCellStyle = dataGridViewCellStyle1;
            this.qtde.HeaderText = "Qtde";
            this.qtde.Name = "qtde";
            this.qtde.ReadOnly = true;
            // 
            // btnPesqTransfLote
            // 
            this.btnPesqTransfLote.BackgroundImage = global::VendaBalcao.ResourceImages.Ico_Pesquisar;
            this.btnPesqTransfLote.Location = new System.Drawing.Point(112, 197);
            this.btnPesqTransfLote.Name = "btnPesqTransfLote";
            this.btnPesqTransfLote.Size = new System.Drawing.Size(27, 23);
            this.btnPesqTransfLote.TabIndex = 71;
            this.btnPesqTransfLote.UseVisualStyleBackColor = true;
            this.btnPesqTransfLote.Click += new System.EventHandler(this.btnPesqTransfLote_Click);
            // 
            // txtTransfLote
            // 
            this.txtTransfLote.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtTransfLote.Enabled = false;
            this.txtTransfLote.Location = new System.Drawing.Point(17, 198);
            this.txtTransfLote.Name = "txtTransfLote";
            this.txtTransfLote.Size = new System.Drawing.Size(98, 20);
            this.txtTransfLote.TabIndex = 70;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.AliceBlue;
            this.label7.Location = new System.Drawing.Point(14, 182);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(114, 13);
            this.label7.TabIndex = 259;
            this.label7.Text = "Transferência de Lote:";
            // 
            // btnPesqOP
            // 
            this.btnPesqOP.BackgroundImage = global::VendaBalcao.ResourceImages.Ico_Pesquisar;
            this.btnPesqOP.Location = new System.Drawing.Point(112, 249);
            this.btnPesqOP.Name = "btnPesqOP";
            this.btnPesqOP.Size = new System.Drawing.Size(27, 23);
            this.btnPesqOP.TabIndex = 81;
            this.btnPesqOP.UseVisualStyleBackColor = true;
            this.btnPesqOP.Click += new System.EventHandler(this.btnPesqOP_Click);
            // 
            // txtFkNumrOP
            // 
            this.txtFkNumrOP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtFkNumrOP.Enabled = false;
            this.txtFkNumrOP.Location = new System.Drawing.Point(17, 250);
            this.txtFkNumrOP.Name = "txtFkNumrOP";
            this.txtFkNumrOP.Size = new System.Drawing.Size(98, 20);
            this.txtFkNumrOP.TabIndex = 80;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.AliceBlue;
            this.label8.Location = new System.Drawing.Point(17, 234);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(25, 13);
            this.label8.TabIndex = 262;
            this.label8.Text = "OP:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.AliceBlue;
            this.label9.Location = new System.Drawing.Point(147, 181);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(91, 13);
            this.label9.TabIndex = 265;
            this.label9.Text = "Lotes do Produto:";
            // 
            // btnNovo
            // 
            this.btnNovo.BackColor = System.Drawing.Color.White;
            this.btnNovo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNovo.BackgroundImage")));
            this.btnNovo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNovo.Location = new System.Drawing.Point(11, 12);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new System.Drawing.Size(100, 28);
            this.btnNovo.TabIndex = 10;
            this.btnNovo.UseVisualStyleBackColor = false;
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.BackColor = System.Drawing.Color.White;
            this.btnPesquisar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPesquisar.BackgroundImage")));
            this.btnPesquisar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPesquisar.Location = new System.Drawing.Point(117, 12);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(100, 28);
            this.btnPesquisar.TabIndex = 15;
            this.btnPesquisar.UseVisualStyleBackColor = false;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.BackColor = System.Drawing.SystemColors.Control;
            this.btnSalvar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalvar.Enabled = false;
            this.btnSalvar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.Location = new System.Drawing.Point(526, 542);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(90, 28);
            this.btnSalvar.TabIndex = 101;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.UseVisualStyleBackColor = false;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnSair
            // 
            this.btnSair.BackColor = System.Drawing.Color.White;
            this.btnSair.BackgroundImage = global::VendaBalcao.ResourceImages.Btn_Sair;
            this.btnSair.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.Location = new System.Drawing.Point(811, 14);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(100, 28);
            this.btnSair.TabIndex = 999;
            this.btnSair.UseVisualStyleBackColor = false;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // btnEstornar
            // 
            this.btnEstornar.BackColor = System.Drawing.SystemColors.Control;
            this.btnEstornar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEstornar.Enabled = false;
            this.btnEstornar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEstornar.Location = new System.Drawing.Point(725, 542);
            this.btnEstornar.Name = "btnEstornar";
            this.btnEstornar.Size = new System.Drawing.Size(90, 28);
            this.btnEstornar.TabIndex = 100;
            this.btnEstornar.Text = "Estornar";
            this.btnEstornar.UseVisualStyleBackColor = false;
            this.btnEstornar.Click += new System.EventHandler(this.btnEstornar_Click);
            // 
            // GroupBox1
            // 
            this.GroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox1.Location = new System.Drawing.Point(-3, 48);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(914, 8);
            this.GroupBox1.TabIndex = 640;
            this.GroupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Location = new System.Drawing.Point(2, 503);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(909, 8);
            this.groupBox2.TabIndex = 641;
            this.groupBox2.TabStop = false;
            // 
            // btnImprimir
            // 
            this.btnImprimir.BackColor = System.Drawing.SystemColors.Control;
            this.btnImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimir.Enabled = false;
            this.btnImprimir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir.ForeColor = System.Drawing.Color.Black;
            this.btnImprimir.Location = new System.Drawing.Point(334, 542);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(90, 28);
            this.btnImprimir.TabIndex = 1001;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = false;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.BackgroundImage = global::VendaBalcao.ResourceImages.Btn_Novo_Item;
            this.btnAdicionar.Enabled = false;
            this.btnAdicionar.Location = new System.Drawing.Point(809, 298);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(102, 28);
            this.btnAdicionar.TabIndex = 1003;
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // btnEfetivar
            // 
            this.btnEfetivar.BackColor = System.Drawing.SystemColors.Control;
            this.btnEfetivar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEfetivar.Enabled = false;
            this.btnEfetivar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEfetivar.ForeColor = System.Drawing.Color.Black;
            this.btnEfetivar.Location = new System.Drawing.Point(821, 542);
            this.btnEfetivar.Name = "btnEfetivar";
            this.btnEfetivar.Size = new System.Drawing.Size(90, 28);
            this.btnEfetivar.TabIndex = 1004;
            this.btnEfetivar.Text = "Efetivar";
            this.btnEfetivar.UseVisualStyleBackColor = false;
            this.btnEfetivar.Click += new System.EventHandler(this.btnEfetivar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar.Enabled = false;
            this.btnCancelar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.ForeColor = System.Drawing.Color.Black;
            this.btnCancelar.Location = new System.Drawing.Point(430, 542);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(90, 28);
            this.btnCancelar.TabIndex = 1005;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // dtgRequisicaoEstoque
            // 
            this.dtgRequisicaoEstoque.AllowUserToAddRows = false;
            this.dtgRequisicaoEstoque.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgRequisicaoEstoque.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.editar_composicao,
            this.excluir_composicao,
            this.id_requisicao,
            this.fk_cod_func_entregou,
            this.nome_func_entregou,
            this.fk_seq_cod_produto,
            this.cod_produto,
            this.nome_produto,
            this.qtde_req,
            this.transf_lote,
            this.fk_numr_op,
            this.fk_id_motivo_req_est,
            this.motivo_req});
            this.dtgRequisicaoEstoque.Location = new System.Drawing.Point(11, 332);
            this.dtgRequisicaoEstoque.Name = "dtgRequisicaoEstoque";
            this.dtgRequisicaoEstoque.ReadOnly = true;
            this.dtgRequisicaoEstoque.Size = new System.Drawing.Size(900, 165);
            this.dtgRequisicaoEstoque.TabIndex = 1002;
            this.dtgRequisicaoEstoque.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgRequisicaoEstoque_CellContentClick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.txtTituloRequisicao);
            this.panel1.Controls.Add(this.label72);
            this.panel1.Controls.Add(this.lblStatus);
            this.panel1.Controls.Add(this.lblDtCriacao);
            this.panel1.Controls.Add(this.btnIncluirFuncSolicitou);
            this.panel1.Controls.Add(this.btnPesqFuncSolicitou);
            this.panel1.Controls.Add(this.txtNomeFuncSolicitou);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.txtCodRequisicao);
            this.panel1.Location = new System.Drawing.Point(2, 62);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(911, 56);
            this.panel1.TabIndex = 1009;
            // 
            // txtTituloRequisicao
            // 
            this.txtTituloRequisicao.AcceptsTab = true;
            this.txtTituloRequisicao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtTituloRequisicao.Location = new System.Drawing.Point(113, 21);
            this.txtTituloRequisicao.MaxLength = 100;
            this.txtTituloRequisicao.Name = "txtTituloRequisicao";
            this.txtTituloRequisicao.Size = new System.Drawing.Size(235, 20);
            this.txtTituloRequisicao.TabIndex = 1084;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.BackColor = System.Drawing.Color.Transparent;
            this.label72.ForeColor = System.Drawing.Color.AliceBlue;
            this.label72.Location = new System.Drawing.Point(111, 5);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(106, 13);
            this.label72.TabIndex = 1083;
            this.label72.Text = "Título da Requisição";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblStatus.Location = new System.Drawing.Point(759, 5);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(62, 20);
            this.lblStatus.TabIndex = 1016;
            this.lblStatus.Text = "Status";
            // 
            // lblDtCriacao
            // 
            this.lblDtCriacao.AutoSize = true;
            this.lblDtCriacao.BackColor = System.Drawing.Color.Transparent;
            this.lblDtCriacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDtCriacao.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblDtCriacao.Location = new System.Drawing.Point(593, 24);
            this.lblDtCriacao.Name = "lblDtCriacao";
            this.lblDtCriacao.Size = new System.Drawing.Size(57, 13);
            this.lblDtCriacao.TabIndex = 1015;
            this.lblDtCriacao.Text = "Criado em:";
            // 
            // btnIncluirFuncSolicitou
            // 
            this.btnIncluirFuncSolicitou.BackgroundImage = global::VendaBalcao.ResourceImages.Ico_Incluir;
            this.btnIncluirFuncSolicitou.Location = new System.Drawing.Point(548, 21);
            this.btnIncluirFuncSolicitou.Name = "btnIncluirFuncSolicitou";
            this.btnIncluirFuncSolicitou.Size = new System.Drawing.Size(27, 23);
            this.btnIncluirFuncSolicitou.TabIndex = 1013;
            this.btnIncluirFuncSolicitou.UseVisualStyleBackColor = true;
            this.btnIncluirFuncSolicitou.Click += new System.EventHandler(this.btnIncluirFuncSolicitou_Click);
            // 
            // btnPesqFuncSolicitou
            // 
            this.btnPesqFuncSolicitou.BackgroundImage = global::VendaBalcao.ResourceImages.Ico_Pesquisar;
            this.btnPesqFuncSolicitou.Location = new System.Drawing.Point(522, 21);
            this.btnPesqFuncSolicitou.Name = "btnPesqFuncSolicitou";
            this.btnPesqFuncSolicitou.Size = new System.Drawing.Size(27, 23);
            this.btnPesqFuncSolicitou.TabIndex = 1012;
            this.btnPesqFuncSolicitou.UseVisualStyleBackColor = true;
            this.btnPesqFuncSolicitou.Click += new System.EventHandler(this.btnPesqFuncSolicitou_Click);
            // 
            // txtNomeFuncSolicitou
            // 
            this.txtNomeFuncSolicitou.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtNomeFuncSolicitou.Enabled = false;
            this.txtNomeFuncSolicitou.Location = new System.Drawing.Point(389, 22);
            this.txtNomeFuncSolicitou.Name = "txtNomeFuncSolicitou";
            this.txtNomeFuncSolicitou.Size = new System.Drawing.Size(134, 20);
            this.txtNomeFuncSolicitou.TabIndex = 1011;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.AliceBlue;
            this.label1.Location = new System.Drawing.Point(386, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 1014;
            this.label1.Text = "Quem solicitou:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.AliceBlue;
            this.label10.Location = new System.Drawing.Point(10, 6);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(75, 13);
            this.label10.TabIndex = 1009;
            this.label10.Text = "Nº Requisição";
            // 
            // txtCodRequisicao
            // 
            this.txtCodRequisicao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtCodRequisicao.Enabled = false;
            this.txtCodRequisicao.Location = new System.Drawing.Point(13, 22);
            this.txtCodRequisicao.Name = "txtCodRequisicao";
            this.txtCodRequisicao.Size = new System.Drawing.Size(67, 20);
            this.txtCodRequisicao.TabIndex = 1010;
            // 
            // lblUserMasterAprov
            // 
            this.lblUserMasterAprov.AutoSize = true;
            this.lblUserMasterAprov.BackColor = System.Drawing.Color.LightGray;
            this.lblUserMasterAprov.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserMasterAprov.ForeColor = System.Drawing.Color.Red;
            this.lblUserMasterAprov.Location = new System.Drawing.Point(636, 514);
            this.lblUserMasterAprov.Name = "lblUserMasterAprov";
            this.lblUserMasterAprov.Size = new System.Drawing.Size(275, 15);
            this.lblUserMasterAprov.TabIndex = 1010;
            this.lblUserMasterAprov.Text = "Somente usuário master pode Efetivar e Estornar";
            // 
            // editar_composicao
            // 
            this.editar_composicao.HeaderText = "";
            this.editar_composicao.Image = global::VendaBalcao.ResourceImages.Ico_Excluir;
            this.editar_composicao.Name = "editar_composicao";
            this.editar_composicao.ReadOnly = true;
            this.editar_composicao.Width = 25;
            // 
            // excluir_composicao
            // 
            this.excluir_composicao.HeaderText = "";
            this.excluir_composicao.Image = global::VendaBalcao.ResourceImages.Ico_Editar;
            this.excluir_composicao.Name = "excluir_composicao";
            this.excluir_composicao.ReadOnly = true;
            this.excluir_composicao.Width = 25;
            // 
            // id_requisicao
            // 
            this.id_requisicao.DataPropertyName = "id_requisicao";
            this.id_requisicao.HeaderText = "id_requisicao";
            this.id_requisicao.Name = "id_requisicao";
            this.id_requisicao.ReadOnly = true;
            this.id_requisicao.Visible = false;
            // 
            // fk_cod_func_entregou
            // 
            this.fk_cod_func_entregou.DataPropertyName = "fk_cod_func_entregou";
            this.fk_cod_func_entregou.HeaderText = "Cód Func. Entregou";
            this.fk_cod_func_entregou.Name = "fk_cod_func_entregou";
            this.fk_cod_func_entregou.ReadOnly = true;
            this.fk_cod_func_entregou.Width = 80;
            // 
            // nome_func_entregou
            // 
            this.nome_func_entregou.DataPropertyName = "nome_func_entregou";
            this.nome_func_entregou.HeaderText = "Nome Func. Entregou";
            this.nome_func_entregou.Name = "nome_func_entregou";
            this.nome_func_entregou.ReadOnly = true;
            this.nome_func_entregou.Width = 120;
            // 
            // fk_seq_cod_produto
            // 
            this.fk_seq_cod_produto.DataPropertyName = "fk_seq_cod_produto";
            this.fk_seq_cod_produto.HeaderText = "fk_seq_cod_produto";
            this.fk_seq_cod_produto.Name = "fk_seq_cod_produto";
            this.fk_seq_cod_produto.ReadOnly = true;
            this.fk_seq_cod_produto.Visible = false;
            // 
            // cod_produto
            // 
            this.cod_produto.DataPropertyName = "cod_produto";
            this.cod_produto.HeaderText = "Cód. Produto";
            this.cod_produto.Name = "cod_produto";
            this.cod_produto.ReadOnly = true;
            this.cod_produto.Width = 80;
            // 
            // nome_produto
            // 
            this.nome_produto.DataPropertyName = "nome_produto";
            this.nome_produto.HeaderText = "Desc. Produto";
            this.nome_produto.Name = "nome_produto";
            this.nome_produto.ReadOnly = true;
            this.nome_produto.Width = 120;
            // 
            // qtde_req
            // 
            this.qtde_req.DataPropertyName = "qtde_req";
            this.qtde_req.HeaderText = "Qtde";
            this.qtde_req.Name = "qtde_req";
            this.qtde_req.ReadOnly = true;
            this.qtde_req.Width = 70;
            // 
            // transf_lote
            // 
            this.transf_lote.DataPropertyName = "transf_lote";
            this.transf_lote.HeaderText = "Transf. Lote";
            this.transf_lote.Name = "transf_lote";
            this.transf_lote.ReadOnly = true;
            this.transf_lote.Width = 70;
            // 
            // fk_numr_op
            // 
            this.fk_numr_op.DataPropertyName = "fk_numr_op";
            this.fk_numr_op.HeaderText = "OP";
            this.fk_numr_op.Name = "fk_numr_op";
            this.fk_numr_op.ReadOnly = true;
            this.fk_numr_op.Width = 70;
            // 
            // fk_id_motivo_req_est
            // 
            this.fk_id_motivo_req_est.DataPropertyName = "fk_id_motivo_req_est";
            this.fk_id_motivo_req_est.HeaderText = "fk_id_motivo_req_est";
            this.fk_id_motivo_req_est.Name = "fk_id_motivo_req_est";
            this.fk_id_motivo_req_est.ReadOnly = true;
            this.fk_id_motivo_req_est.Visible = false;
            // 
            // motivo_req
            // 
            this.motivo_req.DataPropertyName = "motivo_req";
            this.motivo_req.HeaderText = "Motivo";
            this.motivo_req.Name = "motivo_req";
            this.motivo_req.ReadOnly = true;
            this.motivo_req.Width = 140;
            // 
            // frmRequisicaoEstoque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::VendaBalcao.ResourceImages.ImgFundo;
            this.ClientSize = new System.Drawing.Size(923, 578);
            this.Controls.Add(this.lblUserMasterAprov);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnEfetivar);
            this.Controls.Add(this.btnAdicionar);
            this.Controls.Add(this.dtgRequisicaoEstoque);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.btnEstornar);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnSair);
            this.Controls.Add(this.btnNovo);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.btnPesqOP);
            this.Controls.Add(this.txtFkNumrOP);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btnPesqTransfLote);
            this.Controls.Add(this.txtTransfLote);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.dtgLotes);
            this.Controls.Add(this.btnIncluirFuncEntregou);
            this.Controls.Add(this.btnPesqFuncEntregou);
            this.Controls.Add(this.txtNomeFuncEntregou);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtDscMotivoReqEst);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtQtde);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnPesqProduto);
            this.Controls.Add(this.txtNomeProduto);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtCodProduto);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmRequisicaoEstoque";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Requisição de Estoque";
            this.Load += new System.EventHandler(this.frmRequisicaoEstoque_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgLotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgRequisicaoEstoque)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtNomeProduto;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCodProduto;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnPesqProduto;
        private System.Windows.Forms.TextBox txtQtde;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtDscMotivoReqEst;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnPesqFuncEntregou;
        private System.Windows.Forms.TextBox txtNomeFuncEntregou;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnIncluirFuncEntregou;
        private System.Windows.Forms.DataGridView dtgLotes;
        private System.Windows.Forms.Button btnPesqTransfLote;
        private System.Windows.Forms.TextBox txtTransfLote;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnPesqOP;
        private System.Windows.Forms.TextBox txtFkNumrOP;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnSair;
        private System.Windows.Forms.Button btnEstornar;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selecionar;
        private System.Windows.Forms.DataGridViewTextBoxColumn lote;
        private System.Windows.Forms.DataGridViewTextBoxColumn qtde;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.Button btnEfetivar;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.DataGridView dtgRequisicaoEstoque;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtCodRequisicao;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblDtCriacao;
        private System.Windows.Forms.Button btnIncluirFuncSolicitou;
        private System.Windows.Forms.Button btnPesqFuncSolicitou;
        private System.Windows.Forms.TextBox txtNomeFuncSolicitou;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblUserMasterAprov;
        private System.Windows.Forms.TextBox txtTituloRequisicao;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.DataGridViewImageColumn editar_composicao;
        private System.Windows.Forms.DataGridViewImageColumn excluir_composicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_requisicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_cod_func_entregou;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_func_entregou;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_seq_cod_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn cod_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn qtde_req;
        private System.Windows.Forms.DataGridViewTextBoxColumn transf_lote;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_numr_op;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_id_motivo_req_est;
        private System.Windows.Forms.DataGridViewTextBoxColumn motivo_req;
    }
}
