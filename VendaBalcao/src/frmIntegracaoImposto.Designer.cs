namespace VendaBalcao
{
    partial class frmIntegracaoImposto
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
            this.btnSalvar = new System.Windows.Forms.Button();
            this.dtgContas = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dtgContas)).BeginInit();
            this.SuspendLayout();
            // btnSalvar
            this.btnSalvar.Location = new System.Drawing.Point(12, 10);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(90, 25);
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // dtgContas
            this.dtgContas.Location = new System.Drawing.Point(12, 45);
            this.dtgContas.Name = "dtgContas";
            this.dtgContas.Size = new System.Drawing.Size(596, 403);
            this.dtgContas.AllowUserToAddRows = false;
            this.dtgContas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgContas.ReadOnly = false;
            this.dtgContas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgContas.AllowUserToDeleteRows = false;
            // frmIntegracaoImposto
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 460);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.dtgContas);
            this.Name = "frmIntegracaoImposto";
            this.Text = "Integração de Impostos";
            this.Load += new System.EventHandler(this.frmIntegracaoImposto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgContas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.DataGridView dtgContas;
    }
}
