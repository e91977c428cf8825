using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Lists the purchase requisitions of the company; the chosen one is handed back in _cod_requisicao.
    /// </summary>
    public partial class frmRequisicaoComprasLista : Form
    {
        private int _CodEmp;
        /// <summary>
        /// Stays null unless a row was chosen.
        /// </summary>
        public int? _cod_requisicao;

        public frmRequisicaoComprasLista(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void frmRequisicaoComprasLista_Load(object sender, EventArgs e)
        {
            cboStatus.Items.Add("Todos");
            foreach (RequisicaoCompras.StatusRequisicao st in Enum.GetValues(typeof(RequisicaoCompras.StatusRequisicao)))
                cboStatus.Items.Add(st.ToString());
            cboStatus.SelectedIndex = 0;
            dtpDtCriacaoIni.Value = DateTime.Today.AddDays(-30);
            dtpDtCriacaoFim.Value = DateTime.Today;
            Pesquisar();
        }

        private void Pesquisar()
        {
            try
            {
                RequisicaoCompras filtro = new RequisicaoCompras();
                filtro.fk_cod_emp = _CodEmp;
                int cod;
                // Empty or non-numeric text leaves cod_requisicao unset, so the search is not
                // limited by code.
                if (int.TryParse(txtCodRequisicao.Text.Trim(), out cod))
                    filtro.cod_requisicao = cod;
                if (cboStatus.SelectedIndex > 0)
                    filtro.status = ((int)Enum.GetValues(typeof(RequisicaoCompras.StatusRequisicao)).GetValue(cboStatus.SelectedIndex - 1)).ToString();
                // Both ends are sent as day-only dd/MM/yyyy text, so the time of day in the
                // pickers is ignored.
                filtro.dt_criacao_ini = dtpDtCriacaoIni.Value.ToString("dd/MM/yyyy");
                filtro.dt_criacao_fim = dtpDtCriacaoFim.Value.ToString("dd/MM/yyyy");
                List<RequisicaoCompras> lista = RequisicaoComprasFacade.Instance.ListRequisicaoCompras(filtro);
                dtgRequisicao.DataSource = lista;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar requisições..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Selecionar(int iRow)
        {
            // A double-click on the column header gives row -1, which is ignored here.
            if (iRow < 0 || iRow >= dtgRequisicao.Rows.Count)
                return;
            _cod_requisicao = (int?)dtgRequisicao["cod_requisicao", iRow].Value;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            if (dtgRequisicao.CurrentRow != null)
                Selecionar(dtgRequisicao.CurrentRow.Index);
        }

        private void dtgRequisicao_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Selecionar(e.RowIndex);
        }
    }
}
