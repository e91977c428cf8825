namespace VendaBalcao
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    partial class frmConsultaTipoDocumento
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaTipoDocumento));
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "SubServico1",
            "SubServico2"}, "Btn_Balanco_Diario_Vermelho_15x15.bmp");
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "SubServico1",
            "SubServico2"}, "Btn_Balanco_Diario_Verde_15x15.bmp");
            this.ReceitaDespesaImageList = new System.Windows.Forms.ImageList(this.components);
            this.btnVoltar = new System.Windows.Forms.Button();
            this.btnSelecionar = new System.Windows.Forms.Button();
            this.lsvDespesa = new System.Windows.Forms.ListView();
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lsvReceita = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.txtDscTipoDoc = new System.Windows.Forms.TextBox();
            this.lblCodCc = new System.Windows.Forms.Label();
            this.lblDespesa = new System.Windows.Forms.Label();
            this.lblReceita = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // ReceitaDespesaImageList
            // 
            this.ReceitaDespesaImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ReceitaDespesaImageList.ImageStream")));
            this.ReceitaDespesaImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.ReceitaDespesaImageList.Images.SetKeyName(0, "Btn_Balanco_Diario_Verde_15x15.bmp");
            this.ReceitaDespesaImageList.Images.SetKeyName(1, "Btn_Balanco_Diario_Vermelho_15x15.bmp");
            // 
            // btnVoltar
            // 
            this.btnVoltar.BackColor = System.Drawing.Color.White;
            this.btnVoltar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnVoltar.BackgroundImage")));
            this.btnVoltar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVoltar.Location = new System.Drawing.Point(417, 27);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(100, 28);
            this.btnVoltar.TabIndex = 20;
            this.btnVoltar.UseVisualStyleBackColor = false;
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            // 
            // btnSelecionar
            // 
            this.btnSelecionar.BackColor = System.Drawing.Color.White;
            this.btnSelecionar.BackgroundImage = ResourceImages.Btn_Selecionar;
            this.btnSelecionar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelecionar.Location = new System.Drawing.Point(212, 429);
            this.btnSelecionar.Name = "btnSelecionar";
            this.btnSelecionar.Size = new System.Drawing.Size(100, 28);
            this.btnSelecionar.TabIndex = 50;
            this.btnSelecionar.UseVisualStyleBackColor = false;
            this.btnSelecionar.Click += new System.EventHandler(this.btnSelecionar_Click);
            // 
            // lsvDespesa
            // 
            this.lsvDespesa.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            listViewGroup1.Header = "";
            listViewGroup1.Name = "N1";
            this.lsvDespesa.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1});
            listViewItem1.Group = listViewGroup1;
            this.lsvDespesa.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1});
            this.lsvDespesa.LargeImageList = this.ReceitaDespesaImageList;
            this.lsvDespesa.Location = new System.Drawing.Point(273, 101);
            this.lsvDespesa.Name = "lsvDespesa";
            this.lsvDespesa.Size = new System.Drawing.Size(244, 322);
            this.lsvDespesa.SmallImageList = this.ReceitaDespesaImageList;
            this.lsvDespesa.TabIndex = 40;
            this.lsvDespesa.UseCompatibleStateImageBehavior = false;
            this.lsvDespesa.View = System.Windows.Forms.View.Tile;
            this.lsvDespesa.SelectedIndexChanged += new System.EventHandler(this.lsvDespesa_SelectedIndexChanged);
            this.lsvDespesa.DoubleClick += new System.EventHandler(this.lsvDespesa_DoubleClick);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Receitas";
            // 
            // lsvReceita
            // 
            this.lsvReceita.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lsvReceita.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            listViewGroup2.Header = "";
            listViewGroup2.Name = "N1";
            this.lsvReceita.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup2});
            listViewItem2.Group = listViewGroup2;
            this.lsvReceita.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem2});
            this.lsvReceita.LargeImageList = this.ReceitaDespesaImageList;
            this.lsvReceita.Location = new System.Drawing.Point(8, 101);
            this.lsvReceita.MultiSelect = false;
            this.lsvReceita.Name = "lsvReceita";
            this.lsvReceita.RightToLeftLayout = true;
            this.lsvReceita.Size = new System.Drawing.Size(244, 322);
            this.lsvReceita.SmallImageList = this.ReceitaDespesaImageList;
            this.lsvReceita.TabIndex = 30;
            this.lsvReceita.TileSize = new System.Drawing.Size(183, 30);
            this.lsvReceita.UseCompatibleStateImageBehavior = false;
            this.lsvReceita.View = System.Windows.Forms.View.Tile;
            this.lsvReceita.SelectedIndexChanged += new System.EventHandler(this.lsvReceita_SelectedIndexChanged);
            this.lsvReceita.DoubleClick += new System.EventHandler(this.lsvReceita_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Receitas";
            this.columnHeader1.Width = 500;
            // 
            // txtDscTipoDoc
            // 
            this.txtDscTipoDoc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtDscTipoDoc.CausesValidation = false;
            this.txtDscTipoDoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDscTipoDoc.Location = new System.Drawing.Point(8, 29);
            this.txtDscTipoDoc.MaximumSize = new System.Drawing.Size(800, 50);
            this.txtDscTipoDoc.Name = "txtDscTipoDoc";
            this.txtDscTipoDoc.Size = new System.Drawing.Size(363, 26);
            this.txtDscTipoDoc.TabIndex = 10;
            this.txtDscTipoDoc.TextChanged += new System.EventHandler(this.txtDscTipoDoc_TextChanged);
            // 
            // lblCodCc
            // 
            this.lblCodCc.AutoSize = true;
            this.lblCodCc.BackColor = System.Drawing.Color.Transparent;
            this.lblCodCc.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblCodCc.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblCodCc.Location = new System.Drawing.Point(8, 7);
            this.lblCodCc.Name = "lblCodCc";
            this.lblCodCc.Size = new System.Drawing.Size(92, 19);
            this.lblCodCc.TabIndex = 253;
            this.lblCodCc.Text = "Descrição:";
            // 
            // lblDespesa
            // 
            this.lblDespesa.BackColor = System.Drawing.Color.Transparent;
            this.lblDespesa.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDespesa.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblDespesa.Location = new System.Drawing.Point(269, 74);
            this.lblDespesa.Name = "lblDespesa";
            this.lblDespesa.Size = new System.Drawing.Size(248, 24);
            this.lblDespesa.TabIndex = 255;
            this.lblDespesa.Text = "Despesas";
            // 
            // lblReceita
            // 
            this.lblReceita.BackColor = System.Drawing.Color.Transparent;
            this.lblReceita.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReceita.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblReceita.Location = new System.Drawing.Point(8, 74);
            this.lblReceita.Name = "lblReceita";
            this.lblReceita.Size = new System.Drawing.Size(248, 24);
            this.lblReceita.TabIndex = 254;
            this.lblReceita.Text = "Receitas";
            // 
            // frmConsultaTipoDocumento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new System.Drawing.Size(527, 461);
            this.Controls.Add(this.lblDespesa);
            this.Controls.Add(this.lblReceita);
            this.Controls.Add(this.txtDscTipoDoc);
            this.Controls.Add(this.lblCodCc);
            this.Controls.Add(this.lsvDespesa);
            this.Controls.Add(this.lsvReceita);
            this.Controls.Add(this.btnSelecionar);
            this.Controls.Add(this.btnVoltar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmConsultaTipoDocumento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consultar Tipo de Documento";
            this.Load += new System.EventHandler(this.frmConsultaTipoDocumento_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Nullable<DrasaZa.business.TipoDocumento.ReceitaDespesa> _ReceitaDespesa = null;
        public System.Nullable<int> _cod_tipo_doc = null;
        public String _dsc_tipo_doc = String.Empty;

        public string _relacao_tipo_docto = string.Empty;

        private Button btnVoltar;
        private Button btnSelecionar;
        private ImageList ReceitaDespesaImageList;
        private ListView lsvDespesa;
        private ColumnHeader columnHeader2;
        private ListView lsvReceita;
        private ColumnHeader columnHeader1;
        private TextBox txtDscTipoDoc;
        private Label lblCodCc;
        private Label lblDespesa;
        private Label lblReceita;
       

    }
}
