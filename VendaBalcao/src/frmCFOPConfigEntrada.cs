/*
 * Lets a user keep, for each CFOP of the company, a set of entry tax lines, one per state. Load
 * binds the CFOP list and lists the saved lines through the facade with no CFOP filter. A double
 * click on the list loads every line of that CFOP into the editable detail grid and locks the CFOP
 * choice. Salvar turns each detail column into one "|"-joined string through Relacao, so the n-th
 * item of every string comes from the same grid row, and hands them all to the facade in one call.
 * Save and delete both end with Limpar then Pesquisar, which leaves an unlocked, unfiltered list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Entry tax configuration of a CFOP (CFOPConfigEntradaFacade): for the CFOP chosen,
    /// one line per state with IVA, ICMS ST and the tax situations, sent as "|"-joined lists.
    /// </summary>
    public partial class frmCFOPConfigEntrada : Form
    {
        /// <summary>
        /// Company code given by the caller; every list, save and delete request is scoped to it.
        /// </summary>
        private int _CodEmp;
        private string _Login;
        // True while a record loaded from the grid is being changed; its code then stays fixed.
        private bool _editando = false;

        public frmCFOPConfigEntrada(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
        }

        private void frmCFOPConfigEntrada_Load(object sender, EventArgs e)
        {
            try
            {
                cboFkCodTipo.DisplayMember = "cod_cfop";
                cboFkCodTipo.ValueMember = "cod_tipo";
                cboFkCodTipo.DataSource = CFOPFacade.Instance.ListCFOP(new CFOP());
                // Binding a data source makes the combo select its first item, and Limpar clears
                // that selection so the first Pesquisar is not narrowed to one CFOP.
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
            // A double click on the column header gives row index -1, which has no record behind
            // it.
            if (e.RowIndex < 0)
                return;
            try
            {
                // The list grid is bound to the facade's result, so each row's bound item is a
                // CFOPConfigEntrada.
                Editar((CFOPConfigEntrada)dtgLista.Rows[e.RowIndex].DataBoundItem);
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
            CFOPConfigEntrada filtro = new CFOPConfigEntrada();
            filtro.fk_cod_emp = _CodEmp;
            // The CFOP chosen above narrows the list to its lines.
            if (cboFkCodTipo.SelectedValue != null)
                filtro.fk_cod_tipo = Convert.ToInt32(cboFkCodTipo.SelectedValue);
            // With column generation off, only the grid's predefined columns show, each reading
            // its own bound property.
            dtgLista.AutoGenerateColumns = false;
            dtgLista.DataSource = CFOPConfigEntradaFacade.Instance.ListCFOPConfigEntrada(filtro);
        }

        private void Editar(CFOPConfigEntrada obj)
        {
            if (obj == null)
                return;
            _editando = true;
            // Selecting by value points the combo at the clicked record's CFOP, which Salvar and
            // Excluir later read back as the key.
            cboFkCodTipo.SelectedValue = obj.fk_cod_tipo;
            // The grid is emptied first so lines of a CFOP edited earlier do not mix with the new
            // ones.
            dtgDetalhe.Rows.Clear();
            CFOPConfigEntrada filtroCfg = new CFOPConfigEntrada();
            filtroCfg.fk_cod_emp = _CodEmp;
            filtroCfg.fk_cod_tipo = obj.fk_cod_tipo;
            // All lines of that CFOP are fetched again, not just the clicked row; the Rows.Add
            // arguments must follow the detail grid's column order, state first, or values land
            // under the wrong header and Relacao sends them in the wrong list.
            foreach (CFOPConfigEntrada i in CFOPConfigEntradaFacade.Instance.ListCFOPConfigEntrada(filtroCfg))
                dtgDetalhe.Rows.Add(i.uf_iva, i.perc_iva, i.perc_icms_st, i.st_icms, i.isento_icms, i.perc_icms, i.st_ipi, i.isento_ipi, i.perc_ipi, i.st_pis, i.perc_pis, i.st_cofins, i.perc_cofins, i.perc_red_bc);
            // Locking the combo keeps the key fixed while editing, so a save or delete goes to the
            // CFOP whose lines are shown.
            cboFkCodTipo.Enabled = false;
        }

        private void Limpar()
        {
            // Clearing the flag makes Excluir refuse until a record is double-clicked again.
            _editando = false;
            cboFkCodTipo.Enabled = true;
            // Index -1 leaves SelectedValue null, which Pesquisar reads as no CFOP filter.
            cboFkCodTipo.SelectedIndex = -1;
            dtgDetalhe.Rows.Clear();
            cboFkCodTipo.Focus();
        }

        /// <summary>
        /// Checks the required fields, then creates or updates the record through the facade.
        /// </summary>
        private void Salvar()
        {
            // Only a CFOP is required; an empty detail grid still gets saved, with every list sent
            // as null.
            if (cboFkCodTipo.SelectedIndex < 0)
            {
                MessageBox.Show("Informe cfop!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cboFkCodTipo.Focus();
                return;
            }
            try
            {
                CFOPConfigEntrada obj = new CFOPConfigEntrada();
                obj.fk_cod_tipo = cboFkCodTipo.SelectedValue == null ? 0 : Convert.ToInt32(cboFkCodTipo.SelectedValue);
                obj.fk_cod_emp = _CodEmp;
                // Each call walks the same rows in the same order, so position i in every list is
                // grid row i; two rows SP and RJ give "SP|RJ" here and, say, "40|35" for perc_iva.
                // Text columns pass false and keep any comma, while numeric ones pass true.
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
                // The facade's answer is a string, which the test below reads either as success or
                // as the error text to show.
                string sRetorno = CFOPConfigEntradaFacade.Instance.Salvar(obj);
                int iRetorno;
                // Nothing back (or a number, or the code) means saved; any other text is the reason it was not.
                if (sRetorno != null && sRetorno.Trim() != string.Empty && !int.TryParse(sRetorno, out iRetorno) && sRetorno != Convert.ToString(obj.fk_cod_tipo))
                    throw new Exception(sRetorno);
                MessageBox.Show("Registro salvo com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reset then reload, so the saved lines appear in the unfiltered list and the
                // combo is free again.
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
            // Only a record loaded by double click may be deleted, which also means the combo
            // holds that record's CFOP.
            if (!_editando)
            {
                MessageBox.Show("Selecione na lista o registro a excluir (duplo clique).", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Confirma a exclusão?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                CFOPConfigEntrada obj = new CFOPConfigEntrada();
                // The request carries only the company and CFOP code, no state, so it identifies
                // the CFOP rather than a single line of the grid.
                obj.fk_cod_tipo = cboFkCodTipo.SelectedValue == null ? 0 : Convert.ToInt32(cboFkCodTipo.SelectedValue);
                obj.fk_cod_emp = _CodEmp;
                string sRetorno = CFOPConfigEntradaFacade.Instance.Excluir(obj);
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
            // Rows are read in display order, the same for every column, which keeps the lists
            // aligned.
            foreach (DataGridViewRow row in dtgDetalhe.Rows)
            {
                // The blank row the grid offers for new input is skipped, so it never adds an
                // empty item.
                if (row.IsNewRow)
                    continue;
                // Convert.ToString turns an empty cell into an empty string, so a blank cell still
                // takes its slot (SP, blank, RJ gives "SP||RJ"); a "|" typed in a cell is removed
                // so it cannot split one value into two.
                string sValor = Convert.ToString(row.Cells[sColuna].Value).Trim().Replace("|", "");
                // Numeric columns swap comma for point, so "12,5" is sent as "12.5".
                valores.Add(bNumero ? sValor.Replace(",", ".") : sValor);
            }
            // With no rows every list is null rather than an empty string.
            return valores.Count == 0 ? null : string.Join("|", valores.ToArray());
        }
    }
}
