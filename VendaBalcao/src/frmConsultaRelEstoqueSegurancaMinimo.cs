/*
 * Collects the family, report type and active-only filters for the safety/minimum stock report and
 * opens frmRelConsultaEstoqueSegurancaMinimo with them in an Estoque object. On load the family
 * combo is filled with a leading "..." entry for every family, which GrupoSelecionado maps to an
 * empty string so no family filter is set. Only the company code is kept, and it goes into every
 * request.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Filters of the safety/minimum stock report (family, report type, active products); opens
    /// frmRelConsultaEstoqueSegurancaMinimo.
    /// </summary>
    public partial class frmConsultaRelEstoqueSegurancaMinimo : Form
    {
        private int _CodEmp;

        public frmConsultaRelEstoqueSegurancaMinimo(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void frmConsultaRelEstoqueSegurancaMinimo_Load(object sender, EventArgs e)
        {
            try
            {
                CarregarFamilia();
            }
            catch (Exception ex)
            {
                // If listing the families fails, the error is reported here and the combo stays
                // empty, but the form still opens.
                MessageBox.Show("Erro ao carregar filtros..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            try
            {
                Estoque obj = new Estoque();
                obj.fk_cod_emp = _CodEmp;
                if (GrupoSelecionado() != string.Empty) obj.fk_cod_grupo = GrupoSelecionado();
                // When the box is unchecked the field stays unset, so this filter is not applied.
                if (chkAtivos.Checked) obj.produto_desativado = "N";
                // "S" lists products under their safety stock, "M" under their minimum stock.
                obj.tipo_relatorio_estoque = rdbEstoqueMinimo.Checked ? "M" : "S";
                // The safety-stock option is checked by default, so the type is "S" unless the
                // minimum option is picked. Each click opens another report window under this
                // form's MDI parent.
                new frmRelConsultaEstoqueSegurancaMinimo(obj) { MdiParent = this.MdiParent }.Show();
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
            lst.AddRange(GrupoProdutoFacade.Instance.ListGrupoProduto(new GrupoProduto()));
            cboFamilia.DisplayMember = "nome_grupo";
            cboFamilia.ValueMember = "cod_grupo";
            cboFamilia.DataSource = lst;
        }

        private string GrupoSelecionado()
        {
            // Index 0 is the "..." entry, so it or a missing value yields an empty string and no
            // family filter.
            return cboFamilia.SelectedIndex > 0 && cboFamilia.SelectedValue != null ? cboFamilia.SelectedValue.ToString() : string.Empty;
        }
    }
}
