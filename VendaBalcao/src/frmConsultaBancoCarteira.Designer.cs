namespace VendaBalcao
{
    partial class frmConsultaBancoCarteira
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.lblFormaPagto = new System.Windows.Forms.Label();
            this.cboFormaPagto = new System.Windows.Forms.ComboBox();
            this.lblModalidade = new System.Windows.Forms.Label();
            this.cboModalidade = new System.Windows.Forms.ComboBox();
            this.lblInfComplementar = new System.Windows.Forms.Label();
            this.txtInfComplementar = new System.Windows.Forms.TextBox();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.btnSelecionar = new System.Windows.Forms.Button();
            this.btnVoltar = new System.Windows.Forms.Button();
            this.dtgLista = new System.Windows.Forms.DataGridView();
            this.carteira = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.variacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.convenio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nosso_numero_inicial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.especie_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remessa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.protesta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFormaPagto
            // 
            this.lblFormaPagto.AutoSize = true;
            this.lblFormaPagto.Location = new System.Drawing.Point(12, 9);
            this.lblFormaPagto.Name = "lblFormaPagto";
            this.lblFormaPagto.Text = "Forma de Pagamento";
            // 
            // cboFormaPagto
            // 
            this.cboFormaPagto.Location = new System.Drawing.Point(12, 28);
            this.cboFormaPagto.Name = "cboFormaPagto";
            this.cboFormaPagto.Size = new System.Drawing.Size(180, 20);
            this.cboFormaPagto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblModalidade
            // 
            this.lblModalidade.AutoSize = true;
            this.lblModalidade.Location = new System.Drawing.Point(202, 9);
            this.lblModalidade.Name = "lblModalidade";
            this.lblModalidade.Text = "Modalidade";
            // 
            // cboModalidade
            // 
            this.cboModalidade.Location = new System.Drawing.Point(202, 28);
            this.cboModalidade.Name = "cboModalidade";
            this.cboModalidade.Size = new System.Drawing.Size(200, 20);
            this.cboModalidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblInfComplementar
            // 
            this.lblInfComplementar.AutoSize = true;
            this.lblInfComplementar.Location = new System.Drawing.Point(412, 9);
            this.lblInfComplementar.Name = "lblInfComplementar";
            this.lblInfComplementar.Text = "Informação complementar";
            // 
            // txtInfComplementar
            // 
            this.txtInfComplementar.Location = new System.Drawing.Point(412, 28);
            this.txtInfComplementar.Name = "txtInfComplementar";
            this.txtInfComplementar.Size = new System.Drawing.Size(250, 20);
            this.txtInfComplementar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFiltro_KeyDown);
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Location = new System.Drawing.Point(672, 24);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(100, 28);
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.UseVisualStyleBackColor = true;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // btnSelecionar
            // 
            this.btnSelecionar.Location = new System.Drawing.Point(12, 400);
            this.btnSelecionar.Name = "btnSelecionar";
            this.btnSelecionar.Size = new System.Drawing.Size(100, 28);
            this.btnSelecionar.Text = "Selecionar";
            this.btnSelecionar.UseVisualStyleBackColor = true;
            this.btnSelecionar.Click += new System.EventHandler(this.btnSelecionar_Click);
            this.btnSelecionar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // btnVoltar
            // 
            this.btnVoltar.Location = new System.Drawing.Point(122, 400);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(100, 28);
            this.btnVoltar.Text = "Voltar";
            this.btnVoltar.UseVisualStyleBackColor = true;
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            this.btnVoltar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // carteira
            // 
            this.carteira.DataPropertyName = "carteira";
            this.carteira.HeaderText = "Carteira";
            this.carteira.Name = "carteira";
            this.carteira.ReadOnly = true;
            this.carteira.Width = 80;
            // 
            // variacao
            // 
            this.variacao.DataPropertyName = "variacao";
            this.variacao.HeaderText = "Variação";
            this.variacao.Name = "variacao";
            this.variacao.ReadOnly = true;
            this.variacao.Width = 80;
            // 
            // convenio
            // 
            this.convenio.DataPropertyName = "convenio";
            this.convenio.HeaderText = "Convênio";
            this.convenio.Name = "convenio";
            this.convenio.ReadOnly = true;
            this.convenio.Width = 120;
            // 
            // nosso_numero_inicial
            // 
            this.nosso_numero_inicial.DataPropertyName = "nosso_numero_inicial";
            this.nosso_numero_inicial.HeaderText = "Nosso Número Inicial";
            this.nosso_numero_inicial.Name = "nosso_numero_inicial";
            this.nosso_numero_inicial.ReadOnly = true;
            this.nosso_numero_inicial.Width = 150;
            // 
            // especie_documento
            // 
            this.especie_documento.DataPropertyName = "especie_documento";
            this.especie_documento.HeaderText = "Espécie";
            this.especie_documento.Name = "especie_documento";
            this.especie_documento.ReadOnly = true;
            this.especie_documento.Width = 80;
            // 
            // remessa
            // 
            this.remessa.DataPropertyName = "remessa";
            this.remessa.HeaderText = "Remessa";
            this.remessa.Name = "remessa";
            this.remessa.ReadOnly = true;
            this.remessa.Width = 70;
            // 
            // protesta
            // 
            this.protesta.DataPropertyName = "protesta";
            this.protesta.HeaderText = "Protesta";
            this.protesta.Name = "protesta";
            this.protesta.ReadOnly = true;
            this.protesta.Width = 70;
            // 
            // dtgLista
            // 
            this.dtgLista.AllowUserToAddRows = false;
            this.dtgLista.AllowUserToDeleteRows = false;
            this.dtgLista.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dtgLista.AutoGenerateColumns = false;
            this.dtgLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.carteira,
            this.variacao,
            this.convenio,
            this.nosso_numero_inicial,
            this.especie_documento,
            this.remessa,
            this.protesta});
            this.dtgLista.Location = new System.Drawing.Point(12, 60);
            this.dtgLista.MultiSelect = false;
            this.dtgLista.Name = "dtgLista";
            this.dtgLista.ReadOnly = true;
            this.dtgLista.RowHeadersVisible = false;
            this.dtgLista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgLista.Size = new System.Drawing.Size(776, 330);
            this.dtgLista.SelectionChanged += new System.EventHandler(this.dtgLista_SelectionChanged);
            this.dtgLista.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgLista_CellDoubleClick);
            // 
            // frmConsultaBancoCarteira
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 440);
            this.Controls.Add(this.lblFormaPagto);
            this.Controls.Add(this.cboFormaPagto);
            this.Controls.Add(this.lblModalidade);
            this.Controls.Add(this.cboModalidade);
            this.Controls.Add(this.lblInfComplementar);
            this.Controls.Add(this.txtInfComplementar);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.btnSelecionar);
            this.Controls.Add(this.btnVoltar);
            this.Controls.Add(this.dtgLista);
            this.Name = "frmConsultaBancoCarteira";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Carteiras do Banco";
            this.Load += new System.EventHandler(this.frmConsultaBancoCarteira_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblFormaPagto;
        private System.Windows.Forms.ComboBox cboFormaPagto;
        private System.Windows.Forms.Label lblModalidade;
        private System.Windows.Forms.ComboBox cboModalidade;
        private System.Windows.Forms.Label lblInfComplementar;
        private System.Windows.Forms.TextBox txtInfComplementar;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Button btnSelecionar;
        private System.Windows.Forms.Button btnVoltar;
        private System.Windows.Forms.DataGridView dtgLista;
        private System.Windows.Forms.DataGridViewTextBoxColumn carteira;
        private System.Windows.Forms.DataGridViewTextBoxColumn variacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn convenio;
        private System.Windows.Forms.DataGridViewTextBoxColumn nosso_numero_inicial;
        private System.Windows.Forms.DataGridViewTextBoxColumn especie_documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn remessa;
        private System.Windows.Forms.DataGridViewTextBoxColumn protesta;
    }
}
