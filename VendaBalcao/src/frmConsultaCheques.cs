/*
 * Lists the company's cheques through ChequeFacade, filters them in memory by the typed number and
 * holder text, and binds the result to the grid. Loading the form, pressing Enter in a filter box
 * and the search button all run the same search. Selecting, by button or by double-click, collects
 * the highlighted rows. It then either loads the whole group of the first grouped cheque or
 * returns the rows as they are, and closes with DialogResult OK. The two public fields hold the
 * result only once the dialog has closed with OK.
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
    /// Finds the company's cheques to load them back into the cheque screen. Picking a cheque
    /// that belongs to a group brings the whole group (its id in _idChequeGrupo); otherwise the
    /// selected rows come back in _lstCheques (empty when closed without a choice).
    /// </summary>
    public partial class frmConsultaCheques : Form
    {
        /// <summary>
        /// Each successful selection replaces this list rather than appending to it.
        /// </summary>
        public List<Cheque> _lstCheques = new List<Cheque>();
        public int? _idChequeGrupo = null;

        private int? _CodEmp;
        private string _CodUsuario;

        public frmConsultaCheques(int? iCodEmp, string sCodUsuario)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _CodUsuario = sCodUsuario;
        }

        private void frmConsultaCheques_Load(object sender, EventArgs e)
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
            // Header cells report RowIndex -1, so double-clicking a column header selects nothing.
            if (e.RowIndex >= 0)
                Selecionar();
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Lists the company's cheques and keeps those whose number starts with, and whose holder
        /// or document holds, the typed text.
        /// </summary>
        private void Pesquisar()
        {
            try
            {
                string sNum = txtNumCheque.Text.Trim();
                string sTitular = txtTitular.Text.Trim().ToUpper();
                // An empty filter box skips its test. The number must start the trimmed stored
                // number, so "12" matches "1234" but not "5123". The holder text is upper-cased on
                // both sides and may match either titular or documento. Null fields count as
                // empty, so they pass only when that filter is empty.
                List<Cheque> lista = ChequeFacade.Instance.ListCheque(new Cheque { fk_cod_emp = _CodEmp })
                    .Where(c => (sNum == string.Empty || (c.num_cheque ?? string.Empty).Trim().StartsWith(sNum))
                             && (sTitular == string.Empty || (c.titular ?? string.Empty).ToUpper().Contains(sTitular)
                                                          || (c.documento ?? string.Empty).ToUpper().Contains(sTitular)))
                    .ToList();
                dtgLista.DataSource = lista;
            }
            catch (Exception ex)
            {
                // On failure the grid keeps the list from the previous search.
                MessageBox.Show("Erro ao pesquisar cheques..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Selecionar()
        {
            // SelectedRows is not in grid order, so the rows are sorted by index. This makes the
            // returned list, and the choice of group, follow the grid from top to bottom.
            List<Cheque> selecionados = dtgLista.SelectedRows.Cast<DataGridViewRow>()
                .OrderBy(r => r.Index)
                .Select(r => (Cheque)r.DataBoundItem)
                .ToList();
            if (selecionados.Count == 0)
                return;

            // The first grouped cheque in grid order decides the group, and its id must be
            // positive. If rows 3 (ungrouped) and 5 (group 7) are selected, only group 7's cheques
            // come back.
            Cheque agrupado = selecionados.FirstOrDefault(c => c.fk_cheque_grupo != null && c.fk_cheque_grupo > 0);
            if (agrupado != null)
            {
                try
                {
                    _idChequeGrupo = agrupado.fk_cheque_grupo;
                    // The group is queried with the cheque's own company code, not _CodEmp.
                    _lstCheques = ChequeFacade.Instance.ListCheque(new Cheque { fk_cod_emp = agrupado.fk_cod_emp, fk_cheque_grupo = _idChequeGrupo });
                    // An empty group result falls back to the selected rows, while _idChequeGrupo
                    // keeps the group id.
                    if (_lstCheques.Count == 0)
                        _lstCheques = selecionados;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro ao carregar o grupo de cheques..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // The form stays open, and _idChequeGrupo stays set to the group id.
                    return;
                }
            }
            else
            {
                _idChequeGrupo = null;
                _lstCheques = selecionados;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
