/*
 * Lets the user filter the carrier list by name and document and hands back the chosen carrier
 * through public fields. Load copies the incoming fields into the filter boxes and searches at
 * once. The Enter key and the search button also run Pesquisar, which rebinds the grid to a
 * filtered, sorted list. A double-click on a data row or the select button runs Selecionar, which
 * copies the current row into the fields and closes with DialogResult.OK. The back button closes
 * without touching them.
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
    /// Carrier search dialog. The caller may put a name in _ret_nome_fant_transp and a document
    /// in _ret_cpf_cnpj_transp before opening it (they pre-fill the filters); the chosen carrier
    /// comes back in _ret_cod_transp (0 when closed without a choice), _ret_nome_fant_transp and
    /// _ret_cpf_cnpj_transp.
    /// </summary>
    public partial class frmConsultaTransportadora : Form
    {
        public int? _ret_cod_transp = 0;
        public string _ret_nome_fant_transp = string.Empty;
        public string _ret_cpf_cnpj_transp = string.Empty;

        public frmConsultaTransportadora()
        {
            InitializeComponent();
        }

        private void frmConsultaTransportadora_Load(object sender, EventArgs e)
        {
            txtNomeFantasia.Text = _ret_nome_fant_transp ?? string.Empty;
            txtCnpj.Text = _ret_cpf_cnpj_transp ?? string.Empty;
            // Searching on load opens the grid already filtered by the pre-filled values.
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
            // The header row reports RowIndex -1, so double-clicking a header does not select.
            if (e.RowIndex >= 0)
                Selecionar();
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private static string SoDigitos(string s)
        {
            // Letters are kept as well as digits, so "12.345/0001-90" becomes "12345000190". Both
            // the typed filter and each stored document pass through here, so punctuation does not
            // affect the prefix match.
            return new string((s ?? string.Empty).Where(char.IsLetterOrDigit).ToArray());
        }

        /// <summary>
        /// Lists the active carriers and keeps those whose trade or company name holds the typed
        /// name and whose document starts with the typed digits.
        /// </summary>
        private void Pesquisar()
        {
            try
            {
                // Uppercasing both sides makes the name match ignore case. A blank box turns the
                // name filter off.
                string sNome = txtNomeFantasia.Text.Trim().ToUpper();
                string sDoc = SoDigitos(txtCnpj.Text);
                // Only a desativado of "S" hides a carrier, so a null flag is still listed. Null
                // names or documents are treated as empty.
                List<Transportadora> lista = TransportadoraFacade.Instance.ListTransportadora(new Transportadora())
                    .Where(t => t.desativado != "S"
                             && (sNome == string.Empty || (t.nome_fant_transp ?? string.Empty).ToUpper().Contains(sNome)
                                                       || (t.razao_soc_transp ?? string.Empty).ToUpper().Contains(sNome))
                             && (sDoc == string.Empty || SoDigitos(t.cnpj_transp).StartsWith(sDoc)))
                    .OrderBy(t => t.nome_fant_transp)
                    .ToList();
                // When the search throws, the catch leaves the previous list bound to the grid.
                dtgLista.DataSource = lista;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar transportadora..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Selecionar()
        {
            // With no current row, the return fields keep their values and the dialog stays open.
            if (dtgLista.CurrentRow == null)
                return;
            Transportadora transp = (Transportadora)dtgLista.CurrentRow.DataBoundItem;
            _ret_cod_transp = transp.cod_transp;
            _ret_nome_fant_transp = transp.nome_fant_transp;
            // A null document comes back as empty, but a null trade name is returned as null.
            _ret_cpf_cnpj_transp = transp.cnpj_transp ?? string.Empty;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
