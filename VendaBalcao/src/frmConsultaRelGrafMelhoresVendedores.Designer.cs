namespace VendaBalcao
{
    partial class frmConsultaRelGrafMelhoresVendedores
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaRelGrafMelhoresVendedores));
            this.btnGerarRelatorio = new System.Windows.Forms.Button();
            this.dptDataFim = new System.Windows.Forms.DateTimePicker();
            this.dptDataIni = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.lblVctoConsulta = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnGerarRelatorio
            // 
            this.btnGerarRelatorio.Image = global::VendaBalcao.ResourceImages.Btn_Gerar_Relatorio;
            this.btnGerarRelatorio.Location = new System.Drawing.Point(45, 79);
            this.btnGerarRelatorio.Name = "btnGerarRelatorio";
            this.btnGerarRelatorio.Size = new System.Drawing.Size(162, 28);
            this.btnGerarRelatorio.TabIndex = 100;
            this.btnGerarRelatorio.UseVisualStyleBackColor = true;
            this.btnGerarRelatorio.Click += new System.EventHandler(this.btnGerarRelatorio_Click);
            // 
            // dptDataFim
            // 
            this.dptDataFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dptDataFim.Location = new System.Drawing.Point(138, 32);
            this.dptDataFim.Name = "dptDataFim";
            this.dptDataFim.ShowCheckBox = true;
            this.dptDataFim.Size = new System.Drawing.Size(97, 20);
            this.dptDataFim.TabIndex = 11;
            this.dptDataFim.ValueChanged += new System.EventHandler(this.dptDataFim_ValueChanged);
            // 
            // dptDataIni
            // 
            this.dptDataIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dptDataIni.Location = new System.Drawing.Point(12, 32);
            this.dptDataIni.Name = "dptDataIni";
            this.dptDataIni.ShowCheckBox = true;
            this.dptDataIni.Size = new System.Drawing.Size(97, 20);
            this.dptDataIni.TabIndex = 10;
            this.dptDataIni.ValueChanged += new System.EventHandler(this.dptDataIni_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.AliceBlue;
            this.label3.Location = new System.Drawing.Point(112, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(22, 13);
            this.label3.TabIndex = 619;
            this.label3.Text = "até";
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
            this.lblVctoConsulta.TabIndex = 618;
            this.lblVctoConsulta.Text = "Período:";
            // 
            // frmConsultaRelGrafMelhoresVendedores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::VendaBalcao.ResourceImages.ImgFundo;
            this.ClientSize = new System.Drawing.Size(255, 137);
            this.Controls.Add(this.dptDataFim);
            this.Controls.Add(this.dptDataIni);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblVctoConsulta);
            this.Controls.Add(this.btnGerarRelatorio);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmConsultaRelGrafMelhoresVendedores";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gráfico dos Melhores Vendedores";
            this.Load += new System.EventHandler(this.frmConsultaRelGrafMelhoresVendedores_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnGerarRelatorio;
        private System.Windows.Forms.DateTimePicker dptDataFim;
        private System.Windows.Forms.DateTimePicker dptDataIni;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblVctoConsulta;
    }
}
