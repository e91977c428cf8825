using System;
using System.Windows.Forms;

namespace VendaBalcao
{
    /// <summary>
    /// Takes the filters of the production order kardex (order, employee, period) and opens the
    /// kardex report, which fetches its own rows.
    /// </summary>
    public partial class frmOrdemProducaoKardex : Form
    {
        private int _CodEmp;
        private string _Login;
        private int _CasasDecimais;

        public frmOrdemProducaoKardex(int iCodEmp, string sLogin, int iCasasDecimais)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
            _CasasDecimais = iCasasDecimais;
            dtpDataIni.Value = DateTime.Today.AddDays(-30);
            dtpDataFim.Value = DateTime.Today;
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            int iCodFunc = 0;
            if (!string.IsNullOrEmpty(txtCodFunc.Text.Trim()) && !int.TryParse(txtCodFunc.Text.Trim(), out iCodFunc))
            {
                MessageBox.Show("Código do funcionário inválido.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCodFunc.Focus();
                return;
            }
            string sNumrOp = txtNumrOp.Text.Trim() == string.Empty ? null : txtNumrOp.Text.Trim();
            DateTime? dhInicio = null, dhFim = null;
            if (chkPeriodo.Checked)
            {
                dhInicio = dtpDataIni.Value.Date;
                dhFim = dtpDataFim.Value.Date.AddDays(1).AddSeconds(-1);
            }
            new frmRelOrdemProducaoKardex(sNumrOp, _CodEmp, null, iCodFunc, string.Empty, dhInicio, dhFim, _Login) { MdiParent = this.MdiParent }.Show();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
