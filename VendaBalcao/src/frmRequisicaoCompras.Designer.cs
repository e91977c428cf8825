namespace VendaBalcao
{
    partial class frmRequisicaoCompras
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRequisicaoCompras));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnSair = new System.Windows.Forms.Button();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.btnCadastrar = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbFuncionario = new System.Windows.Forms.ComboBox();
            this.lblCriadoPor = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblDtCriacao = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCodRequisicao = new System.Windows.Forms.TextBox();
            this.btnEnviarAprov = new System.Windows.Forms.Button();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.dtgItens = new System.Windows.Forms.DataGridView();
            this.excluir = new System.Windows.Forms.DataGridViewImageColumn();
            this.cod_item_requisicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cod_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pesq_produto = new System.Windows.Forms.DataGridViewImageColumn();
            this.qtde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.check_aprov = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.fk_seq_cod_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status_item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label18 = new System.Windows.Forms.Label();
            this.btnAprovarItens = new System.Windows.Forms.Button();
            this.lblUserMasterAprov = new System.Windows.Forms.Label();
            this.btnGerarCotacaoCompras = new System.Windows.Forms.Button();
            this.legendaGroupBox = new System.Windows.Forms.GroupBox();
            this.pcbStatusEncerrado = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblStatusEncerrado = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            this.legendaGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbStatusEncerrado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSair
            // 
            this.btnSair.BackColor = System.Drawing.Color.White;
            this.btnSair.BackgroundImage = ResourceImages.Btn_Sair;
            this.btnSair.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.Location = new System.Drawing.Point(786, 12);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(100, 28);
            this.btnSair.TabIndex = 999;
            this.btnSair.UseVisualStyleBackColor = false;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Location = new System.Drawing.Point(198, 12);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(180, 28);
            this.btnPesquisar.TabIndex = 110;
            this.btnPesquisar.Text = "Pesquisar Requisição de Compras";
            this.btnPesquisar.UseVisualStyleBackColor = true;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // btnCadastrar
            // 
            this.btnCadastrar.Location = new System.Drawing.Point(12, 12);
            this.btnCadastrar.Name = "btnCadastrar";
            this.btnCadastrar.Size = new System.Drawing.Size(180, 28);
            this.btnCadastrar.TabIndex = 100;
            this.btnCadastrar.Text = "Cadastrar Requisição de Compras";
            this.btnCadastrar.UseVisualStyleBackColor = true;
            this.btnCadastrar.Click += new System.EventHandler(this.btnCadastrar_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.cmbFuncionario);
            this.panel1.Controls.Add(this.lblCriadoPor);
            this.panel1.Controls.Add(this.lblStatus);
            this.panel1.Controls.Add(this.lblDtCriacao);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtCodRequisicao);
            this.panel1.Location = new System.Drawing.Point(12, 57);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(874, 52);
            this.panel1.TabIndex = 504;
            // 
            // cmbFuncionario
            // 
            this.cmbFuncionario.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.cmbFuncionario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFuncionario.FormattingEnabled = true;
            this.cmbFuncionario.Location = new System.Drawing.Point(598, 21);
            this.cmbFuncionario.Name = "cmbFuncionario";
            this.cmbFuncionario.Size = new System.Drawing.Size(263, 21);
            this.cmbFuncionario.TabIndex = 538;
            // 
            // lblCriadoPor
            // 
            this.lblCriadoPor.AutoSize = true;
            this.lblCriadoPor.BackColor = System.Drawing.Color.Transparent;
            this.lblCriadoPor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCriadoPor.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblCriadoPor.Location = new System.Drawing.Point(595, 5);
            this.lblCriadoPor.Name = "lblCriadoPor";
            this.lblCriadoPor.Size = new System.Drawing.Size(74, 13);
            this.lblCriadoPor.TabIndex = 131;
            this.lblCriadoPor.Text = "Solicitado por:";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblStatus.Location = new System.Drawing.Point(97, 24);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(40, 13);
            this.lblStatus.TabIndex = 25;
            this.lblStatus.Text = "Status:";
            // 
            // lblDtCriacao
            // 
            this.lblDtCriacao.AutoSize = true;
            this.lblDtCriacao.BackColor = System.Drawing.Color.Transparent;
            this.lblDtCriacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDtCriacao.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblDtCriacao.Location = new System.Drawing.Point(381, 24);
            this.lblDtCriacao.Name = "lblDtCriacao";
            this.lblDtCriacao.Size = new System.Drawing.Size(57, 13);
            this.lblDtCriacao.TabIndex = 24;
            this.lblDtCriacao.Text = "Criado em:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.AliceBlue;
            this.label1.Location = new System.Drawing.Point(9, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "Nº Requisição";
            // 
            // txtCodRequisicao
            // 
            this.txtCodRequisicao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtCodRequisicao.Enabled = false;
            this.txtCodRequisicao.Location = new System.Drawing.Point(12, 21);
            this.txtCodRequisicao.Name = "txtCodRequisicao";
            this.txtCodRequisicao.Size = new System.Drawing.Size(67, 20);
            this.txtCodRequisicao.TabIndex = 130;
            // 
            // btnEnviarAprov
            // 
            this.btnEnviarAprov.BackColor = System.Drawing.Color.White;
            this.btnEnviarAprov.BackgroundImage = ResourceImages.Btn_Eviar_Aprov;
            this.btnEnviarAprov.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnviarAprov.Location = new System.Drawing.Point(612, 470);
            this.btnEnviarAprov.Name = "btnEnviarAprov";
            this.btnEnviarAprov.Size = new System.Drawing.Size(165, 28);
            this.btnEnviarAprov.TabIndex = 900;
            this.btnEnviarAprov.UseVisualStyleBackColor = false;
            this.btnEnviarAprov.Visible = false;
            this.btnEnviarAprov.Click += new System.EventHandler(this.btnEnviarAprov_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.BackColor = System.Drawing.Color.White;
            this.btnSalvar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSalvar.BackgroundImage")));
            this.btnSalvar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.Location = new System.Drawing.Point(783, 470);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(100, 28);
            this.btnSalvar.TabIndex = 910;
            this.btnSalvar.UseVisualStyleBackColor = false;
            this.btnSalvar.Visible = false;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // dtgItens
            // 
            this.dtgItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.excluir,
            this.cod_item_requisicao,
            this.cod_produto,
            this.nome_produto,
            this.pesq_produto,
            this.qtde,
            this.check_aprov,
            this.fk_seq_cod_produto,
            this.status_item});
            this.dtgItens.Enabled = false;
            this.dtgItens.Location = new System.Drawing.Point(12, 164);
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.Size = new System.Drawing.Size(874, 215);
            this.dtgItens.TabIndex = 150;
            this.dtgItens.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgItens_CellClick);
            this.dtgItens.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dtgItens_DataError);
            this.dtgItens.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dtgItens_RowsAdded);
            // 
            // excluir
            // 
            this.excluir.HeaderText = "";
            this.excluir.Image = ResourceImages.Ico_Excluir;
            this.excluir.Name = "excluir";
            this.excluir.ToolTipText = "Excluir / Cancelar item";
            this.excluir.Width = 25;
            // 
            // cod_item_requisicao
            // 
            this.cod_item_requisicao.DataPropertyName = "cod_item_requisicao";
            this.cod_item_requisicao.HeaderText = "Item";
            this.cod_item_requisicao.Name = "cod_item_requisicao";
            this.cod_item_requisicao.ReadOnly = true;
            this.cod_item_requisicao.Width = 35;
            // 
            // cod_produto
            // 
            this.cod_produto.DataPropertyName = "cod_produto";
            this.cod_produto.HeaderText = "Código";
            this.cod_produto.Name = "cod_produto";
            this.cod_produto.ReadOnly = true;
            this.cod_produto.Width = 150;
            // 
            // nome_produto
            // 
            this.nome_produto.DataPropertyName = "nome_produto";
            this.nome_produto.HeaderText = "Produto";
            this.nome_produto.Name = "nome_produto";
            this.nome_produto.ReadOnly = true;
            this.nome_produto.Width = 450;
            // 
            // pesq_produto
            // 
            this.pesq_produto.HeaderText = "";
            this.pesq_produto.Image = ResourceImages.Ico_Pesquisar;
            this.pesq_produto.Name = "pesq_produto";
            this.pesq_produto.ToolTipText = "Pesquisar Produto";
            this.pesq_produto.Width = 25;
            // 
            // qtde
            // 
            this.qtde.DataPropertyName = "qtde";
            dataGridViewCellStyle1.Format = "N3";
            this.qtde.DefaultCellStyle = dataGridViewCellStyle1;
            this.qtde.HeaderText = "Qtde";
            this.qtde.Name = "qtde";
            this.qtde.Width = 75;
            // 
            // check_aprov
            // 
            this.check_aprov.DataPropertyName = "check_aprov";
            this.check_aprov.FalseValue = "N";
            this.check_aprov.HeaderText = "";
            this.check_aprov.IndeterminateValue = "N";
            this.check_aprov.Name = "check_aprov";
            this.check_aprov.TrueValue = "S";
            this.check_aprov.Width = 25;
            // 
            // fk_seq_cod_produto
            // 
            this.fk_seq_cod_produto.DataPropertyName = "fk_seq_cod_produto";
            this.fk_seq_cod_produto.HeaderText = "fk_seq_cod_produto";
            this.fk_seq_cod_produto.Name = "fk_seq_cod_produto";
            this.fk_seq_cod_produto.Visible = false;
            // 
            // status_item
            // 
            this.status_item.DataPropertyName = "status_item";
            this.status_item.HeaderText = "status_item";
            this.status_item.Name = "status_item";
            this.status_item.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.AliceBlue;
            this.label18.Location = new System.Drawing.Point(14, 137);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(193, 24);
            this.label18.TabIndex = 509;
            this.label18.Text = "Itens da Requisição";
            // 
            // btnAprovarItens
            // 
            this.btnAprovarItens.BackColor = System.Drawing.Color.White;
            this.btnAprovarItens.BackgroundImage = ResourceImages.Btn_AprovarItensSelecionados;
            this.btnAprovarItens.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAprovarItens.Location = new System.Drawing.Point(721, 133);
            this.btnAprovarItens.Name = "btnAprovarItens";
            this.btnAprovarItens.Size = new System.Drawing.Size(165, 28);
            this.btnAprovarItens.TabIndex = 140;
            this.btnAprovarItens.UseVisualStyleBackColor = false;
            this.btnAprovarItens.Visible = false;
            this.btnAprovarItens.Click += new System.EventHandler(this.btnAprovarItens_Click);
            // 
            // lblUserMasterAprov
            // 
            this.lblUserMasterAprov.AutoSize = true;
            this.lblUserMasterAprov.BackColor = System.Drawing.Color.LightGray;
            this.lblUserMasterAprov.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserMasterAprov.ForeColor = System.Drawing.Color.Red;
            this.lblUserMasterAprov.Location = new System.Drawing.Point(609, 115);
            this.lblUserMasterAprov.Name = "lblUserMasterAprov";
            this.lblUserMasterAprov.Size = new System.Drawing.Size(277, 15);
            this.lblUserMasterAprov.TabIndex = 511;
            this.lblUserMasterAprov.Text = "Somente usuário master pode realizar aprovação";
            this.lblUserMasterAprov.Visible = false;
            // 
            // btnGerarCotacaoCompras
            // 
            this.btnGerarCotacaoCompras.Location = new System.Drawing.Point(384, 12);
            this.btnGerarCotacaoCompras.Name = "btnGerarCotacaoCompras";
            this.btnGerarCotacaoCompras.Size = new System.Drawing.Size(180, 28);
            this.btnGerarCotacaoCompras.TabIndex = 120;
            this.btnGerarCotacaoCompras.Text = "Gerar Cotação de Compras";
            this.btnGerarCotacaoCompras.UseVisualStyleBackColor = true;
            this.btnGerarCotacaoCompras.Click += new System.EventHandler(this.btnGerarCotacaoCompras_Click);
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
            this.legendaGroupBox.Location = new System.Drawing.Point(10, 464);
            this.legendaGroupBox.Name = "legendaGroupBox";
            this.legendaGroupBox.Size = new System.Drawing.Size(567, 41);
            this.legendaGroupBox.TabIndex = 1000;
            this.legendaGroupBox.TabStop = false;
            this.legendaGroupBox.Text = "Legenda";
            this.legendaGroupBox.Visible = false;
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
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.AliceBlue;
            this.label2.Location = new System.Drawing.Point(168, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(226, 13);
            this.label2.TabIndex = 406;
            this.label2.Text = "Aguardando Geração da Cotação de Compras";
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
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.AliceBlue;
            this.label5.Location = new System.Drawing.Point(10, 393);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 13);
            this.label5.TabIndex = 1002;
            this.label5.Text = "Observação";
            // 
            // txtObservacao
            // 
            this.txtObservacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtObservacao.Location = new System.Drawing.Point(10, 409);
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Size = new System.Drawing.Size(876, 49);
            this.txtObservacao.TabIndex = 1001;
            // 
            // frmRequisicaoCompras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new System.Drawing.Size(898, 510);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtObservacao);
            this.Controls.Add(this.legendaGroupBox);
            this.Controls.Add(this.btnGerarCotacaoCompras);
            this.Controls.Add(this.lblUserMasterAprov);
            this.Controls.Add(this.btnAprovarItens);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.dtgItens);
            this.Controls.Add(this.btnEnviarAprov);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnSair);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.btnCadastrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmRequisicaoCompras";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Requisição de Compras";
            this.Load += new System.EventHandler(this.frmRequisicaoCompras_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            this.legendaGroupBox.ResumeLayout(false);
            this.legendaGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbStatusEncerrado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnSair;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Button btnCadastrar;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblDtCriacao;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCodRequisicao;
        private System.Windows.Forms.Button btnEnviarAprov;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.DataGridView dtgItens;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button btnAprovarItens;
        private System.Windows.Forms.Label lblUserMasterAprov;
        private System.Windows.Forms.Button btnGerarCotacaoCompras;
        private System.Windows.Forms.GroupBox legendaGroupBox;
        private System.Windows.Forms.PictureBox pcbStatusEncerrado;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblStatusEncerrado;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.DataGridViewImageColumn excluir;
        private System.Windows.Forms.DataGridViewTextBoxColumn cod_item_requisicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cod_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_produto;
        private System.Windows.Forms.DataGridViewImageColumn pesq_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn qtde;
        private System.Windows.Forms.DataGridViewCheckBoxColumn check_aprov;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_seq_cod_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn status_item;
        private System.Windows.Forms.Label lblCriadoPor;
        private System.Windows.Forms.ComboBox cmbFuncionario;
    }
}
