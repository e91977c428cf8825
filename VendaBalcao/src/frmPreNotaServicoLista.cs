using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Search for a service receipt (pre-invoice) of the company by number, emission period and customer name; the chosen
    /// record is handed back in _objPreNota (null when the window closes without a choice).
    /// </summary>
    public partial class frmPreNotaServicoLista : Form
    {
        public PreNotaServicos _objPreNota = null;

        private int _CodEmp;

        public frmPreNotaServicoLista(int iCodEmp)
        {
            InitializeComponent();

            _CodEmp = iCodEmp;
            // The default period is the last 30 days.
            txtDtIni.Text = DateTime.Now.AddDays(-30).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            txtDtFim.Text = DateTime.Now.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
        }

        private void Pesquisar()
        {
            try
            {
                PreNotaServicos objFiltro = new PreNotaServicos();
                objFiltro.fk_cod_emp = _CodEmp;

                if (txtNumero.Text.Trim() != string.Empty)
                {
                    int iNumero;
                    if (!int.TryParse(txtNumero.Text.Trim(), out iNumero))
                    {
                        MessageBox.Show("Número inválido", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtNumero.Focus();
                        return;
                    }
                    objFiltro.id = iNumero;
                }

                // Both dates must be filled for the period to filter.
                if (txtDtIni.Text.Replace("/", "").Trim() != string.Empty && txtDtFim.Text.Replace("/", "").Trim() != string.Empty)
                {
                    DateTime dtIni, dtFim;
                    if (!DateTime.TryParseExact(txtDtIni.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtIni)
                        || !DateTime.TryParseExact(txtDtFim.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtFim))
                    {
                        MessageBox.Show("Data inválida", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    objFiltro.dt_emissao_ini = dtIni;
                    objFiltro.dt_emissao_fim = dtFim;
                }

                if (txtCliente.Text.Trim() != string.Empty)
                    objFiltro.nome_cliente = txtCliente.Text.Trim();

                List<PreNotaServicos> lstResultado = PreNotaServicosFacade.Instance.ListPreNotaServicos(objFiltro);
                dtgLista.DataSource = lstResultado;

                if (lstResultado.Count == 0)
                    MessageBox.Show("Nenhum registro encontrado.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Selecionar()
        {
            if (dtgLista.CurrentRow == null)
                return;

            _objPreNota = (PreNotaServicos)dtgLista.CurrentRow.DataBoundItem;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            Selecionar();
        }

        private void dtgLista_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                Selecionar();
        }

        private void txtFiltro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Pesquisar();
        }
    }
}
