namespace VendaBalcao
{
    partial class frmSaldoContabil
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
            this.lblPeriodo = new System.Windows.Forms.Label();
            this.dtpDataIni = new System.Windows.Forms.DateTimePicker();
            this.lblAte = new System.Windows.Forms.Label();
            this.dtpDataFim = new System.Windows.Forms.DateTimePicker();
            this.lblContaReduzida = new System.Windows.Forms.Label();
            this.txtContaReduzida = new System.Windows.Forms.TextBox();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.dtgSaldos = new System.Windows.Forms.DataGridView();
            this.lblTotais = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dtgSaldos)).BeginInit();
            this.SuspendLayout();
            // lblPeriodo
            this.lblPeriodo.Location = new System.Drawing.Point(12, 15);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.AutoSize = true;
            this.lblPeriodo.Text = "Período";
            // dtpDataIni
            this.dtpDataIni.Location = new System.Drawing.Point(100, 12);
            this.dtpDataIni.Name = "dtpDataIni";
            this.dtpDataIni.Size = new System.Drawing.Size(100, 20);
            this.dtpDataIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // lblAte
            this.lblAte.Location = new System.Drawing.Point(210, 15);
            this.lblAte.Name = "lblAte";
            this.lblAte.AutoSize = true;
            this.lblAte.Text = "até";
            // dtpDataFim
            this.dtpDataFim.Location = new System.Drawing.Point(240, 12);
            this.dtpDataFim.Name = "dtpDataFim";
            this.dtpDataFim.Size = new System.Drawing.Size(100, 20);
            this.dtpDataFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // lblContaReduzida
            this.lblContaReduzida.Location = new System.Drawing.Point(12, 45);
            this.lblContaReduzida.Name = "lblContaReduzida";
            this.lblContaReduzida.AutoSize = true;
            this.lblContaReduzida.Text = "Conta reduzida:";
            // txtContaReduzida
            this.txtContaReduzida.Location = new System.Drawing.Point(100, 42);
            this.txtContaReduzida.Name = "txtContaReduzida";
            this.txtContaReduzida.Size = new System.Drawing.Size(100, 20);
            // btnPesquisar
            this.btnPesquisar.Location = new System.Drawing.Point(360, 10);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(90, 25);
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // dtgSaldos
            this.dtgSaldos.Location = new System.Drawing.Point(12, 75);
            this.dtgSaldos.Name = "dtgSaldos";
            this.dtgSaldos.Size = new System.Drawing.Size(736, 363);
            this.dtgSaldos.AllowUserToAddRows = false;
            this.dtgSaldos.ReadOnly = true;
            this.dtgSaldos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgSaldos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // Each account's line shows the account, its nature, the period's debits and credits and its balance (not one
            // column per property of Contabilizacao).
            this.dtgSaldos.AutoGenerateColumns = false;
            this.dtgSaldos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "colConta", DataPropertyName = "complemento", HeaderText = "Conta", Width = 300 },
                new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "colNatureza", DataPropertyName = "tipo", HeaderText = "Natureza", Width = 70 },
                new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "colDebitos", DataPropertyName = "valor_debito", HeaderText = "Débitos", Width = 100, DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Format = "N2", Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight } },
                new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "colCreditos", DataPropertyName = "valor_credito", HeaderText = "Créditos", Width = 100, DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Format = "N2", Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight } },
                new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "colSaldo", DataPropertyName = "valor", HeaderText = "Saldo", Width = 100, DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Format = "N2", Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight } } });
            // lblTotais
            this.lblTotais.Location = new System.Drawing.Point(12, 450);
            this.lblTotais.Name = "lblTotais";
            this.lblTotais.AutoSize = true;
            this.lblTotais.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotais.Text = "";
            // frmSaldoContabil
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.lblPeriodo);
            this.Controls.Add(this.dtpDataIni);
            this.Controls.Add(this.lblAte);
            this.Controls.Add(this.dtpDataFim);
            this.Controls.Add(this.lblContaReduzida);
            this.Controls.Add(this.txtContaReduzida);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.dtgSaldos);
            this.Controls.Add(this.lblTotais);
            this.Name = "frmSaldoContabil";
            this.Text = "Saldo Contábil";

            ((System.ComponentModel.ISupportInitialize)(this.dtgSaldos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblPeriodo;
        private System.Windows.Forms.DateTimePicker dtpDataIni;
        private System.Windows.Forms.Label lblAte;
        private System.Windows.Forms.DateTimePicker dtpDataFim;
        private System.Windows.Forms.Label lblContaReduzida;
        private System.Windows.Forms.TextBox txtContaReduzida;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.DataGridView dtgSaldos;
        private System.Windows.Forms.Label lblTotais;
    }
}
