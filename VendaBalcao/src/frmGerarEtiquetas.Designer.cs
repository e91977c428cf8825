namespace VendaBalcao
{
    partial class frmGerarEtiquetas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGerarEtiquetas));
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.cboFamilia = new System.Windows.Forms.ComboBox();
            this.txtCodProd = new System.Windows.Forms.TextBox();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.grpConfiguracao = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtTamFonteProduto = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtFonteEmpresa = new System.Windows.Forms.TextBox();
            this.chkNmEmpresa = new System.Windows.Forms.CheckBox();
            this.chkValor = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtEspacamento = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTamFonte = new System.Windows.Forms.TextBox();
            this.cboPapel = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAlt = new System.Windows.Forms.TextBox();
            this.txtLarg = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtQtde = new System.Windows.Forms.TextBox();
            this.rdbEtqPDF = new System.Windows.Forms.RadioButton();
            this.rdbEtqZebra = new System.Windows.Forms.RadioButton();
            this.rdbEtqPimaco = new System.Windows.Forms.RadioButton();
            this.grpConfiguracao.SuspendLayout();
            this.SuspendLayout();
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.AliceBlue;
            this.label24.Location = new System.Drawing.Point(14, 51);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(69, 13);
            this.label24.TabIndex = 109;
            this.label24.Text = "Cód. Produto";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.AliceBlue;
            this.label25.Location = new System.Drawing.Point(14, 10);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(81, 13);
            this.label25.TabIndex = 108;
            this.label25.Text = "Família Produto";
            // 
            // cboFamilia
            // 
            this.cboFamilia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.cboFamilia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFamilia.FormattingEnabled = true;
            this.cboFamilia.Location = new System.Drawing.Point(17, 26);
            this.cboFamilia.Name = "cboFamilia";
            this.cboFamilia.Size = new System.Drawing.Size(291, 21);
            this.cboFamilia.TabIndex = 0;
            // 
            // txtCodProd
            // 
            this.txtCodProd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtCodProd.Location = new System.Drawing.Point(17, 67);
            this.txtCodProd.Name = "txtCodProd";
            this.txtCodProd.Size = new System.Drawing.Size(121, 20);
            this.txtCodProd.TabIndex = 1;
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.BackColor = System.Drawing.Color.White;
            this.btnPesquisar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPesquisar.BackgroundImage")));
            this.btnPesquisar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPesquisar.Location = new System.Drawing.Point(222, 382);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(87, 28);
            this.btnPesquisar.TabIndex = 4;
            this.btnPesquisar.UseVisualStyleBackColor = false;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // grpConfiguracao
            // 
            this.grpConfiguracao.BackColor = System.Drawing.Color.Transparent;
            this.grpConfiguracao.Controls.Add(this.label10);
            this.grpConfiguracao.Controls.Add(this.txtTamFonteProduto);
            this.grpConfiguracao.Controls.Add(this.label9);
            this.grpConfiguracao.Controls.Add(this.txtFonteEmpresa);
            this.grpConfiguracao.Controls.Add(this.chkNmEmpresa);
            this.grpConfiguracao.Controls.Add(this.chkValor);
            this.grpConfiguracao.Controls.Add(this.label8);
            this.grpConfiguracao.Controls.Add(this.txtEspacamento);
            this.grpConfiguracao.Controls.Add(this.label7);
            this.grpConfiguracao.Controls.Add(this.txtTamFonte);
            this.grpConfiguracao.Controls.Add(this.cboPapel);
            this.grpConfiguracao.Controls.Add(this.label5);
            this.grpConfiguracao.Controls.Add(this.label4);
            this.grpConfiguracao.Controls.Add(this.label1);
            this.grpConfiguracao.Controls.Add(this.label3);
            this.grpConfiguracao.Controls.Add(this.label2);
            this.grpConfiguracao.Controls.Add(this.txtAlt);
            this.grpConfiguracao.Controls.Add(this.txtLarg);
            this.grpConfiguracao.ForeColor = System.Drawing.Color.White;
            this.grpConfiguracao.Location = new System.Drawing.Point(12, 127);
            this.grpConfiguracao.Name = "grpConfiguracao";
            this.grpConfiguracao.Size = new System.Drawing.Size(296, 249);
            this.grpConfiguracao.TabIndex = 3;
            this.grpConfiguracao.TabStop = false;
            this.grpConfiguracao.Text = "Configurar Tamanho";
            this.grpConfiguracao.Enter += new System.EventHandler(this.grpConfiguracao_Enter);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.AliceBlue;
            this.label10.Location = new System.Drawing.Point(7, 140);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(142, 13);
            this.label10.TabIndex = 207;
            this.label10.Text = "Tamanho da Fonte (produto)";
            // 
            // txtTamFonteProduto
            // 
            this.txtTamFonteProduto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtTamFonteProduto.Location = new System.Drawing.Point(175, 137);
            this.txtTamFonteProduto.Name = "txtTamFonteProduto";
            this.txtTamFonteProduto.Size = new System.Drawing.Size(58, 20);
            this.txtTamFonteProduto.TabIndex = 206;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.AliceBlue;
            this.label9.Location = new System.Drawing.Point(147, 224);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(97, 13);
            this.label9.TabIndex = 205;
            this.label9.Text = "Tamanho da Fonte";
            // 
            // txtFonteEmpresa
            // 
            this.txtFonteEmpresa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtFonteEmpresa.Location = new System.Drawing.Point(247, 220);
            this.txtFonteEmpresa.Name = "txtFonteEmpresa";
            this.txtFonteEmpresa.Size = new System.Drawing.Size(40, 20);
            this.txtFonteEmpresa.TabIndex = 204;
            // 
            // chkNmEmpresa
            // 
            this.chkNmEmpresa.AutoSize = true;
            this.chkNmEmpresa.BackColor = System.Drawing.Color.Transparent;
            this.chkNmEmpresa.ForeColor = System.Drawing.Color.White;
            this.chkNmEmpresa.Location = new System.Drawing.Point(5, 222);
            this.chkNmEmpresa.Name = "chkNmEmpresa";
            this.chkNmEmpresa.Size = new System.Drawing.Size(136, 17);
            this.chkNmEmpresa.TabIndex = 203;
            this.chkNmEmpresa.Text = "Imprimir Nome Empresa";
            this.chkNmEmpresa.UseVisualStyleBackColor = false;
            // 
            // chkValor
            // 
            this.chkValor.AutoSize = true;
            this.chkValor.BackColor = System.Drawing.Color.Transparent;
            this.chkValor.ForeColor = System.Drawing.Color.White;
            this.chkValor.Location = new System.Drawing.Point(6, 194);
            this.chkValor.Name = "chkValor";
            this.chkValor.Size = new System.Drawing.Size(144, 17);
            this.chkValor.TabIndex = 202;
            this.chkValor.Text = "Imprimir Preço de Venda ";
            this.chkValor.UseVisualStyleBackColor = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.AliceBlue;
            this.label8.Location = new System.Drawing.Point(7, 169);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 13);
            this.label8.TabIndex = 125;
            this.label8.Text = "Espaçamento";
            // 
            // txtEspacamento
            // 
            this.txtEspacamento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtEspacamento.Location = new System.Drawing.Point(175, 166);
            this.txtEspacamento.Name = "txtEspacamento";
            this.txtEspacamento.Size = new System.Drawing.Size(58, 20);
            this.txtEspacamento.TabIndex = 124;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.AliceBlue;
            this.label7.Location = new System.Drawing.Point(7, 111);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(159, 13);
            this.label7.TabIndex = 123;
            this.label7.Text = "Tamanho da Fonte (cod. barras)";
            // 
            // txtTamFonte
            // 
            this.txtTamFonte.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtTamFonte.Location = new System.Drawing.Point(175, 108);
            this.txtTamFonte.Name = "txtTamFonte";
            this.txtTamFonte.Size = new System.Drawing.Size(58, 20);
            this.txtTamFonte.TabIndex = 122;
            // 
            // cboPapel
            // 
            this.cboPapel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.cboPapel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPapel.FormattingEnabled = true;
            this.cboPapel.Items.AddRange(new object[] {
            "A0 - 84,1 x 118,9 cm",
            "A1 - 59,4 x 84,1 cm",
            "A2 - 42,0 x 59,4 cm",
            "A3 - 29,7 x 42,0 cm",
            "A4 - 21,0 x 29,7 cm",
            "A5 - 14,8 x 21,0 cm",
            "A6 - 10,5 x 14,8 cm",
            "A7 - 7,4 x 10,5 cm",
            "A8 - 5,2 x 7,4 cm",
            "A9 - 3,7 x 5,2 cm",
            "A10 - 2,6 x 3,7 cm"});
            this.cboPapel.Location = new System.Drawing.Point(12, 40);
            this.cboPapel.Name = "cboPapel";
            this.cboPapel.Size = new System.Drawing.Size(247, 21);
            this.cboPapel.TabIndex = 0;
            this.cboPapel.SelectedIndexChanged += new System.EventHandler(this.cboPapel_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.AliceBlue;
            this.label5.Location = new System.Drawing.Point(9, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 13);
            this.label5.TabIndex = 117;
            this.label5.Text = "Tipos de Papel";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.AliceBlue;
            this.label4.Location = new System.Drawing.Point(269, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(21, 13);
            this.label4.TabIndex = 121;
            this.label4.Text = "cm";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.AliceBlue;
            this.label1.Location = new System.Drawing.Point(130, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 120;
            this.label1.Text = "cm /";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.AliceBlue;
            this.label3.Location = new System.Drawing.Point(8, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 119;
            this.label3.Text = "Largura";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.AliceBlue;
            this.label2.Location = new System.Drawing.Point(157, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 118;
            this.label2.Text = "Altura";
            // 
            // txtAlt
            // 
            this.txtAlt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtAlt.Location = new System.Drawing.Point(193, 77);
            this.txtAlt.Name = "txtAlt";
            this.txtAlt.Size = new System.Drawing.Size(70, 20);
            this.txtAlt.TabIndex = 2;
            // 
            // txtLarg
            // 
            this.txtLarg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtLarg.Location = new System.Drawing.Point(57, 77);
            this.txtLarg.Name = "txtLarg";
            this.txtLarg.Size = new System.Drawing.Size(70, 20);
            this.txtLarg.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.AliceBlue;
            this.label6.Location = new System.Drawing.Point(141, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 13);
            this.label6.TabIndex = 203;
            this.label6.Text = "Qtd. Etiquetas";
            // 
            // txtQtde
            // 
            this.txtQtde.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtQtde.Location = new System.Drawing.Point(144, 67);
            this.txtQtde.Name = "txtQtde";
            this.txtQtde.Size = new System.Drawing.Size(68, 20);
            this.txtQtde.TabIndex = 2;
            // 
            // rdbEtqPDF
            // 
            this.rdbEtqPDF.AutoSize = true;
            this.rdbEtqPDF.BackColor = System.Drawing.Color.Transparent;
            this.rdbEtqPDF.ForeColor = System.Drawing.Color.AliceBlue;
            this.rdbEtqPDF.Location = new System.Drawing.Point(11, 104);
            this.rdbEtqPDF.Name = "rdbEtqPDF";
            this.rdbEtqPDF.Size = new System.Drawing.Size(84, 17);
            this.rdbEtqPDF.TabIndex = 204;
            this.rdbEtqPDF.TabStop = true;
            this.rdbEtqPDF.Text = "Configurável";
            this.rdbEtqPDF.UseVisualStyleBackColor = false;
            this.rdbEtqPDF.CheckedChanged += new System.EventHandler(this.rdbEtqPDF_CheckedChanged);
            // 
            // rdbEtqZebra
            // 
            this.rdbEtqZebra.AutoSize = true;
            this.rdbEtqZebra.BackColor = System.Drawing.Color.Transparent;
            this.rdbEtqZebra.ForeColor = System.Drawing.Color.AliceBlue;
            this.rdbEtqZebra.Location = new System.Drawing.Point(105, 104);
            this.rdbEtqZebra.Name = "rdbEtqZebra";
            this.rdbEtqZebra.Size = new System.Drawing.Size(103, 17);
            this.rdbEtqZebra.TabIndex = 205;
            this.rdbEtqZebra.TabStop = true;
            this.rdbEtqZebra.Text = "Zebra TLP 2844";
            this.rdbEtqZebra.UseVisualStyleBackColor = false;
            this.rdbEtqZebra.CheckedChanged += new System.EventHandler(this.rdbEtqPDF_CheckedChanged);
            // 
            // rdbEtqPimaco
            // 
            this.rdbEtqPimaco.AutoSize = true;
            this.rdbEtqPimaco.BackColor = System.Drawing.Color.Transparent;
            this.rdbEtqPimaco.ForeColor = System.Drawing.Color.AliceBlue;
            this.rdbEtqPimaco.Location = new System.Drawing.Point(214, 104);
            this.rdbEtqPimaco.Name = "rdbEtqPimaco";
            this.rdbEtqPimaco.Size = new System.Drawing.Size(100, 17);
            this.rdbEtqPimaco.TabIndex = 206;
            this.rdbEtqPimaco.TabStop = true;
            this.rdbEtqPimaco.Text = "PIMACO A4355";
            this.rdbEtqPimaco.UseVisualStyleBackColor = false;
            // 
            // frmGerarEtiquetas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(321, 416);
            this.Controls.Add(this.rdbEtqPimaco);
            this.Controls.Add(this.rdbEtqZebra);
            this.Controls.Add(this.rdbEtqPDF);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtQtde);
            this.Controls.Add(this.grpConfiguracao);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.cboFamilia);
            this.Controls.Add(this.txtCodProd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmGerarEtiquetas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gerar Etiquetas de Código de Barras";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmGerarEtiquetas_KeyPress);
            this.grpConfiguracao.ResumeLayout(false);
            this.grpConfiguracao.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cboFamilia;
        private System.Windows.Forms.TextBox txtCodProd;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.GroupBox grpConfiguracao;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtAlt;
        private System.Windows.Forms.TextBox txtLarg;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboPapel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtQtde;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtTamFonte;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtEspacamento;
        private System.Windows.Forms.CheckBox chkValor;
        private System.Windows.Forms.RadioButton rdbEtqPDF;
        private System.Windows.Forms.RadioButton rdbEtqZebra;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtFonteEmpresa;
        private System.Windows.Forms.CheckBox chkNmEmpresa;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtTamFonteProduto;
        private System.Windows.Forms.RadioButton rdbEtqPimaco;
    }
}
