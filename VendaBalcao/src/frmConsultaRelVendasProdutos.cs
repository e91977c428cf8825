/*
 * Collects filters for a product sales report and opens the matching report form as a child of
 * this form's MDI parent. The constructor fills the seller list, and Load fills the company and
 * product-group lists and preselects the company passed in. The Analítico and Sintético radio
 * buttons call FormatarTipo, which enables only the controls their report uses. The product search
 * stores its result in _cod_produto, and the generate click reads it only in analytic mode. The
 * click fills one NotaFiscal with the filters and passes it to the report form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Sql;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public class frmConsultaRelVendasProdutos : Form
    {
        /// <summary>
        /// Company code from the caller. Load preselects it, and it is passed to the product
        /// search.
        /// </summary>
        private int _codEmp;
        private Button gerarRelatorioButton;
        private Label label1;
        private MaskedTextBox periodoDeTextBox;
        private MaskedTextBox periodoAteTextBox;
        private Label label2;
        private Label label3;
        private ComboBox empresaComboBox;
        private GroupBox groupBox2;
        private RadioButton rdbSintetico;
        private RadioButton rdbAnalitico;
        private GroupBox grpBoxLista;
        private RadioButton menosVendidosRadioButton;
        private RadioButton maisVendidosRadioButton;
        private ComboBox cboFamiliaProd;
        private Label label4;
        private TextBox txtProduto;
        private Label label19;
        private Button btnPesqProduto;
        private GroupBox groupBox1;
        private CheckBox chkAgrupProduto;
        private CheckBox chkAgrupCliente;
        private Label label6;
        private ComboBox cboVendedor;
        /// <summary>
        /// Product code returned by the search dialog. Empty means no product filter. It keeps its
        /// value until a later search returns another product.
        /// </summary>
        private string _cod_produto = string.Empty;
        private IContainer components = null;

        public frmConsultaRelVendasProdutos(int pCodEmp)
        {
            InitializeComponent();
            this._codEmp = pCodEmp;
            Utilitario.Instance.CarregaComboBoxVendedor(cboVendedor);
        }

        private void frmConsultaRelVendasProdutos_Load(object sender, EventArgs e)
        {
            Utilitario.Instance.CarregaComboBoxEmpresa(empresaComboBox);

            try
            {
                // If this code cannot be selected, the exception is swallowed and the combo keeps
                // its default selection.
                empresaComboBox.SelectedValue = this._codEmp;
            }
            catch { }

            // Makes descending order the default for the summary report.
            maisVendidosRadioButton.Checked = true;
            CarregarFamilia();
        }

        private void gerarRelatorioButton_Click(object sender, EventArgs e)
        {
            NotaFiscal objNota = new NotaFiscal();

            try
            {
                // Index 0 is treated as no company chosen.
                if (empresaComboBox.SelectedIndex == 0)
                {
                    MessageBox.Show("Informe a empresa", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    empresaComboBox.Focus();

                    return;
                }

                objNota.fk_cod_emp = int.Parse(empresaComboBox.SelectedValue.ToString());

                try
                {
                    // The mask's "/" literals and "_" prompts are stripped, so an untouched
                    // "__/__/____" becomes empty and no start date is set. Text that
                    // DateTime.Parse rejects is also dropped silently.
                    if (!periodoDeTextBox.Text.Replace("/", "").Replace("_", "").Trim().Equals(string.Empty))
                        objNota.dt_emissao_ini = DateTime.Parse(periodoDeTextBox.Text);
                }
                catch { }

                try
                {
                    if (!periodoAteTextBox.Text.Replace("/", "").Replace("_", "").Trim().Equals(string.Empty))
                        objNota.dt_emissao_fim = DateTime.Parse(periodoAteTextBox.Text);
                }
                catch { }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            try
            {
                // A null seller leaves the seller filter unset. A value that fails int.Parse is
                // ignored.
                if (cboVendedor.SelectedValue != null)
                    objNota.fk_cod_vendedor = int.Parse(cboVendedor.SelectedValue.ToString());
            }
            catch { }

            if (rdbAnalitico.Checked)
            {
                // The group filter is passed as the selected cod_grupo text, whichever entry is
                // chosen.
                if (cboFamiliaProd.SelectedValue != null)
                    objNota.fk_cod_grupo = cboFamiliaProd.SelectedValue.ToString();

                // int.Parse here throws outside any try if the stored code is not numeric.
                if (this._cod_produto != string.Empty)
                    objNota.fk_seq_cod_produto = int.Parse(this._cod_produto);

                frmRelVendasProdutoAnalitico fRel = new frmRelVendasProdutoAnalitico(objNota, chkAgrupProduto.Checked);
                fRel.MdiParent = this.MdiParent;
                fRel.Show();
            }
            else
            {
                // Starts as DESC, and becomes ASC only when "Menos vendidos" is checked.
                string ordem = "DESC";

                if (maisVendidosRadioButton.Checked)
                {
                    ordem = "DESC";
                }

                if (menosVendidosRadioButton.Checked)
                {
                    ordem = "ASC";
                }

                // The report receives the client-grouping choice as "S" or "N".
                objNota.agrupar_por_cliente = chkAgrupCliente.Checked ? "S" : "N";

                frmRelVendasProdutos fRel = new frmRelVendasProdutos(objNota, ordem);
                fRel.MdiParent = this.MdiParent;
                fRel.Show();
            }
        }

        /// <summary>
        /// Both mode radio buttons are wired to this handler, so either click refreshes which
        /// controls are enabled.
        /// </summary>
        private void rdbAnalitico_Click(object sender, EventArgs e)
        {
            FormatarTipo();
        }

        private void btnPesqProduto_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the search modally with the typed text and company code, so the result
                // fields are read only after the dialog closes.
                frmConsultaProdutoNome frmPes = new frmConsultaProdutoNome(txtProduto.Text.ToString().Trim(), _codEmp, true);
                frmPes.ShowDialog();

                // A null code means nothing was picked, so the previous product and its text are
                // kept.
                if (frmPes._ret_seq_cod_produto != null)
                {
                    this._cod_produto = frmPes._ret_seq_cod_produto;
                    txtProduto.Text = frmPes._ret_descricao.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao buscar o produto! Detalhe: " + ex.Message);
            }
        }

        /// <summary>
        /// Puts an entry named "..." at the head of the product groups and binds the list to the
        /// group combo. DisplayMember and ValueMember are set before DataSource. The combo ends up
        /// bound to ListCombo. Any failure is swallowed and leaves the combo as it was.
        /// </summary>
        private void CarregarFamilia()
        {
            try
            {
                List<GrupoProduto> listGrupoProd = new List<GrupoProduto>();
                var lista = GrupoProdutoFacade.Instance.ListGrupoProduto(new GrupoProduto());

                listGrupoProd = new List<GrupoProduto>(lista);

                List<GrupoProduto> ListNewGrupo = new List<GrupoProduto>();

                List<GrupoProduto> ListCombo = new List<GrupoProduto>();

                GrupoProduto objGrupoNew = new GrupoProduto();
                objGrupoNew.nome_grupo = "...";

                ListNewGrupo.Add(objGrupoNew);
                ListCombo.Add(objGrupoNew);

                foreach (var item in listGrupoProd)
                {
                    ListNewGrupo.Add(item);
                    ListCombo.Add(item);
                }

                cboFamiliaProd.DisplayMember = "nome_grupo";
                cboFamiliaProd.ValueMember = "cod_grupo";
                cboFamiliaProd.DataSource = ListNewGrupo;

                cboFamiliaProd.DisplayMember = "nome_grupo";
                cboFamiliaProd.ValueMember = "cod_grupo";
                cboFamiliaProd.DataSource = ListCombo;
            }
            catch { }
        }

        /// <summary>
        /// Summary controls are enabled only when Sintético is checked, and group, product and
        /// product grouping only when Analítico is. The designer's starting state, with Analítico
        /// checked and the summary controls disabled, matches this.
        /// </summary>
        private void FormatarTipo()
        {
            grpBoxLista.Enabled = rdbSintetico.Checked;
            chkAgrupCliente.Enabled = rdbSintetico.Checked;
            cboFamiliaProd.Enabled = rdbAnalitico.Checked;
            txtProduto.Enabled = rdbAnalitico.Checked;
            btnPesqProduto.Enabled = rdbAnalitico.Checked;
            chkAgrupProduto.Enabled = rdbAnalitico.Checked;
        }

        /// <summary>
        /// Disposes designer components before the base form cleans up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Analítico and Sintético share groupBox2, so they are mutually
        /// exclusive. The ranking buttons sit in grpBoxLista, so they form a separate group.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmConsultaRelVendasProdutos));
            this.gerarRelatorioButton = new Button();
            this.label1 = new Label();
            this.periodoDeTextBox = new MaskedTextBox();
            this.periodoAteTextBox = new MaskedTextBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.empresaComboBox = new ComboBox();
            this.groupBox2 = new GroupBox();
            this.chkAgrupCliente = new CheckBox();
            this.chkAgrupProduto = new CheckBox();
            this.groupBox1 = new GroupBox();
            this.txtProduto = new TextBox();
            this.label19 = new Label();
            this.btnPesqProduto = new Button();
            this.label4 = new Label();
            this.cboFamiliaProd = new ComboBox();
            this.grpBoxLista = new GroupBox();
            this.menosVendidosRadioButton = new RadioButton();
            this.maisVendidosRadioButton = new RadioButton();
            this.rdbSintetico = new RadioButton();
            this.rdbAnalitico = new RadioButton();
            this.label6 = new Label();
            this.cboVendedor = new ComboBox();
            this.groupBox2.SuspendLayout();
            this.grpBoxLista.SuspendLayout();
            this.SuspendLayout();
            // 
            // gerarRelatorioButton
            // 
            this.gerarRelatorioButton.BackgroundImage = ResourceImages.Btn_Gerar_Relatorio;
            this.gerarRelatorioButton.Location = new Point(368, 285);
            this.gerarRelatorioButton.Name = "gerarRelatorioButton";
            this.gerarRelatorioButton.Size = new Size(165, 30);
            this.gerarRelatorioButton.TabIndex = 100;
            this.gerarRelatorioButton.UseVisualStyleBackColor = true;
            this.gerarRelatorioButton.Click += new EventHandler(this.gerarRelatorioButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(9, 75);
            this.label1.Name = "label1";
            this.label1.Size = new Size(45, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Período";
            // 
            // periodoDeTextBox
            // 
            this.periodoDeTextBox.BackColor = Color.FromArgb(216, 228, 248);
            this.periodoDeTextBox.Location = new Point(12, 91);
            this.periodoDeTextBox.Mask = "00/00/0000";
            this.periodoDeTextBox.Name = "periodoDeTextBox";
            this.periodoDeTextBox.Size = new Size(66, 20);
            this.periodoDeTextBox.TabIndex = 20;
            // 
            // periodoAteTextBox
            // 
            this.periodoAteTextBox.BackColor = Color.FromArgb(216, 228, 248);
            this.periodoAteTextBox.Location = new Point(103, 91);
            this.periodoAteTextBox.Mask = "00/00/0000";
            this.periodoAteTextBox.Name = "periodoAteTextBox";
            this.periodoAteTextBox.Size = new Size(66, 20);
            this.periodoAteTextBox.TabIndex = 30;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(84, 94);
            this.label2.Name = "label2";
            this.label2.Size = new Size(13, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "a";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(9, 23);
            this.label3.Name = "label3";
            this.label3.Size = new Size(48, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Empresa";
            // 
            // empresaComboBox
            // 
            this.empresaComboBox.BackColor = Color.FromArgb(216, 228, 248);
            this.empresaComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.empresaComboBox.FormattingEnabled = true;
            this.empresaComboBox.Location = new Point(12, 39);
            this.empresaComboBox.Name = "empresaComboBox";
            this.empresaComboBox.Size = new Size(347, 21);
            this.empresaComboBox.TabIndex = 10;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = Color.Transparent;
            this.groupBox2.Controls.Add(this.chkAgrupCliente);
            this.groupBox2.Controls.Add(this.chkAgrupProduto);
            this.groupBox2.Controls.Add(this.groupBox1);
            this.groupBox2.Controls.Add(this.txtProduto);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.btnPesqProduto);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.cboFamiliaProd);
            this.groupBox2.Controls.Add(this.grpBoxLista);
            this.groupBox2.Controls.Add(this.rdbSintetico);
            this.groupBox2.Controls.Add(this.rdbAnalitico);
            this.groupBox2.ForeColor = Color.White;
            this.groupBox2.Location = new Point(12, 122);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(520, 158);
            this.groupBox2.TabIndex = 101;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Tipo";
            // 
            // chkAgrupCliente
            // 
            this.chkAgrupCliente.AutoSize = true;
            this.chkAgrupCliente.Enabled = false;
            this.chkAgrupCliente.Location = new Point(294, 103);
            this.chkAgrupCliente.Name = "chkAgrupCliente";
            this.chkAgrupCliente.Size = new Size(116, 17);
            this.chkAgrupCliente.TabIndex = 438;
            this.chkAgrupCliente.Text = "Agrupar por Cliente";
            this.chkAgrupCliente.UseVisualStyleBackColor = true;
            // 
            // chkAgrupProduto
            // 
            this.chkAgrupProduto.AutoSize = true;
            this.chkAgrupProduto.Location = new Point(7, 132);
            this.chkAgrupProduto.Name = "chkAgrupProduto";
            this.chkAgrupProduto.Size = new Size(158, 17);
            this.chkAgrupProduto.TabIndex = 437;
            this.chkAgrupProduto.Text = "Agrupar por Produto/Cliente";
            this.chkAgrupProduto.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new Point(281, 18);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(3, 127);
            this.groupBox1.TabIndex = 436;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // txtProduto
            // 
            this.txtProduto.BackColor = Color.FromArgb(216, 228, 248);
            this.txtProduto.Location = new Point(7, 104);
            this.txtProduto.MaxLength = 120;
            this.txtProduto.Name = "txtProduto";
            this.txtProduto.Size = new Size(235, 20);
            this.txtProduto.TabIndex = 433;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = Color.Transparent;
            this.label19.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = Color.AliceBlue;
            this.label19.Location = new Point(4, 88);
            this.label19.Name = "label19";
            this.label19.Size = new Size(78, 13);
            this.label19.TabIndex = 435;
            this.label19.Text = "Desc. Produto:";
            // 
            // btnPesqProduto
            // 
            this.btnPesqProduto.BackgroundImage = ResourceImages.Ico_Pesquisar;
            this.btnPesqProduto.Location = new Point(243, 103);
            this.btnPesqProduto.Name = "btnPesqProduto";
            this.btnPesqProduto.Size = new Size(27, 22);
            this.btnPesqProduto.TabIndex = 434;
            this.btnPesqProduto.UseVisualStyleBackColor = true;
            this.btnPesqProduto.Click += new EventHandler(this.btnPesqProduto_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.ForeColor = Color.AliceBlue;
            this.label4.Location = new Point(9, 48);
            this.label4.Name = "label4";
            this.label4.Size = new Size(76, 13);
            this.label4.TabIndex = 53;
            this.label4.Text = "Grupo Produto";
            // 
            // cboFamiliaProd
            // 
            this.cboFamiliaProd.BackColor = Color.FromArgb(216, 228, 248);
            this.cboFamiliaProd.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboFamiliaProd.FormattingEnabled = true;
            this.cboFamiliaProd.Location = new Point(7, 64);
            this.cboFamiliaProd.Name = "cboFamiliaProd";
            this.cboFamiliaProd.Size = new Size(121, 21);
            this.cboFamiliaProd.TabIndex = 52;
            // 
            // grpBoxLista
            // 
            this.grpBoxLista.BackColor = Color.Transparent;
            this.grpBoxLista.Controls.Add(this.menosVendidosRadioButton);
            this.grpBoxLista.Controls.Add(this.maisVendidosRadioButton);
            this.grpBoxLista.Enabled = false;
            this.grpBoxLista.ForeColor = Color.White;
            this.grpBoxLista.Location = new Point(294, 45);
            this.grpBoxLista.Name = "grpBoxLista";
            this.grpBoxLista.Size = new Size(212, 45);
            this.grpBoxLista.TabIndex = 51;
            this.grpBoxLista.TabStop = false;
            this.grpBoxLista.Text = "Listar por";
            // 
            // menosVendidosRadioButton
            // 
            this.menosVendidosRadioButton.AutoSize = true;
            this.menosVendidosRadioButton.Location = new Point(106, 20);
            this.menosVendidosRadioButton.Name = "menosVendidosRadioButton";
            this.menosVendidosRadioButton.Size = new Size(103, 17);
            this.menosVendidosRadioButton.TabIndex = 50;
            this.menosVendidosRadioButton.TabStop = true;
            this.menosVendidosRadioButton.Text = "Menos vendidos";
            this.menosVendidosRadioButton.UseVisualStyleBackColor = true;
            // 
            // maisVendidosRadioButton
            // 
            this.maisVendidosRadioButton.AutoSize = true;
            this.maisVendidosRadioButton.Location = new Point(7, 20);
            this.maisVendidosRadioButton.Name = "maisVendidosRadioButton";
            this.maisVendidosRadioButton.Size = new Size(93, 17);
            this.maisVendidosRadioButton.TabIndex = 40;
            this.maisVendidosRadioButton.TabStop = true;
            this.maisVendidosRadioButton.Text = "Mais vendidos";
            this.maisVendidosRadioButton.UseVisualStyleBackColor = true;
            // 
            // rdbSintetico
            // 
            this.rdbSintetico.AutoSize = true;
            this.rdbSintetico.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.rdbSintetico.Location = new Point(292, 19);
            this.rdbSintetico.Name = "rdbSintetico";
            this.rdbSintetico.Size = new Size(75, 17);
            this.rdbSintetico.TabIndex = 50;
            this.rdbSintetico.Text = "Sintético";
            this.rdbSintetico.UseVisualStyleBackColor = true;
            this.rdbSintetico.Click += new EventHandler(this.rdbAnalitico_Click);
            // 
            // rdbAnalitico
            // 
            this.rdbAnalitico.AutoSize = true;
            this.rdbAnalitico.Checked = true;
            this.rdbAnalitico.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.rdbAnalitico.Location = new Point(7, 20);
            this.rdbAnalitico.Name = "rdbAnalitico";
            this.rdbAnalitico.Size = new Size(76, 17);
            this.rdbAnalitico.TabIndex = 40;
            this.rdbAnalitico.TabStop = true;
            this.rdbAnalitico.Text = "Analítico";
            this.rdbAnalitico.UseVisualStyleBackColor = true;
            this.rdbAnalitico.Click += new EventHandler(this.rdbAnalitico_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.AliceBlue;
            this.label6.Location = new Point(211, 75);
            this.label6.Name = "label6";
            this.label6.Size = new Size(53, 13);
            this.label6.TabIndex = 138;
            this.label6.Text = "Vendedor";
            // 
            // cboVendedor
            // 
            this.cboVendedor.BackColor = Color.FromArgb(216, 228, 248);
            this.cboVendedor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboVendedor.FormattingEnabled = true;
            this.cboVendedor.Location = new Point(214, 91);
            this.cboVendedor.Name = "cboVendedor";
            this.cboVendedor.Size = new Size(192, 21);
            this.cboVendedor.TabIndex = 137;
            // 
            // frmConsultaRelVendasProdutos
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = ResourceImages.ImgFundo;
            this.ClientSize = new Size(544, 327);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cboVendedor);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.empresaComboBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.periodoAteTextBox);
            this.Controls.Add(this.periodoDeTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gerarRelatorioButton);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmConsultaRelVendasProdutos";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Relatório de Vendas por Produto";
            this.Load += new EventHandler(this.frmConsultaRelVendasProdutos_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grpBoxLista.ResumeLayout(false);
            this.grpBoxLista.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
