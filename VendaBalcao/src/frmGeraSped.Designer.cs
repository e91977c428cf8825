namespace VendaBalcao
{
    partial class frmGeraSped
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
            this.lblVersao = new System.Windows.Forms.Label();
            this.txtVersao = new System.Windows.Forms.TextBox();
            this.lblFinalidade = new System.Windows.Forms.Label();
            this.cboFinalidade = new System.Windows.Forms.ComboBox();
            this.lblPerfil = new System.Windows.Forms.Label();
            this.cboPerfil = new System.Windows.Forms.ComboBox();
            this.btnGerar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // lblCompetencia
            this.lblCompetencia.Location = new System.Drawing.Point(12, 15);
            this.lblCompetencia.Name = "lblCompetencia";
            this.lblCompetencia.AutoSize = true;
            this.lblCompetencia.Text = "Competência";
            // dtpCompetencia
            this.dtpCompetencia.Location = new System.Drawing.Point(110, 12);
            this.dtpCompetencia.Name = "dtpCompetencia";
            this.dtpCompetencia.Size = new System.Drawing.Size(100, 20);
            this.dtpCompetencia.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // lblVersao
            this.lblVersao.Location = new System.Drawing.Point(12, 45);
            this.lblVersao.Name = "lblVersao";
            this.lblVersao.AutoSize = true;
            this.lblVersao.Text = "Versão leiaute";
            // txtVersao
            this.txtVersao.Location = new System.Drawing.Point(110, 42);
            this.txtVersao.Name = "txtVersao";
            this.txtVersao.Size = new System.Drawing.Size(50, 20);
            // lblFinalidade
            this.lblFinalidade.Location = new System.Drawing.Point(12, 75);
            this.lblFinalidade.Name = "lblFinalidade";
            this.lblFinalidade.AutoSize = true;
            this.lblFinalidade.Text = "Finalidade";
            // cboFinalidade
            this.cboFinalidade.Location = new System.Drawing.Point(110, 72);
            this.cboFinalidade.Name = "cboFinalidade";
            this.cboFinalidade.Size = new System.Drawing.Size(180, 21);
            this.cboFinalidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // lblPerfil
            this.lblPerfil.Location = new System.Drawing.Point(12, 105);
            this.lblPerfil.Name = "lblPerfil";
            this.lblPerfil.AutoSize = true;
            this.lblPerfil.Text = "Perfil";
            // cboPerfil
            this.cboPerfil.Location = new System.Drawing.Point(110, 102);
            this.cboPerfil.Name = "cboPerfil";
            this.cboPerfil.Size = new System.Drawing.Size(50, 21);
            this.cboPerfil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // btnGerar
            this.btnGerar.Location = new System.Drawing.Point(300, 140);
            this.btnGerar.Name = "btnGerar";
            this.btnGerar.Size = new System.Drawing.Size(100, 25);
            this.btnGerar.Text = "Gerar Arquivo";
            this.btnGerar.Click += new System.EventHandler(this.btnGerar_Click);
            // frmGeraSped
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 190);
            this.Controls.Add(this.lblCompetencia);
            this.Controls.Add(this.dtpCompetencia);
            this.Controls.Add(this.lblVersao);
            this.Controls.Add(this.txtVersao);
            this.Controls.Add(this.lblFinalidade);
            this.Controls.Add(this.cboFinalidade);
            this.Controls.Add(this.lblPerfil);
            this.Controls.Add(this.cboPerfil);
            this.Controls.Add(this.btnGerar);
            this.Name = "frmGeraSped";
            this.Text = "SPED Fiscal (EFD ICMS/IPI)";

            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblCompetencia;
        private System.Windows.Forms.DateTimePicker dtpCompetencia;
        private System.Windows.Forms.Label lblVersao;
        private System.Windows.Forms.TextBox txtVersao;
        private System.Windows.Forms.Label lblFinalidade;
        private System.Windows.Forms.ComboBox cboFinalidade;
        private System.Windows.Forms.Label lblPerfil;
        private System.Windows.Forms.ComboBox cboPerfil;
        private System.Windows.Forms.Button btnGerar;
    }
}
