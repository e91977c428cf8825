/*
 * Lists the financial plans of one company code, optionally filtered by name, and lets the user
 * select or delete one. Pesquisar runs on load and on each search click; it queries the facade and
 * binds the result to the grid. Selecting stores the plan code in the public _cod_plan_fin and
 * closes the form, so the caller reads that field after the form closes. Deleting asks for
 * confirmation, refreshes the list and then resets the field to null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public partial class frmPlanejamentoFinanceiroLista : Form
    {
        public frmPlanejamentoFinanceiroLista(int iCodEmp)
        {
            InitializeComponent();
            // Load fires only after the constructor returns, so the first search already has the
            // company code.
            _CodEmp = iCodEmp;
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void frmPlanejamentoFinanceiroLista_Load(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void Pesquisar()
        {
            try
            {
                PlanejamentoFinanceiro planFin = new PlanejamentoFinanceiro(_CodEmp);
                // Blank or whitespace-only text leaves the name filter unset.
                if (!txtNomePlanFin.Text.Trim().Equals(String.Empty))
                    planFin.nome_plan_fin = txtNomePlanFin.Text.Trim();

                List<PlanejamentoFinanceiro> lisPlanFin = PlanejamentoFinanceiroFacade.Instance.ListPlanejamentoFinanceiro(planFin);
                // With column generation off, only the designer columns are shown, matched to
                // properties through DataPropertyName.
                dtgPlanejamentoFinanceiro.AutoGenerateColumns = false;
                dtgPlanejamentoFinanceiro.Visible = (lisPlanFin.Count > 0);
                dtgPlanejamentoFinanceiro.DataSource = lisPlanFin;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar planejamento financeiro..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dtgPlanejamentoFinanceiro_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and are ignored.
            if (e.RowIndex >= 0)
            {
                // Indexes follow the designer order: 0 name, 1 Selecionar, 2 Excluir, 3 hidden
                // code.
                switch (e.ColumnIndex)
                {
                    case 1: // Selecionar
                        try
                        {
                            // If parsing fails, the error is shown and the form stays open.
                            _cod_plan_fin = int.Parse(dtgPlanejamentoFinanceiro["cod_plan_fin", e.RowIndex].Value.ToString());
                            this.Close();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Erro ao selecionar planejamento financeiro..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    case 2: // Excluir
                        try
                        {
                            _cod_plan_fin = int.Parse(dtgPlanejamentoFinanceiro["cod_plan_fin", e.RowIndex].Value.ToString());
                            if (MessageBox.Show("Confirma exclusão do Planejamento Financeiro?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                //exclui planejamento específico
                                string retorno = PlanejamentoFinanceiroFacade.Instance.ExcluirPlanejamentoFinanceiro(new PlanejamentoFinanceiro(_CodEmp, _cod_plan_fin));
                                // A non-null return is failure text, rethrown so the catch shows
                                // it after the error prefix.
                                if (retorno != null)
                                    throw new Exception("." + retorno);

                                MessageBox.Show("Registro excluído com sucesso", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                this.Pesquisar();
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Erro ao excluir planejamento financeiro..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        // The field is cleared on every delete path (confirmed, declined or
                        // failed), so it never reads as a selection.
                        _cod_plan_fin = null;
                        break;
                }
            }
        }
    }
}
