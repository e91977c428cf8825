namespace VendaBalcao
{
    partial class frmLancamentoKit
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
            this.lblPedido = new System.Windows.Forms.Label();
            this.txtPedido = new System.Windows.Forms.TextBox();
            this.lblNF = new System.Windows.Forms.Label();
            this.txtNF = new System.Windows.Forms.TextBox();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.btnLancar = new System.Windows.Forms.Button();
            this.btnEstornar = new System.Windows.Forms.Button();
            this.dtgKits = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dtgKits)).BeginInit();
            this.SuspendLayout();
            // lblPedido
            this.lblPedido.Location = new System.Drawing.Point(12, 15);
            this.lblPedido.Name = "lblPedido";
            this.lblPedido.AutoSize = true;
            this.lblPedido.Text = "Nº Pedido";
            // txtPedido
            this.txtPedido.Location = new System.Drawing.Point(90, 12);
            this.txtPedido.Name = "txtPedido";
            this.txtPedido.Size = new System.Drawing.Size(100, 20);
            // lblNF
            this.lblNF.Location = new System.Drawing.Point(210, 15);
            this.lblNF.Name = "lblNF";
            this.lblNF.AutoSize = true;
            this.lblNF.Text = "Nº NF";
            // txtNF
            this.txtNF.Location = new System.Drawing.Point(260, 12);
            this.txtNF.Name = "txtNF";
            this.txtNF.Size = new System.Drawing.Size(100, 20);
            // btnPesquisar
            this.btnPesquisar.Location = new System.Drawing.Point(400, 10);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(90, 25);
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // btnLancar
            this.btnLancar.Location = new System.Drawing.Point(500, 10);
            this.btnLancar.Name = "btnLancar";
            this.btnLancar.Size = new System.Drawing.Size(90, 25);
            this.btnLancar.Text = "Baixar Kits";
            this.btnLancar.Click += new System.EventHandler(this.btnLancar_Click);
            // btnEstornar
            this.btnEstornar.Location = new System.Drawing.Point(600, 10);
            this.btnEstornar.Name = "btnEstornar";
            this.btnEstornar.Size = new System.Drawing.Size(90, 25);
            this.btnEstornar.Text = "Estornar";
            this.btnEstornar.Click += new System.EventHandler(this.btnEstornar_Click);
            // dtgKits
            this.dtgKits.Location = new System.Drawing.Point(12, 50);
            this.dtgKits.Name = "dtgKits";
            this.dtgKits.Size = new System.Drawing.Size(736, 398);
            this.dtgKits.AllowUserToAddRows = false;
            this.dtgKits.ReadOnly = true;
            this.dtgKits.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgKits.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // frmLancamentoKit
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.lblPedido);
            this.Controls.Add(this.txtPedido);
            this.Controls.Add(this.lblNF);
            this.Controls.Add(this.txtNF);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.btnLancar);
            this.Controls.Add(this.btnEstornar);
            this.Controls.Add(this.dtgKits);
            this.Name = "frmLancamentoKit";
            this.Text = "Lançamento de Kits";

            ((System.ComponentModel.ISupportInitialize)(this.dtgKits)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblPedido;
        private System.Windows.Forms.TextBox txtPedido;
        private System.Windows.Forms.Label lblNF;
        private System.Windows.Forms.TextBox txtNF;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Button btnLancar;
        private System.Windows.Forms.Button btnEstornar;
        private System.Windows.Forms.DataGridView dtgKits;
    }
}
