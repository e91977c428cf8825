namespace VendaBalcao
{
    partial class frmOrdemProducaoKardex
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
            this.lblNumrOp = new System.Windows.Forms.Label();
            this.txtNumrOp = new System.Windows.Forms.TextBox();
            this.lblCodFunc = new System.Windows.Forms.Label();
            this.txtCodFunc = new System.Windows.Forms.TextBox();
            this.chkPeriodo = new System.Windows.Forms.CheckBox();
            this.dtpDataIni = new System.Windows.Forms.DateTimePicker();
            this.lblAte = new System.Windows.Forms.Label();
            this.dtpDataFim = new System.Windows.Forms.DateTimePicker();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.btnFechar = new System.Windows.Forms.Button();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.lblLote = new System.Windows.Forms.Label();
            this.txtLote = new System.Windows.Forms.TextBox();
            this.lblQtde = new System.Windows.Forms.Label();
            this.txtQtde = new System.Windows.Forms.TextBox();
            this.btnApontar = new System.Windows.Forms.Button();
            this.dtgItens = new System.Windows.Forms.DataGridView();
            this.colItemOp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodProduto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNomeProduto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdeProduzido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdeProduzir = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatusItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtgApontamentos = new System.Windows.Forms.DataGridView();
            this.colItemApontamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDtCriacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNomeProdutoApontamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdeProduzida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCriadoPor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgApontamentos)).BeginInit();
            this.SuspendLayout();
            // lblNumrOp
            this.lblNumrOp.Location = new System.Drawing.Point(12, 15);
            this.lblNumrOp.Name = "lblNumrOp";
            this.lblNumrOp.AutoSize = true;
            this.lblNumrOp.Text = "Nº OP";
            // txtNumrOp
            this.txtNumrOp.Location = new System.Drawing.Point(110, 12);
            this.txtNumrOp.Name = "txtNumrOp";
            this.txtNumrOp.Size = new System.Drawing.Size(120, 20);
            // lblCodFunc
            this.lblCodFunc.Location = new System.Drawing.Point(12, 45);
            this.lblCodFunc.Name = "lblCodFunc";
            this.lblCodFunc.AutoSize = true;
            this.lblCodFunc.Text = "Cód. Funcionário";
            // txtCodFunc
            this.txtCodFunc.Location = new System.Drawing.Point(110, 42);
            this.txtCodFunc.Name = "txtCodFunc";
            this.txtCodFunc.Size = new System.Drawing.Size(80, 20);
            // chkPeriodo
            this.chkPeriodo.Location = new System.Drawing.Point(12, 75);
            this.chkPeriodo.Name = "chkPeriodo";
            this.chkPeriodo.AutoSize = true;
            this.chkPeriodo.Text = "Período de";
            // dtpDataIni
            this.dtpDataIni.Location = new System.Drawing.Point(110, 72);
            this.dtpDataIni.Name = "dtpDataIni";
            this.dtpDataIni.Size = new System.Drawing.Size(100, 20);
            this.dtpDataIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // lblAte
            this.lblAte.Location = new System.Drawing.Point(220, 75);
            this.lblAte.Name = "lblAte";
            this.lblAte.AutoSize = true;
            this.lblAte.Text = "até";
            // dtpDataFim
            this.dtpDataFim.Location = new System.Drawing.Point(250, 72);
            this.dtpDataFim.Name = "dtpDataFim";
            this.dtpDataFim.Size = new System.Drawing.Size(100, 20);
            this.dtpDataFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // btnImprimir
            this.btnImprimir.Location = new System.Drawing.Point(400, 70);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(90, 25);
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // btnFechar
            this.btnFechar.Location = new System.Drawing.Point(670, 70);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(90, 25);
            this.btnFechar.Text = "Fechar";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // btnPesquisar
            this.btnPesquisar.Location = new System.Drawing.Point(240, 10);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(90, 23);
            this.btnPesquisar.Text = "Carregar";
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // lblLote
            this.lblLote.Location = new System.Drawing.Point(520, 15);
            this.lblLote.Name = "lblLote";
            this.lblLote.AutoSize = true;
            this.lblLote.Text = "Lote";
            // txtLote
            this.txtLote.Location = new System.Drawing.Point(570, 12);
            this.txtLote.Name = "txtLote";
            this.txtLote.Size = new System.Drawing.Size(90, 20);
            // lblQtde
            this.lblQtde.Location = new System.Drawing.Point(520, 45);
            this.lblQtde.Name = "lblQtde";
            this.lblQtde.AutoSize = true;
            this.lblQtde.Text = "Qtde";
            // txtQtde
            this.txtQtde.Location = new System.Drawing.Point(570, 42);
            this.txtQtde.Name = "txtQtde";
            this.txtQtde.Size = new System.Drawing.Size(90, 20);
            // btnApontar
            this.btnApontar.Location = new System.Drawing.Point(670, 40);
            this.btnApontar.Name = "btnApontar";
            this.btnApontar.Size = new System.Drawing.Size(90, 25);
            this.btnApontar.Text = "Apontar";
            this.btnApontar.Click += new System.EventHandler(this.btnApontar_Click);
            // dtgItens
            this.dtgItens.AllowUserToAddRows = false;
            this.dtgItens.AllowUserToDeleteRows = false;
            this.dtgItens.ReadOnly = true;
            this.dtgItens.AutoGenerateColumns = false;
            this.dtgItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colItemOp, this.colCodProduto, this.colNomeProduto, this.colQtde, this.colQtdeProduzido, this.colQtdeProduzir, this.colLote, this.colStatusItem});
            this.colItemOp.DataPropertyName = "item_op";
            this.colItemOp.HeaderText = "Item";
            this.colItemOp.Name = "colItemOp";
            this.colItemOp.Width = 40;
            this.colCodProduto.DataPropertyName = "cod_produto";
            this.colCodProduto.HeaderText = "Código";
            this.colCodProduto.Name = "colCodProduto";
            this.colCodProduto.Width = 90;
            this.colNomeProduto.DataPropertyName = "nome_produto";
            this.colNomeProduto.HeaderText = "Descrição";
            this.colNomeProduto.Name = "colNomeProduto";
            this.colNomeProduto.Width = 220;
            this.colQtde.DataPropertyName = "qtde";
            this.colQtde.HeaderText = "Qtde OP";
            this.colQtde.Name = "colQtde";
            this.colQtde.Width = 70;
            this.colQtde.DefaultCellStyle.Format = "N2";
            this.colQtdeProduzido.DataPropertyName = "qtde_produzido";
            this.colQtdeProduzido.HeaderText = "Produzido";
            this.colQtdeProduzido.Name = "colQtdeProduzido";
            this.colQtdeProduzido.Width = 70;
            this.colQtdeProduzido.DefaultCellStyle.Format = "N2";
            this.colQtdeProduzir.DataPropertyName = "qtde_produzir";
            this.colQtdeProduzir.HeaderText = "A Produzir";
            this.colQtdeProduzir.Name = "colQtdeProduzir";
            this.colQtdeProduzir.Width = 70;
            this.colQtdeProduzir.DefaultCellStyle.Format = "N2";
            this.colLote.DataPropertyName = "lote";
            this.colLote.HeaderText = "Lote";
            this.colLote.Name = "colLote";
            this.colLote.Width = 80;
            this.colStatusItem.DataPropertyName = "status_item_desc";
            this.colStatusItem.HeaderText = "Situação";
            this.colStatusItem.Name = "colStatusItem";
            this.colStatusItem.Width = 80;
            this.dtgItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgItens.MultiSelect = false;
            this.dtgItens.Location = new System.Drawing.Point(12, 105);
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.Size = new System.Drawing.Size(748, 160);
            this.dtgItens.SelectionChanged += new System.EventHandler(this.dtgItens_SelectionChanged);
            // dtgApontamentos
            this.dtgApontamentos.AllowUserToAddRows = false;
            this.dtgApontamentos.AllowUserToDeleteRows = false;
            this.dtgApontamentos.ReadOnly = true;
            this.dtgApontamentos.AutoGenerateColumns = false;
            this.dtgApontamentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colItemApontamento, this.colDtCriacao, this.colNomeProdutoApontamento, this.colQtdeProduzida, this.colCriadoPor});
            this.colItemApontamento.DataPropertyName = "item_apontamento";
            this.colItemApontamento.HeaderText = "Nº Apont.";
            this.colItemApontamento.Name = "colItemApontamento";
            this.colItemApontamento.Width = 70;
            this.colDtCriacao.DataPropertyName = "dt_criacao";
            this.colDtCriacao.HeaderText = "Data";
            this.colDtCriacao.Name = "colDtCriacao";
            this.colDtCriacao.Width = 120;
            this.colDtCriacao.DefaultCellStyle.Format = "g";
            this.colNomeProdutoApontamento.DataPropertyName = "nome_produto";
            this.colNomeProdutoApontamento.HeaderText = "Produto";
            this.colNomeProdutoApontamento.Name = "colNomeProdutoApontamento";
            this.colNomeProdutoApontamento.Width = 250;
            this.colQtdeProduzida.DataPropertyName = "qtde_produzido";
            this.colQtdeProduzida.HeaderText = "Qtde Produzida";
            this.colQtdeProduzida.Name = "colQtdeProduzida";
            this.colQtdeProduzida.Width = 100;
            this.colQtdeProduzida.DefaultCellStyle.Format = "N2";
            this.colCriadoPor.DataPropertyName = "criado_por";
            this.colCriadoPor.HeaderText = "Criado por";
            this.colCriadoPor.Name = "colCriadoPor";
            this.colCriadoPor.Width = 100;
            this.dtgApontamentos.Location = new System.Drawing.Point(12, 275);
            this.dtgApontamentos.Name = "dtgApontamentos";
            this.dtgApontamentos.Size = new System.Drawing.Size(748, 200);
            // frmOrdemProducaoKardex
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(772, 487);
            this.Controls.Add(this.lblNumrOp);
            this.Controls.Add(this.txtNumrOp);
            this.Controls.Add(this.lblCodFunc);
            this.Controls.Add(this.txtCodFunc);
            this.Controls.Add(this.chkPeriodo);
            this.Controls.Add(this.dtpDataIni);
            this.Controls.Add(this.lblAte);
            this.Controls.Add(this.dtpDataFim);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.lblLote);
            this.Controls.Add(this.txtLote);
            this.Controls.Add(this.lblQtde);
            this.Controls.Add(this.txtQtde);
            this.Controls.Add(this.btnApontar);
            this.Controls.Add(this.dtgItens);
            this.Controls.Add(this.dtgApontamentos);
            this.Name = "frmOrdemProducaoKardex";
            this.Text = "Kardex da Ordem de Produção";

            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgApontamentos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblNumrOp;
        private System.Windows.Forms.TextBox txtNumrOp;
        private System.Windows.Forms.Label lblCodFunc;
        private System.Windows.Forms.TextBox txtCodFunc;
        private System.Windows.Forms.CheckBox chkPeriodo;
        private System.Windows.Forms.DateTimePicker dtpDataIni;
        private System.Windows.Forms.Label lblAte;
        private System.Windows.Forms.DateTimePicker dtpDataFim;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Button btnFechar;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Label lblLote;
        private System.Windows.Forms.TextBox txtLote;
        private System.Windows.Forms.Label lblQtde;
        private System.Windows.Forms.TextBox txtQtde;
        private System.Windows.Forms.Button btnApontar;
        private System.Windows.Forms.DataGridView dtgItens;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemOp;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodProduto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNomeProduto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtde;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtdeProduzido;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtdeProduzir;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLote;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatusItem;
        private System.Windows.Forms.DataGridView dtgApontamentos;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemApontamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDtCriacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNomeProdutoApontamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtdeProduzida;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCriadoPor;
    }
}
