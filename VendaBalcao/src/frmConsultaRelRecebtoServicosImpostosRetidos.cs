/*
 * Collects the withheld-taxes filters into a RecebimentoServicos and opens
 * frmRelRecebtoServicosImpostosRetidos with it. The supplier filter lives in _CodForn. Only the
 * supplier lookup dialog sets it, and emptying the supplier box clears it, so typed text alone
 * never becomes a filter. The issue period is always sent, and its start defaults to the first of
 * the current month.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Filters of the withheld-taxes report on received services (period of issue, supplier, invoice);
    /// opens frmRelRecebtoServicosImpostosRetidos, with settlement details on request.
    /// </summary>
    public partial class frmConsultaRelRecebtoServicosImpostosRetidos : Form
    {
        private int _CodEmp;
        /// <summary>
        /// Null means no supplier filter. The field holds the lookup's code, not the text box
        /// contents.
        /// </summary>
        private int? _CodForn = null;

        public frmConsultaRelRecebtoServicosImpostosRetidos(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void frmConsultaRelRecebtoServicosImpostosRetidos_Load(object sender, EventArgs e)
        {
            try
            {
                // Only the start is moved, to day 1 of the current month; the end keeps its
                // default.
                dtpPeriodoIni.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar filtros..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            // These pickers have no checkbox, so both bounds always apply and are compared here.
            if (dtpPeriodoIni.Value.Date > dtpPeriodoFim.Value.Date)
            {
                MessageBox.Show("Data inicial não pode ser maior que a data final.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                RecebimentoServicos obj = new RecebimentoServicos();
                obj.fk_cod_emp = _CodEmp;
                obj.dt_emissao_ini = dtpPeriodoIni.Value.Date;
                obj.dt_emissao_fim = dtpPeriodoFim.Value.Date;
                obj.fk_cod_forn = _CodForn;
                int n;
                // Text that is not a whole number leaves nf unset. For example, "123" sets 123,
                // while "12A" or "" changes nothing.
                if (int.TryParse(txtNF.Text.Trim(), out n)) obj.nf = n;
                obj.exibir_inf_baixa = chkExibirBaixa.Checked;
                new frmRelRecebtoServicosImpostosRetidos(obj) { MdiParent = this.MdiParent }.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPesqForn_Click(object sender, EventArgs e)
        {
            // The current supplier text goes to the lookup as its search term, and the dialog
            // blocks until it is closed.
            frmBuscaFornecedor frm = new frmBuscaFornecedor(txtFornecedor.Text, "");
            frm.ShowDialog();
            // Closing the lookup without a choice keeps the previous supplier.
            if (frm._CodForn != null && frm._CodForn != 0)
            {
                _CodForn = frm._CodForn;
                // _CodForn is set before the text, so the TextChanged handler sees the new name. A
                // blank name would clear the code again.
                txtFornecedor.Text = frm._NomeFantasia;
            }
        }

        private void txtFornecedor_TextChanged(object sender, EventArgs e)
        {
            // Only an emptied box clears the code; other edits keep the code chosen in the lookup.
            if (txtFornecedor.Text.Trim() == string.Empty) _CodForn = null;
        }
    }
}
