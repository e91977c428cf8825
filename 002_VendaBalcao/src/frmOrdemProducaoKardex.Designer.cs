namespace VendaBalcao
{
    partial class frmOrdemProducaoKardex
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
            this.lblNumrOp = new System.Windows.Forms.Label();
            this.txtNumrOp = new System.Windows.Forms.TextBox();
            this.lblCodFunc = new System.Windows.Forms.Label();
            this.txtCodFunc = new System.Windows.Forms.TextBox();
            this.chkPeriodo = new System.Windows.Forms.CheckBox();
            this.dtpDataIni = new System.Windows.Forms.DateTimePicker();
            this.lblAte = new System.Windows.Forms.Label();
            this.dtpDataFim = new System.Windows.Forms.DateTimePicker();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.btnFechar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // lblNumrOp
            this.lblNumrOp.Location = new System.Drawing.Point(12, 15);
            this.lblNumrOp.Name = "lblNumrOp";
            this.lblNumrOp.AutoSize = true;
            this.lblNumrOp.Text = "Nº OP";
            // txtNumrOp
            this.txtNumrOp.Location = new System.Drawing.Point(110, 12);
            this.txtNumrOp.Name = "txtNumrOp";
            this.txtNumrOp.Size = new System.Drawing.Size(120, 20);
            // lblCodFunc
            this.lblCodFunc.Location = new System.Drawing.Point(12, 45);
            this.lblCodFunc.Name = "lblCodFunc";
            this.lblCodFunc.AutoSize = true;
            this.lblCodFunc.Text = "Cód. Funcionário";
            // txtCodFunc
            this.txtCodFunc.Location = new System.Drawing.Point(110, 42);
            this.txtCodFunc.Name = "txtCodFunc";
            this.txtCodFunc.Size = new System.Drawing.Size(80, 20);
            // chkPeriodo
            this.chkPeriodo.Location = new System.Drawing.Point(12, 75);
            this.chkPeriodo.Name = "chkPeriodo";
            this.chkPeriodo.AutoSize = true;
            this.chkPeriodo.Text = "Período de";
            // dtpDataIni
            this.dtpDataIni.Location = new System.Drawing.Point(110, 72);
            this.dtpDataIni.Name = "dtpDataIni";
            this.dtpDataIni.Size = new System.Drawing.Size(100, 20);
            this.dtpDataIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // lblAte
            this.lblAte.Location = new System.Drawing.Point(220, 75);
            this.lblAte.Name = "lblAte";
            this.lblAte.AutoSize = true;
            this.lblAte.Text = "até";
            // dtpDataFim
            this.dtpDataFim.Location = new System.Drawing.Point(250, 72);
            this.dtpDataFim.Name = "dtpDataFim";
            this.dtpDataFim.Size = new System.Drawing.Size(100, 20);
            this.dtpDataFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // btnImprimir
            this.btnImprimir.Location = new System.Drawing.Point(400, 10);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(90, 25);
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // btnFechar
            this.btnFechar.Location = new System.Drawing.Point(400, 40);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(90, 25);
            this.btnFechar.Text = "Fechar";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // frmOrdemProducaoKardex
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 200);
            this.Controls.Add(this.lblNumrOp);
            this.Controls.Add(this.txtNumrOp);
            this.Controls.Add(this.lblCodFunc);
            this.Controls.Add(this.txtCodFunc);
            this.Controls.Add(this.chkPeriodo);
            this.Controls.Add(this.dtpDataIni);
            this.Controls.Add(this.lblAte);
            this.Controls.Add(this.dtpDataFim);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.btnFechar);
            this.Name = "frmOrdemProducaoKardex";
            this.Text = "Kardex da Ordem de Produção";

            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblNumrOp;
        private System.Windows.Forms.TextBox txtNumrOp;
        private System.Windows.Forms.Label lblCodFunc;
        private System.Windows.Forms.TextBox txtCodFunc;
        private System.Windows.Forms.CheckBox chkPeriodo;
        private System.Windows.Forms.DateTimePicker dtpDataIni;
        private System.Windows.Forms.Label lblAte;
        private System.Windows.Forms.DateTimePicker dtpDataFim;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Button btnFechar;
    }
}
