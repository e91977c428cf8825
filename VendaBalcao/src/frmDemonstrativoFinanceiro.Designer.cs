namespace VendaBalcao
{
    partial class frmDemonstrativoFinanceiro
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDemonstrativoFinanceiro));
            this.btnContrairExpandir = new System.Windows.Forms.Button();
            this.btnDetalhar = new System.Windows.Forms.Button();
            this.btnPeriodoCalcular = new System.Windows.Forms.Button();
            this.lblPeriodoA = new System.Windows.Forms.Label();
            this.dtpPeriodoFim = new System.Windows.Forms.DateTimePicker();
            this.dtpPeriodoIni = new System.Windows.Forms.DateTimePicker();
            this.lblPeriodo = new System.Windows.Forms.Label();
            this.txtNomePlanFin = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tlvReceita = new WinControls.ListView.TreeListView();
            this.dsc_tipo_doc = new WinControls.ListView.ContainerColumnHeader();
            this.ReceitaDespesaImageList = new System.Windows.Forms.ImageList(this.components);
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnSair = new System.Windows.Forms.Button();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.cmbCentroCusto = new System.Windows.Forms.ComboBox();
            this.lblSubCentroCusto = new System.Windows.Forms.Label();
            this.cmbSubCentroCusto = new System.Windows.Forms.ComboBox();
            this.lblCentroCusto = new System.Windows.Forms.Label();
            this.btnPesqTipoDoc = new System.Windows.Forms.Button();
            this.txtDscTipoDoc = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnPesqPlanFinanc = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnContrairExpandir
            // 
            this.btnContrairExpandir.Location = new System.Drawing.Point(844, 66);
            this.btnContrairExpandir.Name = "btnContrairExpandir";
            this.btnContrairExpandir.Size = new System.Drawing.Size(95, 22);
            this.btnContrairExpandir.TabIndex = 591;
            this.btnContrairExpandir.Text = "Contrair ( - )";
            this.btnContrairExpandir.UseVisualStyleBackColor = true;
            this.btnContrairExpandir.Visible = false;
            this.btnContrairExpandir.Click += new System.EventHandler(this.btnContrairExpandir_Click);
            // 
            // btnDetalhar
            // 
            this.btnDetalhar.Location = new System.Drawing.Point(945, 65);
            this.btnDetalhar.Name = "btnDetalhar";
            this.btnDetalhar.Size = new System.Drawing.Size(124, 28);
            this.btnDetalhar.TabIndex = 579;
            this.btnDetalhar.Text = "Detalhar Lançamentos";
            this.btnDetalhar.UseVisualStyleBackColor = true;
            this.btnDetalhar.Visible = false;
            this.btnDetalhar.Click += new System.EventHandler(this.btnDetalhar_Click);
            // 
            // btnPeriodoCalcular
            // 
            this.btnPeriodoCalcular.Location = new System.Drawing.Point(563, 65);
            this.btnPeriodoCalcular.Name = "btnPeriodoCalcular";
            this.btnPeriodoCalcular.Size = new System.Drawing.Size(94, 28);
            this.btnPeriodoCalcular.TabIndex = 578;
            this.btnPeriodoCalcular.Text = "Consultar";
            this.btnPeriodoCalcular.UseVisualStyleBackColor = true;
            this.btnPeriodoCalcular.Visible = false;
            this.btnPeriodoCalcular.Click += new System.EventHandler(this.btnPeriodoCalcular_Click);
            // 
            // lblPeriodoA
            // 
            this.lblPeriodoA.AutoSize = true;
            this.lblPeriodoA.BackColor = System.Drawing.Color.Transparent;
            this.lblPeriodoA.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblPeriodoA.Location = new System.Drawing.Point(442, 80);
            this.lblPeriodoA.Name = "lblPeriodoA";
            this.lblPeriodoA.Size = new System.Drawing.Size(13, 13);
            this.lblPeriodoA.TabIndex = 588;
            this.lblPeriodoA.Text = "a";
            this.lblPeriodoA.Visible = false;
            // 
            // dtpPeriodoFim
            // 
            this.dtpPeriodoFim.CustomFormat = "MMM/yyyy";
            this.dtpPeriodoFim.Enabled = false;
            this.dtpPeriodoFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPeriodoFim.Location = new System.Drawing.Point(461, 73);
            this.dtpPeriodoFim.Name = "dtpPeriodoFim";
            this.dtpPeriodoFim.ShowUpDown = true;
            this.dtpPeriodoFim.Size = new System.Drawing.Size(79, 20);
            this.dtpPeriodoFim.TabIndex = 577;
            this.dtpPeriodoFim.Visible = false;
            this.dtpPeriodoFim.ValueChanged += new System.EventHandler(this.dtpPeriodoFim_ValueChanged);
            // 
            // dtpPeriodoIni
            // 
            this.dtpPeriodoIni.CustomFormat = "MMM/yyyy";
            this.dtpPeriodoIni.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPeriodoIni.Location = new System.Drawing.Point(358, 73);
            this.dtpPeriodoIni.Name = "dtpPeriodoIni";
            this.dtpPeriodoIni.ShowUpDown = true;
            this.dtpPeriodoIni.Size = new System.Drawing.Size(79, 20);
            this.dtpPeriodoIni.TabIndex = 576;
            this.dtpPeriodoIni.Visible = false;
            this.dtpPeriodoIni.ValueChanged += new System.EventHandler(this.dtpPeriodoIni_ValueChanged);
            // 
            // lblPeriodo
            // 
            this.lblPeriodo.AutoSize = true;
            this.lblPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.lblPeriodo.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblPeriodo.Location = new System.Drawing.Point(355, 57);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.Size = new System.Drawing.Size(100, 13);
            this.lblPeriodo.TabIndex = 587;
            this.lblPeriodo.Text = "Período de Análise:";
            this.lblPeriodo.Visible = false;
            // 
            // txtNomePlanFin
            // 
            this.txtNomePlanFin.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.txtNomePlanFin.Enabled = false;
            this.txtNomePlanFin.Location = new System.Drawing.Point(12, 75);
            this.txtNomePlanFin.Name = "txtNomePlanFin";
            this.txtNomePlanFin.Size = new System.Drawing.Size(269, 20);
            this.txtNomePlanFin.TabIndex = 575;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.AliceBlue;
            this.label3.Location = new System.Drawing.Point(9, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 585;
            this.label3.Text = "Nome do Planejamento:";
            // 
            // tlvReceita
            // 
            this.tlvReceita.Columns.AddRange(new WinControls.ListView.ContainerColumnHeader[] {
            this.dsc_tipo_doc});
            this.tlvReceita.DefaultSelectedImageIndex = 0;
            this.tlvReceita.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tlvReceita.GridLines = WinControls.ListView.ContainerListView.GridLineSelections.Column;
            this.tlvReceita.ImageList = this.ReceitaDespesaImageList;
            this.tlvReceita.Location = new System.Drawing.Point(12, 180);
            this.tlvReceita.Name = "tlvReceita";
            this.tlvReceita.Size = new System.Drawing.Size(1059, 426);
            this.tlvReceita.TabIndex = 581;
            this.tlvReceita.Visible = false;
            // 
            // dsc_tipo_doc
            // 
            this.dsc_tipo_doc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dsc_tipo_doc.Text = "Documento";
            this.dsc_tipo_doc.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dsc_tipo_doc.Width = 200;
            // 
            // ReceitaDespesaImageList
            // 
            this.ReceitaDespesaImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ReceitaDespesaImageList.ImageStream")));
            this.ReceitaDespesaImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.ReceitaDespesaImageList.Images.SetKeyName(0, "Btn_Balanco_Diario_Verde_15x15.bmp");
            this.ReceitaDespesaImageList.Images.SetKeyName(1, "Btn_Balanco_Diario_Vermelho_15x15.bmp");
            this.ReceitaDespesaImageList.Images.SetKeyName(2, "Ico_PastaAmarelaFechada.ico");
            this.ReceitaDespesaImageList.Images.SetKeyName(3, "Ico_PastaAmarelaAberta.ico");
            this.ReceitaDespesaImageList.Images.SetKeyName(4, "Ico_Editar.gif");
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Location = new System.Drawing.Point(1, 46);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(1200, 8);
            this.groupBox4.TabIndex = 583;
            this.groupBox4.TabStop = false;
            // 
            // btnSair
            // 
            this.btnSair.BackColor = System.Drawing.Color.White;
            this.btnSair.BackgroundImage = ResourceImages.Btn_Sair;
            this.btnSair.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.Location = new System.Drawing.Point(969, 12);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(100, 28);
            this.btnSair.TabIndex = 574;
            this.btnSair.UseVisualStyleBackColor = false;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Location = new System.Drawing.Point(11, 12);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(94, 28);
            this.btnImprimir.TabIndex = 594;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Visible = false;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // cmbCentroCusto
            // 
            this.cmbCentroCusto.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.cmbCentroCusto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCentroCusto.FormattingEnabled = true;
            this.cmbCentroCusto.Location = new System.Drawing.Point(12, 113);
            this.cmbCentroCusto.Name = "cmbCentroCusto";
            this.cmbCentroCusto.Size = new System.Drawing.Size(228, 21);
            this.cmbCentroCusto.TabIndex = 595;
            this.cmbCentroCusto.SelectedIndexChanged += new System.EventHandler(this.cmbCentroCusto_SelectedIndexChanged);
            // 
            // lblSubCentroCusto
            // 
            this.lblSubCentroCusto.AutoSize = true;
            this.lblSubCentroCusto.BackColor = System.Drawing.Color.Transparent;
            this.lblSubCentroCusto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubCentroCusto.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblSubCentroCusto.Location = new System.Drawing.Point(245, 99);
            this.lblSubCentroCusto.Name = "lblSubCentroCusto";
            this.lblSubCentroCusto.Size = new System.Drawing.Size(105, 13);
            this.lblSubCentroCusto.TabIndex = 598;
            this.lblSubCentroCusto.Text = "Sub Centro de Custo";
            // 
            // cmbSubCentroCusto
            // 
            this.cmbSubCentroCusto.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.cmbSubCentroCusto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSubCentroCusto.FormattingEnabled = true;
            this.cmbSubCentroCusto.Location = new System.Drawing.Point(248, 113);
            this.cmbSubCentroCusto.Name = "cmbSubCentroCusto";
            this.cmbSubCentroCusto.Size = new System.Drawing.Size(294, 21);
            this.cmbSubCentroCusto.TabIndex = 596;
            // 
            // lblCentroCusto
            // 
            this.lblCentroCusto.AutoSize = true;
            this.lblCentroCusto.BackColor = System.Drawing.Color.Transparent;
            this.lblCentroCusto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCentroCusto.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblCentroCusto.Location = new System.Drawing.Point(10, 99);
            this.lblCentroCusto.Name = "lblCentroCusto";
            this.lblCentroCusto.Size = new System.Drawing.Size(83, 13);
            this.lblCentroCusto.TabIndex = 597;
            this.lblCentroCusto.Text = "Centro de Custo";
            // 
            // btnPesqTipoDoc
            // 
            this.btnPesqTipoDoc.BackgroundImage = ResourceImages.Ico_Pesquisar;
            this.btnPesqTipoDoc.Location = new System.Drawing.Point(306, 150);
            this.btnPesqTipoDoc.Name = "btnPesqTipoDoc";
            this.btnPesqTipoDoc.Size = new System.Drawing.Size(26, 26);
            this.btnPesqTipoDoc.TabIndex = 600;
            this.btnPesqTipoDoc.UseVisualStyleBackColor = true;
            this.btnPesqTipoDoc.Click += new System.EventHandler(this.btnPesqTipoDoc_Click);
            // 
            // txtDscTipoDoc
            // 
            this.txtDscTipoDoc.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.txtDscTipoDoc.Enabled = false;
            this.txtDscTipoDoc.Location = new System.Drawing.Point(13, 154);
            this.txtDscTipoDoc.Name = "txtDscTipoDoc";
            this.txtDscTipoDoc.Size = new System.Drawing.Size(287, 20);
            this.txtDscTipoDoc.TabIndex = 599;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.AliceBlue;
            this.label5.Location = new System.Drawing.Point(10, 138);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 13);
            this.label5.TabIndex = 601;
            this.label5.Text = "Documento";
            // 
            // btnPesqPlanFinanc
            // 
            this.btnPesqPlanFinanc.BackgroundImage = ResourceImages.Ico_Pesquisar;
            this.btnPesqPlanFinanc.Location = new System.Drawing.Point(287, 71);
            this.btnPesqPlanFinanc.Name = "btnPesqPlanFinanc";
            this.btnPesqPlanFinanc.Size = new System.Drawing.Size(26, 26);
            this.btnPesqPlanFinanc.TabIndex = 602;
            this.btnPesqPlanFinanc.UseVisualStyleBackColor = true;
            this.btnPesqPlanFinanc.Click += new System.EventHandler(this.btnPesqPlanFinanc_Click);
            // 
            // frmDemonstrativoFinanceiro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new System.Drawing.Size(1096, 617);
            this.Controls.Add(this.btnPesqPlanFinanc);
            this.Controls.Add(this.btnPesqTipoDoc);
            this.Controls.Add(this.txtDscTipoDoc);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmbCentroCusto);
            this.Controls.Add(this.lblSubCentroCusto);
            this.Controls.Add(this.cmbSubCentroCusto);
            this.Controls.Add(this.lblCentroCusto);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.btnContrairExpandir);
            this.Controls.Add(this.btnDetalhar);
            this.Controls.Add(this.btnPeriodoCalcular);
            this.Controls.Add(this.lblPeriodoA);
            this.Controls.Add(this.dtpPeriodoFim);
            this.Controls.Add(this.dtpPeriodoIni);
            this.Controls.Add(this.lblPeriodo);
            this.Controls.Add(this.txtNomePlanFin);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tlvReceita);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.btnSair);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmDemonstrativoFinanceiro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Demonstrativos Financeiro";
            this.Load += new System.EventHandler(this.frmDemonstrativoFinanceiro_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnContrairExpandir;
        private System.Windows.Forms.Button btnDetalhar;
        private System.Windows.Forms.Button btnPeriodoCalcular;
        private System.Windows.Forms.Label lblPeriodoA;
        private System.Windows.Forms.DateTimePicker dtpPeriodoFim;
        private System.Windows.Forms.DateTimePicker dtpPeriodoIni;
        private System.Windows.Forms.Label lblPeriodo;
        private System.Windows.Forms.TextBox txtNomePlanFin;
        private System.Windows.Forms.Label label3;
        private WinControls.ListView.TreeListView tlvReceita;
        private WinControls.ListView.ContainerColumnHeader dsc_tipo_doc;
        internal System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnSair;
        private System.Windows.Forms.ImageList ReceitaDespesaImageList;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.ComboBox cmbCentroCusto;
        private System.Windows.Forms.Label lblSubCentroCusto;
        private System.Windows.Forms.ComboBox cmbSubCentroCusto;
        private System.Windows.Forms.Label lblCentroCusto;
        private System.Windows.Forms.Button btnPesqTipoDoc;
        private System.Windows.Forms.TextBox txtDscTipoDoc;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnPesqPlanFinanc;
    }
}
