namespace VendaBalcao
{
    partial class frmConfiguracaoBemafi32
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
            this.lblPorta = new System.Windows.Forms.Label();
            this.cboPorta = new System.Windows.Forms.ComboBox();
            this.lblVelocidade = new System.Windows.Forms.Label();
            this.cboVelocidade = new System.Windows.Forms.ComboBox();
            this.lblModelo = new System.Windows.Forms.Label();
            this.cboModelo = new System.Windows.Forms.ComboBox();
            this.lblPath = new System.Windows.Forms.Label();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.lblTimeOut = new System.Windows.Forms.Label();
            this.txtTimeOut = new System.Windows.Forms.TextBox();
            this.chkStatus = new System.Windows.Forms.CheckBox();
            this.chkRetorno = new System.Windows.Forms.CheckBox();
            this.chkControlePorta = new System.Windows.Forms.CheckBox();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // lblPorta
            this.lblPorta.Location = new System.Drawing.Point(12, 15);
            this.lblPorta.Name = "lblPorta";
            this.lblPorta.AutoSize = true;
            this.lblPorta.Text = "Porta";
            // cboPorta
            this.cboPorta.Location = new System.Drawing.Point(110, 12);
            this.cboPorta.Name = "cboPorta";
            this.cboPorta.Size = new System.Drawing.Size(150, 21);
            this.cboPorta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // lblVelocidade
            this.lblVelocidade.Location = new System.Drawing.Point(12, 45);
            this.lblVelocidade.Name = "lblVelocidade";
            this.lblVelocidade.AutoSize = true;
            this.lblVelocidade.Text = "Velocidade";
            // cboVelocidade
            this.cboVelocidade.Location = new System.Drawing.Point(110, 42);
            this.cboVelocidade.Name = "cboVelocidade";
            this.cboVelocidade.Size = new System.Drawing.Size(150, 21);
            this.cboVelocidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // lblModelo
            this.lblModelo.Location = new System.Drawing.Point(12, 75);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.AutoSize = true;
            this.lblModelo.Text = "Modelo";
            // cboModelo
            this.cboModelo.Location = new System.Drawing.Point(110, 72);
            this.cboModelo.Name = "cboModelo";
            this.cboModelo.Size = new System.Drawing.Size(200, 21);
            this.cboModelo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            // lblPath
            this.lblPath.Location = new System.Drawing.Point(12, 105);
            this.lblPath.Name = "lblPath";
            this.lblPath.AutoSize = true;
            this.lblPath.Text = "Pasta de retorno";
            // txtPath
            this.txtPath.Location = new System.Drawing.Point(110, 102);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(290, 20);
            // lblTimeOut
            this.lblTimeOut.Location = new System.Drawing.Point(12, 135);
            this.lblTimeOut.Name = "lblTimeOut";
            this.lblTimeOut.AutoSize = true;
            this.lblTimeOut.Text = "Tempo espera (s)";
            // txtTimeOut
            this.txtTimeOut.Location = new System.Drawing.Point(110, 132);
            this.txtTimeOut.Name = "txtTimeOut";
            this.txtTimeOut.Size = new System.Drawing.Size(60, 20);
            // chkStatus
            this.chkStatus.Location = new System.Drawing.Point(12, 165);
            this.chkStatus.Name = "chkStatus";
            this.chkStatus.AutoSize = true;
            this.chkStatus.Text = "Status";
            // chkRetorno
            this.chkRetorno.Location = new System.Drawing.Point(110, 165);
            this.chkRetorno.Name = "chkRetorno";
            this.chkRetorno.AutoSize = true;
            this.chkRetorno.Text = "Retorno";
            // chkControlePorta
            this.chkControlePorta.Location = new System.Drawing.Point(210, 165);
            this.chkControlePorta.Name = "chkControlePorta";
            this.chkControlePorta.AutoSize = true;
            this.chkControlePorta.Text = "Controle de porta";
            // btnSalvar
            this.btnSalvar.Location = new System.Drawing.Point(310, 235);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(90, 25);
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // frmConfiguracaoBemafi32
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 280);
            this.Controls.Add(this.lblPorta);
            this.Controls.Add(this.cboPorta);
            this.Controls.Add(this.lblVelocidade);
            this.Controls.Add(this.cboVelocidade);
            this.Controls.Add(this.lblModelo);
            this.Controls.Add(this.cboModelo);
            this.Controls.Add(this.lblPath);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.lblTimeOut);
            this.Controls.Add(this.txtTimeOut);
            this.Controls.Add(this.chkStatus);
            this.Controls.Add(this.chkRetorno);
            this.Controls.Add(this.chkControlePorta);
            this.Controls.Add(this.btnSalvar);
            this.Name = "frmConfiguracaoBemafi32";
            this.Text = "Configuração da Impressora Fiscal";
            this.Load += new System.EventHandler(this.frmConfiguracaoBemafi32_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblPorta;
        private System.Windows.Forms.ComboBox cboPorta;
        private System.Windows.Forms.Label lblVelocidade;
        private System.Windows.Forms.ComboBox cboVelocidade;
        private System.Windows.Forms.Label lblModelo;
        private System.Windows.Forms.ComboBox cboModelo;
        private System.Windows.Forms.Label lblPath;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.Label lblTimeOut;
        private System.Windows.Forms.TextBox txtTimeOut;
        private System.Windows.Forms.CheckBox chkStatus;
        private System.Windows.Forms.CheckBox chkRetorno;
        private System.Windows.Forms.CheckBox chkControlePorta;
        private System.Windows.Forms.Button btnSalvar;
    }
}
