/*
 * Collects stock-report filters from the form's controls into a Produto and opens
 * frmRelConsultaEstoque under the same MDI parent. The constructor fills the cost-center combos
 * and Load fills the family and grouping combos. The checkbox handlers keep the grouping controls
 * consistent: showing values or hiding zeroed products turns grouping off. Changing the cost
 * center reloads the sub-cost-center list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public partial class frmConsultaRelEstoque : Form
    {
        /// <summary>
        /// Company code from the constructor, copied into the Produto sent to the report.
        /// </summary>
        private Int32 _CodEmp = 0;

        public frmConsultaRelEstoque(Int32 iCodEmp)
        {
            InitializeComponent();
            Utilitario.Instance.CarregaComboBoxCentroCusto(cmbCentroCusto);
            // Must run after the cost-center combo is loaded, because the sub-cost-center list is
            // filtered by its SelectedValue.
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroCusto, cmbCentroCusto.SelectedValue);
            this._CodEmp = iCodEmp;
        }

        private void frmConsultaRelEstoque_Load(object sender, EventArgs e)
        {
            CarregarFamilia();
            Utilitario.Instance.CarregarComboBoxAgrupamentoEstoque(cboAgrupamentoEstoque);
        }

        private void gerarRelatorioButton_Click(object sender, EventArgs e)
        {
            try
            {
                Produto oProduto = new Produto();

                oProduto.fk_cod_emp = _CodEmp;

                if (!txtCodProd.Text.Trim().Equals(string.Empty))
                {
                    oProduto.cod_produto = txtCodProd.Text.Trim();
                }

                if (!txtNomeProd.Text.Trim().Equals(string.Empty))
                {
                    // The product-name text is stored in nome_grupo.
                    oProduto.nome_grupo = txtNomeProd.Text.Trim();
                }

                if (cboFamiliaProd.SelectedValue != null)
                {
                    oProduto.fk_cod_grupo = cboFamiliaProd.SelectedValue.ToString();
                }

                // With no selection, SelectedValue.ToString() throws and the empty catch leaves
                // fk_cod_cc unset; the same applies to the sub-cost-center below.
                try { oProduto.fk_cod_cc = cmbCentroCusto.SelectedValue.ToString(); }
                catch {}

                try { oProduto.fk_sub_cod_cc = cmbSubCentroCusto.SelectedValue.ToString(); }
                catch {}

                // The name option sorts by nome_produto only when grouping is shown, otherwise by
                // nome_grupo; the code option always sorts by cod_produto.
                if (rdbNomeProduto.Checked)
                    oProduto.ordernar_por = chkExibirAgrup.Checked? "nome_produto":"nome_grupo";
                else
                    oProduto.ordernar_por = "cod_produto";

                // A missing or non-numeric grouping value makes Parse throw, and the catch lets
                // the report open without fk_id_agrup_estoque.
                try
                {
                    if (chkExibirAgrup.Checked)
                    {
                        oProduto.exibir_agrupamento_estoque = true;
                        oProduto.fk_id_agrup_estoque = Int32.Parse(cboAgrupamentoEstoque.SelectedValue.ToString());
                    }
                }
                catch {}

                // When unchecked, desativado is not set by this form.
                if (chkAtivos.Checked)
                    oProduto.desativado = "N";

                // Both flags are passed to the report as "S"/"N" strings.
                String sExibirValorEstoque = chkComValor.Checked ? "S" : "N";
                String sZerados = chkNaoExibirZerados.Checked ? "S" : "N";
                new frmRelConsultaEstoque(oProduto, sExibirValorEstoque, sZerados) { MdiParent = this.MdiParent }.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(@"Ocorreu o seguinte erro..." + ex.Message, @"Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void chkExibirAgrup_CheckedChanged(object sender, EventArgs e)
        {
            cboAgrupamentoEstoque.Enabled = chkExibirAgrup.Checked;
        }

        private void CarregarFamilia()
        {
            try
            {
                List<GrupoProduto> lListGrupo = new List<GrupoProduto>();

                List<GrupoProduto> retListGrupo =
                    GrupoProdutoFacade.Instance.ListGrupoProduto(new GrupoProduto());

                lListGrupo = new List<GrupoProduto>(retListGrupo);

                var newListGrupo = new List<GrupoProduto>();

                var oGrupoProduto = new GrupoProduto();
                // Placeholder entry placed ahead of the groups returned by the facade.
                oGrupoProduto.nome_grupo = "...";

                newListGrupo.Add(oGrupoProduto);

                foreach (var item in lListGrupo)
                {
                    newListGrupo.Add(item);
                }

                cboFamiliaProd.DisplayMember = "nome_grupo";
                cboFamiliaProd.ValueMember = "cod_grupo";

                // DisplayMember and ValueMember are set before DataSource so binding uses them at
                // once.
                cboFamiliaProd.DataSource = newListGrupo;

            }
            catch
            {
            }
        }

        private void chkComValor_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking re-applies the grouping checkbox's current state to the combo; checking
            // disables both.
            chkExibirAgrup.Enabled = !chkComValor.Checked;
            if (!chkComValor.Checked)
            {
                chkExibirAgrup_CheckedChanged(sender, e);
            }
            else
            {
                cboAgrupamentoEstoque.Enabled = false;
            }
        }

        private void cmbCentroCusto_SelectedIndexChanged(object sender, EventArgs e)
        {
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroCusto, cmbCentroCusto.SelectedValue);
        }

        private void chkNaoExibirZerados_CheckedChanged(object sender, EventArgs e)
        {
            // Setting Checked to false raises chkExibirAgrup_CheckedChanged, which disables the
            // grouping combo. Unchecking re-enables the grouping checkbox whatever chkComValor's
            // state is.
            if (chkNaoExibirZerados.Checked)
            {
                chkExibirAgrup.Checked = false;
                chkExibirAgrup.Enabled = false;
            }
            else
            {
                chkExibirAgrup.Enabled = true;
            }
        }
    }
}
