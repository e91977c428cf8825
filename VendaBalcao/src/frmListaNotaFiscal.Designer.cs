namespace VendaBalcao
{
    partial class frmListaNotaFiscal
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
            this.lblNF = new System.Windows.Forms.Label();
            this.txtNF = new System.Windows.Forms.TextBox();
            this.lblCpfCnpj = new System.Windows.Forms.Label();
            this.txtCpfCnpj = new System.Windows.Forms.TextBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.cboStatus = new System.Windows.Forms.ComboBox();
            this.lblPeriodo = new System.Windows.Forms.Label();
            this.dtpDataIni = new System.Windows.Forms.DateTimePicker();
            this.lblAte = new System.Windows.Forms.Label();
            this.dtpDataFim = new System.Windows.Forms.DateTimePicker();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.dtgNotas = new System.Windows.Forms.DataGridView();
            this.lblTotal = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dtgNotas)).BeginInit();
            this.SuspendLayout();
            // lblNF
            this.lblNF.Location = new System.Drawing.Point(12, 15);
            this.lblNF.Name = "lblNF";
            this.lblNF.AutoSize = true;
            this.lblNF.Text = "Nº NF";
            // txtNF
            this.txtNF.Location = new System.Drawing.Point(90, 12);
            this.txtNF.Name = "txtNF";
            this.txtNF.Size = new System.Drawing.Size(80, 20);
            // lblCpfCnpj
            this.lblCpfCnpj.Location = new System.Drawing.Point(190, 15);
            this.lblCpfCnpj.Name = "lblCpfCnpj";
            this.lblCpfCnpj.AutoSize = true;
            this.lblCpfCnpj.Text = "CPF/CNPJ Cliente";
            // txtCpfCnpj
            this.txtCpfCnpj.Location = new System.Drawing.Point(290, 12);
            this.txtCpfCnpj.Name = "txtCpfCnpj";
            this.txtCpfCnpj.Size = new System.Drawing.Size(130, 20);
            // lblStatus
            this.lblStatus.Location = new System.Drawing.Point(440, 15);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.AutoSize = true;
            this.lblStatus.Text = "Status";
            // cboStatus
            this.cboStatus.Location = new System.Drawing.Point(490, 12);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(120, 21);
            this.cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // lblPeriodo
            this.lblPeriodo.Location = new System.Drawing.Point(12, 45);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.AutoSize = true;
            this.lblPeriodo.Text = "Emissão de";
            // dtpDataIni
            this.dtpDataIni.Location = new System.Drawing.Point(90, 42);
            this.dtpDataIni.Name = "dtpDataIni";
            this.dtpDataIni.Size = new System.Drawing.Size(100, 20);
            this.dtpDataIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // lblAte
            this.lblAte.Location = new System.Drawing.Point(200, 45);
            this.lblAte.Name = "lblAte";
            this.lblAte.AutoSize = true;
            this.lblAte.Text = "até";
            // dtpDataFim
            this.dtpDataFim.Location = new System.Drawing.Point(230, 42);
            this.dtpDataFim.Name = "dtpDataFim";
            this.dtpDataFim.Size = new System.Drawing.Size(100, 20);
            this.dtpDataFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // btnPesquisar
            this.btnPesquisar.Location = new System.Drawing.Point(690, 10);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(90, 25);
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // dtgNotas
            this.dtgNotas.Location = new System.Drawing.Point(12, 75);
            this.dtgNotas.Name = "dtgNotas";
            this.dtgNotas.Size = new System.Drawing.Size(796, 393);
            this.dtgNotas.AllowUserToAddRows = false;
            this.dtgNotas.ReadOnly = true;
            this.dtgNotas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgNotas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgNotas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgNotas_CellDoubleClick);
            // The list shows the invoice's number, series, issue date, customer, status and total (not one column per
            // property of NotaFiscal).
            this.dtgNotas.AutoGenerateColumns = false;
            this.dtgNotas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "colNF", DataPropertyName = "nf", HeaderText = "Nº NF", Width = 80 },
                new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "colSerie", DataPropertyName = "serie_nf", HeaderText = "Série", Width = 50 },
                new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "colEmissao", DataPropertyName = "dt_criacao", HeaderText = "Emissão", Width = 120 },
                new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "colCliente", DataPropertyName = "fk_cod_clie", HeaderText = "Cód. cliente", Width = 90 },
                new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "colStatus", DataPropertyName = "status", HeaderText = "Status", Width = 60 },
                new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "colTotal", DataPropertyName = "total_nf", HeaderText = "Total", Width = 110,
                    DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Format = "N2", Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight } } });
            // lblTotal
            this.lblTotal.Location = new System.Drawing.Point(12, 475);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.AutoSize = true;
            this.lblTotal.Text = "";
            // frmListaNotaFiscal
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 500);
            this.Controls.Add(this.lblNF);
            this.Controls.Add(this.txtNF);
            this.Controls.Add(this.lblCpfCnpj);
            this.Controls.Add(this.txtCpfCnpj);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.cboStatus);
            this.Controls.Add(this.lblPeriodo);
            this.Controls.Add(this.dtpDataIni);
            this.Controls.Add(this.lblAte);
            this.Controls.Add(this.dtpDataFim);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.dtgNotas);
            this.Controls.Add(this.lblTotal);
            this.Name = "frmListaNotaFiscal";
            this.Text = "Lista de Notas Fiscais";
            this.Load += new System.EventHandler(this.frmListaNotaFiscal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgNotas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblNF;
        private System.Windows.Forms.TextBox txtNF;
        private System.Windows.Forms.Label lblCpfCnpj;
        private System.Windows.Forms.TextBox txtCpfCnpj;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ComboBox cboStatus;
        private System.Windows.Forms.Label lblPeriodo;
        private System.Windows.Forms.DateTimePicker dtpDataIni;
        private System.Windows.Forms.Label lblAte;
        private System.Windows.Forms.DateTimePicker dtpDataFim;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.DataGridView dtgNotas;
        private System.Windows.Forms.Label lblTotal;
    }
}
