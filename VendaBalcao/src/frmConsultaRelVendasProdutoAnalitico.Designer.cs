namespace VendaBalcao
{
    partial class frmConsultaRelVendasProdutoAnalitico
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaRelVendasProdutoAnalitico));
            this.txtProduto = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chkAgrupProduto = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.empresaComboBox = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.periodoAteTextBox = new System.Windows.Forms.MaskedTextBox();
            this.periodoDeTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboFamiliaProd = new System.Windows.Forms.ComboBox();
            this.btnPesqProduto = new System.Windows.Forms.Button();
            this.gerarRelatorioButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtProduto
            // 
            this.txtProduto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtProduto.Enabled = false;
            this.txtProduto.Location = new System.Drawing.Point(12, 176);
            this.txtProduto.MaxLength = 120;
            this.txtProduto.Name = "txtProduto";
            this.txtProduto.Size = new System.Drawing.Size(320, 20);
            this.txtProduto.TabIndex = 447;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(9, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 440;
            this.label3.Text = "Empresa";
            // 
            // chkAgrupProduto
            // 
            this.chkAgrupProduto.AutoSize = true;
            this.chkAgrupProduto.BackColor = System.Drawing.Color.Transparent;
            this.chkAgrupProduto.ForeColor = System.Drawing.Color.White;
            this.chkAgrupProduto.Location = new System.Drawing.Point(12, 204);
            this.chkAgrupProduto.Name = "chkAgrupProduto";
            this.chkAgrupProduto.Size = new System.Drawing.Size(158, 17);
            this.chkAgrupProduto.TabIndex = 450;
            this.chkAgrupProduto.Text = "Agrupar por Produto/Cliente";
            this.chkAgrupProduto.UseVisualStyleBackColor = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.AliceBlue;
            this.label19.Location = new System.Drawing.Point(9, 160);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(75, 13);
            this.label19.TabIndex = 449;
            this.label19.Text = "Desc. Produto";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.AliceBlue;
            this.label4.Location = new System.Drawing.Point(9, 120);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 13);
            this.label4.TabIndex = 445;
            this.label4.Text = "Grupo Produto";
            // 
            // empresaComboBox
            // 
            this.empresaComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.empresaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.empresaComboBox.FormattingEnabled = true;
            this.empresaComboBox.Location = new System.Drawing.Point(12, 39);
            this.empresaComboBox.Name = "empresaComboBox";
            this.empresaComboBox.Size = new System.Drawing.Size(347, 21);
            this.empresaComboBox.TabIndex = 441;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(84, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 13);
            this.label2.TabIndex = 439;
            this.label2.Text = "a";
            // 
            // periodoAteTextBox
            // 
            this.periodoAteTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.periodoAteTextBox.Location = new System.Drawing.Point(103, 86);
            this.periodoAteTextBox.Mask = "00/00/0000";
            this.periodoAteTextBox.Name = "periodoAteTextBox";
            this.periodoAteTextBox.Size = new System.Drawing.Size(66, 20);
            this.periodoAteTextBox.TabIndex = 443;
            // 
            // periodoDeTextBox
            // 
            this.periodoDeTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.periodoDeTextBox.Location = new System.Drawing.Point(12, 86);
            this.periodoDeTextBox.Mask = "00/00/0000";
            this.periodoDeTextBox.Name = "periodoDeTextBox";
            this.periodoDeTextBox.Size = new System.Drawing.Size(66, 20);
            this.periodoDeTextBox.TabIndex = 442;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(9, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 438;
            this.label1.Text = "Período";
            // 
            // cboFamiliaProd
            // 
            this.cboFamiliaProd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.cboFamiliaProd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFamiliaProd.FormattingEnabled = true;
            this.cboFamiliaProd.Location = new System.Drawing.Point(12, 136);
            this.cboFamiliaProd.Name = "cboFamiliaProd";
            this.cboFamiliaProd.Size = new System.Drawing.Size(121, 21);
            this.cboFamiliaProd.TabIndex = 444;
            // 
            // btnPesqProduto
            // 
            this.btnPesqProduto.BackgroundImage = global::VendaBalcao.ResourceImages.Ico_Pesquisar;
            this.btnPesqProduto.Location = new System.Drawing.Point(332, 174);
            this.btnPesqProduto.Name = "btnPesqProduto";
            this.btnPesqProduto.Size = new System.Drawing.Size(27, 22);
            this.btnPesqProduto.TabIndex = 448;
            this.btnPesqProduto.UseVisualStyleBackColor = true;
            this.btnPesqProduto.Click += new System.EventHandler(this.btnPesqProduto_Click);
            // 
            // gerarRelatorioButton
            // 
            this.gerarRelatorioButton.BackgroundImage = global::VendaBalcao.ResourceImages.Btn_Gerar_Relatorio;
            this.gerarRelatorioButton.Location = new System.Drawing.Point(194, 243);
            this.gerarRelatorioButton.Name = "gerarRelatorioButton";
            this.gerarRelatorioButton.Size = new System.Drawing.Size(165, 30);
            this.gerarRelatorioButton.TabIndex = 446;
            this.gerarRelatorioButton.UseVisualStyleBackColor = true;
            this.gerarRelatorioButton.Click += new System.EventHandler(this.gerarRelatorioButton_Click);
            // 
            // frmConsultaRelVendasProdutoAnalitico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::VendaBalcao.ResourceImages.ImgFundo;
            this.ClientSize = new System.Drawing.Size(381, 290);
            this.Controls.Add(this.txtProduto);
            this.Controls.Add(this.btnPesqProduto);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.chkAgrupProduto);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.empresaComboBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.periodoAteTextBox);
            this.Controls.Add(this.periodoDeTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboFamiliaProd);
            this.Controls.Add(this.gerarRelatorioButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmConsultaRelVendasProdutoAnalitico";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório";
            this.Load += new System.EventHandler(this.frmConsultaRelVendasProdutoAnalitico_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtProduto;
        private System.Windows.Forms.Button btnPesqProduto;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkAgrupProduto;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox empresaComboBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox periodoAteTextBox;
        private System.Windows.Forms.MaskedTextBox periodoDeTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboFamiliaProd;
        private System.Windows.Forms.Button gerarRelatorioButton;
    }
}
