namespace VendaBalcao
{
    partial class frmComissaoPorFaixa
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
            this.lblFiltro = new System.Windows.Forms.Label();
            this.txtFiltro = new System.Windows.Forms.TextBox();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.lblDscComissao = new System.Windows.Forms.Label();
            this.txtDscComissao = new System.Windows.Forms.TextBox();
            this.lblTpCalculo = new System.Windows.Forms.Label();
            this.cboTpCalculo = new System.Windows.Forms.ComboBox();
            this.lblDetalhe = new System.Windows.Forms.Label();
            this.dtgDetalhe = new System.Windows.Forms.DataGridView();
            this.detVlrInicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detVlrFim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detPercentual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtgLista = new System.Windows.Forms.DataGridView();
            this.colIdComissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDscComissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDscTpCalculo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnNovo = new System.Windows.Forms.Button();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnExcluir = new System.Windows.Forms.Button();
            this.btnSair = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDetalhe)).BeginInit();
            this.SuspendLayout();
            // lblFiltro
            this.lblFiltro.AutoSize = true;
            this.lblFiltro.Location = new System.Drawing.Point(12, 12);
            this.lblFiltro.Name = "lblFiltro";
            this.lblFiltro.Text = "Descrição";
            // txtFiltro
            this.txtFiltro.Location = new System.Drawing.Point(12, 30);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new System.Drawing.Size(290, 20);
            this.txtFiltro.TabIndex = 0;
            // btnPesquisar
            this.btnPesquisar.Location = new System.Drawing.Point(310, 28);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(100, 24);
            this.btnPesquisar.TabIndex = 1;
            this.btnPesquisar.Text = "&Pesquisar";
            this.btnPesquisar.UseVisualStyleBackColor = true;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // lblDscComissao
            this.lblDscComissao.AutoSize = true;
            this.lblDscComissao.Location = new System.Drawing.Point(430, 14);
            this.lblDscComissao.Name = "lblDscComissao";
            this.lblDscComissao.Text = "Descrição";
            // txtDscComissao
            this.txtDscComissao.Location = new System.Drawing.Point(430, 30);
            this.txtDscComissao.Name = "txtDscComissao";
            this.txtDscComissao.Size = new System.Drawing.Size(370, 20);
            this.txtDscComissao.TabIndex = 10;
            this.txtDscComissao.MaxLength = 60;
            // lblTpCalculo
            this.lblTpCalculo.AutoSize = true;
            this.lblTpCalculo.Location = new System.Drawing.Point(430, 56);
            this.lblTpCalculo.Name = "lblTpCalculo";
            this.lblTpCalculo.Text = "Tipo de Cálculo";
            // cboTpCalculo
            this.cboTpCalculo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTpCalculo.Location = new System.Drawing.Point(430, 72);
            this.cboTpCalculo.Name = "cboTpCalculo";
            this.cboTpCalculo.Size = new System.Drawing.Size(140, 21);
            this.cboTpCalculo.TabIndex = 11;
            // lblDetalhe
            this.lblDetalhe.AutoSize = true;
            this.lblDetalhe.Location = new System.Drawing.Point(430, 108);
            this.lblDetalhe.Name = "lblDetalhe";
            this.lblDetalhe.Text = "Faixas";
            // dtgDetalhe
            this.dtgDetalhe.AllowUserToAddRows = true;
            this.dtgDetalhe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgDetalhe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.detVlrInicio,
            this.detVlrFim,
            this.detPercentual});
            this.dtgDetalhe.Location = new System.Drawing.Point(430, 124);
            this.dtgDetalhe.Name = "dtgDetalhe";
            this.dtgDetalhe.RowHeadersWidth = 20;
            this.dtgDetalhe.Size = new System.Drawing.Size(370, 160);
            this.dtgDetalhe.TabIndex = 80;
            this.detVlrInicio.HeaderText = "De";
            this.detVlrInicio.Name = "vlr_inicio";
            this.detVlrInicio.Width = 100;
            this.detVlrFim.HeaderText = "Até";
            this.detVlrFim.Name = "vlr_fim";
            this.detVlrFim.Width = 100;
            this.detPercentual.HeaderText = "Comissão (%)";
            this.detPercentual.Name = "percentual";
            this.detPercentual.Width = 100;
            // dtgLista
            this.dtgLista.AllowUserToAddRows = false;
            this.dtgLista.AllowUserToDeleteRows = false;
            this.dtgLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIdComissao,
            this.colDscComissao,
            this.colDscTpCalculo});
            this.dtgLista.Location = new System.Drawing.Point(12, 62);
            this.dtgLista.MultiSelect = false;
            this.dtgLista.Name = "dtgLista";
            this.dtgLista.ReadOnly = true;
            this.dtgLista.RowHeadersWidth = 20;
            this.dtgLista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgLista.Size = new System.Drawing.Size(400, 430);
            this.dtgLista.TabIndex = 2;
            this.dtgLista.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgLista_CellDoubleClick);
            // btnNovo
            this.btnNovo.Location = new System.Drawing.Point(12, 502);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new System.Drawing.Size(100, 28);
            this.btnNovo.TabIndex = 90;
            this.btnNovo.Text = "&Novo";
            this.btnNovo.UseVisualStyleBackColor = true;
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // btnSalvar
            this.btnSalvar.Location = new System.Drawing.Point(118, 502);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(100, 28);
            this.btnSalvar.TabIndex = 91;
            this.btnSalvar.Text = "&Salvar";
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // btnExcluir
            this.btnExcluir.Location = new System.Drawing.Point(224, 502);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(100, 28);
            this.btnExcluir.TabIndex = 92;
            this.btnExcluir.Text = "&Excluir";
            this.btnExcluir.UseVisualStyleBackColor = true;
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // btnSair
            this.btnSair.Location = new System.Drawing.Point(704, 502);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(100, 28);
            this.btnSair.TabIndex = 99;
            this.btnSair.Text = "Sai&r";
            this.btnSair.UseVisualStyleBackColor = true;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            this.colIdComissao.DataPropertyName = "id_comissao";
            this.colIdComissao.HeaderText = "Código";
            this.colIdComissao.Name = "id_comissao";
            this.colIdComissao.ReadOnly = true;
            this.colIdComissao.Width = 60;
            this.colDscComissao.DataPropertyName = "dsc_comissao";
            this.colDscComissao.HeaderText = "Descrição";
            this.colDscComissao.Name = "dsc_comissao";
            this.colDscComissao.ReadOnly = true;
            this.colDscComissao.Width = 180;
            this.colDscTpCalculo.DataPropertyName = "dsc_tp_calculo";
            this.colDscTpCalculo.HeaderText = "Cálculo";
            this.colDscTpCalculo.Name = "dsc_tp_calculo";
            this.colDscTpCalculo.ReadOnly = true;
            this.colDscTpCalculo.Width = 80;
            // frmComissaoPorFaixa
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 542);
            this.Controls.Add(this.lblFiltro);
            this.Controls.Add(this.txtFiltro);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.lblDscComissao);
            this.Controls.Add(this.txtDscComissao);
            this.Controls.Add(this.lblTpCalculo);
            this.Controls.Add(this.cboTpCalculo);
            this.Controls.Add(this.lblDetalhe);
            this.Controls.Add(this.dtgDetalhe);
            this.Controls.Add(this.dtgLista);
            this.Controls.Add(this.btnNovo);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnExcluir);
            this.Controls.Add(this.btnSair);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmComissaoPorFaixa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Comissão por Faixa";
            this.Load += new System.EventHandler(this.frmComissaoPorFaixa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDetalhe)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblFiltro;
        private System.Windows.Forms.TextBox txtFiltro;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Label lblDscComissao;
        private System.Windows.Forms.TextBox txtDscComissao;
        private System.Windows.Forms.Label lblTpCalculo;
        private System.Windows.Forms.ComboBox cboTpCalculo;
        private System.Windows.Forms.Label lblDetalhe;
        private System.Windows.Forms.DataGridView dtgDetalhe;
        private System.Windows.Forms.DataGridViewTextBoxColumn detVlrInicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn detVlrFim;
        private System.Windows.Forms.DataGridViewTextBoxColumn detPercentual;
        private System.Windows.Forms.DataGridView dtgLista;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdComissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDscComissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDscTpCalculo;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.Button btnSair;
    }
}
