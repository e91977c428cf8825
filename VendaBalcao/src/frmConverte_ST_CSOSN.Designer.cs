namespace VendaBalcao
{
    partial class frmConverte_ST_CSOSN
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
            this.btnConverter = new System.Windows.Forms.Button();
            this.dtgConversao = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dtgConversao)).BeginInit();
            this.SuspendLayout();
            // btnConverter
            this.btnConverter.Location = new System.Drawing.Point(12, 10);
            this.btnConverter.Name = "btnConverter";
            this.btnConverter.Size = new System.Drawing.Size(90, 25);
            this.btnConverter.Text = "Converter";
            this.btnConverter.Click += new System.EventHandler(this.btnConverter_Click);
            // dtgConversao
            this.dtgConversao.Location = new System.Drawing.Point(12, 45);
            this.dtgConversao.Name = "dtgConversao";
            this.dtgConversao.Size = new System.Drawing.Size(336, 343);
            this.dtgConversao.AllowUserToAddRows = false;
            this.dtgConversao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgConversao.ReadOnly = false;
            this.dtgConversao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgConversao.AllowUserToDeleteRows = false;
            // frmConverte_ST_CSOSN
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 400);
            this.Controls.Add(this.btnConverter);
            this.Controls.Add(this.dtgConversao);
            this.Name = "frmConverte_ST_CSOSN";
            this.Text = "Converter CST para CSOSN";

            ((System.ComponentModel.ISupportInitialize)(this.dtgConversao)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnConverter;
        private System.Windows.Forms.DataGridView dtgConversao;
    }
}
