using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Registration of financial plans: lists the company's plans, creates, renames and deletes them.
    /// </summary>
    public partial class frmPlanejamentoFinanceiro : Form
    {
        private int _CodEmp;
        private string _Login;
        private int? _cod_plan_fin = null;

        public frmPlanejamentoFinanceiro(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
        }

        private void frmPlanejamentoFinanceiro_Load(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void Pesquisar()
        {
            try
            {
                PlanejamentoFinanceiro planFin = new PlanejamentoFinanceiro(_CodEmp);
                if (!txtNomePlanFin.Text.Trim().Equals(string.Empty) && _cod_plan_fin == null)
                    planFin.nome_plan_fin = txtNomePlanFin.Text.Trim();
                List<PlanejamentoFinanceiro> lista = PlanejamentoFinanceiroFacade.Instance.ListPlanejamentoFinanceiro(planFin);
                dtgPlanejamento.DataSource = lista;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar planejamento financeiro..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void LimparTela()
        {
            _cod_plan_fin = null;
            txtCodPlanFin.Text = string.Empty;
            txtNomePlanFin.Text = string.Empty;
            txtNomePlanFin.Focus();
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            LimparTela();
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (txtNomePlanFin.Text.Trim().Equals(string.Empty))
            {
                MessageBox.Show("Informe o nome do planejamento financeiro.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNomePlanFin.Focus();
                return;
            }
            try
            {
                PlanejamentoFinanceiro planFin = new PlanejamentoFinanceiro(_CodEmp, _cod_plan_fin);
                planFin.nome_plan_fin = txtNomePlanFin.Text.Trim();
                planFin.criado_por = _Login;
                planFin.alterado_por = _Login;
                string retorno = PlanejamentoFinanceiroFacade.Instance.SalvarPlanejamentoFinanceiro(planFin);
                int iCod;
                if (retorno != null && int.TryParse(retorno, out iCod))
                    _cod_plan_fin = iCod;
                else if (retorno != null)
                    throw new Exception(retorno);
                txtCodPlanFin.Text = _cod_plan_fin.ToString();
                MessageBox.Show("Registro salvo com sucesso", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtNomePlanFin.Text = string.Empty;
                _cod_plan_fin = null;
                txtCodPlanFin.Text = string.Empty;
                Pesquisar();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao salvar planejamento financeiro..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (_cod_plan_fin == null)
            {
                MessageBox.Show("Selecione um planejamento na lista.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Confirma exclusão do Planejamento Financeiro?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                string retorno = PlanejamentoFinanceiroFacade.Instance.ExcluirPlanejamentoFinanceiro(new PlanejamentoFinanceiro(_CodEmp, _cod_plan_fin));
                if (retorno != null)
                    throw new Exception(retorno);
                MessageBox.Show("Registro excluído com sucesso", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                LimparTela();
                Pesquisar();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao excluir planejamento financeiro..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dtgPlanejamento_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            PlanejamentoFinanceiro planFin = (PlanejamentoFinanceiro)dtgPlanejamento.Rows[e.RowIndex].DataBoundItem;
            _cod_plan_fin = planFin.cod_plan_fin;
            txtCodPlanFin.Text = planFin.cod_plan_fin.ToString();
            txtNomePlanFin.Text = planFin.nome_plan_fin;
        }
    }
}
