/*
 * Collects the product-report filters into a Produto and opens frmRelProduto with it, passing true
 * when the summary radio is checked. On load, the form first calls the access-permission routine.
 * It then fills the family combo, which starts with a "..." entry. Last, it fills the cost-centre
 * combo and the sub-cost-centre combo that depends on it. The helper methods turn each combo's
 * selection into a filter value: empty or null when nothing real is chosen, so unset filters stay
 * as the new Produto has them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Filters of the product report (family, code, name, active, cost centre); opens frmRelProduto, full or
    /// summary.
    /// </summary>
    public partial class frmConsultaRelProduto : Form
    {
        private int _CodEmp;
        private string _Login;

        public frmConsultaRelProduto(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
        }

        private void frmConsultaRelProduto_Load(object sender, EventArgs e)
        {
            try
            {
                Utilitario.Instance.PermissaoAcesso(this, _CodEmp, _Login);
                CarregarFamilia();
                Utilitario.Instance.CarregaComboBoxCentroCusto(cmbCentroCusto);
                // This needs cmbCentroCusto.SelectedValue, so it must run after the cost-centre
                // combo is filled. Any failure in these steps skips the later ones and shows a
                // single message.
                Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroCusto, cmbCentroCusto.SelectedValue);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar filtros..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            try
            {
                Produto obj = new Produto();
                obj.fk_cod_emp = _CodEmp;
                // The "..." entry makes GrupoSelecionado return empty, so fk_cod_grupo is left as
                // constructed.
                if (GrupoSelecionado() != string.Empty) obj.fk_cod_grupo = GrupoSelecionado();
                if (txtCodProduto.Text.Trim() != string.Empty) obj.cod_produto = txtCodProduto.Text.Trim();
                // The product list takes the name filter in nome_grupo.
                if (txtNomeProduto.Text.Trim() != string.Empty) obj.nome_grupo = txtNomeProduto.Text.Trim();
                // Only the checked case sets desativado; unchecked leaves it as constructed.
                if (chkAtivos.Checked) obj.desativado = "N";
                // Both cost-centre values are null when no usable selection exists.
                obj.fk_cod_cc = CentroCusto();
                obj.fk_sub_cod_cc = SubCentroCusto();
                // The report opens in the same MDI container, and this filter form stays open for
                // further runs.
                new frmRelProduto(obj, rdbResumido.Checked) { MdiParent = this.MdiParent }.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Fills the family combo with a "..." entry first, which stands for every family.</summary>
        private void CarregarFamilia()
        {
            List<GrupoProduto> lst = new List<GrupoProduto>();
            // The "..." entry keeps a default cod_grupo and always sits at index 0.
            GrupoProduto todos = new GrupoProduto();
            todos.nome_grupo = "...";
            lst.Add(todos);
            lst.AddRange(GrupoProdutoFacade.Instance.ListGrupoProduto(new GrupoProduto()));
            cboFamilia.DisplayMember = "nome_grupo";
            cboFamilia.ValueMember = "cod_grupo";
            cboFamilia.DataSource = lst;
        }

        private string GrupoSelecionado()
        {
            // Index 0 is the "..." entry and -1 means no selection, so both give empty whatever
            // the entry's value is. For example, index 2 gives that family's cod_grupo as a
            // string.
            return cboFamilia.SelectedIndex > 0 && cboFamilia.SelectedValue != null ? cboFamilia.SelectedValue.ToString() : string.Empty;
        }

        private void cmbCentroCusto_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads the sub-cost-centres each time the cost centre changes, so they follow the
            // current choice.
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroCusto, cmbCentroCusto.SelectedValue);
        }

        private string CentroCusto()
        {
            // Maps a missing or empty-string value to null. For example, "" gives null and "12"
            // gives "12".
            return cmbCentroCusto.SelectedValue != null && cmbCentroCusto.SelectedValue.ToString() != string.Empty ? cmbCentroCusto.SelectedValue.ToString() : null;
        }

        private string SubCentroCusto()
        {
            return cmbSubCentroCusto.SelectedValue != null && cmbSubCentroCusto.SelectedValue.ToString() != string.Empty ? cmbSubCentroCusto.SelectedValue.ToString() : null;
        }
    }
}
