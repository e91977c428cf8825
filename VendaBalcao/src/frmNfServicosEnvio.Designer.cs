namespace VendaBalcao
{
    partial class frmNfServicosEnvio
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNfServicosEnvio));
            this.txtCodServico = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDtEmissaoFim = new System.Windows.Forms.MaskedTextBox();
            this.btnPesqCli = new System.Windows.Forms.Button();
            this.txtDtEmissaoIni = new System.Windows.Forms.MaskedTextBox();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lblDocumento = new System.Windows.Forms.Label();
            this.txtNrOS = new System.Windows.Forms.TextBox();
            this.lblEmissaoValidade = new System.Windows.Forms.Label();
            this.btnPesqServico = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCnpjCpf = new System.Windows.Forms.MaskedTextBox();
            this.txtDescServico = new System.Windows.Forms.TextBox();
            this.dtgItens = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_cliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_criacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vlr_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.desc_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.enviar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.situacao_rps = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnEnviarNFE = new System.Windows.Forms.Button();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.lblAviso = new System.Windows.Forms.Label();
            this.picStatus = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            this.pnlStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // txtCodServico
            // 
            this.txtCodServico.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtCodServico.Location = new System.Drawing.Point(13, 99);
            this.txtCodServico.MaxLength = 120;
            this.txtCodServico.Name = "txtCodServico";
            this.txtCodServico.Size = new System.Drawing.Size(143, 20);
            this.txtCodServico.TabIndex = 60;
            this.txtCodServico.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodServico_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.AliceBlue;
            this.label8.Location = new System.Drawing.Point(10, 83);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 13);
            this.label8.TabIndex = 818;
            this.label8.Text = "Cod. Serviço";
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.BackgroundImage = ResourceImages.Btn_Pesquisar1;
            this.btnPesquisar.Location = new System.Drawing.Point(679, 93);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(90, 28);
            this.btnPesquisar.TabIndex = 80;
            this.btnPesquisar.UseVisualStyleBackColor = true;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.AliceBlue;
            this.label1.Location = new System.Drawing.Point(151, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 13);
            this.label1.TabIndex = 815;
            this.label1.Text = "a";
            // 
            // txtDtEmissaoFim
            // 
            this.txtDtEmissaoFim.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtDtEmissaoFim.Location = new System.Drawing.Point(168, 22);
            this.txtDtEmissaoFim.Mask = "00/00/0000";
            this.txtDtEmissaoFim.Name = "txtDtEmissaoFim";
            this.txtDtEmissaoFim.Size = new System.Drawing.Size(66, 20);
            this.txtDtEmissaoFim.TabIndex = 30;
            this.txtDtEmissaoFim.ValidatingType = typeof(System.DateTime);
            // 
            // btnPesqCli
            // 
            this.btnPesqCli.BackgroundImage = ResourceImages.Ico_Pesquisar;
            this.btnPesqCli.Location = new System.Drawing.Point(305, 59);
            this.btnPesqCli.Name = "btnPesqCli";
            this.btnPesqCli.Size = new System.Drawing.Size(27, 22);
            this.btnPesqCli.TabIndex = 51;
            this.btnPesqCli.UseVisualStyleBackColor = true;
            this.btnPesqCli.Click += new System.EventHandler(this.btnPesqCli_Click);
            // 
            // txtDtEmissaoIni
            // 
            this.txtDtEmissaoIni.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtDtEmissaoIni.Location = new System.Drawing.Point(81, 22);
            this.txtDtEmissaoIni.Mask = "00/00/0000";
            this.txtDtEmissaoIni.Name = "txtDtEmissaoIni";
            this.txtDtEmissaoIni.Size = new System.Drawing.Size(66, 20);
            this.txtDtEmissaoIni.TabIndex = 20;
            this.txtDtEmissaoIni.ValidatingType = typeof(System.DateTime);
            // 
            // txtCliente
            // 
            this.txtCliente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtCliente.Location = new System.Drawing.Point(12, 60);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(184, 20);
            this.txtCliente.TabIndex = 40;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.AliceBlue;
            this.label24.Location = new System.Drawing.Point(10, 45);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(42, 13);
            this.label24.TabIndex = 810;
            this.label24.Text = "Cliente:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.AliceBlue;
            this.label19.Location = new System.Drawing.Point(158, 83);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(74, 13);
            this.label19.TabIndex = 804;
            this.label19.Text = "Desc. Serviço";
            // 
            // lblDocumento
            // 
            this.lblDocumento.AutoSize = true;
            this.lblDocumento.BackColor = System.Drawing.Color.Transparent;
            this.lblDocumento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDocumento.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblDocumento.Location = new System.Drawing.Point(9, 8);
            this.lblDocumento.Name = "lblDocumento";
            this.lblDocumento.Size = new System.Drawing.Size(44, 13);
            this.lblDocumento.TabIndex = 805;
            this.lblDocumento.Text = "Nº RPS";
            // 
            // txtNrOS
            // 
            this.txtNrOS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtNrOS.Location = new System.Drawing.Point(12, 22);
            this.txtNrOS.Name = "txtNrOS";
            this.txtNrOS.Size = new System.Drawing.Size(55, 20);
            this.txtNrOS.TabIndex = 10;
            // 
            // lblEmissaoValidade
            // 
            this.lblEmissaoValidade.AutoSize = true;
            this.lblEmissaoValidade.BackColor = System.Drawing.Color.Transparent;
            this.lblEmissaoValidade.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmissaoValidade.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblEmissaoValidade.Location = new System.Drawing.Point(78, 8);
            this.lblEmissaoValidade.Name = "lblEmissaoValidade";
            this.lblEmissaoValidade.Size = new System.Drawing.Size(46, 13);
            this.lblEmissaoValidade.TabIndex = 807;
            this.lblEmissaoValidade.Text = "Emissão";
            // 
            // btnPesqServico
            // 
            this.btnPesqServico.BackgroundImage = ResourceImages.Ico_Pesquisar;
            this.btnPesqServico.Location = new System.Drawing.Point(643, 97);
            this.btnPesqServico.Name = "btnPesqServico";
            this.btnPesqServico.Size = new System.Drawing.Size(27, 22);
            this.btnPesqServico.TabIndex = 71;
            this.btnPesqServico.UseVisualStyleBackColor = true;
            this.btnPesqServico.Click += new System.EventHandler(this.btnPesqServico_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.AliceBlue;
            this.label3.Location = new System.Drawing.Point(194, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 13);
            this.label3.TabIndex = 808;
            this.label3.Text = "CNPJ/CPF:";
            // 
            // txtCnpjCpf
            // 
            this.txtCnpjCpf.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtCnpjCpf.Location = new System.Drawing.Point(197, 60);
            this.txtCnpjCpf.Mask = "000,000,000-00";
            this.txtCnpjCpf.Name = "txtCnpjCpf";
            this.txtCnpjCpf.Size = new System.Drawing.Size(107, 20);
            this.txtCnpjCpf.TabIndex = 50;
            // 
            // txtDescServico
            // 
            this.txtDescServico.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtDescServico.Location = new System.Drawing.Point(161, 99);
            this.txtDescServico.MaxLength = 120;
            this.txtDescServico.Name = "txtDescServico";
            this.txtDescServico.Size = new System.Drawing.Size(481, 20);
            this.txtDescServico.TabIndex = 70;
            this.txtDescServico.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodServico_KeyDown);
            // 
            // dtgItens
            // 
            this.dtgItens.AllowUserToAddRows = false;
            this.dtgItens.AllowUserToDeleteRows = false;
            this.dtgItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.nome_cliente,
            this.dt_criacao,
            this.vlr_total,
            this.desc_status,
            this.enviar,
            this.situacao_rps});
            this.dtgItens.Location = new System.Drawing.Point(12, 124);
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.Size = new System.Drawing.Size(757, 313);
            this.dtgItens.TabIndex = 90;
            this.dtgItens.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dtgItens_DataBindingComplete);
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "Nº RPS";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Width = 80;
            // 
            // nome_cliente
            // 
            this.nome_cliente.DataPropertyName = "nome_cliente";
            this.nome_cliente.HeaderText = "Cliente";
            this.nome_cliente.Name = "nome_cliente";
            this.nome_cliente.ReadOnly = true;
            this.nome_cliente.Width = 180;
            // 
            // dt_criacao
            // 
            this.dt_criacao.DataPropertyName = "dt_criacao";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.dt_criacao.DefaultCellStyle = dataGridViewCellStyle1;
            this.dt_criacao.HeaderText = "Data";
            this.dt_criacao.Name = "dt_criacao";
            this.dt_criacao.ReadOnly = true;
            this.dt_criacao.Width = 80;
            // 
            // vlr_total
            // 
            this.vlr_total.DataPropertyName = "vlr_total";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "C2";
            dataGridViewCellStyle2.NullValue = null;
            this.vlr_total.DefaultCellStyle = dataGridViewCellStyle2;
            this.vlr_total.HeaderText = "Vlr Total";
            this.vlr_total.Name = "vlr_total";
            this.vlr_total.ReadOnly = true;
            // 
            // desc_status
            // 
            this.desc_status.DataPropertyName = "desc_status";
            this.desc_status.HeaderText = "Status";
            this.desc_status.Name = "desc_status";
            this.desc_status.ReadOnly = true;
            // 
            // enviar
            // 
            this.enviar.HeaderText = "Enviar";
            this.enviar.Name = "enviar";
            this.enviar.ReadOnly = true;
            // 
            // situacao_rps
            // 
            this.situacao_rps.DataPropertyName = "situacao_rps";
            this.situacao_rps.HeaderText = "situacao_rps";
            this.situacao_rps.Name = "situacao_rps";
            this.situacao_rps.Visible = false;
            // 
            // btnEnviarNFE
            // 
            this.btnEnviarNFE.BackgroundImage = ResourceImages.btnEnviarSefaz;
            this.btnEnviarNFE.Location = new System.Drawing.Point(639, 441);
            this.btnEnviarNFE.Name = "btnEnviarNFE";
            this.btnEnviarNFE.Size = new System.Drawing.Size(131, 30);
            this.btnEnviarNFE.TabIndex = 900;
            this.btnEnviarNFE.UseVisualStyleBackColor = true;
            this.btnEnviarNFE.Click += new System.EventHandler(this.btnEnviarNFE_Click);
            // 
            // pnlStatus
            // 
            this.pnlStatus.BackgroundImage = ResourceImages.ImgFundo;
            this.pnlStatus.Controls.Add(this.lblAviso);
            this.pnlStatus.Controls.Add(this.picStatus);
            this.pnlStatus.Location = new System.Drawing.Point(222, 220);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(338, 42);
            this.pnlStatus.TabIndex = 820;
            this.pnlStatus.Visible = false;
            // 
            // lblAviso
            // 
            this.lblAviso.AutoSize = true;
            this.lblAviso.BackColor = System.Drawing.Color.Transparent;
            this.lblAviso.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAviso.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblAviso.Location = new System.Drawing.Point(62, 12);
            this.lblAviso.Name = "lblAviso";
            this.lblAviso.Size = new System.Drawing.Size(56, 15);
            this.lblAviso.TabIndex = 33;
            this.lblAviso.Text = "lblAviso";
            // 
            // picStatus
            // 
            this.picStatus.BackgroundImage = ResourceImages.ImgStatus;
            this.picStatus.Location = new System.Drawing.Point(4, 3);
            this.picStatus.Name = "picStatus";
            this.picStatus.Size = new System.Drawing.Size(34, 35);
            this.picStatus.TabIndex = 34;
            this.picStatus.TabStop = false;
            // 
            // frmNfServicosEnvio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new System.Drawing.Size(782, 483);
            this.Controls.Add(this.pnlStatus);
            this.Controls.Add(this.btnEnviarNFE);
            this.Controls.Add(this.txtCodServico);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtDtEmissaoFim);
            this.Controls.Add(this.btnPesqCli);
            this.Controls.Add(this.txtDtEmissaoIni);
            this.Controls.Add(this.txtCliente);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.lblDocumento);
            this.Controls.Add(this.txtNrOS);
            this.Controls.Add(this.lblEmissaoValidade);
            this.Controls.Add(this.btnPesqServico);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtCnpjCpf);
            this.Controls.Add(this.txtDescServico);
            this.Controls.Add(this.dtgItens);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmNfServicosEnvio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Envio de Notas";
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtCodServico;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox txtDtEmissaoFim;
        private System.Windows.Forms.Button btnPesqCli;
        private System.Windows.Forms.MaskedTextBox txtDtEmissaoIni;
        private System.Windows.Forms.TextBox txtCliente;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblDocumento;
        private System.Windows.Forms.TextBox txtNrOS;
        private System.Windows.Forms.Label lblEmissaoValidade;
        private System.Windows.Forms.Button btnPesqServico;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox txtCnpjCpf;
        private System.Windows.Forms.TextBox txtDescServico;
        private System.Windows.Forms.DataGridView dtgItens;
        private System.Windows.Forms.Button btnEnviarNFE;
        private System.Windows.Forms.Panel pnlStatus;
        private System.Windows.Forms.Label lblAviso;
        private System.Windows.Forms.PictureBox picStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_cliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_criacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn vlr_total;
        private System.Windows.Forms.DataGridViewTextBoxColumn desc_status;
        private System.Windows.Forms.DataGridViewCheckBoxColumn enviar;
        private System.Windows.Forms.DataGridViewTextBoxColumn situacao_rps;
    }
}
