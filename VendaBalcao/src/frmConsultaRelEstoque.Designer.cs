using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VendaBalcao
{
    public partial class frmConsultaRelEstoque 
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private Label label2;
        private TextBox txtCodProd;
        private Label label3;
        private TextBox txtNomeProd;
        private Label label1;
        private ComboBox cboFamiliaProd;
        private Button gerarRelatorioButton;
        private GroupBox groupBox1;
        private RadioButton rdbNomeProduto;
        private RadioButton rdbCodProduto;
        private CheckBox chkExibirAgrup;
        private ComboBox cboAgrupamentoEstoque;
        private Label label31;
        private CheckBox chkAtivos;
        private CheckBox chkComValor;
        private Label lblSubCentroCusto;
        private ComboBox cmbSubCentroCusto;
        private Label lblCentroCusto;
        private ComboBox cmbCentroCusto;
        private CheckBox chkNaoExibirZerados;
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaRelEstoque));
            this.label2 = new System.Windows.Forms.Label();
            this.txtCodProd = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtNomeProd = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboFamiliaProd = new System.Windows.Forms.ComboBox();
            this.gerarRelatorioButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdbNomeProduto = new System.Windows.Forms.RadioButton();
            this.rdbCodProduto = new System.Windows.Forms.RadioButton();
            this.chkExibirAgrup = new System.Windows.Forms.CheckBox();
            this.cboAgrupamentoEstoque = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.chkAtivos = new System.Windows.Forms.CheckBox();
            this.chkComValor = new System.Windows.Forms.CheckBox();
            this.lblSubCentroCusto = new System.Windows.Forms.Label();
            this.cmbSubCentroCusto = new System.Windows.Forms.ComboBox();
            this.lblCentroCusto = new System.Windows.Forms.Label();
            this.cmbCentroCusto = new System.Windows.Forms.ComboBox();
            this.chkNaoExibirZerados = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.AliceBlue;
            this.label2.Location = new System.Drawing.Point(9, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 13);
            this.label2.TabIndex = 65;
            this.label2.Text = "Cód. Produto";
            // 
            // txtCodProd
            // 
            this.txtCodProd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtCodProd.Location = new System.Drawing.Point(10, 66);
            this.txtCodProd.Name = "txtCodProd";
            this.txtCodProd.Size = new System.Drawing.Size(144, 20);
            this.txtCodProd.TabIndex = 64;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.AliceBlue;
            this.label3.Location = new System.Drawing.Point(157, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 13);
            this.label3.TabIndex = 61;
            this.label3.Text = "Nome Produto";
            // 
            // txtNomeProd
            // 
            this.txtNomeProd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtNomeProd.Location = new System.Drawing.Point(160, 66);
            this.txtNomeProd.Name = "txtNomeProd";
            this.txtNomeProd.Size = new System.Drawing.Size(315, 20);
            this.txtNomeProd.TabIndex = 60;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.AliceBlue;
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 13);
            this.label1.TabIndex = 59;
            this.label1.Text = "Família Produto";
            // 
            // cboFamiliaProd
            // 
            this.cboFamiliaProd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.cboFamiliaProd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFamiliaProd.FormattingEnabled = true;
            this.cboFamiliaProd.Location = new System.Drawing.Point(12, 25);
            this.cboFamiliaProd.Name = "cboFamiliaProd";
            this.cboFamiliaProd.Size = new System.Drawing.Size(249, 21);
            this.cboFamiliaProd.TabIndex = 58;
            // 
            // gerarRelatorioButton
            // 
            this.gerarRelatorioButton.Image = global::VendaBalcao.ResourceImages.Btn_Gerar_Relatorio;
            this.gerarRelatorioButton.Location = new System.Drawing.Point(313, 218);
            this.gerarRelatorioButton.Name = "gerarRelatorioButton";
            this.gerarRelatorioButton.Size = new System.Drawing.Size(162, 28);
            this.gerarRelatorioButton.TabIndex = 601;
            this.gerarRelatorioButton.UseVisualStyleBackColor = true;
            this.gerarRelatorioButton.Click += new System.EventHandler(this.gerarRelatorioButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.rdbNomeProduto);
            this.groupBox1.Controls.Add(this.rdbCodProduto);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(11, 138);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(116, 74);
            this.groupBox1.TabIndex = 602;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ordenar por";
            // 
            // rdbNomeProduto
            // 
            this.rdbNomeProduto.AutoSize = true;
            this.rdbNomeProduto.Location = new System.Drawing.Point(7, 43);
            this.rdbNomeProduto.Name = "rdbNomeProduto";
            this.rdbNomeProduto.Size = new System.Drawing.Size(93, 17);
            this.rdbNomeProduto.TabIndex = 1;
            this.rdbNomeProduto.TabStop = true;
            this.rdbNomeProduto.Text = "Nome Produto";
            this.rdbNomeProduto.UseVisualStyleBackColor = true;
            // 
            // rdbCodProduto
            // 
            this.rdbCodProduto.AutoSize = true;
            this.rdbCodProduto.Checked = true;
            this.rdbCodProduto.Location = new System.Drawing.Point(7, 20);
            this.rdbCodProduto.Name = "rdbCodProduto";
            this.rdbCodProduto.Size = new System.Drawing.Size(87, 17);
            this.rdbCodProduto.TabIndex = 0;
            this.rdbCodProduto.TabStop = true;
            this.rdbCodProduto.Text = "Cód. Produto";
            this.rdbCodProduto.UseVisualStyleBackColor = true;
            // 
            // chkExibirAgrup
            // 
            this.chkExibirAgrup.AutoSize = true;
            this.chkExibirAgrup.BackColor = System.Drawing.Color.Transparent;
            this.chkExibirAgrup.ForeColor = System.Drawing.Color.AliceBlue;
            this.chkExibirAgrup.Location = new System.Drawing.Point(139, 151);
            this.chkExibirAgrup.Name = "chkExibirAgrup";
            this.chkExibirAgrup.Size = new System.Drawing.Size(173, 17);
            this.chkExibirAgrup.TabIndex = 603;
            this.chkExibirAgrup.Text = "Exibir agrupamento do Estoque";
            this.chkExibirAgrup.UseVisualStyleBackColor = false;
            this.chkExibirAgrup.CheckedChanged += new System.EventHandler(this.chkExibirAgrup_CheckedChanged);
            // 
            // cboAgrupamentoEstoque
            // 
            this.cboAgrupamentoEstoque.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.cboAgrupamentoEstoque.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAgrupamentoEstoque.Enabled = false;
            this.cboAgrupamentoEstoque.FormattingEnabled = true;
            this.cboAgrupamentoEstoque.Location = new System.Drawing.Point(138, 191);
            this.cboAgrupamentoEstoque.Name = "cboAgrupamentoEstoque";
            this.cboAgrupamentoEstoque.Size = new System.Drawing.Size(337, 21);
            this.cboAgrupamentoEstoque.TabIndex = 604;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.AliceBlue;
            this.label31.Location = new System.Drawing.Point(135, 176);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(127, 13);
            this.label31.TabIndex = 605;
            this.label31.Text = "Agrupamento de Estoque";
            // 
            // chkAtivos
            // 
            this.chkAtivos.AutoSize = true;
            this.chkAtivos.BackColor = System.Drawing.Color.Transparent;
            this.chkAtivos.ForeColor = System.Drawing.Color.AliceBlue;
            this.chkAtivos.Location = new System.Drawing.Point(267, 29);
            this.chkAtivos.Name = "chkAtivos";
            this.chkAtivos.Size = new System.Drawing.Size(143, 17);
            this.chkAtivos.TabIndex = 606;
            this.chkAtivos.Text = "Somente produtos ativos";
            this.chkAtivos.UseVisualStyleBackColor = false;
            // 
            // chkComValor
            // 
            this.chkComValor.AutoSize = true;
            this.chkComValor.BackColor = System.Drawing.Color.Transparent;
            this.chkComValor.ForeColor = System.Drawing.Color.AliceBlue;
            this.chkComValor.Location = new System.Drawing.Point(11, 229);
            this.chkComValor.Name = "chkComValor";
            this.chkComValor.Size = new System.Drawing.Size(141, 17);
            this.chkComValor.TabIndex = 607;
            this.chkComValor.Text = "Exibir estoque com valor";
            this.chkComValor.UseVisualStyleBackColor = false;
            this.chkComValor.CheckedChanged += new System.EventHandler(this.chkComValor_CheckedChanged);
            // 
            // lblSubCentroCusto
            // 
            this.lblSubCentroCusto.AutoSize = true;
            this.lblSubCentroCusto.BackColor = System.Drawing.Color.Transparent;
            this.lblSubCentroCusto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubCentroCusto.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblSubCentroCusto.Location = new System.Drawing.Point(157, 94);
            this.lblSubCentroCusto.Name = "lblSubCentroCusto";
            this.lblSubCentroCusto.Size = new System.Drawing.Size(105, 13);
            this.lblSubCentroCusto.TabIndex = 611;
            this.lblSubCentroCusto.Text = "Sub Centro de Custo";
            // 
            // cmbSubCentroCusto
            // 
            this.cmbSubCentroCusto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.cmbSubCentroCusto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSubCentroCusto.FormattingEnabled = true;
            this.cmbSubCentroCusto.Location = new System.Drawing.Point(160, 110);
            this.cmbSubCentroCusto.Name = "cmbSubCentroCusto";
            this.cmbSubCentroCusto.Size = new System.Drawing.Size(315, 21);
            this.cmbSubCentroCusto.TabIndex = 609;
            // 
            // lblCentroCusto
            // 
            this.lblCentroCusto.AutoSize = true;
            this.lblCentroCusto.BackColor = System.Drawing.Color.Transparent;
            this.lblCentroCusto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCentroCusto.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblCentroCusto.Location = new System.Drawing.Point(8, 94);
            this.lblCentroCusto.Name = "lblCentroCusto";
            this.lblCentroCusto.Size = new System.Drawing.Size(83, 13);
            this.lblCentroCusto.TabIndex = 610;
            this.lblCentroCusto.Text = "Centro de Custo";
            // 
            // cmbCentroCusto
            // 
            this.cmbCentroCusto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.cmbCentroCusto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCentroCusto.FormattingEnabled = true;
            this.cmbCentroCusto.Location = new System.Drawing.Point(10, 110);
            this.cmbCentroCusto.Name = "cmbCentroCusto";
            this.cmbCentroCusto.Size = new System.Drawing.Size(144, 21);
            this.cmbCentroCusto.TabIndex = 608;
            this.cmbCentroCusto.SelectedIndexChanged += new System.EventHandler(this.cmbCentroCusto_SelectedIndexChanged);
            // 
            // chkNaoExibirZerados
            // 
            this.chkNaoExibirZerados.AutoSize = true;
            this.chkNaoExibirZerados.BackColor = System.Drawing.Color.Transparent;
            this.chkNaoExibirZerados.ForeColor = System.Drawing.Color.AliceBlue;
            this.chkNaoExibirZerados.Location = new System.Drawing.Point(318, 151);
            this.chkNaoExibirZerados.Name = "chkNaoExibirZerados";
            this.chkNaoExibirZerados.Size = new System.Drawing.Size(157, 17);
            this.chkNaoExibirZerados.TabIndex = 612;
            this.chkNaoExibirZerados.Text = "Não exibir produtos zerados";
            this.chkNaoExibirZerados.UseVisualStyleBackColor = false;
            this.chkNaoExibirZerados.CheckedChanged += new System.EventHandler(this.chkNaoExibirZerados_CheckedChanged);
            // 
            // frmConsultaRelEstoque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::VendaBalcao.ResourceImages.ImgFundo;
            this.ClientSize = new System.Drawing.Size(488, 253);
            this.Controls.Add(this.chkNaoExibirZerados);
            this.Controls.Add(this.lblSubCentroCusto);
            this.Controls.Add(this.cmbSubCentroCusto);
            this.Controls.Add(this.lblCentroCusto);
            this.Controls.Add(this.cmbCentroCusto);
            this.Controls.Add(this.chkComValor);
            this.Controls.Add(this.chkAtivos);
            this.Controls.Add(this.cboAgrupamentoEstoque);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.chkExibirAgrup);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gerarRelatorioButton);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCodProd);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtNomeProd);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboFamiliaProd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmConsultaRelEstoque";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório de Estoque";
            this.Load += new System.EventHandler(this.frmConsultaRelEstoque_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
