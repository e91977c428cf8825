namespace VendaBalcao
{
    partial class frmRelOrdemProducaoKardex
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
            components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.PR_REL_ORDEM_PRODUCAO_KARDEXBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ds_RelOrdemProducaoKardex = new VendaBalcao.ds_RelOrdemProducaoKardex();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.PR_REL_ORDEM_PRODUCAO_KARDEXTableAdapter = new VendaBalcao.ds_RelOrdemProducaoKardexTableAdapters.PR_REL_ORDEM_PRODUCAO_KARDEXTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.PR_REL_ORDEM_PRODUCAO_KARDEXBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_RelOrdemProducaoKardex)).BeginInit();
            this.SuspendLayout();
            // 
            // PR_REL_ORDEM_PRODUCAO_KARDEXBindingSource
            // 
            this.PR_REL_ORDEM_PRODUCAO_KARDEXBindingSource.DataMember = "PR_REL_ORDEM_PRODUCAO_KARDEX";
            this.PR_REL_ORDEM_PRODUCAO_KARDEXBindingSource.DataSource = this.ds_RelOrdemProducaoKardex;
            // 
            // ds_RelOrdemProducaoKardex
            // 
            this.ds_RelOrdemProducaoKardex.DataSetName = "ds_RelOrdemProducaoKardex";
            this.ds_RelOrdemProducaoKardex.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = this.PR_REL_ORDEM_PRODUCAO_KARDEXBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "VendaBalcao.rpt_Rel_Ordem_Producao_Kardex.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(1084, 562);
            this.reportViewer1.TabIndex = 0;
            // 
            // PR_REL_ORDEM_PRODUCAO_KARDEXTableAdapter
            // 
            this.PR_REL_ORDEM_PRODUCAO_KARDEXTableAdapter.ClearBeforeFill = true;
            // 
            // frmRelOrdemProducaoKardex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 562);
            this.Controls.Add(this.reportViewer1);
            this.Name = "frmRelOrdemProducaoKardex";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Relatório de Ordem de Produção (Kardex)";
            this.Load += new System.EventHandler(this.frmRelOrdemProducaoKardex_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PR_REL_ORDEM_PRODUCAO_KARDEXBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_RelOrdemProducaoKardex)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.BindingSource PR_REL_ORDEM_PRODUCAO_KARDEXBindingSource;
        private ds_RelOrdemProducaoKardex ds_RelOrdemProducaoKardex;
        private VendaBalcao.ds_RelOrdemProducaoKardexTableAdapters.PR_REL_ORDEM_PRODUCAO_KARDEXTableAdapter PR_REL_ORDEM_PRODUCAO_KARDEXTableAdapter;
    }
}
