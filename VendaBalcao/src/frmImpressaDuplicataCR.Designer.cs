namespace VendaBalcao
{
    partial class frmImpressaDuplicataCR
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.ppcDuplicata = new System.Windows.Forms.PrintPreviewControl();
            this.pnlBotoes = new System.Windows.Forms.Panel();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.btnSair = new System.Windows.Forms.Button();
            this.pnlBotoes.SuspendLayout();
            this.SuspendLayout();
            // ppcDuplicata
            this.ppcDuplicata.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ppcDuplicata.Name = "ppcDuplicata";
            this.ppcDuplicata.Zoom = 0.75D;
            // pnlBotoes
            this.pnlBotoes.Controls.Add(this.btnImprimir);
            this.pnlBotoes.Controls.Add(this.btnSair);
            this.pnlBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotoes.Name = "pnlBotoes";
            this.pnlBotoes.Size = new System.Drawing.Size(700, 40);
            // btnImprimir
            this.btnImprimir.Location = new System.Drawing.Point(8, 8);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(110, 25);
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // btnSair
            this.btnSair.Location = new System.Drawing.Point(124, 8);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(110, 25);
            this.btnSair.Text = "Sair";
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // frmImpressaDuplicataCR
            this.ClientSize = new System.Drawing.Size(700, 760);
            this.Controls.Add(this.ppcDuplicata);
            this.Controls.Add(this.pnlBotoes);
            this.Name = "frmImpressaDuplicataCR";
            this.Text = "Impressão de Duplicata";
            this.Load += new System.EventHandler(this.frmImpressaDuplicataCR_Load);
            this.pnlBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing) printDocument.Dispose();
            base.Dispose(disposing);
        }

        private System.Drawing.Printing.PrintDocument printDocument;
        private System.Windows.Forms.PrintPreviewControl ppcDuplicata;
        private System.Windows.Forms.Panel pnlBotoes;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Button btnSair;
    }
}
