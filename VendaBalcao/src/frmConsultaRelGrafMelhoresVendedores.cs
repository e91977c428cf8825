/*
 * Collects an optional date range and opens the best-sellers chart inside the same MDI container.
 * Each date picker has a checkbox, and the two ValueChanged handlers keep both checkboxes in the
 * same state, so the range is either fully set or fully absent. The generate button checks the
 * date order when the range is set and otherwise passes both dates as null.
 */
using System;
using System.Windows.Forms;

namespace VendaBalcao
{
    public partial class frmConsultaRelGrafMelhoresVendedores : Form
    {
        int _CodEmp;

        public frmConsultaRelGrafMelhoresVendedores(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void frmConsultaRelGrafMelhoresVendedores_Load(object sender, EventArgs e)
        {
            // Defaults the range to the month ending now.
            dptDataIni.Value = DateTime.Now.AddMonths(-1);
            dptDataFim.Value = DateTime.Now;
        }

        /// <summary>
        /// Toggling a checkbox raises ValueChanged. Mirroring it onto the other picker raises that
        /// picker's handler, which finds both equal and stops, so there is no loop.
        /// </summary>
        private void dptDataIni_ValueChanged(object sender, EventArgs e)
        {
            if (dptDataFim.Checked != dptDataIni.Checked)
                dptDataFim.Checked = dptDataIni.Checked;
        }

        private void dptDataFim_ValueChanged(object sender, EventArgs e)
        {
            if (dptDataIni.Checked != dptDataFim.Checked)
                dptDataIni.Checked = dptDataFim.Checked;
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime? _data_ini = null;
                DateTime? _data_fim = null;

                if (dptDataIni.Checked && dptDataFim.Checked)
                {
                    // Example: a start on the 10th and an end on the 5th shows the warning and
                    // returns without opening the chart.
                    if (dptDataIni.Value > dptDataFim.Value)
                    {
                        MessageBox.Show("Período Final não pode ser superior ao Período Inicial", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    _data_ini = dptDataIni.Value;
                    _data_fim = dptDataFim.Value;
                }

                frmRelGrafMelhoresVendedores rela = new frmRelGrafMelhoresVendedores(_CodEmp, _data_ini, _data_fim);
                rela.MdiParent = this.MdiParent;
                rela.Show();
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro ao gerar relatório..." + erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
