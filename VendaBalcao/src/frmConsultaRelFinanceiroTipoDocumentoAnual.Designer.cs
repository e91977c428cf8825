
namespace VendaBalcao
{
    partial class frmConsultaRelFinanceiroTipoDocumentoAnual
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaRelFinanceiroTipoDocumentoAnual));
            this.lblSubCentroCusto = new System.Windows.Forms.Label();
            this.lblCentroCusto = new System.Windows.Forms.Label();
            this.cboCentroCusto = new System.Windows.Forms.ComboBox();
            this.cboSubCentroCusto = new System.Windows.Forms.ComboBox();
            this.dtpPeriodoFim = new System.Windows.Forms.DateTimePicker();
            this.btnGerarRelatório = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tlvDespesa = new WinControls.ListView.TreeListView();
            this.despesa = new WinControls.ListView.ContainerColumnHeader();
            this.tlvReceita = new WinControls.ListView.TreeListView();
            this.receita = new WinControls.ListView.ContainerColumnHeader();
            this.grpTipoRelatorio = new System.Windows.Forms.GroupBox();
            this.chkSintetico = new System.Windows.Forms.CheckBox();
            this.chkAnalitico = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboFiltro = new System.Windows.Forms.ComboBox();
            this.lsvBanco = new System.Windows.Forms.ListView();
            this.label5 = new System.Windows.Forms.Label();
            this.lsvEmpresa = new System.Windows.Forms.ListView();
            this.label4 = new System.Windows.Forms.Label();
            this.chkAbertosSemBanco = new System.Windows.Forms.CheckBox();
            this.grpTipoRelatorio.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSubCentroCusto
            // 
            this.lblSubCentroCusto.AutoSize = true;
            this.lblSubCentroCusto.BackColor = System.Drawing.Color.Transparent;
            this.lblSubCentroCusto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubCentroCusto.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblSubCentroCusto.Location = new System.Drawing.Point(461, 182);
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
            this.lblCentroCusto.Location = new System.Drawing.Point(237, 182);
            this.lblCentroCusto.Name = "lblCentroCusto";
            this.lblCentroCusto.Size = new System.Drawing.Size(86, 13);
            this.lblCentroCusto.TabIndex = 536;
            this.lblCentroCusto.Text = "Centro de Custo:";
            // 
            // cboCentroCusto
            // 
            this.cboCentroCusto.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.cboCentroCusto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCentroCusto.FormattingEnabled = true;
            this.cboCentroCusto.Location = new System.Drawing.Point(239, 198);
            this.cboCentroCusto.Name = "cboCentroCusto";
            this.cboCentroCusto.Size = new System.Drawing.Size(207, 21);
            this.cboCentroCusto.TabIndex = 10;
            this.cboCentroCusto.SelectedIndexChanged += new System.EventHandler(this.cboCentroCusto_SelectedIndexChanged);
            // 
            // cboSubCentroCusto
            // 
            this.cboSubCentroCusto.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.cboSubCentroCusto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSubCentroCusto.FormattingEnabled = true;
            this.cboSubCentroCusto.Location = new System.Drawing.Point(463, 198);
            this.cboSubCentroCusto.Name = "cboSubCentroCusto";
            this.cboSubCentroCusto.Size = new System.Drawing.Size(204, 21);
            this.cboSubCentroCusto.TabIndex = 20;
            // 
            // dtpPeriodoFim
            // 
            this.dtpPeriodoFim.CustomFormat = "yyyy";
            this.dtpPeriodoFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPeriodoFim.Location = new System.Drawing.Point(13, 198);
            this.dtpPeriodoFim.Name = "dtpPeriodoFim";
            this.dtpPeriodoFim.ShowUpDown = true;
            this.dtpPeriodoFim.Size = new System.Drawing.Size(58, 20);
            this.dtpPeriodoFim.TabIndex = 40;
            this.dtpPeriodoFim.ValueChanged += new System.EventHandler(this.dtpPeriodoFim_ValueChanged);
            // 
            // btnGerarRelatório
            // 
            this.btnGerarRelatório.Image = ResourceImages.Btn_Gerar_Relatorio;
            this.btnGerarRelatório.Location = new System.Drawing.Point(516, 461);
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
            this.label2.Location = new System.Drawing.Point(10, 182);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 603;
            this.label2.Text = "Período:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.AliceBlue;
            this.label3.Location = new System.Drawing.Point(9, 234);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 605;
            this.label3.Text = "Documento:";
            // 
            // tlvDespesa
            // 
            this.tlvDespesa.CheckBoxes = true;
            this.tlvDespesa.CheckBoxSelection = System.Windows.Forms.ItemActivation.OneClick;
            this.tlvDespesa.Columns.AddRange(new WinControls.ListView.ContainerColumnHeader[] {
            this.despesa});
            this.tlvDespesa.DefaultFolderImages = false;
            this.tlvDespesa.DefaultImageIndex = 1;
            this.tlvDespesa.DefaultSelectedImageIndex = -1;
            this.tlvDespesa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tlvDespesa.Location = new System.Drawing.Point(347, 250);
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
            this.tlvReceita.Columns.AddRange(new WinControls.ListView.ContainerColumnHeader[] {
            this.receita});
            this.tlvReceita.DefaultFolderImages = false;
            this.tlvReceita.DefaultImageIndex = -1;
            this.tlvReceita.DefaultSelectedImageIndex = -1;
            this.tlvReceita.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tlvReceita.Location = new System.Drawing.Point(12, 250);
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
            // grpTipoRelatorio
            // 
            this.grpTipoRelatorio.BackColor = System.Drawing.Color.Transparent;
            this.grpTipoRelatorio.Controls.Add(this.chkSintetico);
            this.grpTipoRelatorio.Controls.Add(this.chkAnalitico);
            this.grpTipoRelatorio.ForeColor = System.Drawing.Color.White;
            this.grpTipoRelatorio.Location = new System.Drawing.Point(13, 445);
            this.grpTipoRelatorio.Name = "grpTipoRelatorio";
            this.grpTipoRelatorio.Size = new System.Drawing.Size(181, 44);
            this.grpTipoRelatorio.TabIndex = 613;
            this.grpTipoRelatorio.TabStop = false;
            this.grpTipoRelatorio.Text = "Relatório";
            // 
            // chkSintetico
            // 
            this.chkSintetico.AutoSize = true;
            this.chkSintetico.BackColor = System.Drawing.Color.Transparent;
            this.chkSintetico.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSintetico.ForeColor = System.Drawing.Color.White;
            this.chkSintetico.Location = new System.Drawing.Point(98, 19);
            this.chkSintetico.Name = "chkSintetico";
            this.chkSintetico.Size = new System.Drawing.Size(67, 17);
            this.chkSintetico.TabIndex = 153;
            this.chkSintetico.Text = "Sintético";
            this.chkSintetico.UseVisualStyleBackColor = false;
            this.chkSintetico.CheckedChanged += new System.EventHandler(this.chkSintetico_CheckedChanged);
            // 
            // chkAnalitico
            // 
            this.chkAnalitico.AutoSize = true;
            this.chkAnalitico.BackColor = System.Drawing.Color.Transparent;
            this.chkAnalitico.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAnalitico.ForeColor = System.Drawing.Color.White;
            this.chkAnalitico.Location = new System.Drawing.Point(15, 19);
            this.chkAnalitico.Name = "chkAnalitico";
            this.chkAnalitico.Size = new System.Drawing.Size(68, 17);
            this.chkAnalitico.TabIndex = 152;
            this.chkAnalitico.Text = "Analítico";
            this.chkAnalitico.UseVisualStyleBackColor = false;
            this.chkAnalitico.CheckedChanged += new System.EventHandler(this.chkAnalitico_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(84, 182);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 633;
            this.label1.Text = "Filtro";
            // 
            // cboFiltro
            // 
            this.cboFiltro.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.cboFiltro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFiltro.FormattingEnabled = true;
            this.cboFiltro.Items.AddRange(new object[] {
            "Todos",
            "Baixa",
            "Provisão"});
            this.cboFiltro.Location = new System.Drawing.Point(87, 198);
            this.cboFiltro.Name = "cboFiltro";
            this.cboFiltro.Size = new System.Drawing.Size(136, 21);
            this.cboFiltro.TabIndex = 632;
            // 
            // lsvBanco
            // 
            this.lsvBanco.CheckBoxes = true;
            this.lsvBanco.Location = new System.Drawing.Point(347, 25);
            this.lsvBanco.Name = "lsvBanco";
            this.lsvBanco.Size = new System.Drawing.Size(320, 138);
            this.lsvBanco.TabIndex = 635;
            this.lsvBanco.UseCompatibleStateImageBehavior = false;
            this.lsvBanco.View = System.Windows.Forms.View.List;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(344, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 634;
            this.label5.Text = "Banco";
            // 
            // lsvEmpresa
            // 
            this.lsvEmpresa.CheckBoxes = true;
            this.lsvEmpresa.Location = new System.Drawing.Point(12, 25);
            this.lsvEmpresa.Name = "lsvEmpresa";
            this.lsvEmpresa.Size = new System.Drawing.Size(320, 138);
            this.lsvEmpresa.TabIndex = 637;
            this.lsvEmpresa.UseCompatibleStateImageBehavior = false;
            this.lsvEmpresa.View = System.Windows.Forms.View.List;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(9, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 13);
            this.label4.TabIndex = 636;
            this.label4.Text = "Empresas";
            // 
            // chkAbertosSemBanco
            // 
            this.chkAbertosSemBanco.AutoSize = true;
            this.chkAbertosSemBanco.BackColor = System.Drawing.Color.Transparent;
            this.chkAbertosSemBanco.ForeColor = System.Drawing.Color.AliceBlue;
            this.chkAbertosSemBanco.Location = new System.Drawing.Point(347, 162);
            this.chkAbertosSemBanco.Name = "chkAbertosSemBanco";
            this.chkAbertosSemBanco.Size = new System.Drawing.Size(270, 17);
            this.chkAbertosSemBanco.TabIndex = 638;
            this.chkAbertosSemBanco.Text = "Contemplar Titulos Abertos não vinculados a Banco";
            this.chkAbertosSemBanco.UseVisualStyleBackColor = false;
            // 
            // frmConsultaRelFinanceiroTipoDocumentoAnual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new System.Drawing.Size(684, 499);
            this.Controls.Add(this.chkAbertosSemBanco);
            this.Controls.Add(this.lsvEmpresa);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lsvBanco);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboFiltro);
            this.Controls.Add(this.grpTipoRelatorio);
            this.Controls.Add(this.tlvReceita);
            this.Controls.Add(this.tlvDespesa);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnGerarRelatório);
            this.Controls.Add(this.dtpPeriodoFim);
            this.Controls.Add(this.lblSubCentroCusto);
            this.Controls.Add(this.lblCentroCusto);
            this.Controls.Add(this.cboCentroCusto);
            this.Controls.Add(this.cboSubCentroCusto);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmConsultaRelFinanceiroTipoDocumentoAnual";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório de Movimentação Anual";
            this.Load += new System.EventHandler(this.frmConsultaRelFinanceiroTipoDocumentoAnual_Load);
            this.grpTipoRelatorio.ResumeLayout(false);
            this.grpTipoRelatorio.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblSubCentroCusto;
        private System.Windows.Forms.Label lblCentroCusto;
        private System.Windows.Forms.ComboBox cboCentroCusto;
        private System.Windows.Forms.ComboBox cboSubCentroCusto;
        private System.Windows.Forms.DateTimePicker dtpPeriodoFim;
        private System.Windows.Forms.Button btnGerarRelatório;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private WinControls.ListView.TreeListView tlvDespesa;
        private WinControls.ListView.ContainerColumnHeader despesa;
        private WinControls.ListView.TreeListView tlvReceita;
        private WinControls.ListView.ContainerColumnHeader receita;
        private System.Windows.Forms.GroupBox grpTipoRelatorio;
        private System.Windows.Forms.CheckBox chkSintetico;
        private System.Windows.Forms.CheckBox chkAnalitico;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboFiltro;
        private System.Windows.Forms.ListView lsvBanco;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ListView lsvEmpresa;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkAbertosSemBanco;
    }
}
