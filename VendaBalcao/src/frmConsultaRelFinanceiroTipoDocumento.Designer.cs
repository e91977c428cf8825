namespace VendaBalcao
{
    partial class frmConsultaRelFinanceiroTipoDocumento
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaRelFinanceiroTipoDocumento));
            this.lblSubCentroCusto = new System.Windows.Forms.Label();
            this.lblCentroCusto = new System.Windows.Forms.Label();
            this.cboCentroCusto = new System.Windows.Forms.ComboBox();
            this.cboSubCentroCusto = new System.Windows.Forms.ComboBox();
            this.dtpPeriodoFim = new System.Windows.Forms.DateTimePicker();
            this.dtpPeriodoIni = new System.Windows.Forms.DateTimePicker();
            this.btnGerarRelatório = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tlvDespesa = new WinControls.ListView.TreeListView();
            this.despesa = new WinControls.ListView.ContainerColumnHeader();
            this.tlvReceita = new WinControls.ListView.TreeListView();
            this.receita = new WinControls.ListView.ContainerColumnHeader();
            this.chkPrevisto = new System.Windows.Forms.CheckBox();
            this.chkRealizado = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSubCentroCusto
            // 
            this.lblSubCentroCusto.AutoSize = true;
            this.lblSubCentroCusto.BackColor = System.Drawing.Color.Transparent;
            this.lblSubCentroCusto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubCentroCusto.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblSubCentroCusto.Location = new System.Drawing.Point(276, 20);
            this.lblSubCentroCusto.Name = "lblSubCentroCusto";
            this.lblSubCentroCusto.Size = new System.Drawing.Size(108, 13);
            this.lblSubCentroCusto.TabIndex = 537;
            this.lblSubCentroCusto.Text = "Sub Centro de Custo:";
            // 
            // lblCentroCusto
            // 
            this.lblCentroCusto.AutoSize = true;
            this.lblCentroCusto.BackColor = System.Drawing.Color.Transparent;
            this.lblCentroCusto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCentroCusto.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblCentroCusto.Location = new System.Drawing.Point(10, 20);
            this.lblCentroCusto.Name = "lblCentroCusto";
            this.lblCentroCusto.Size = new System.Drawing.Size(86, 13);
            this.lblCentroCusto.TabIndex = 536;
            this.lblCentroCusto.Text = "Centro de Custo:";
            // 
            // cboCentroCusto
            // 
            this.cboCentroCusto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.cboCentroCusto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCentroCusto.FormattingEnabled = true;
            this.cboCentroCusto.Location = new System.Drawing.Point(12, 36);
            this.cboCentroCusto.Name = "cboCentroCusto";
            this.cboCentroCusto.Size = new System.Drawing.Size(160, 21);
            this.cboCentroCusto.TabIndex = 10;
            this.cboCentroCusto.SelectedIndexChanged += new System.EventHandler(this.cboCentroCusto_SelectedIndexChanged);
            // 
            // cboSubCentroCusto
            // 
            this.cboSubCentroCusto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.cboSubCentroCusto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSubCentroCusto.FormattingEnabled = true;
            this.cboSubCentroCusto.Location = new System.Drawing.Point(278, 36);
            this.cboSubCentroCusto.Name = "cboSubCentroCusto";
            this.cboSubCentroCusto.Size = new System.Drawing.Size(162, 21);
            this.cboSubCentroCusto.TabIndex = 20;
            // 
            // dtpPeriodoFim
            // 
            this.dtpPeriodoFim.Checked = false;
            this.dtpPeriodoFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPeriodoFim.Location = new System.Drawing.Point(135, 93);
            this.dtpPeriodoFim.Name = "dtpPeriodoFim";
            this.dtpPeriodoFim.ShowCheckBox = true;
            this.dtpPeriodoFim.Size = new System.Drawing.Size(100, 20);
            this.dtpPeriodoFim.TabIndex = 40;
            this.dtpPeriodoFim.ValueChanged += new System.EventHandler(this.dtpPeriodoFim_ValueChanged);
            // 
            // dtpPeriodoIni
            // 
            this.dtpPeriodoIni.Checked = false;
            this.dtpPeriodoIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPeriodoIni.Location = new System.Drawing.Point(11, 93);
            this.dtpPeriodoIni.Name = "dtpPeriodoIni";
            this.dtpPeriodoIni.ShowCheckBox = true;
            this.dtpPeriodoIni.Size = new System.Drawing.Size(100, 20);
            this.dtpPeriodoIni.TabIndex = 30;
            this.dtpPeriodoIni.ValueChanged += new System.EventHandler(this.dtpPeriodoIni_ValueChanged);
            // 
            // btnGerarRelatório
            // 
            this.btnGerarRelatório.Image = global::VendaBalcao.ResourceImages.Btn_Gerar_Relatorio;
            this.btnGerarRelatório.Location = new System.Drawing.Point(516, 365);
            this.btnGerarRelatório.Name = "btnGerarRelatório";
            this.btnGerarRelatório.Size = new System.Drawing.Size(154, 28);
            this.btnGerarRelatório.TabIndex = 100;
            this.btnGerarRelatório.UseVisualStyleBackColor = true;
            this.btnGerarRelatório.Click += new System.EventHandler(this.btnGerarRelatório_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.AliceBlue;
            this.label2.Location = new System.Drawing.Point(10, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 603;
            this.label2.Text = "Período:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.AliceBlue;
            this.label1.Location = new System.Drawing.Point(117, 99);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 13);
            this.label1.TabIndex = 604;
            this.label1.Text = "à";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.AliceBlue;
            this.label3.Location = new System.Drawing.Point(9, 138);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 605;
            this.label3.Text = "Documento:";
            // 
            // tlvDespesa
            // 
            this.tlvDespesa.CheckBoxes = true;
            this.tlvDespesa.CheckBoxSelection = System.Windows.Forms.ItemActivation.OneClick;
            this.tlvDespesa.Columns.AddRange(new WinControls.ListView.ContainerColumnHeader[1] {
            this.despesa});
            this.tlvDespesa.DefaultFolderImages = false;
            this.tlvDespesa.DefaultImageIndex = 1;
            this.tlvDespesa.DefaultSelectedImageIndex = -1;
            this.tlvDespesa.Location = new System.Drawing.Point(347, 154);
            this.tlvDespesa.Name = "tlvDespesa";
            this.tlvDespesa.Scrollable = false;
            this.tlvDespesa.Size = new System.Drawing.Size(320, 189);
            this.tlvDespesa.TabIndex = 606;
            // 
            // despesa
            // 
            this.despesa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.despesa.Text = "";
            this.despesa.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.despesa.Width = 300;
            // 
            // tlvReceita
            // 
            this.tlvReceita.CheckBoxes = true;
            this.tlvReceita.CheckBoxSelection = System.Windows.Forms.ItemActivation.OneClick;
            this.tlvReceita.Columns.AddRange(new WinControls.ListView.ContainerColumnHeader[1] {
            this.receita});
            this.tlvReceita.DefaultFolderImages = false;
            this.tlvReceita.DefaultImageIndex = -1;
            this.tlvReceita.DefaultSelectedImageIndex = -1;
            this.tlvReceita.Location = new System.Drawing.Point(12, 154);
            this.tlvReceita.Name = "tlvReceita";
            this.tlvReceita.Scrollable = false;
            this.tlvReceita.Size = new System.Drawing.Size(320, 189);
            this.tlvReceita.TabIndex = 608;
            // 
            // receita
            // 
            this.receita.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.receita.Text = "";
            this.receita.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.receita.Width = 300;
            // 
            // chkPrevisto
            // 
            this.chkPrevisto.AutoSize = true;
            this.chkPrevisto.BackColor = System.Drawing.Color.Transparent;
            this.chkPrevisto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPrevisto.ForeColor = System.Drawing.Color.White;
            this.chkPrevisto.Location = new System.Drawing.Point(16, 59);
            this.chkPrevisto.Name = "chkPrevisto";
            this.chkPrevisto.Size = new System.Drawing.Size(64, 17);
            this.chkPrevisto.TabIndex = 609;
            this.chkPrevisto.Text = "Previsto";
            this.chkPrevisto.UseVisualStyleBackColor = false;
            this.chkPrevisto.CheckedChanged += new System.EventHandler(this.chkPrevisto_CheckedChanged);
            // 
            // chkRealizado
            // 
            this.chkRealizado.AutoSize = true;
            this.chkRealizado.BackColor = System.Drawing.Color.Transparent;
            this.chkRealizado.Checked = true;
            this.chkRealizado.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRealizado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRealizado.ForeColor = System.Drawing.Color.White;
            this.chkRealizado.Location = new System.Drawing.Point(16, 28);
            this.chkRealizado.Name = "chkRealizado";
            this.chkRealizado.Size = new System.Drawing.Size(73, 17);
            this.chkRealizado.TabIndex = 610;
            this.chkRealizado.Text = "Realizado";
            this.chkRealizado.UseVisualStyleBackColor = false;
            this.chkRealizado.CheckedChanged += new System.EventHandler(this.chkRealizado_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.chkRealizado);
            this.groupBox1.Controls.Add(this.chkPrevisto);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(513, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(150, 100);
            this.groupBox1.TabIndex = 612;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Lançamento:";
            // 
            // frmConsultaRelFinanceiroTipoDocumento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::VendaBalcao.ResourceImages.ImgFundo;
            this.ClientSize = new System.Drawing.Size(684, 414);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tlvReceita);
            this.Controls.Add(this.tlvDespesa);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnGerarRelatório);
            this.Controls.Add(this.dtpPeriodoFim);
            this.Controls.Add(this.dtpPeriodoIni);
            this.Controls.Add(this.lblSubCentroCusto);
            this.Controls.Add(this.lblCentroCusto);
            this.Controls.Add(this.cboCentroCusto);
            this.Controls.Add(this.cboSubCentroCusto);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmConsultaRelFinanceiroTipoDocumento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório Financeiro por Tipo de Documento";
            this.Load += new System.EventHandler(this.frmConsultaRelFinanceiroTipoDocumento_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private System.Windows.Forms.Label lblSubCentroCusto;
        private System.Windows.Forms.Label lblCentroCusto;
        private System.Windows.Forms.ComboBox cboCentroCusto;
        private System.Windows.Forms.ComboBox cboSubCentroCusto;
        private System.Windows.Forms.DateTimePicker dtpPeriodoFim;
        private System.Windows.Forms.DateTimePicker dtpPeriodoIni;
        private System.Windows.Forms.Button btnGerarRelatório;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private WinControls.ListView.TreeListView tlvDespesa;
        private WinControls.ListView.ContainerColumnHeader despesa;
        private WinControls.ListView.TreeListView tlvReceita;
        private WinControls.ListView.ContainerColumnHeader receita;
        private System.Windows.Forms.CheckBox chkPrevisto;
        private System.Windows.Forms.CheckBox chkRealizado;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
