namespace VendaBalcao
{
    partial class frmApuracaoICMS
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
            this.lblCompetencia = new System.Windows.Forms.Label();
            this.dtpCompetencia = new System.Windows.Forms.DateTimePicker();
            this.btnCarregar = new System.Windows.Forms.Button();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.lblTotDebitos = new System.Windows.Forms.Label();
            this.txtTotDebitos = new System.Windows.Forms.TextBox();
            this.lblAjDebitos = new System.Windows.Forms.Label();
            this.txtAjDebitos = new System.Windows.Forms.TextBox();
            this.lblEstornosCred = new System.Windows.Forms.Label();
            this.txtEstornosCred = new System.Windows.Forms.TextBox();
            this.lblTotCreditos = new System.Windows.Forms.Label();
            this.txtTotCreditos = new System.Windows.Forms.TextBox();
            this.lblAjCreditos = new System.Windows.Forms.Label();
            this.txtAjCreditos = new System.Windows.Forms.TextBox();
            this.lblEstornosDeb = new System.Windows.Forms.Label();
            this.txtEstornosDeb = new System.Windows.Forms.TextBox();
            this.lblSldCredorAnt = new System.Windows.Forms.Label();
            this.txtSldCredorAnt = new System.Windows.Forms.TextBox();
            this.lblTotDed = new System.Windows.Forms.Label();
            this.txtTotDed = new System.Windows.Forms.TextBox();
            this.lblSldApurado = new System.Windows.Forms.Label();
            this.txtSldApurado = new System.Windows.Forms.TextBox();
            this.lblIcmsRecolher = new System.Windows.Forms.Label();
            this.txtIcmsRecolher = new System.Windows.Forms.TextBox();
            this.lblSldCredorTransportar = new System.Windows.Forms.Label();
            this.txtSldCredorTransportar = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // lblCompetencia
            this.lblCompetencia.Location = new System.Drawing.Point(12, 15);
            this.lblCompetencia.Name = "lblCompetencia";
            this.lblCompetencia.AutoSize = true;
            this.lblCompetencia.Text = "Competência";
            // dtpCompetencia
            this.dtpCompetencia.Location = new System.Drawing.Point(100, 12);
            this.dtpCompetencia.Name = "dtpCompetencia";
            this.dtpCompetencia.Size = new System.Drawing.Size(100, 20);
            this.dtpCompetencia.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // btnCarregar
            this.btnCarregar.Location = new System.Drawing.Point(220, 10);
            this.btnCarregar.Name = "btnCarregar";
            this.btnCarregar.Size = new System.Drawing.Size(90, 25);
            this.btnCarregar.Text = "Carregar";
            this.btnCarregar.Click += new System.EventHandler(this.btnCarregar_Click);
            // btnSalvar
            this.btnSalvar.Location = new System.Drawing.Point(320, 10);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(90, 25);
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // lblTotDebitos
            this.lblTotDebitos.Location = new System.Drawing.Point(12, 53);
            this.lblTotDebitos.Name = "lblTotDebitos";
            this.lblTotDebitos.AutoSize = true;
            this.lblTotDebitos.Text = "Débitos (saídas)";
            // txtTotDebitos
            this.txtTotDebitos.Location = new System.Drawing.Point(172, 50);
            this.txtTotDebitos.Name = "txtTotDebitos";
            this.txtTotDebitos.Size = new System.Drawing.Size(100, 20);
            this.txtTotDebitos.Leave += new System.EventHandler(this.txtValor_Leave);
            // lblAjDebitos
            this.lblAjDebitos.Location = new System.Drawing.Point(12, 83);
            this.lblAjDebitos.Name = "lblAjDebitos";
            this.lblAjDebitos.AutoSize = true;
            this.lblAjDebitos.Text = "Ajustes a débito";
            // txtAjDebitos
            this.txtAjDebitos.Location = new System.Drawing.Point(172, 80);
            this.txtAjDebitos.Name = "txtAjDebitos";
            this.txtAjDebitos.Size = new System.Drawing.Size(100, 20);
            this.txtAjDebitos.Leave += new System.EventHandler(this.txtValor_Leave);
            // lblEstornosCred
            this.lblEstornosCred.Location = new System.Drawing.Point(12, 113);
            this.lblEstornosCred.Name = "lblEstornosCred";
            this.lblEstornosCred.AutoSize = true;
            this.lblEstornosCred.Text = "Estornos de créditos";
            // txtEstornosCred
            this.txtEstornosCred.Location = new System.Drawing.Point(172, 110);
            this.txtEstornosCred.Name = "txtEstornosCred";
            this.txtEstornosCred.Size = new System.Drawing.Size(100, 20);
            this.txtEstornosCred.Leave += new System.EventHandler(this.txtValor_Leave);
            // lblTotCreditos
            this.lblTotCreditos.Location = new System.Drawing.Point(12, 143);
            this.lblTotCreditos.Name = "lblTotCreditos";
            this.lblTotCreditos.AutoSize = true;
            this.lblTotCreditos.Text = "Créditos (entradas)";
            // txtTotCreditos
            this.txtTotCreditos.Location = new System.Drawing.Point(172, 140);
            this.txtTotCreditos.Name = "txtTotCreditos";
            this.txtTotCreditos.Size = new System.Drawing.Size(100, 20);
            this.txtTotCreditos.Leave += new System.EventHandler(this.txtValor_Leave);
            // lblAjCreditos
            this.lblAjCreditos.Location = new System.Drawing.Point(12, 173);
            this.lblAjCreditos.Name = "lblAjCreditos";
            this.lblAjCreditos.AutoSize = true;
            this.lblAjCreditos.Text = "Ajustes a crédito";
            // txtAjCreditos
            this.txtAjCreditos.Location = new System.Drawing.Point(172, 170);
            this.txtAjCreditos.Name = "txtAjCreditos";
            this.txtAjCreditos.Size = new System.Drawing.Size(100, 20);
            this.txtAjCreditos.Leave += new System.EventHandler(this.txtValor_Leave);
            // lblEstornosDeb
            this.lblEstornosDeb.Location = new System.Drawing.Point(12, 203);
            this.lblEstornosDeb.Name = "lblEstornosDeb";
            this.lblEstornosDeb.AutoSize = true;
            this.lblEstornosDeb.Text = "Estornos de débitos";
            // txtEstornosDeb
            this.txtEstornosDeb.Location = new System.Drawing.Point(172, 200);
            this.txtEstornosDeb.Name = "txtEstornosDeb";
            this.txtEstornosDeb.Size = new System.Drawing.Size(100, 20);
            this.txtEstornosDeb.Leave += new System.EventHandler(this.txtValor_Leave);
            // lblSldCredorAnt
            this.lblSldCredorAnt.Location = new System.Drawing.Point(12, 233);
            this.lblSldCredorAnt.Name = "lblSldCredorAnt";
            this.lblSldCredorAnt.AutoSize = true;
            this.lblSldCredorAnt.Text = "Saldo credor anterior";
            // txtSldCredorAnt
            this.txtSldCredorAnt.Location = new System.Drawing.Point(172, 230);
            this.txtSldCredorAnt.Name = "txtSldCredorAnt";
            this.txtSldCredorAnt.Size = new System.Drawing.Size(100, 20);
            this.txtSldCredorAnt.Leave += new System.EventHandler(this.txtValor_Leave);
            // lblTotDed
            this.lblTotDed.Location = new System.Drawing.Point(12, 263);
            this.lblTotDed.Name = "lblTotDed";
            this.lblTotDed.AutoSize = true;
            this.lblTotDed.Text = "Deduções";
            // txtTotDed
            this.txtTotDed.Location = new System.Drawing.Point(172, 260);
            this.txtTotDed.Name = "txtTotDed";
            this.txtTotDed.Size = new System.Drawing.Size(100, 20);
            this.txtTotDed.Leave += new System.EventHandler(this.txtValor_Leave);
            // lblSldApurado
            this.lblSldApurado.Location = new System.Drawing.Point(12, 293);
            this.lblSldApurado.Name = "lblSldApurado";
            this.lblSldApurado.AutoSize = true;
            this.lblSldApurado.Text = "Saldo devedor apurado";
            // txtSldApurado
            this.txtSldApurado.Location = new System.Drawing.Point(172, 290);
            this.txtSldApurado.Name = "txtSldApurado";
            this.txtSldApurado.Size = new System.Drawing.Size(100, 20);
            this.txtSldApurado.ReadOnly = true;
            // lblIcmsRecolher
            this.lblIcmsRecolher.Location = new System.Drawing.Point(12, 323);
            this.lblIcmsRecolher.Name = "lblIcmsRecolher";
            this.lblIcmsRecolher.AutoSize = true;
            this.lblIcmsRecolher.Text = "ICMS a recolher";
            // txtIcmsRecolher
            this.txtIcmsRecolher.Location = new System.Drawing.Point(172, 320);
            this.txtIcmsRecolher.Name = "txtIcmsRecolher";
            this.txtIcmsRecolher.Size = new System.Drawing.Size(100, 20);
            this.txtIcmsRecolher.ReadOnly = true;
            // lblSldCredorTransportar
            this.lblSldCredorTransportar.Location = new System.Drawing.Point(12, 353);
            this.lblSldCredorTransportar.Name = "lblSldCredorTransportar";
            this.lblSldCredorTransportar.AutoSize = true;
            this.lblSldCredorTransportar.Text = "Saldo credor a transportar";
            // txtSldCredorTransportar
            this.txtSldCredorTransportar.Location = new System.Drawing.Point(172, 350);
            this.txtSldCredorTransportar.Name = "txtSldCredorTransportar";
            this.txtSldCredorTransportar.Size = new System.Drawing.Size(100, 20);
            this.txtSldCredorTransportar.ReadOnly = true;
            // frmApuracaoICMS
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 400);
            this.Controls.Add(this.lblCompetencia);
            this.Controls.Add(this.dtpCompetencia);
            this.Controls.Add(this.btnCarregar);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.lblTotDebitos);
            this.Controls.Add(this.txtTotDebitos);
            this.Controls.Add(this.lblAjDebitos);
            this.Controls.Add(this.txtAjDebitos);
            this.Controls.Add(this.lblEstornosCred);
            this.Controls.Add(this.txtEstornosCred);
            this.Controls.Add(this.lblTotCreditos);
            this.Controls.Add(this.txtTotCreditos);
            this.Controls.Add(this.lblAjCreditos);
            this.Controls.Add(this.txtAjCreditos);
            this.Controls.Add(this.lblEstornosDeb);
            this.Controls.Add(this.txtEstornosDeb);
            this.Controls.Add(this.lblSldCredorAnt);
            this.Controls.Add(this.txtSldCredorAnt);
            this.Controls.Add(this.lblTotDed);
            this.Controls.Add(this.txtTotDed);
            this.Controls.Add(this.lblSldApurado);
            this.Controls.Add(this.txtSldApurado);
            this.Controls.Add(this.lblIcmsRecolher);
            this.Controls.Add(this.txtIcmsRecolher);
            this.Controls.Add(this.lblSldCredorTransportar);
            this.Controls.Add(this.txtSldCredorTransportar);
            this.Name = "frmApuracaoICMS";
            this.Text = "Apuração de ICMS";
            this.Load += new System.EventHandler(this.frmApuracaoICMS_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblCompetencia;
        private System.Windows.Forms.DateTimePicker dtpCompetencia;
        private System.Windows.Forms.Button btnCarregar;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Label lblTotDebitos;
        private System.Windows.Forms.TextBox txtTotDebitos;
        private System.Windows.Forms.Label lblAjDebitos;
        private System.Windows.Forms.TextBox txtAjDebitos;
        private System.Windows.Forms.Label lblEstornosCred;
        private System.Windows.Forms.TextBox txtEstornosCred;
        private System.Windows.Forms.Label lblTotCreditos;
        private System.Windows.Forms.TextBox txtTotCreditos;
        private System.Windows.Forms.Label lblAjCreditos;
        private System.Windows.Forms.TextBox txtAjCreditos;
        private System.Windows.Forms.Label lblEstornosDeb;
        private System.Windows.Forms.TextBox txtEstornosDeb;
        private System.Windows.Forms.Label lblSldCredorAnt;
        private System.Windows.Forms.TextBox txtSldCredorAnt;
        private System.Windows.Forms.Label lblTotDed;
        private System.Windows.Forms.TextBox txtTotDed;
        private System.Windows.Forms.Label lblSldApurado;
        private System.Windows.Forms.TextBox txtSldApurado;
        private System.Windows.Forms.Label lblIcmsRecolher;
        private System.Windows.Forms.TextBox txtIcmsRecolher;
        private System.Windows.Forms.Label lblSldCredorTransportar;
        private System.Windows.Forms.TextBox txtSldCredorTransportar;
    }
}
