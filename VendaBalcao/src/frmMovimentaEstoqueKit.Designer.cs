namespace VendaBalcao
{
    partial class frmMovimentaEstoqueKit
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
            this.lblCodKit = new System.Windows.Forms.Label();
            this.txtCodKit = new System.Windows.Forms.TextBox();
            this.lblDscKit = new System.Windows.Forms.Label();
            this.txtDscKit = new System.Windows.Forms.TextBox();
            this.lblEntradaSaida = new System.Windows.Forms.Label();
            this.cboEntradaSaida = new System.Windows.Forms.ComboBox();
            this.lblQtde = new System.Windows.Forms.Label();
            this.txtQtde = new System.Windows.Forms.TextBox();
            this.lblVlrUnitario = new System.Windows.Forms.Label();
            this.txtVlrUnitario = new System.Windows.Forms.TextBox();
            this.lblNF = new System.Windows.Forms.Label();
            this.txtNF = new System.Windows.Forms.TextBox();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.dtgEstoque = new System.Windows.Forms.DataGridView();
            this.colCodKit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDscKit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSaldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEstMinimo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEstSeguranca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLocal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubLocal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dtgEstoque)).BeginInit();
            this.SuspendLayout();
            // lblCodKit
            this.lblCodKit.Location = new System.Drawing.Point(12, 15);
            this.lblCodKit.Name = "lblCodKit";
            this.lblCodKit.AutoSize = true;
            this.lblCodKit.Text = "Cód. Kit";
            // txtCodKit
            this.txtCodKit.Location = new System.Drawing.Point(100, 12);
            this.txtCodKit.Name = "txtCodKit";
            this.txtCodKit.Size = new System.Drawing.Size(100, 20);
            // lblDscKit
            this.lblDscKit.Location = new System.Drawing.Point(220, 15);
            this.lblDscKit.Name = "lblDscKit";
            this.lblDscKit.AutoSize = true;
            this.lblDscKit.Text = "Descrição";
            // txtDscKit
            this.txtDscKit.Location = new System.Drawing.Point(290, 12);
            this.txtDscKit.Name = "txtDscKit";
            this.txtDscKit.Size = new System.Drawing.Size(200, 20);
            // lblEntradaSaida
            this.lblEntradaSaida.Location = new System.Drawing.Point(12, 45);
            this.lblEntradaSaida.Name = "lblEntradaSaida";
            this.lblEntradaSaida.AutoSize = true;
            this.lblEntradaSaida.Text = "Tipo";
            // cboEntradaSaida
            this.cboEntradaSaida.Location = new System.Drawing.Point(100, 42);
            this.cboEntradaSaida.Name = "cboEntradaSaida";
            this.cboEntradaSaida.Size = new System.Drawing.Size(110, 21);
            this.cboEntradaSaida.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // lblQtde
            this.lblQtde.Location = new System.Drawing.Point(220, 45);
            this.lblQtde.Name = "lblQtde";
            this.lblQtde.AutoSize = true;
            this.lblQtde.Text = "Quantidade";
            // txtQtde
            this.txtQtde.Location = new System.Drawing.Point(290, 42);
            this.txtQtde.Name = "txtQtde";
            this.txtQtde.Size = new System.Drawing.Size(80, 20);
            // lblVlrUnitario
            this.lblVlrUnitario.Location = new System.Drawing.Point(390, 45);
            this.lblVlrUnitario.Name = "lblVlrUnitario";
            this.lblVlrUnitario.AutoSize = true;
            this.lblVlrUnitario.Text = "Vlr. Unitário";
            // txtVlrUnitario
            this.txtVlrUnitario.Location = new System.Drawing.Point(470, 42);
            this.txtVlrUnitario.Name = "txtVlrUnitario";
            this.txtVlrUnitario.Size = new System.Drawing.Size(80, 20);
            // lblNF
            this.lblNF.Location = new System.Drawing.Point(12, 75);
            this.lblNF.Name = "lblNF";
            this.lblNF.AutoSize = true;
            this.lblNF.Text = "NF";
            // txtNF
            this.txtNF.Location = new System.Drawing.Point(100, 72);
            this.txtNF.Name = "txtNF";
            this.txtNF.Size = new System.Drawing.Size(100, 20);
            // btnSalvar
            this.btnSalvar.Location = new System.Drawing.Point(650, 10);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(90, 25);
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // btnPesquisar
            this.btnPesquisar.Location = new System.Drawing.Point(650, 40);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(90, 25);
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // dtgEstoque
            this.dtgEstoque.Location = new System.Drawing.Point(12, 110);
            this.dtgEstoque.Name = "dtgEstoque";
            this.dtgEstoque.Size = new System.Drawing.Size(736, 358);
            this.dtgEstoque.AllowUserToAddRows = false;
            this.dtgEstoque.ReadOnly = true;
            this.dtgEstoque.AutoGenerateColumns = false;
            this.dtgEstoque.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodKit, this.colDscKit, this.colSaldo, this.colEstMinimo, this.colEstSeguranca, this.colLocal, this.colSubLocal});
            this.colCodKit.DataPropertyName = "fk_cod_kit";
            this.colCodKit.HeaderText = "Código";
            this.colCodKit.Name = "colCodKit";
            this.colCodKit.Width = 80;
            this.colDscKit.DataPropertyName = "dsc_kit";
            this.colDscKit.HeaderText = "Descrição";
            this.colDscKit.Name = "colDscKit";
            this.colDscKit.Width = 220;
            this.colSaldo.DataPropertyName = "qtde";
            this.colSaldo.HeaderText = "Saldo";
            this.colSaldo.Name = "colSaldo";
            this.colSaldo.Width = 70;
            this.colEstMinimo.DataPropertyName = "est_minimo";
            this.colEstMinimo.HeaderText = "Estoque mínimo";
            this.colEstMinimo.Name = "colEstMinimo";
            this.colEstMinimo.Width = 90;
            this.colEstSeguranca.DataPropertyName = "est_seguranca";
            this.colEstSeguranca.HeaderText = "Estoque de segurança";
            this.colEstSeguranca.Name = "colEstSeguranca";
            this.colEstSeguranca.Width = 115;
            this.colLocal.DataPropertyName = "local_estoque";
            this.colLocal.HeaderText = "Local";
            this.colLocal.Name = "colLocal";
            this.colLocal.Width = 80;
            this.colSubLocal.DataPropertyName = "sub_local_estoque";
            this.colSubLocal.HeaderText = "Sublocal";
            this.colSubLocal.Name = "colSubLocal";
            this.colSubLocal.Width = 80;
            this.dtgEstoque.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgEstoque.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // frmMovimentaEstoqueKit
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.lblCodKit);
            this.Controls.Add(this.txtCodKit);
            this.Controls.Add(this.lblDscKit);
            this.Controls.Add(this.txtDscKit);
            this.Controls.Add(this.lblEntradaSaida);
            this.Controls.Add(this.cboEntradaSaida);
            this.Controls.Add(this.lblQtde);
            this.Controls.Add(this.txtQtde);
            this.Controls.Add(this.lblVlrUnitario);
            this.Controls.Add(this.txtVlrUnitario);
            this.Controls.Add(this.lblNF);
            this.Controls.Add(this.txtNF);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.dtgEstoque);
            this.Name = "frmMovimentaEstoqueKit";
            this.Text = "Acerto de Saldos de Kits";

            ((System.ComponentModel.ISupportInitialize)(this.dtgEstoque)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblCodKit;
        private System.Windows.Forms.TextBox txtCodKit;
        private System.Windows.Forms.Label lblDscKit;
        private System.Windows.Forms.TextBox txtDscKit;
        private System.Windows.Forms.Label lblEntradaSaida;
        private System.Windows.Forms.ComboBox cboEntradaSaida;
        private System.Windows.Forms.Label lblQtde;
        private System.Windows.Forms.TextBox txtQtde;
        private System.Windows.Forms.Label lblVlrUnitario;
        private System.Windows.Forms.TextBox txtVlrUnitario;
        private System.Windows.Forms.Label lblNF;
        private System.Windows.Forms.TextBox txtNF;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.DataGridView dtgEstoque;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodKit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDscKit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSaldo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEstMinimo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEstSeguranca;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLocal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubLocal;
    }
}
