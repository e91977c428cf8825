namespace VendaBalcao
{
    partial class frmContabilizacao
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
            this.lblCompetencia = new System.Windows.Forms.Label();
            this.dtpCompetencia = new System.Windows.Forms.DateTimePicker();
            this.chkCompras = new System.Windows.Forms.CheckBox();
            this.chkVendas = new System.Windows.Forms.CheckBox();
            this.lblComplemento = new System.Windows.Forms.Label();
            this.txtComplemento = new System.Windows.Forms.TextBox();
            this.btnContabilizar = new System.Windows.Forms.Button();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.btnGerarArquivo = new System.Windows.Forms.Button();
            this.dtgLancamentos = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dtgLancamentos)).BeginInit();
            this.SuspendLayout();
            // lblCompetencia
            this.lblCompetencia.Location = new System.Drawing.Point(12, 15);
            this.lblCompetencia.Name = "lblCompetencia";
            this.lblCompetencia.AutoSize = true;
            this.lblCompetencia.Text = "Competência";
            // dtpCompetencia
            this.dtpCompetencia.Location = new System.Drawing.Point(100, 12);
            this.dtpCompetencia.Name = "dtpCompetencia";
            this.dtpCompetencia.Size = new System.Drawing.Size(100, 20);
            this.dtpCompetencia.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // chkCompras
            this.chkCompras.Location = new System.Drawing.Point(220, 15);
            this.chkCompras.Name = "chkCompras";
            this.chkCompras.AutoSize = true;
            this.chkCompras.Text = "Compras";
            // chkVendas
            this.chkVendas.Location = new System.Drawing.Point(300, 15);
            this.chkVendas.Name = "chkVendas";
            this.chkVendas.AutoSize = true;
            this.chkVendas.Text = "Vendas";
            // lblComplemento
            this.lblComplemento.Location = new System.Drawing.Point(12, 45);
            this.lblComplemento.Name = "lblComplemento";
            this.lblComplemento.AutoSize = true;
            this.lblComplemento.Text = "Complemento";
            // txtComplemento
            this.txtComplemento.Location = new System.Drawing.Point(100, 42);
            this.txtComplemento.Name = "txtComplemento";
            this.txtComplemento.Size = new System.Drawing.Size(300, 20);
            // btnContabilizar
            this.btnContabilizar.Location = new System.Drawing.Point(420, 10);
            this.btnContabilizar.Name = "btnContabilizar";
            this.btnContabilizar.Size = new System.Drawing.Size(100, 25);
            this.btnContabilizar.Text = "Contabilizar";
            this.btnContabilizar.Click += new System.EventHandler(this.btnContabilizar_Click);
            // btnPesquisar
            this.btnPesquisar.Location = new System.Drawing.Point(530, 10);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(90, 25);
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // btnGerarArquivo
            this.btnGerarArquivo.Location = new System.Drawing.Point(420, 40);
            this.btnGerarArquivo.Name = "btnGerarArquivo";
            this.btnGerarArquivo.Size = new System.Drawing.Size(100, 25);
            this.btnGerarArquivo.Text = "Gerar arquivo";
            this.btnGerarArquivo.Click += new System.EventHandler(this.btnGerarArquivo_Click);
            // dtgLancamentos
            this.dtgLancamentos.Location = new System.Drawing.Point(12, 75);
            this.dtgLancamentos.Name = "dtgLancamentos";
            this.dtgLancamentos.Size = new System.Drawing.Size(736, 393);
            this.dtgLancamentos.AllowUserToAddRows = false;
            this.dtgLancamentos.ReadOnly = true;
            this.dtgLancamentos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgLancamentos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // The entries show their date, movement, type, debit and credit accounts, amount, origin and description (not one
            // column per property of Contabilizacao).
            this.dtgLancamentos.AutoGenerateColumns = false;
            this.dtgLancamentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "colData", DataPropertyName = "data", HeaderText = "Data", Width = 75, DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Format = "dd/MM/yyyy" } },
                new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "colMovimento", DataPropertyName = "movimento", HeaderText = "Movimento", Width = 70 },
                new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "colTipo", DataPropertyName = "tipo", HeaderText = "Tipo", Width = 75 },
                new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "colDebito", DataPropertyName = "reduzida_debito", HeaderText = "Conta débito", Width = 80 },
                new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "colCredito", DataPropertyName = "reduzida_credito", HeaderText = "Conta crédito", Width = 80 },
                new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "colValor", DataPropertyName = "valor", HeaderText = "Valor", Width = 85, DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Format = "N2", Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight } },
                new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "colOrigem", DataPropertyName = "origem", HeaderText = "Origem", Width = 50 },
                new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "colComplemento", DataPropertyName = "complemento", HeaderText = "Complemento", Width = 200 } });
            // frmContabilizacao
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.lblCompetencia);
            this.Controls.Add(this.dtpCompetencia);
            this.Controls.Add(this.chkCompras);
            this.Controls.Add(this.chkVendas);
            this.Controls.Add(this.lblComplemento);
            this.Controls.Add(this.txtComplemento);
            this.Controls.Add(this.btnContabilizar);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.btnGerarArquivo);
            this.Controls.Add(this.dtgLancamentos);
            this.Name = "frmContabilizacao";
            this.Text = "Contabilização";

            ((System.ComponentModel.ISupportInitialize)(this.dtgLancamentos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblCompetencia;
        private System.Windows.Forms.DateTimePicker dtpCompetencia;
        private System.Windows.Forms.CheckBox chkCompras;
        private System.Windows.Forms.CheckBox chkVendas;
        private System.Windows.Forms.Label lblComplemento;
        private System.Windows.Forms.TextBox txtComplemento;
        private System.Windows.Forms.Button btnContabilizar;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Button btnGerarArquivo;
        private System.Windows.Forms.DataGridView dtgLancamentos;
    }
}
