/*
 * Searches the company's invoices by number or issue period, customer CPF/CNPJ and status, and
 * shows the count and summed total below the grid. When opened for selection, a double-clicked row
 * is returned to the caller through a public field, with DialogResult set to OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// List of the company's invoices filtered by number, customer document, status and issue
    /// date, with the total of the listed invoices. Opened to pick an invoice (bSelecionar), it
    /// hands the chosen one back in _NotaFiscalSelecionada.
    /// </summary>
    public partial class frmListaNotaFiscal : Form
    {
        /// <summary>
        /// The caller reads this field after the dialog returns OK. It stays null if the form was
        /// closed any other way.
        /// </summary>
        public NotaFiscal _NotaFiscalSelecionada = null;

        private int _CodEmp;
        private string _cnpj_emp;
        private string _Login;
        private bool _Selecionar;
        private string _TipoPermissao;
        private int _CasasDecimais;

        public frmListaNotaFiscal(int iCodEmp, string sCnpjEmp, string sLogin, bool bSelecionar, string sTipoPermissao, int iCasasDecimais)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _cnpj_emp = sCnpjEmp;
            _Login = sLogin;
            _Selecionar = bSelecionar;
            _TipoPermissao = sTipoPermissao;
            _CasasDecimais = iCasasDecimais;
            // Index 0 is the "..." entry, meaning any status. Every item after it is a
            // StatusNotaFiscal value, which is why the cast in Pesquisar is valid.
            cboStatus.Items.Add("...");
            foreach (StatusNotaFiscal status in Enum.GetValues(typeof(StatusNotaFiscal)))
                cboStatus.Items.Add(status);
            cboStatus.SelectedIndex = 0;
            dtpDataIni.Value = DateTime.Today.AddDays(-30);
            dtpDataFim.Value = DateTime.Today;
        }

        private void frmListaNotaFiscal_Load(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void Pesquisar()
        {
            try
            {
                NotaFiscal filtro = new NotaFiscal();
                filtro.fk_cod_emp = _CodEmp;
                int iNF;
                // An invoice number replaces the date range. With a number typed in, the period
                // pickers are ignored.
                if (txtNF.Text.Trim() != string.Empty)
                {
                    // Invalid number text stops the search and leaves the grid as it was.
                    if (!int.TryParse(txtNF.Text.Trim(), out iNF))
                    {
                        MessageBox.Show("Nº da nota inválido.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtNF.Focus();
                        return;
                    }
                    filtro.nf = iNF;
                }
                else
                {
                    filtro.dt_emissao_ini = dtpDataIni.Value.Date;
                    // Extends the end date to its last second. For an end date of day 10, the
                    // filter runs to day 11 at 00:00 minus one second, which is 23:59:59 on day
                    // 10.
                    filtro.dt_emissao_fim = dtpDataFim.Value.Date.AddDays(1).AddSeconds(-1);
                }
                if (txtCpfCnpj.Text.Trim() != string.Empty)
                    filtro.cpf_cnpj_clie = Utilitario.Instance.LimpaCnpjCpf(txtCpfCnpj.Text.Trim());
                if (cboStatus.SelectedIndex > 0)
                    filtro.status = ((int)(StatusNotaFiscal)cboStatus.SelectedItem).ToString();

                List<NotaFiscal> lista = NotaFiscalFacade.Instance.ListNotaFiscal(filtro);
                dtgNotas.DataSource = lista;
                double dTotal = 0;
                foreach (NotaFiscal nf in lista) dTotal += nf.total_nf;
                // The total uses the caller's decimal places. For example, 2 gives format "N2".
                lblTotal.Text = lista.Count + " nota(s)   Total: " + dTotal.ToString("N" + _CasasDecimais);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar notas fiscais..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void dtgNotas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // In browse mode (bSelecionar false), double-clicking a row does nothing.
            if (e.RowIndex < 0 || !_Selecionar) return;
            _NotaFiscalSelecionada = (NotaFiscal)dtgNotas.Rows[e.RowIndex].DataBoundItem;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
