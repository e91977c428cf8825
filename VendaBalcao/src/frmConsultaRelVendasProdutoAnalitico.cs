/*
 * Collects the filters for the analytic sales-by-product report and opens the report form with
 * them. The constructor stores the company code, and Load fills the company combo, tries to select
 * that company, then fills the product group combo. The search button opens a product lookup
 * dialog and keeps the chosen code in _cod_produto. The report button builds a NotaFiscal filter
 * from company, optional dates, group and product, then shows frmRelVendasProdutoAnalitico under
 * the same MDI parent.
 */
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public partial class frmConsultaRelVendasProdutoAnalitico : System.Windows.Forms.Form
    {
        /// <summary>
        /// Code of the product picked in the lookup dialog; empty means no product filter, and a
        /// non-empty value is parsed as an int when the report is built.
        /// </summary>
        private string _cod_produto = string.Empty;
        /// <summary>
        /// Company code given at construction, used as the lookup dialog's company and as the
        /// initial company selection on Load.
        /// </summary>
        private int _codEmp = 0;

        public frmConsultaRelVendasProdutoAnalitico(int iCodEmp)
        {
            InitializeComponent();
            _codEmp = iCodEmp;
        }

        private void btnPesqProduto_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The text currently in the description box is passed as the starting search term,
                // together with the company code.
                frmConsultaProdutoNome __frm = new frmConsultaProdutoNome(this.txtProduto.Text.ToString().Trim(), this._codEmp, true);
                __frm.ShowDialog();
                // A null code after the modal dialog closes means nothing was chosen, so the
                // previous product code and description are kept.
                if (__frm._ret_seq_cod_produto != null)
                {
                    this._cod_produto = __frm._ret_seq_cod_produto;
                    this.txtProduto.Text = __frm._ret_descricao.ToString();
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Erro ao buscar o produto! Detalhe: " + ex.Message);
            }
        }
        private void CarregarFamilia()
        {
            try
            {
                System.Collections.Generic.List<GrupoProduto> __list = new System.Collections.Generic.List<GrupoProduto>();
                System.Collections.Generic.List<GrupoProduto> __listFamilias = GrupoProdutoFacade.Instance.ListGrupoProduto(new GrupoProduto());

                __list = new System.Collections.Generic.List<GrupoProduto>(__listFamilias);
                System.Collections.Generic.List<GrupoProduto> __listFamiliasCombo = new System.Collections.Generic.List<GrupoProduto>();
                System.Collections.Generic.List<GrupoProduto> __listFamiliasCompra = new System.Collections.Generic.List<GrupoProduto>();

                // Placeholder entry "..." heads the list; when it stays selected, the report
                // filter receives whatever cod_grupo a new GrupoProduto holds, or no group at all
                // if that is null.
                GrupoProduto __gpItem = new GrupoProduto();
                __gpItem.nome_grupo = "...";

                __listFamiliasCombo.Add(__gpItem);
                __listFamiliasCompra.Add(__gpItem);

                foreach (GrupoProduto __gp in __list)
                {
                    __listFamiliasCombo.Add(__gp);
                    __listFamiliasCompra.Add(__gp);
                }

                this.cboFamiliaProd.DisplayMember = "nome_grupo";
                this.cboFamiliaProd.ValueMember = "cod_grupo";
                this.cboFamiliaProd.DataSource = __listFamiliasCombo;

                //Carregando Combo da familia
                this.cboFamiliaProd.DisplayMember = "nome_grupo";
                this.cboFamiliaProd.ValueMember = "cod_grupo";
                // This second binding replaces the first, so the combo ends up showing
                // __listFamiliasCompra, which holds the same items in the same order.
                this.cboFamiliaProd.DataSource = __listFamiliasCompra;

            }
            catch { }
        }

        private void frmConsultaRelVendasProdutoAnalitico_Load(object sender, System.EventArgs e)
        {
            // The combo must be filled before _codEmp is selected; any exception from the
            // selection is swallowed and the combo keeps its default selection.
            Utilitario.Instance.CarregaComboBoxEmpresa(this.empresaComboBox);
            try
            {
                this.empresaComboBox.SelectedValue = _codEmp;
            }
            catch { }
            CarregarFamilia();
        }

        private void gerarRelatorioButton_Click(object sender, System.EventArgs e)
        {
            // get filter settings
            NotaFiscal __filtroNF = new NotaFiscal();
            try
            {
                // Index 0 counts as "no company chosen", so the first combo entry is expected to
                // be a placeholder; the report is not opened in that case.
                if (this.empresaComboBox.SelectedIndex == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Informe a empresa", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    this.empresaComboBox.Focus();
                    return;
                }
                __filtroNF.fk_cod_emp = int.Parse(this.empresaComboBox.SelectedValue.ToString());

                // Surround next section in a try/catch
                // if date does not convert to datetime, then the date is null - do not set the _filtroNF date.
                try
                {
                    // Removing the mask's slashes and prompt underscores detects an untouched
                    // field: "__/__/____" becomes empty and no start date is set. An impossible
                    // date such as "99/99/9999" makes DateTime.Parse, which uses the current
                    // culture, throw, and the inner catch drops it silently.
                    if (!this.periodoDeTextBox.Text.Replace("/", "").Replace("_", "").Trim().Equals(string.Empty))
                    {
                        __filtroNF.dt_emissao_ini = System.DateTime.Parse(periodoDeTextBox.Text);
                    }
                }
                catch { }
                try
                {
                    // Same rule for the end date: left blank or unparseable means no upper bound.
                    if (!this.periodoAteTextBox.Text.Replace("/", "").Replace("_", "").Trim().Equals(string.Empty))
                    {
                        __filtroNF.dt_emissao_fim = System.DateTime.Parse(periodoAteTextBox.Text);
                    }
                }
                catch { }
            }
            catch (System.Exception ex)
            {
                // Execution continues after this message, so the report form still opens with
                // whatever filters were set before the error.
                System.Windows.Forms.MessageBox.Show(ex.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }

            // The group code is copied as text; a null SelectedValue leaves fk_cod_grupo unset.
            if (this.cboFamiliaProd.SelectedValue != null)
            {
                __filtroNF.fk_cod_grupo = this.cboFamiliaProd.SelectedValue.ToString();
            }
            if (this._cod_produto != string.Empty)
            {
                __filtroNF.fk_seq_cod_produto = int.Parse(_cod_produto);
            }
            // The grouping checkbox travels separately from the filter; the report opens
            // non-modally as a sibling MDI child, so this form stays open.
            frmRelVendasProdutoAnalitico __frm = new frmRelVendasProdutoAnalitico(__filtroNF, this.chkAgrupProduto.Checked);
            __frm.MdiParent = this.MdiParent;
            __frm.Show();
        }
    }
}
