/*
 * Load copies the code passed in into the filter box and searches at once. Pressing Enter in the
 * box or clicking Pesquisar reruns the same search. Choosing a row with Selecionar or a
 * double-click copies it into the public fields and closes with DialogResult.OK, while Voltar
 * closes without changing them.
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
    /// Opened when one CFOP code has several registrations (references) for the company: lists
    /// them, for the customer's state, and hands the chosen one back in _CFOP, _Referencia and
    /// _Descricao (empty when closed without a choice).
    /// </summary>
    public partial class frmListaCfopNcm : Form
    {
        /// <summary>
        /// The caller reads these after the dialog closes. They are written only by Selecionar.
        /// </summary>
        public string _CFOP = string.Empty;
        public string _Referencia = string.Empty;
        public string _Descricao = string.Empty;

        private int _CodEmp;
        private string _CodCFOP;
        private string _UF;

        public frmListaCfopNcm(int iCodEmp, string sCodCFOP, string sUF)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _CodCFOP = sCodCFOP;
            _UF = sUF;
        }

        private void frmListaCfopNcm_Load(object sender, EventArgs e)
        {
            txtCodCFOP.Text = _CodCFOP;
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
            // A double-click on the header row has index -1 and is ignored.
            if (e.RowIndex >= 0)
                Selecionar();
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Lists the company's CFOPs for the customer's state and keeps those of the typed code.
        /// </summary>
        private void Pesquisar()
        {
            try
            {
                string sCod = txtCodCFOP.Text.Trim();
                CFOP filtro = new CFOP { fk_cod_emp = _CodEmp };
                // With no state given, the UF filter is left unset.
                if (!string.IsNullOrEmpty(_UF))
                    filtro.ufs_destino = _UF;
                // The code filter runs in memory after the list is fetched. An empty box keeps
                // every row. Otherwise the trimmed codes must match exactly, so "5102" matches "
                // 5102", and a null code counts as empty.
                List<CFOP> lista = CFOPFacade.Instance.ListCFOP(filtro)
                    .Where(c => sCod == string.Empty || (c.cod_cfop ?? string.Empty).Trim() == sCod)
                    .ToList();
                // Binding the List<CFOP> itself makes each row's DataBoundItem a CFOP, which
                // Selecionar casts back. Columns show fields through their DataPropertyName.
                dtgLista.DataSource = lista;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar CFOP..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Selecionar()
        {
            // There is no current row when the search found nothing.
            if (dtgLista.CurrentRow == null)
                return;
            CFOP cfop = (CFOP)dtgLista.CurrentRow.DataBoundItem;
            _CFOP = cfop.cod_cfop;
            _Referencia = cfop.referencia;
            _Descricao = cfop.dsc_cfop;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
