using VendaBalcao.Properties;

namespace VendaBalcao
{
  partial class frmConsultaRelGrafFluxoCaixa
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaRelGrafFluxoCaixa));
      this.label4 = new System.Windows.Forms.Label();
      this.cboBanco = new System.Windows.Forms.ComboBox();
      this.gerarRelatorioButton = new System.Windows.Forms.Button();
      this.lblVctoConsulta = new System.Windows.Forms.Label();
      this.dptDtEmissao = new System.Windows.Forms.DateTimePicker();
      this.SuspendLayout();
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.BackColor = System.Drawing.Color.Transparent;
      this.label4.ForeColor = System.Drawing.Color.White;
      this.label4.Location = new System.Drawing.Point(9, 67);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(38, 13);
      this.label4.TabIndex = 116;
      this.label4.Text = "Banco";
      // 
      // cboBanco
      // 
      this.cboBanco.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
      this.cboBanco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboBanco.FormattingEnabled = true;
      this.cboBanco.Location = new System.Drawing.Point(12, 83);
      this.cboBanco.Name = "cboBanco";
      this.cboBanco.Size = new System.Drawing.Size(224, 21);
      this.cboBanco.TabIndex = 20;
      // 
      // gerarRelatorioButton
      // 
      this.gerarRelatorioButton.BackgroundImage = ResourceImages.Btn_Gerar_Relatorio;
      this.gerarRelatorioButton.Location = new System.Drawing.Point(46, 130);
      this.gerarRelatorioButton.Name = "gerarRelatorioButton";
      this.gerarRelatorioButton.Size = new System.Drawing.Size(165, 30);
      this.gerarRelatorioButton.TabIndex = 100;
      this.gerarRelatorioButton.UseVisualStyleBackColor = true;
      this.gerarRelatorioButton.Click += new System.EventHandler(this.gerarRelatorioButton_Click);
      // 
      // lblVctoConsulta
      // 
      this.lblVctoConsulta.AutoSize = true;
      this.lblVctoConsulta.BackColor = System.Drawing.Color.Transparent;
      this.lblVctoConsulta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblVctoConsulta.ForeColor = System.Drawing.Color.AliceBlue;
      this.lblVctoConsulta.Location = new System.Drawing.Point(9, 17);
      this.lblVctoConsulta.Name = "lblVctoConsulta";
      this.lblVctoConsulta.Size = new System.Drawing.Size(48, 13);
      this.lblVctoConsulta.TabIndex = 614;
      this.lblVctoConsulta.Text = "Período:";
      // 
      // dptDtEmissao
      // 
      this.dptDtEmissao.CustomFormat = "MMM/yyyy";
      this.dptDtEmissao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.dptDtEmissao.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dptDtEmissao.Location = new System.Drawing.Point(12, 32);
      this.dptDtEmissao.Name = "dptDtEmissao";
      this.dptDtEmissao.ShowUpDown = true;
      this.dptDtEmissao.Size = new System.Drawing.Size(79, 20);
      this.dptDtEmissao.TabIndex = 624;
      // 
      // frmConsultaRelGrafFluxoCaixa
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = ResourceImages.ImgFundo;
      this.ClientSize = new System.Drawing.Size(262, 183);
      this.Controls.Add(this.dptDtEmissao);
      this.Controls.Add(this.lblVctoConsulta);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.cboBanco);
      this.Controls.Add(this.gerarRelatorioButton);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.Name = "frmConsultaRelGrafFluxoCaixa";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Gráfico de Fluxo de Caixa";
      this.Load += new System.EventHandler(this.frmConsultaRelGrafFluxoCaixa_Load);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.ComboBox cboBanco;
    private System.Windows.Forms.Button gerarRelatorioButton;
    private System.Windows.Forms.Label lblVctoConsulta;
    private System.Windows.Forms.DateTimePicker dptDtEmissao;
  }
}
