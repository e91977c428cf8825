namespace VendaBalcao
{
    partial class frmPedidoComprasNewConfigFiscal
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
            this.components = new System.ComponentModel.Container();
            this.btnSelecionar = new System.Windows.Forms.Button();
            this.btnSair = new System.Windows.Forms.Button();
            this.dtgConfig = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dtgConfig)).BeginInit();
            this.SuspendLayout();
            this.btnSelecionar.Location = new System.Drawing.Point(12, 58);
            this.btnSelecionar.Name = "btnSelecionar";
            this.btnSelecionar.Size = new System.Drawing.Size(110, 26);
            this.btnSelecionar.Text = "Selecionar";
            this.btnSelecionar.UseVisualStyleBackColor = true;
            this.Controls.Add(this.btnSelecionar);
            this.btnSair.Location = new System.Drawing.Point(132, 58);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(110, 26);
            this.btnSair.Text = "Sair";
            this.btnSair.UseVisualStyleBackColor = true;
            this.Controls.Add(this.btnSair);
            this.dtgConfig.AllowUserToAddRows = false;
            this.dtgConfig.AllowUserToDeleteRows = false;
            this.dtgConfig.AutoGenerateColumns = false;
            this.dtgConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgConfig.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgConfig.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgConfig.Location = new System.Drawing.Point(12, 92);
            this.dtgConfig.Name = "dtgConfig";
            this.dtgConfig.Size = new System.Drawing.Size(956, 248);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgConfig_cod_cfop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgConfig_cod_cfop.Name = "cod_cfop";
            col_dtgConfig_cod_cfop.DataPropertyName = "cod_cfop";
            col_dtgConfig_cod_cfop.HeaderText = "CFOP";
            col_dtgConfig_cod_cfop.ReadOnly = true;
            this.dtgConfig.Columns.Add(col_dtgConfig_cod_cfop);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgConfig_uf_iva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgConfig_uf_iva.Name = "uf_iva";
            col_dtgConfig_uf_iva.DataPropertyName = "uf_iva";
            col_dtgConfig_uf_iva.HeaderText = "UF";
            col_dtgConfig_uf_iva.ReadOnly = true;
            this.dtgConfig.Columns.Add(col_dtgConfig_uf_iva);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgConfig_st_icms = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgConfig_st_icms.Name = "st_icms";
            col_dtgConfig_st_icms.DataPropertyName = "st_icms";
            col_dtgConfig_st_icms.HeaderText = "CST ICMS";
            col_dtgConfig_st_icms.ReadOnly = true;
            this.dtgConfig.Columns.Add(col_dtgConfig_st_icms);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgConfig_perc_icms = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgConfig_perc_icms.Name = "perc_icms";
            col_dtgConfig_perc_icms.DataPropertyName = "perc_icms";
            col_dtgConfig_perc_icms.HeaderText = "% ICMS";
            col_dtgConfig_perc_icms.ReadOnly = true;
            this.dtgConfig.Columns.Add(col_dtgConfig_perc_icms);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgConfig_perc_iva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgConfig_perc_iva.Name = "perc_iva";
            col_dtgConfig_perc_iva.DataPropertyName = "perc_iva";
            col_dtgConfig_perc_iva.HeaderText = "% IVA";
            col_dtgConfig_perc_iva.ReadOnly = true;
            this.dtgConfig.Columns.Add(col_dtgConfig_perc_iva);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgConfig_perc_icms_st = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgConfig_perc_icms_st.Name = "perc_icms_st";
            col_dtgConfig_perc_icms_st.DataPropertyName = "perc_icms_st";
            col_dtgConfig_perc_icms_st.HeaderText = "% ICMS ST";
            col_dtgConfig_perc_icms_st.ReadOnly = true;
            this.dtgConfig.Columns.Add(col_dtgConfig_perc_icms_st);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgConfig_perc_red_bc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgConfig_perc_red_bc.Name = "perc_red_bc";
            col_dtgConfig_perc_red_bc.DataPropertyName = "perc_red_bc";
            col_dtgConfig_perc_red_bc.HeaderText = "% Red. BC";
            col_dtgConfig_perc_red_bc.ReadOnly = true;
            this.dtgConfig.Columns.Add(col_dtgConfig_perc_red_bc);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgConfig_st_ipi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgConfig_st_ipi.Name = "st_ipi";
            col_dtgConfig_st_ipi.DataPropertyName = "st_ipi";
            col_dtgConfig_st_ipi.HeaderText = "CST IPI";
            col_dtgConfig_st_ipi.ReadOnly = true;
            this.dtgConfig.Columns.Add(col_dtgConfig_st_ipi);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgConfig_perc_ipi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgConfig_perc_ipi.Name = "perc_ipi";
            col_dtgConfig_perc_ipi.DataPropertyName = "perc_ipi";
            col_dtgConfig_perc_ipi.HeaderText = "% IPI";
            col_dtgConfig_perc_ipi.ReadOnly = true;
            this.dtgConfig.Columns.Add(col_dtgConfig_perc_ipi);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgConfig_st_pis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgConfig_st_pis.Name = "st_pis";
            col_dtgConfig_st_pis.DataPropertyName = "st_pis";
            col_dtgConfig_st_pis.HeaderText = "CST PIS";
            col_dtgConfig_st_pis.ReadOnly = true;
            this.dtgConfig.Columns.Add(col_dtgConfig_st_pis);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgConfig_perc_pis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgConfig_perc_pis.Name = "perc_pis";
            col_dtgConfig_perc_pis.DataPropertyName = "perc_pis";
            col_dtgConfig_perc_pis.HeaderText = "% PIS";
            col_dtgConfig_perc_pis.ReadOnly = true;
            this.dtgConfig.Columns.Add(col_dtgConfig_perc_pis);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgConfig_st_cofins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgConfig_st_cofins.Name = "st_cofins";
            col_dtgConfig_st_cofins.DataPropertyName = "st_cofins";
            col_dtgConfig_st_cofins.HeaderText = "CST COFINS";
            col_dtgConfig_st_cofins.ReadOnly = true;
            this.dtgConfig.Columns.Add(col_dtgConfig_st_cofins);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgConfig_perc_cofins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgConfig_perc_cofins.Name = "perc_cofins";
            col_dtgConfig_perc_cofins.DataPropertyName = "perc_cofins";
            col_dtgConfig_perc_cofins.HeaderText = "% COFINS";
            col_dtgConfig_perc_cofins.ReadOnly = true;
            this.dtgConfig.Columns.Add(col_dtgConfig_perc_cofins);
            System.Windows.Forms.DataGridViewTextBoxColumn col_dtgConfig_referencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col_dtgConfig_referencia.Name = "referencia";
            col_dtgConfig_referencia.DataPropertyName = "referencia";
            col_dtgConfig_referencia.HeaderText = "Referência";
            col_dtgConfig_referencia.ReadOnly = true;
            this.dtgConfig.Columns.Add(col_dtgConfig_referencia);
            this.Controls.Add(this.dtgConfig);
            this.btnSelecionar.Click += new System.EventHandler(this.btnSelecionar_Click);
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            this.dtgConfig.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgConfig_CellDoubleClick);
            this.Load += new System.EventHandler(this.frmPedidoComprasNewConfigFiscal_Load);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 360);
            this.Name = "frmPedidoComprasNewConfigFiscal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configurações Fiscais do NCM";
            ((System.ComponentModel.ISupportInitialize)(this.dtgConfig)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnSelecionar;
        private System.Windows.Forms.Button btnSair;
        private System.Windows.Forms.DataGridView dtgConfig;
    }
}
