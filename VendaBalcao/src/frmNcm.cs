/*
 * Maintains NCM records and their per-state tax lines for one company. The left grid lists records
 * from NcmFacade through ListarNcm, and a double-click loads one into the editing fields and fills
 * the detail grid from NcmIvaFacade. Salvar sends the header fields plus one "|"-joined list per
 * detail column, built by Relacao. _editando and the read-only code box mark that a loaded record
 * is being changed; Limpar resets both, and Excluir works only while the flag is set. After a
 * successful save or delete the form is cleared and the list reloaded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// NCM registration through NcmFacade: the code, its description, the tax rates of the
    /// transparency law and one tax line per state, sent as "|"-joined lists.
    /// </summary>
    public partial class frmNcm : Form
    {
        /// <summary>
        /// Company code given to the constructor; it scopes saves, deletes and the per-state lines
        /// read in Editar.
        /// </summary>
        private int _CodEmp;
        private string _Login;
        // True while a record loaded from the grid is being changed; its code then stays fixed.
        private bool _editando = false;

        public frmNcm(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
        }

        private void frmNcm_Load(object sender, EventArgs e)
        {
            try
            {
                // Clearing first sets the defaults (active checked, code editable); the blank
                // filter then lists every record.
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
            // Salvar and Excluir show their own errors, so these handlers need no try block.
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
            // A negative row index is the header row, which has no record to load.
            if (e.RowIndex < 0)
                return;
            try
            {
                // DataBoundItem is an Ncm because Pesquisar binds the grid to a List<Ncm>.
                Editar((Ncm)dtgLista.Rows[e.RowIndex].DataBoundItem);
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
            Ncm filtro = new Ncm();
            if (txtFiltro.Text.Trim() != string.Empty)
                filtro.cod_ncm = txtFiltro.Text.Trim();
            // Turned off so that only the two designer columns show, bound through their
            // DataPropertyName values cod_ncm and dsc_ncm.
            dtgLista.AutoGenerateColumns = false;
            dtgLista.DataSource = ListarNcm(filtro);
        }

        private void Editar(Ncm obj)
        {
            if (obj == null)
                return;
            _editando = true;
            txtCodNcm.Text = Convert.ToString(obj.cod_ncm);
            txtDscNcm.Text = Convert.ToString(obj.dsc_ncm);
            txtCest.Text = Convert.ToString(obj.cest);
            txtAliqNac.Text = Convert.ToString(obj.aliq_nac);
            txtAliqImp.Text = Convert.ToString(obj.aliq_imp);
            chkAtivo.Checked = obj.ativo == "S";
            // Cleared first so the lines of a previously loaded record do not mix with these.
            dtgDetalhe.Rows.Clear();
            NcmIva filtroIva = new NcmIva();
            filtroIva.fk_cod_ncm = obj.cod_ncm;
            filtroIva.fk_cod_emp = _CodEmp;
            // Rows.Add takes values by position, so their order must match the column order set in
            // InitializeComponent; cenq_ipi goes into the enq_ipi column.
            foreach (NcmIva i in NcmIvaFacade.Instance.ListIva(filtroIva))
                dtgDetalhe.Rows.Add(i.uf_iva, i.perc_iva, i.perc_icms_st, i.fk_cod_tipo, i.st_icms, i.isento_icms, i.perc_icms, i.st_ipi, i.isento_ipi, i.perc_ipi, i.st_pis, i.perc_pis, i.st_cofins, i.perc_cofins, i.perc_red_bc, i.simples, i.cnae, i.perc_carga_media, i.cest, i.cenq_ipi, i.referencia, i.perc_red_bc_st);
            // The loaded code is the key of the record being changed, so it stays locked until
            // Limpar.
            txtCodNcm.ReadOnly = true;
        }

        private void Limpar()
        {
            _editando = false;
            txtCodNcm.ReadOnly = false;
            txtCodNcm.Text = string.Empty;
            txtDscNcm.Text = string.Empty;
            txtCest.Text = string.Empty;
            txtAliqNac.Text = string.Empty;
            txtAliqImp.Text = string.Empty;
            // New records start as active.
            chkAtivo.Checked = true;
            dtgDetalhe.Rows.Clear();
            txtCodNcm.Focus();
        }

        /// <summary>
        /// Checks the required fields, then creates or updates the record through the facade.
        /// </summary>
        private void Salvar()
        {
            if (txtCodNcm.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe ncm!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCodNcm.Focus();
                return;
            }
            if (txtDscNcm.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe descrição!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDscNcm.Focus();
                return;
            }
            try
            {
                Ncm obj = new Ncm();
                obj.cod_ncm = txtCodNcm.Text.Trim();
                obj.dsc_ncm = txtDscNcm.Text.Trim();
                obj.cest = txtCest.Text.Trim();
                // double.Parse uses the current culture and throws on text like "abc"; the catch
                // below then shows that message and nothing is saved. A blank box means 0.
                obj.aliq_nac = txtAliqNac.Text.Trim() == string.Empty ? 0 : double.Parse(txtAliqNac.Text.Trim());
                obj.aliq_imp = txtAliqImp.Text.Trim() == string.Empty ? 0 : double.Parse(txtAliqImp.Text.Trim());
                obj.ativo = chkAtivo.Checked ? "S" : "N";
                obj.fk_cod_emp = _CodEmp;
                // Every list comes from the same grid rows in the same order, so the n-th entry of
                // each list belongs to the same state line. Numeric columns get their comma turned
                // into a point.
                obj.relacao_uf_iva = Relacao("uf_iva", false);
                obj.relacao_perc_iva = Relacao("perc_iva", true);
                obj.relacao_perc_icms_st = Relacao("perc_icms_st", true);
                obj.relacao_fk_cod_tipo = Relacao("fk_cod_tipo", false);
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
                obj.relacao_simples = Relacao("simples", false);
                obj.relacao_cnae = Relacao("cnae", false);
                obj.relacao_perc_carga_media = Relacao("perc_carga_media", true);
                obj.relacao_cest = Relacao("cest", false);
                obj.relacao_enq_ipi = Relacao("enq_ipi", false);
                obj.relacao_referencia = Relacao("referencia", false);
                obj.relacao_perc_red_bc_st = Relacao("perc_red_bc_st", true);
                string sRetorno = NcmFacade.Instance.Salvar(obj);
                int iRetorno;
                // The save counts as done only when the facade returns a number or the code
                // itself. For code "12345678", a return of "12345678" or "1" passes, any other
                // text becomes the error shown, and null gives a fixed message.
                if (sRetorno == null || !(int.TryParse(sRetorno, out iRetorno) || sRetorno == Convert.ToString(obj.cod_ncm)))
                    throw new Exception(sRetorno ?? "nenhum retorno do cadastro");
                MessageBox.Show("Registro salvo com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
            // Deletion needs a record loaded by double-click, so the code box holds a code read
            // from the list and locked against editing.
            if (!_editando)
            {
                MessageBox.Show("Selecione na lista o registro a excluir (duplo clique).", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Confirma a exclusão?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                Ncm obj = new Ncm();
                obj.cod_ncm = txtCodNcm.Text.Trim();
                obj.fk_cod_emp = _CodEmp;
                string sRetorno = NcmFacade.Instance.ExcluirNcm(obj);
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
            foreach (DataGridViewRow row in dtgDetalhe.Rows)
            {
                // With AllowUserToAddRows on, the grid keeps a blank row for new input; it holds
                // no data.
                if (row.IsNewRow)
                    continue;
                // A null cell becomes an empty string that still takes its place, keeping
                // positions aligned across lists. Any "|" typed into a cell is removed so it
                // cannot split a value.
                string sValor = Convert.ToString(row.Cells[sColuna].Value).Trim().Replace("|", "");
                valores.Add(bNumero ? sValor.Replace(",", ".") : sValor);
            }
            // For two rows with UF "SP" and "RJ" and IVA "40,5" and "35", the lists are "SP|RJ"
            // and "40.5|35".
            return valores.Count == 0 ? null : string.Join("|", valores.ToArray());
        }

        /// <summary>
        /// NcmFacade lists as a DataSet; each row becomes an Ncm for the grid.
        /// </summary>
        private List<Ncm> ListarNcm(Ncm filtro)
        {
            List<Ncm> lista = new List<Ncm>();
            System.Data.DataSet ds = NcmFacade.Instance.ListaNcm(filtro);
            // A DataSet without tables gives an empty list; each row of the first table is turned
            // into an Ncm by the facade.
            if (ds.Tables.Count > 0)
                foreach (System.Data.DataRow row in ds.Tables[0].Rows)
                    lista.Add(NcmFacade.Instance.PopulateObjectRow(row));
            return lista;
        }
    }
}
