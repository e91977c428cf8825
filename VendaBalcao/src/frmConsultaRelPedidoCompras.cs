using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Filters of the purchase-order report (order, supplier, status, creation period); opens
    /// frmRelPedidoComprasSintetico.
    /// </summary>
    public partial class frmConsultaRelPedidoCompras : Form
    {
        private int _CodEmp;
        private string _Login;
        /// <summary>
        /// Null means all suppliers.
        /// </summary>
        private int? _CodForn = null;

        public frmConsultaRelPedidoCompras(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
        }

        private void frmConsultaRelPedidoCompras_Load(object sender, EventArgs e)
        {
            try
            {
                Utilitario.Instance.PermissaoAcesso(this, _CodEmp, _Login);
                cboStatus.Items.Add("Todos");
                foreach (string s in Enum.GetNames(typeof(PedidoCompras.StatusCompra))) cboStatus.Items.Add(s.Replace("_", " "));
                cboStatus.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar filtros..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            if (dtpPeriodoIni.Checked && dtpPeriodoFim.Checked && dtpPeriodoIni.Value.Date > dtpPeriodoFim.Value.Date)
            {
                MessageBox.Show("Data inicial não pode ser maior que a data final.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                PedidoCompras obj = new PedidoCompras();
                obj.fk_cod_emp = _CodEmp;
                int n;
                // Empty or non-numeric text leaves cod_pedido unset, so no order filter applies.
                if (int.TryParse(txtCodPedido.Text.Trim(), out n)) obj.cod_pedido = n;
                obj.fk_cod_forn = _CodForn;
                // The status is stored as the number of the StatusCompra member.
                if (cboStatus.SelectedIndex > 0)
                    obj.status = ((int)Enum.GetValues(typeof(PedidoCompras.StatusCompra)).GetValue(cboStatus.SelectedIndex - 1)).ToString();
                // Only the date part of the creation period is sent. An unticked picker leaves its
                // end open.
                obj.data_criacao_ini = dtpPeriodoIni.Checked ? dtpPeriodoIni.Value.Date : (DateTime?)null;
                obj.data_criacao_fim = dtpPeriodoFim.Checked ? dtpPeriodoFim.Value.Date : (DateTime?)null;
                new frmRelPedidoComprasSintetico(obj) { MdiParent = this.MdiParent }.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPesqForn_Click(object sender, EventArgs e)
        {
            // The lookup opens with the current supplier text.
            frmBuscaFornecedor frm = new frmBuscaFornecedor(txtFornecedor.Text, "");
            frm.ShowDialog();
            // Closing the lookup without a choice keeps the previous supplier.
            if (frm._CodForn != null && frm._CodForn != 0)
            {
                // A valid pick replaces both the code and the text. Writing a non-empty name keeps
                // the TextChanged handler from clearing the new code.
                _CodForn = frm._CodForn;
                txtFornecedor.Text = frm._NomeFantasia;
            }
        }

        private void txtFornecedor_TextChanged(object sender, EventArgs e)
        {
            // Emptying the box drops the supplier filter. Editing it to another name keeps the old
            // code.
            if (txtFornecedor.Text.Trim() == string.Empty) _CodForn = null;
        }
    }
}
