/*
 * Lets a user keep, for each supplier of the company, a set of entry tax lines, one per CFOP and
 * state. Load binds the company's suppliers and lists the saved lines through the facade. A double
 * click loads every line of that supplier into the editable detail grid and locks the supplier
 * choice. Salvar turns each of the fifteen detail columns into one "|"-joined string through
 * Relacao, with row order shared by all of them, and sends them in one facade call keyed by
 * supplier. Save and delete end with Limpar then Pesquisar, which leaves an unlocked list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Entry tax configuration of a supplier (CFOPFornecedorConfigEntradaFacade): for the
    /// supplier chosen, one line per state and CFOP, sent as "|"-joined lists.
    /// </summary>
    public partial class frmCFOPFornecedorConfigEntrada : Form
    {
        /// <summary>
        /// Company code given by the caller; it scopes the supplier combo, every list, and each
        /// save and delete.
        /// </summary>
        private int _CodEmp;
        private string _Login;
        // True while a record loaded from the grid is being changed; its code then stays fixed.
        private bool _editando = false;

        public frmCFOPFornecedorConfigEntrada(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
        }

        private void frmCFOPFornecedorConfigEntrada_Load(object sender, EventArgs e)
        {
            try
            {
                cboFkCodForn.DisplayMember = "nome_fant_forn";
                cboFkCodForn.ValueMember = "cod_forn";
                // Only suppliers of this company fill the combo; binding selects the first of
                // them, which Limpar then clears.
                cboFkCodForn.DataSource = FornecedorFacade.Instance.ListFornecedor(new Fornecedor() { fk_cod_emp = _CodEmp });
                Limpar();
                Pesquisar();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao abrir a tela..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            try
            {
                Pesquisar();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            Limpar();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            Salvar();
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            Excluir();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dtgLista_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, which has no bound record.
            if (e.RowIndex < 0)
                return;
            try
            {
                // Each list row is bound to a CFOPFornecedorConfigEntrada from the facade's
                // result.
                Editar((CFOPFornecedorConfigEntrada)dtgLista.Rows[e.RowIndex].DataBoundItem);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar o registro..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lists the records through the facade; a blank filter lists them all.
        /// </summary>
        private void Pesquisar()
        {
            CFOPFornecedorConfigEntrada filtro = new CFOPFornecedorConfigEntrada();
            filtro.fk_cod_emp = _CodEmp;
            // The supplier chosen above narrows the list to its lines.
            if (cboFkCodForn.SelectedValue != null)
                filtro.fk_cod_forn = Convert.ToInt32(cboFkCodForn.SelectedValue);
            // A number typed in the code box replaces the combo's supplier in the filter: with the
            // combo on supplier 7 and the text "12", supplier 12 is searched. Text like "abc" or a
            // blank box fails to parse and leaves the combo's choice in place.
            int iFiltro;
            if (int.TryParse(txtFiltro.Text.Trim(), out iFiltro))
                filtro.fk_cod_forn = iFiltro;
            // Only the designer's four columns show, each bound by DataPropertyName (fk_cod_forn,
            // cod_cfop, uf_iva, perc_iva).
            dtgLista.AutoGenerateColumns = false;
            dtgLista.DataSource = CFOPFornecedorConfigEntradaFacade.Instance.ListCFOPConfigEntrada(filtro);
        }

        private void Editar(CFOPFornecedorConfigEntrada obj)
        {
            if (obj == null)
                return;
            _editando = true;
            // The combo now holds the clicked record's supplier, which Salvar and Excluir read
            // back as the key.
            cboFkCodForn.SelectedValue = obj.fk_cod_forn;
            // Cleared first so lines of a supplier edited earlier do not remain.
            dtgDetalhe.Rows.Clear();
            CFOPFornecedorConfigEntrada filtroCfg = new CFOPFornecedorConfigEntrada();
            filtroCfg.fk_cod_emp = _CodEmp;
            filtroCfg.fk_cod_forn = obj.fk_cod_forn;
            // Every line of the supplier is reloaded, not only the clicked one. The arguments
            // follow the designer's column order, cod_cfop then uf_iva through perc_red_bc; a
            // shift here puts values under the wrong header and sends them in the wrong list on
            // save.
            foreach (CFOPFornecedorConfigEntrada i in CFOPFornecedorConfigEntradaFacade.Instance.ListCFOPConfigEntrada(filtroCfg))
                dtgDetalhe.Rows.Add(i.cod_cfop, i.uf_iva, i.perc_iva, i.perc_icms_st, i.st_icms, i.isento_icms, i.perc_icms, i.st_ipi, i.isento_ipi, i.perc_ipi, i.st_pis, i.perc_pis, i.st_cofins, i.perc_cofins, i.perc_red_bc);
            // With the combo locked, a save or delete can only go to the supplier whose lines are
            // shown.
            cboFkCodForn.Enabled = false;
        }

        private void Limpar()
        {
            // Cleared so Excluir refuses until a record is loaded by double click.
            _editando = false;
            cboFkCodForn.Enabled = true;
            // Index -1 makes SelectedValue null, so the following Pesquisar lists all suppliers
            // unless a code is typed.
            cboFkCodForn.SelectedIndex = -1;
            dtgDetalhe.Rows.Clear();
            cboFkCodForn.Focus();
        }

        /// <summary>
        /// Checks the required fields, then creates or updates the record through the facade.
        /// </summary>
        private void Salvar()
        {
            // Only a supplier is required; with no detail rows every list goes as null.
            if (cboFkCodForn.SelectedIndex < 0)
            {
                MessageBox.Show("Informe fornecedor!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cboFkCodForn.Focus();
                return;
            }
            try
            {
                CFOPFornecedorConfigEntrada obj = new CFOPFornecedorConfigEntrada();
                obj.fk_cod_forn = cboFkCodForn.SelectedValue == null ? 0 : Convert.ToInt32(cboFkCodForn.SelectedValue);
                obj.fk_cod_emp = _CodEmp;
                // cod_cfop is sent as text with any comma kept; two rows with CFOP 10 and 20, both
                // in SP, give "10|20" here and "SP|SP" for uf_iva, paired by position.
                obj.relacao_cfop = Relacao("cod_cfop", false);
                obj.relacao_uf_iva = Relacao("uf_iva", false);
                obj.relacao_perc_iva = Relacao("perc_iva", true);
                obj.relacao_perc_icms_st = Relacao("perc_icms_st", true);
                obj.relacao_st_icms = Relacao("st_icms", false);
                obj.relacao_isento_icms = Relacao("isento_icms", false);
                obj.relacao_perc_icms = Relacao("perc_icms", true);
                obj.relacao_st_ipi = Relacao("st_ipi", false);
                obj.relacao_isento_ipi = Relacao("isento_ipi", false);
                obj.relacao_perc_ipi = Relacao("perc_ipi", true);
                obj.relacao_st_pis = Relacao("st_pis", false);
                obj.relacao_perc_pis = Relacao("perc_pis", true);
                obj.relacao_st_cofins = Relacao("st_cofins", false);
                obj.relacao_perc_cofins = Relacao("perc_cofins", true);
                obj.relacao_perc_red_bc = Relacao("perc_red_bc", true);
                // The facade answers with a string that the test below reads as success or as the
                // error to show.
                string sRetorno = CFOPFornecedorConfigEntradaFacade.Instance.Salvar(obj);
                int iRetorno;
                // Nothing back (or a number, or the code) means saved; any other text is the reason it was not.
                if (sRetorno != null && sRetorno.Trim() != string.Empty && !int.TryParse(sRetorno, out iRetorno) && sRetorno != Convert.ToString(obj.fk_cod_forn))
                    throw new Exception(sRetorno);
                MessageBox.Show("Registro salvo com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reset then reload, so the saved lines appear and the supplier combo is free
                // again.
                Limpar();
                Pesquisar();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu a seguinte divergência: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Excluir()
        {
            // Delete needs a record loaded by double click, which also means the combo holds its
            // supplier.
            if (!_editando)
            {
                MessageBox.Show("Selecione na lista o registro a excluir (duplo clique).", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Confirma a exclusão?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                CFOPFornecedorConfigEntrada obj = new CFOPFornecedorConfigEntrada();
                // Only company and supplier go in the request, so it identifies the supplier, not
                // one CFOP or state line.
                obj.fk_cod_forn = cboFkCodForn.SelectedValue == null ? 0 : Convert.ToInt32(cboFkCodForn.SelectedValue);
                obj.fk_cod_emp = _CodEmp;
                string sRetorno = CFOPFornecedorConfigEntradaFacade.Instance.Excluir(obj);
                int iRetorno;
                // Nothing back (or a number) means deleted; any other text is the reason it was not.
                if (sRetorno != null && sRetorno.Trim() != string.Empty && !int.TryParse(sRetorno, out iRetorno))
                    throw new Exception(sRetorno);
                MessageBox.Show("Registro excluído com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Limpar();
                Pesquisar();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao excluir..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Joins one column of the detail grid with "|", the layout the procedure reads;
        /// numbers go with a decimal point. No rows gives null.
        /// </summary>
        private string Relacao(string sColuna, bool bNumero)
        {
            List<string> valores = new List<string>();
            // Display order is used for every column, keeping the lists aligned row by row.
            foreach (DataGridViewRow row in dtgDetalhe.Rows)
            {
                // The grid allows adding rows, so its trailing blank input row is skipped here.
                if (row.IsNewRow)
                    continue;
                // An empty cell becomes an empty string and still takes its slot ("10", blank,
                // "20" gives "10||20"); a "|" inside a value is dropped so the value is not split
                // in two.
                string sValor = Convert.ToString(row.Cells[sColuna].Value).Trim().Replace("|", "");
                // For numeric columns "7,5" is sent as "7.5".
                valores.Add(bNumero ? sValor.Replace(",", ".") : sValor);
            }
            // No rows gives null for every list instead of an empty string.
            return valores.Count == 0 ? null : string.Join("|", valores.ToArray());
        }
    }
}
