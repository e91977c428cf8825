namespace VendaBalcao
{
    partial class frmFollowUp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFollowUp));
            this.txtCodPedido = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnPesqOrcamento = new System.Windows.Forms.Button();
            this.dtgFollowUp = new System.Windows.Forms.DataGridView();
            this.editar = new System.Windows.Forms.DataGridViewImageColumn();
            this.item_retorno_descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.criado_por = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.assunto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_contato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_hora_retorno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_follow_up = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.retorno_de = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.retorno_ate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_hora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.lblAlteraIncluiLancto = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnIncluirContato = new System.Windows.Forms.Button();
            this.txtDddContato = new System.Windows.Forms.MaskedTextBox();
            this.lblRetornoDeAte = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.btnCriarRetorno = new System.Windows.Forms.Button();
            this.cboResultado = new System.Windows.Forms.ComboBox();
            this.chkAssuntoRetorno = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtAssuntoRetorno = new System.Windows.Forms.TextBox();
            this.dtpHoraRetorno = new System.Windows.Forms.DateTimePicker();
            this.dtpDataRetorno = new System.Windows.Forms.DateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtEmailContato = new System.Windows.Forms.TextBox();
            this.txtTelefoneContato = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.btnPesqContato = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.txtNomeContato = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtAssunto = new System.Windows.Forms.TextBox();
            this.dtpHora = new System.Windows.Forms.DateTimePicker();
            this.dtpData = new System.Windows.Forms.DateTimePicker();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.btnNovo = new System.Windows.Forms.Button();
            this.lblCliente = new System.Windows.Forms.Label();
            this.btnSair = new System.Windows.Forms.Button();
            this.lblEditarNegado = new System.Windows.Forms.Label();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.btnPendenciasRetorno = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dtgFollowUp)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtCodPedido
            // 
            this.txtCodPedido.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtCodPedido.Location = new System.Drawing.Point(18, 32);
            this.txtCodPedido.Name = "txtCodPedido";
            this.txtCodPedido.Size = new System.Drawing.Size(79, 20);
            this.txtCodPedido.TabIndex = 10;
            this.txtCodPedido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodPedido_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.AliceBlue;
            this.label3.Location = new System.Drawing.Point(15, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 551;
            this.label3.Text = "Nº Pedido:";
            // 
            // btnPesqOrcamento
            // 
            this.btnPesqOrcamento.BackgroundImage = ResourceImages.Ico_Pesquisar;
            this.btnPesqOrcamento.Location = new System.Drawing.Point(103, 32);
            this.btnPesqOrcamento.Name = "btnPesqOrcamento";
            this.btnPesqOrcamento.Size = new System.Drawing.Size(27, 22);
            this.btnPesqOrcamento.TabIndex = 20;
            this.btnPesqOrcamento.UseVisualStyleBackColor = true;
            this.btnPesqOrcamento.Click += new System.EventHandler(this.btnPesqPedido_Click);
            // 
            // dtgFollowUp
            // 
            this.dtgFollowUp.AllowUserToAddRows = false;
            this.dtgFollowUp.AllowUserToDeleteRows = false;
            this.dtgFollowUp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgFollowUp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.editar,
            this.item_retorno_descricao,
            this.criado_por,
            this.data,
            this.hora,
            this.assunto,
            this.nome_contato,
            this.data_hora_retorno,
            this.item_follow_up,
            this.retorno_de,
            this.retorno_ate,
            this.data_hora});
            this.dtgFollowUp.Location = new System.Drawing.Point(18, 109);
            this.dtgFollowUp.Name = "dtgFollowUp";
            this.dtgFollowUp.ReadOnly = true;
            this.dtgFollowUp.Size = new System.Drawing.Size(787, 111);
            this.dtgFollowUp.TabIndex = 100;
            this.dtgFollowUp.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dtgHistorico_DataBindingComplete);
            this.dtgFollowUp.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgHistorico_CellContentClick);
            // 
            // editar
            // 
            this.editar.HeaderText = "";
            this.editar.Image = ResourceImages.Ico_Editar;
            this.editar.Name = "editar";
            this.editar.ReadOnly = true;
            this.editar.Width = 25;
            // 
            // item_retorno_descricao
            // 
            this.item_retorno_descricao.DataPropertyName = "item_retorno_descricao";
            this.item_retorno_descricao.HeaderText = "Item-Retorno";
            this.item_retorno_descricao.Name = "item_retorno_descricao";
            this.item_retorno_descricao.ReadOnly = true;
            this.item_retorno_descricao.Width = 70;
            // 
            // criado_por
            // 
            this.criado_por.DataPropertyName = "criado_por";
            this.criado_por.HeaderText = "Usuário";
            this.criado_por.Name = "criado_por";
            this.criado_por.ReadOnly = true;
            // 
            // data
            // 
            this.data.DataPropertyName = "data_hora";
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.data.DefaultCellStyle = dataGridViewCellStyle1;
            this.data.HeaderText = "Data";
            this.data.Name = "data";
            this.data.ReadOnly = true;
            this.data.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.data.Width = 80;
            // 
            // hora
            // 
            this.hora.DataPropertyName = "data_hora";
            dataGridViewCellStyle2.Format = "t";
            dataGridViewCellStyle2.NullValue = null;
            this.hora.DefaultCellStyle = dataGridViewCellStyle2;
            this.hora.HeaderText = "Hora";
            this.hora.Name = "hora";
            this.hora.ReadOnly = true;
            this.hora.Width = 60;
            // 
            // assunto
            // 
            this.assunto.DataPropertyName = "assunto";
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.assunto.DefaultCellStyle = dataGridViewCellStyle3;
            this.assunto.HeaderText = "Assunto";
            this.assunto.Name = "assunto";
            this.assunto.ReadOnly = true;
            this.assunto.Width = 190;
            // 
            // nome_contato
            // 
            this.nome_contato.DataPropertyName = "nome_contato";
            this.nome_contato.HeaderText = "Contato";
            this.nome_contato.Name = "nome_contato";
            this.nome_contato.ReadOnly = true;
            // 
            // data_hora_retorno
            // 
            this.data_hora_retorno.DataPropertyName = "data_hora_retorno";
            dataGridViewCellStyle4.Format = "g";
            dataGridViewCellStyle4.NullValue = "-";
            this.data_hora_retorno.DefaultCellStyle = dataGridViewCellStyle4;
            this.data_hora_retorno.HeaderText = "Retorno";
            this.data_hora_retorno.Name = "data_hora_retorno";
            this.data_hora_retorno.ReadOnly = true;
            // 
            // item_follow_up
            // 
            this.item_follow_up.DataPropertyName = "item_follow_up";
            this.item_follow_up.HeaderText = "item_follow_up";
            this.item_follow_up.Name = "item_follow_up";
            this.item_follow_up.ReadOnly = true;
            this.item_follow_up.Visible = false;
            // 
            // retorno_de
            // 
            this.retorno_de.DataPropertyName = "retorno_de";
            this.retorno_de.HeaderText = "retorno_de";
            this.retorno_de.Name = "retorno_de";
            this.retorno_de.ReadOnly = true;
            this.retorno_de.Visible = false;
            // 
            // retorno_ate
            // 
            this.retorno_ate.DataPropertyName = "retorno_ate";
            this.retorno_ate.HeaderText = "retorno_ate";
            this.retorno_ate.Name = "retorno_ate";
            this.retorno_ate.ReadOnly = true;
            this.retorno_ate.Visible = false;
            // 
            // data_hora
            // 
            this.data_hora.DataPropertyName = "data_hora";
            this.data_hora.HeaderText = "data_hora";
            this.data_hora.Name = "data_hora";
            this.data_hora.ReadOnly = true;
            this.data_hora.Visible = false;
            // 
            // btnSalvar
            // 
            this.btnSalvar.BackColor = System.Drawing.Color.White;
            this.btnSalvar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSalvar.BackgroundImage")));
            this.btnSalvar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.Location = new System.Drawing.Point(658, 202);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(100, 28);
            this.btnSalvar.TabIndex = 900;
            this.btnSalvar.UseVisualStyleBackColor = false;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.AliceBlue;
            this.label10.Location = new System.Drawing.Point(14, 82);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(206, 24);
            this.label10.TabIndex = 561;
            this.label10.Text = "Follow Up do Pedido";
            // 
            // GroupBox1
            // 
            this.GroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox1.Location = new System.Drawing.Point(-1, 62);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(850, 8);
            this.GroupBox1.TabIndex = 562;
            this.GroupBox1.TabStop = false;
            // 
            // lblAlteraIncluiLancto
            // 
            this.lblAlteraIncluiLancto.AutoSize = true;
            this.lblAlteraIncluiLancto.BackColor = System.Drawing.Color.Transparent;
            this.lblAlteraIncluiLancto.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlteraIncluiLancto.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblAlteraIncluiLancto.Location = new System.Drawing.Point(14, 250);
            this.lblAlteraIncluiLancto.Name = "lblAlteraIncluiLancto";
            this.lblAlteraIncluiLancto.Size = new System.Drawing.Size(194, 24);
            this.lblAlteraIncluiLancto.TabIndex = 563;
            this.lblAlteraIncluiLancto.Text = "Alteração / Inclusão";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.btnIncluirContato);
            this.panel2.Controls.Add(this.txtDddContato);
            this.panel2.Controls.Add(this.lblRetornoDeAte);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.btnCriarRetorno);
            this.panel2.Controls.Add(this.cboResultado);
            this.panel2.Controls.Add(this.btnSalvar);
            this.panel2.Controls.Add(this.chkAssuntoRetorno);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.txtAssuntoRetorno);
            this.panel2.Controls.Add(this.dtpHoraRetorno);
            this.panel2.Controls.Add(this.dtpDataRetorno);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.txtEmailContato);
            this.panel2.Controls.Add(this.txtTelefoneContato);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.btnPesqContato);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.txtNomeContato);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.txtAssunto);
            this.panel2.Controls.Add(this.dtpHora);
            this.panel2.Controls.Add(this.dtpData);
            this.panel2.Controls.Add(this.txtDescricao);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Location = new System.Drawing.Point(18, 277);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(787, 243);
            this.panel2.TabIndex = 200;
            // 
            // btnIncluirContato
            // 
            this.btnIncluirContato.BackgroundImage = ResourceImages.Ico_Incluir;
            this.btnIncluirContato.Location = new System.Drawing.Point(203, 155);
            this.btnIncluirContato.Name = "btnIncluirContato";
            this.btnIncluirContato.Size = new System.Drawing.Size(27, 22);
            this.btnIncluirContato.TabIndex = 255;
            this.btnIncluirContato.UseVisualStyleBackColor = true;
            this.btnIncluirContato.Click += new System.EventHandler(this.btnIncluirContato_Click);
            // 
            // txtDddContato
            // 
            this.txtDddContato.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtDddContato.Enabled = false;
            this.txtDddContato.Location = new System.Drawing.Point(236, 156);
            this.txtDddContato.Mask = "(00)";
            this.txtDddContato.Name = "txtDddContato";
            this.txtDddContato.Size = new System.Drawing.Size(27, 20);
            this.txtDddContato.TabIndex = 260;
            // 
            // lblRetornoDeAte
            // 
            this.lblRetornoDeAte.BackColor = System.Drawing.Color.Transparent;
            this.lblRetornoDeAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRetornoDeAte.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblRetornoDeAte.Location = new System.Drawing.Point(646, 6);
            this.lblRetornoDeAte.Name = "lblRetornoDeAte";
            this.lblRetornoDeAte.Size = new System.Drawing.Size(134, 13);
            this.lblRetornoDeAte.TabIndex = 579;
            this.lblRetornoDeAte.Text = "Retorno 1/3";
            this.lblRetornoDeAte.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.ForeColor = System.Drawing.Color.AliceBlue;
            this.label19.Location = new System.Drawing.Point(604, 45);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(113, 13);
            this.label19.TabIndex = 578;
            this.label19.Text = "Resultado do Contato:";
            // 
            // btnCriarRetorno
            // 
            this.btnCriarRetorno.Location = new System.Drawing.Point(466, 207);
            this.btnCriarRetorno.Name = "btnCriarRetorno";
            this.btnCriarRetorno.Size = new System.Drawing.Size(99, 23);
            this.btnCriarRetorno.TabIndex = 330;
            this.btnCriarRetorno.Text = "Criar Retorno";
            this.btnCriarRetorno.UseVisualStyleBackColor = true;
            this.btnCriarRetorno.Click += new System.EventHandler(this.btnCriarRetorno_Click);
            // 
            // cboResultado
            // 
            this.cboResultado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.cboResultado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboResultado.FormattingEnabled = true;
            this.cboResultado.Items.AddRange(new object[] {
            "...",
            "Satisfatório",
            "Neutro",
            "Insatisfatório"});
            this.cboResultado.Location = new System.Drawing.Point(607, 61);
            this.cboResultado.Name = "cboResultado";
            this.cboResultado.Size = new System.Drawing.Size(151, 21);
            this.cboResultado.TabIndex = 245;
            // 
            // chkAssuntoRetorno
            // 
            this.chkAssuntoRetorno.AutoSize = true;
            this.chkAssuntoRetorno.ForeColor = System.Drawing.Color.AliceBlue;
            this.chkAssuntoRetorno.Location = new System.Drawing.Point(390, 215);
            this.chkAssuntoRetorno.Name = "chkAssuntoRetorno";
            this.chkAssuntoRetorno.Size = new System.Drawing.Size(70, 17);
            this.chkAssuntoRetorno.TabIndex = 320;
            this.chkAssuntoRetorno.Text = "O mesmo";
            this.chkAssuntoRetorno.UseVisualStyleBackColor = true;
            this.chkAssuntoRetorno.CheckedChanged += new System.EventHandler(this.chkAssuntoRetorno_CheckedChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.AliceBlue;
            this.label11.Location = new System.Drawing.Point(174, 194);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(104, 13);
            this.label11.TabIndex = 574;
            this.label11.Text = "Assunto de Retorno:";
            // 
            // txtAssuntoRetorno
            // 
            this.txtAssuntoRetorno.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtAssuntoRetorno.Location = new System.Drawing.Point(177, 210);
            this.txtAssuntoRetorno.Name = "txtAssuntoRetorno";
            this.txtAssuntoRetorno.Size = new System.Drawing.Size(207, 20);
            this.txtAssuntoRetorno.TabIndex = 310;
            // 
            // dtpHoraRetorno
            // 
            this.dtpHoraRetorno.CustomFormat = "HH:mm";
            this.dtpHoraRetorno.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpHoraRetorno.Location = new System.Drawing.Point(116, 210);
            this.dtpHoraRetorno.Name = "dtpHoraRetorno";
            this.dtpHoraRetorno.ShowUpDown = true;
            this.dtpHoraRetorno.Size = new System.Drawing.Size(55, 20);
            this.dtpHoraRetorno.TabIndex = 300;
            this.dtpHoraRetorno.Value = new System.DateTime(2012, 2, 13, 10, 58, 16, 0);
            // 
            // dtpDataRetorno
            // 
            this.dtpDataRetorno.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataRetorno.Location = new System.Drawing.Point(11, 210);
            this.dtpDataRetorno.Name = "dtpDataRetorno";
            this.dtpDataRetorno.ShowCheckBox = true;
            this.dtpDataRetorno.Size = new System.Drawing.Size(99, 20);
            this.dtpDataRetorno.TabIndex = 290;
            this.dtpDataRetorno.Value = new System.DateTime(2012, 2, 13, 10, 58, 16, 0);
            this.dtpDataRetorno.ValueChanged += new System.EventHandler(this.dtpDataRetorno_ValueChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.Color.AliceBlue;
            this.label12.Location = new System.Drawing.Point(8, 194);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(68, 13);
            this.label12.TabIndex = 571;
            this.label12.Text = "Retornar em:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.ForeColor = System.Drawing.Color.AliceBlue;
            this.label13.Location = new System.Drawing.Point(375, 139);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 13);
            this.label13.TabIndex = 569;
            this.label13.Text = "Email:";
            // 
            // txtEmailContato
            // 
            this.txtEmailContato.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtEmailContato.Enabled = false;
            this.txtEmailContato.Location = new System.Drawing.Point(375, 156);
            this.txtEmailContato.Name = "txtEmailContato";
            this.txtEmailContato.Size = new System.Drawing.Size(188, 20);
            this.txtEmailContato.TabIndex = 280;
            // 
            // txtTelefoneContato
            // 
            this.txtTelefoneContato.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtTelefoneContato.Enabled = false;
            this.txtTelefoneContato.Location = new System.Drawing.Point(269, 156);
            this.txtTelefoneContato.Name = "txtTelefoneContato";
            this.txtTelefoneContato.Size = new System.Drawing.Size(100, 20);
            this.txtTelefoneContato.TabIndex = 270;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.ForeColor = System.Drawing.Color.AliceBlue;
            this.label14.Location = new System.Drawing.Point(233, 139);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(52, 13);
            this.label14.TabIndex = 566;
            this.label14.Text = "Telefone:";
            // 
            // btnPesqContato
            // 
            this.btnPesqContato.BackgroundImage = ResourceImages.Ico_Pesquisar;
            this.btnPesqContato.Location = new System.Drawing.Point(177, 155);
            this.btnPesqContato.Name = "btnPesqContato";
            this.btnPesqContato.Size = new System.Drawing.Size(27, 22);
            this.btnPesqContato.TabIndex = 251;
            this.btnPesqContato.UseVisualStyleBackColor = true;
            this.btnPesqContato.Click += new System.EventHandler(this.btnPesqContato_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ForeColor = System.Drawing.Color.AliceBlue;
            this.label15.Location = new System.Drawing.Point(8, 140);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(47, 13);
            this.label15.TabIndex = 563;
            this.label15.Text = "Contato:";
            // 
            // txtNomeContato
            // 
            this.txtNomeContato.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtNomeContato.Enabled = false;
            this.txtNomeContato.Location = new System.Drawing.Point(11, 156);
            this.txtNomeContato.Name = "txtNomeContato";
            this.txtNomeContato.Size = new System.Drawing.Size(165, 20);
            this.txtNomeContato.TabIndex = 250;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.ForeColor = System.Drawing.Color.AliceBlue;
            this.label16.Location = new System.Drawing.Point(8, 6);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(48, 13);
            this.label16.TabIndex = 561;
            this.label16.Text = "Assunto:";
            // 
            // txtAssunto
            // 
            this.txtAssunto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtAssunto.Location = new System.Drawing.Point(11, 22);
            this.txtAssunto.Name = "txtAssunto";
            this.txtAssunto.Size = new System.Drawing.Size(192, 20);
            this.txtAssunto.TabIndex = 210;
            // 
            // dtpHora
            // 
            this.dtpHora.CustomFormat = "HH:mm";
            this.dtpHora.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpHora.Location = new System.Drawing.Point(327, 22);
            this.dtpHora.Name = "dtpHora";
            this.dtpHora.ShowUpDown = true;
            this.dtpHora.Size = new System.Drawing.Size(55, 20);
            this.dtpHora.TabIndex = 230;
            this.dtpHora.Value = new System.DateTime(2012, 3, 12, 10, 58, 0, 0);
            // 
            // dtpData
            // 
            this.dtpData.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpData.Location = new System.Drawing.Point(236, 22);
            this.dtpData.Name = "dtpData";
            this.dtpData.Size = new System.Drawing.Size(85, 20);
            this.dtpData.TabIndex = 220;
            this.dtpData.Value = new System.DateTime(2012, 2, 13, 10, 58, 16, 0);
            // 
            // txtDescricao
            // 
            this.txtDescricao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtDescricao.Location = new System.Drawing.Point(11, 61);
            this.txtDescricao.Multiline = true;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(552, 66);
            this.txtDescricao.TabIndex = 240;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.ForeColor = System.Drawing.Color.AliceBlue;
            this.label17.Location = new System.Drawing.Point(233, 7);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(33, 13);
            this.label17.TabIndex = 556;
            this.label17.Text = "Data:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.ForeColor = System.Drawing.Color.AliceBlue;
            this.label18.Location = new System.Drawing.Point(8, 45);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(58, 13);
            this.label18.TabIndex = 558;
            this.label18.Text = "Descrição:";
            // 
            // btnNovo
            // 
            this.btnNovo.BackColor = System.Drawing.Color.White;
            this.btnNovo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNovo.BackgroundImage")));
            this.btnNovo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNovo.Location = new System.Drawing.Point(705, 226);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new System.Drawing.Size(100, 28);
            this.btnNovo.TabIndex = 120;
            this.btnNovo.UseVisualStyleBackColor = false;
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.BackColor = System.Drawing.Color.Transparent;
            this.lblCliente.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblCliente.Location = new System.Drawing.Point(155, 39);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(42, 13);
            this.lblCliente.TabIndex = 580;
            this.lblCliente.Text = "Cliente:";
            // 
            // btnSair
            // 
            this.btnSair.BackColor = System.Drawing.Color.White;
            this.btnSair.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSair.BackgroundImage")));
            this.btnSair.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.Location = new System.Drawing.Point(705, 16);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(100, 28);
            this.btnSair.TabIndex = 999;
            this.btnSair.UseVisualStyleBackColor = false;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // lblEditarNegado
            // 
            this.lblEditarNegado.AutoSize = true;
            this.lblEditarNegado.BackColor = System.Drawing.Color.LightGray;
            this.lblEditarNegado.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditarNegado.ForeColor = System.Drawing.Color.Red;
            this.lblEditarNegado.Location = new System.Drawing.Point(214, 259);
            this.lblEditarNegado.Name = "lblEditarNegado";
            this.lblEditarNegado.Size = new System.Drawing.Size(409, 15);
            this.lblEditarNegado.TabIndex = 581;
            this.lblEditarNegado.Text = "Somente usuário de criação ou usuário master podem editar este registro";
            this.lblEditarNegado.Visible = false;
            // 
            // btnImprimir
            // 
            this.btnImprimir.Location = new System.Drawing.Point(599, 226);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(100, 28);
            this.btnImprimir.TabIndex = 110;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnPendenciasRetorno
            // 
            this.btnPendenciasRetorno.Location = new System.Drawing.Point(568, 16);
            this.btnPendenciasRetorno.Name = "btnPendenciasRetorno";
            this.btnPendenciasRetorno.Size = new System.Drawing.Size(131, 28);
            this.btnPendenciasRetorno.TabIndex = 910;
            this.btnPendenciasRetorno.Text = "Pendências de Retorno";
            this.btnPendenciasRetorno.UseVisualStyleBackColor = true;
            this.btnPendenciasRetorno.Click += new System.EventHandler(this.btnPendenciasRetorno_Click);
            // 
            // frmFollowUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new System.Drawing.Size(828, 528);
            this.Controls.Add(this.btnPendenciasRetorno);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.lblEditarNegado);
            this.Controls.Add(this.btnSair);
            this.Controls.Add(this.btnNovo);
            this.Controls.Add(this.lblCliente);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lblAlteraIncluiLancto);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.dtgFollowUp);
            this.Controls.Add(this.btnPesqOrcamento);
            this.Controls.Add(this.txtCodPedido);
            this.Controls.Add(this.label3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmFollowUp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Follow Up de Vendas";
            this.Load += new System.EventHandler(this.frmPedidoVendasHistorico_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgFollowUp)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtCodPedido;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnPesqOrcamento;
        private System.Windows.Forms.DataGridView dtgFollowUp;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Label label10;
        internal System.Windows.Forms.GroupBox GroupBox1;
        private System.Windows.Forms.Label lblAlteraIncluiLancto;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtAssuntoRetorno;
        private System.Windows.Forms.DateTimePicker dtpHoraRetorno;
        private System.Windows.Forms.DateTimePicker dtpDataRetorno;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtEmailContato;
        private System.Windows.Forms.TextBox txtTelefoneContato;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btnPesqContato;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtNomeContato;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtAssunto;
        private System.Windows.Forms.DateTimePicker dtpHora;
        private System.Windows.Forms.DateTimePicker dtpData;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button btnCriarRetorno;
        private System.Windows.Forms.CheckBox chkAssuntoRetorno;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cboResultado;
        private System.Windows.Forms.Label lblRetornoDeAte;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.MaskedTextBox txtDddContato;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.Button btnSair;
        private System.Windows.Forms.Label lblEditarNegado;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Button btnIncluirContato;
        private System.Windows.Forms.Button btnPendenciasRetorno;
        private System.Windows.Forms.DataGridViewImageColumn editar;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_retorno_descricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn criado_por;
        private System.Windows.Forms.DataGridViewTextBoxColumn data;
        private System.Windows.Forms.DataGridViewTextBoxColumn hora;
        private System.Windows.Forms.DataGridViewTextBoxColumn assunto;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_contato;
        private System.Windows.Forms.DataGridViewTextBoxColumn data_hora_retorno;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_follow_up;
        private System.Windows.Forms.DataGridViewTextBoxColumn retorno_de;
        private System.Windows.Forms.DataGridViewTextBoxColumn retorno_ate;
        private System.Windows.Forms.DataGridViewTextBoxColumn data_hora;
    }
}
