/*
 * Collects the filters for the third-party stock report and opens that report under the same MDI
 * parent as this form. On load, the family combo is filled from GrupoProdutoFacade, with a leading
 * "..." entry. On click, the optional period is checked and the combo selection becomes a family
 * code or an empty string. That code is passed on with the trimmed product name, an "S"/"N" active
 * flag and nullable dates. The company code from the constructor is only stored and forwarded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Filters of the third-party stock report (family, product name, active, period); opens frmRelEstoqueTerceiro.
    /// </summary>
    public partial class frmConsultaRelEstoqueTerceiro : Form
    {
        private int _CodEmp;

        public frmConsultaRelEstoqueTerceiro(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void frmConsultaRelEstoqueTerceiro_Load(object sender, EventArgs e)
        {
            try
            {
                // If the family lookup throws, the message is shown and the form stays open with
                // the combo unbound.
                CarregarFamilia();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar filtros..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            // Both period ends are optional pickers with a checkbox, so their order is only
            // checked when both are ticked. For example, 10th to 5th is refused, but 10th with no
            // end date passes.
            if (dtpPeriodoIni.Checked && dtpPeriodoFim.Checked && dtpPeriodoIni.Value.Date > dtpPeriodoFim.Value.Date)
            {
                MessageBox.Show("Data inicial não pode ser maior que a data final.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // An unticked picker is sent as null, meaning that side of the period is open.
                new frmRelEstoqueTerceiro(_CodEmp, GrupoSelecionado(), txtNomeProduto.Text.Trim(), chkAtivos.Checked ? "S" : "N",
                    dtpPeriodoIni.Checked ? dtpPeriodoIni.Value.Date : (DateTime?)null, dtpPeriodoFim.Checked ? dtpPeriodoFim.Value.Date : (DateTime?)null) { MdiParent = this.MdiParent }.Show();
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
            GrupoProduto todos = new GrupoProduto();
            todos.nome_grupo = "...";
            lst.Add(todos);
            // The families go after the "..." entry so that entry always stays at index 0, which
            // GrupoSelecionado relies on.
            lst.AddRange(GrupoProdutoFacade.Instance.ListGrupoProduto(new GrupoProduto()));
            cboFamilia.DisplayMember = "nome_grupo";
            cboFamilia.ValueMember = "cod_grupo";
            // DisplayMember and ValueMember are set before DataSource so the binding uses them
            // from the start.
            cboFamilia.DataSource = lst;
        }

        private string GrupoSelecionado()
        {
            // Index 0 is the "..." entry and yields an empty string, meaning no family filter. Any
            // other index yields that row's cod_grupo as text.
            return cboFamilia.SelectedIndex > 0 && cboFamilia.SelectedValue != null ? cboFamilia.SelectedValue.ToString() : string.Empty;
        }
    }
}
