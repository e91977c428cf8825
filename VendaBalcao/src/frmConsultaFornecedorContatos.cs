/*
 * Shows the contacts of the supplier whose code the constructor receives. They load as the form
 * opens and again on the search button or on Enter in the name box. Every search fetches all of
 * that supplier's contacts and filters them by name in memory. Choosing a row by button or
 * double-click copies its code and name into the public fields, sets DialogResult to OK and
 * closes, so the caller reads them after ShowDialog.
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
    /// Lists one supplier's contacts; the chosen contact comes back in _cod_contato (null when
    /// closed without a choice) and _nome_contato.
    /// </summary>
    public partial class frmConsultaFornecedorContatos : Form
    {
        public int? _cod_contato = null;
        public string _nome_contato = string.Empty;

        private int _CodForn;

        public frmConsultaFornecedorContatos(int iCodForn)
        {
            InitializeComponent();
            _CodForn = iCodForn;
        }

        private void frmConsultaFornecedorContatos_Load(object sender, EventArgs e)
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
            // A row index of -1 is the header row, so double-clicking a header selects nothing.
            if (e.RowIndex >= 0)
                Selecionar();
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Lists the supplier's contacts and keeps those whose name holds the typed text.
        /// </summary>
        private void Pesquisar()
        {
            try
            {
                string sNome = txtNomeContato.Text.Trim().ToUpper();
                // Both sides are uppercased for a case-insensitive match, and a null name counts
                // as empty. The filter "ana" becomes "ANA" and keeps "Mariana"; an empty filter
                // keeps every contact.
                List<FornecedorContatos> lista = FornecedorContatosFacade.Instance.ListFornecedorContatos(new FornecedorContatos { fk_cod_forn = _CodForn })
                    .Where(c => sNome == string.Empty || (c.nome_contato ?? string.Empty).ToUpper().Contains(sNome))
                    .ToList();
                dtgLista.DataSource = lista;
            }
            catch (Exception ex)
            {
                // On failure the grid keeps whatever list it showed before.
                MessageBox.Show("Erro ao pesquisar contatos..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Selecionar()
        {
            // CurrentRow is null when the list is empty.
            if (dtgLista.CurrentRow == null)
                return;
            // The cast holds because the grid is bound only to a List of FornecedorContatos, in
            // Pesquisar.
            FornecedorContatos contato = (FornecedorContatos)dtgLista.CurrentRow.DataBoundItem;
            _cod_contato = contato.cod_contato;
            _nome_contato = contato.nome_contato;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
