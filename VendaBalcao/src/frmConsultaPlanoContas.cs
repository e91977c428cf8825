/*
 * Chart-of-accounts search dialog that loads the company's accounts on open. It refilters them
 * when Enter is pressed in either filter box or Pesquisar is clicked. Choosing a row, by
 * Selecionar or by double-clicking a data row, copies the account into the public result fields
 * and closes with DialogResult.OK. Voltar closes without touching them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Chart-of-accounts search dialog for one company. The chosen account comes back in
    /// _cod_seq_plano (null when closed without a choice), _reduzida and _descricao.
    /// </summary>
    public partial class frmConsultaPlanoContas : Form
    {
        /// <summary>
        /// Result fields read by the caller after ShowDialog; _cod_seq_plano stays null unless a
        /// row was chosen.
        /// </summary>
        public int? _cod_seq_plano = null;
        public string _reduzida = string.Empty;
        public string _descricao = string.Empty;

        private int _CodEmp;

        public frmConsultaPlanoContas(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void frmConsultaPlanoContas_Load(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void txtFiltro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Pesquisar();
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
            // Row index -1 is the header row, so double-clicking a column header selects nothing.
            if (e.RowIndex >= 0)
                Selecionar();
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Lists the company's accounts and keeps those whose short code starts with, and whose
        /// description holds, the typed text.
        /// </summary>
        private void Pesquisar()
        {
            try
            {
                string sRed = txtReduzida.Text.Trim();
                string sDesc = txtDescricao.Text.Trim().ToUpper();
                // The whole list is fetched and then filtered in memory. The trimmed short code
                // must start with the typed text, case-sensitive, so "1.1" matches "1.10". The
                // description match ignores case through ToUpper, and a null code or description
                // counts as empty.
                List<PlanoContas> lista = PlanoContasFacade.Instance.ListPlanoContas(new PlanoContas { fk_cod_emp = _CodEmp })
                    .Where(p => (sRed == string.Empty || (p.reduzida ?? string.Empty).Trim().StartsWith(sRed))
                             && (sDesc == string.Empty || (p.desc_conta ?? string.Empty).ToUpper().Contains(sDesc)))
                    .ToList();
                dtgLista.DataSource = lista;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar plano de contas..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Selecionar()
        {
            // CurrentRow is null when the filter leaves the grid empty. The cast holds because
            // Pesquisar only ever binds a List<PlanoContas>.
            if (dtgLista.CurrentRow == null)
                return;
            PlanoContas conta = (PlanoContas)dtgLista.CurrentRow.DataBoundItem;
            _cod_seq_plano = conta.cod_seq_plano;
            _reduzida = conta.reduzida;
            _descricao = conta.desc_conta;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
