/*
 * Maintains price lists in a Windows form. The upper grid lists saved lists through
 * ListaPrecoFacade, a double click loads one into the editor with its product rows, and Salvar or
 * Excluir send the edited record back. The field _id links these steps: Editar sets it, Limpar
 * clears it, and Salvar and Excluir read it to choose between update, insert or refusal. Product
 * rows reach the facade as parallel pipe-joined strings, one per detail column, all built by
 * Relacao in the same row order. After every successful save or delete the editor is cleared and
 * the list reloaded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Price list registration through ListaPrecoFacade: a description, the payment term
    /// it applies to and, per product, the minimum / average / maximum price, commission and profit.
    /// </summary>
    public partial class frmListaPreco : Form
    {
        /// <summary>
        /// Company code, used only to filter the detail rows loaded in Editar.
        /// </summary>
        private int _CodEmp;
        /// <summary>
        /// Login of the current user, written to criado_por on every save.
        /// </summary>
        private string _Login;
        private int _CasasDecimais;
        private string _usuario_master;
        // Key of the record being changed; null means the next save creates a new one.
        private int? _id = null;

        public frmListaPreco(int iCodEmp, string sLogin, int iCasasDecimais, string sUsuarioMaster)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
            _CasasDecimais = iCasasDecimais;
            _usuario_master = sUsuarioMaster;
        }

        private void frmListaPreco_Load(object sender, EventArgs e)
        {
            try
            {
                // Display and value members are set before DataSource so the combo binds its items
                // by these names from the first load.
                cboFkCodPgto.DisplayMember = "nome_pgto";
                cboFkCodPgto.ValueMember = "cod_pgto";
                cboFkCodPgto.DataSource = CondicaoPagamentoFacade.Instance.ListCondicaoPagamento(new CondicaoPagamento());
                // Limpar runs before Pesquisar so the form opens on a blank new record with the
                // full list beside it.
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
            // A negative row index is the header row, which has no bound record.
            if (e.RowIndex < 0)
                return;
            try
            {
                // DataBoundItem is the ListaPreco object that Pesquisar bound to this row, so the
                // editor receives the facade's own record.
                Editar((ListaPreco)dtgLista.Rows[e.RowIndex].DataBoundItem);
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
            ListaPreco filtro = new ListaPreco();
            if (txtFiltro.Text.Trim() != string.Empty)
                filtro.dsc_lista = txtFiltro.Text.Trim();
            // With automatic columns on, the grid would add a column for every public property of
            // ListaPreco beside the designer columns.
            dtgLista.AutoGenerateColumns = false;
            dtgLista.DataSource = ListaPrecoFacade.Instance.ListListaPreco(filtro);
        }

        private void Editar(ListaPreco obj)
        {
            if (obj == null)
                return;
            _id = obj.id;
            txtDscLista.Text = Convert.ToString(obj.dsc_lista);
            // A list with no payment term clears the combo instead of keeping the previous
            // selection.
            if (obj.fk_cod_pgto == null) cboFkCodPgto.SelectedIndex = -1; else cboFkCodPgto.SelectedValue = obj.fk_cod_pgto.Value.ToString();
            // Rows are cleared first so rows of the previously loaded list never mix with the new
            // ones.
            dtgDetalhe.Rows.Clear();
            ListaPrecoItens filtroItem = new ListaPrecoItens();
            filtroItem.fk_id_lista_preco = obj.id;
            filtroItem.fk_cod_emp = _CodEmp;
            // Rows are added by position, so the detail grid's column order must match the order
            // of these values; only items of this list id and company are read.
            foreach (System.Data.DataRow i in ListaPrecoItensFacade.Instance.ListaListaPrecoItens(filtroItem).Tables[0].Rows)
                dtgDetalhe.Rows.Add(i["fk_seq_cod_produto"], i["cod_produto"], i["qtde_produto"], i["vlr_min"], i["vlr_med"], i["vlr_max"], i["perc_comissao_min"], i["perc_comissao_med"], i["perc_comissao_max"], i["perc_lucro_min"], i["perc_lucro_med"], i["perc_lucro_max"]);
        }

        private void Limpar()
        {
            // Resetting _id makes the next save insert a new list rather than overwrite the last
            // one edited.
            _id = null;
            txtDscLista.Text = string.Empty;
            cboFkCodPgto.SelectedIndex = -1;
            dtgDetalhe.Rows.Clear();
            txtDscLista.Focus();
        }

        /// <summary>
        /// Checks the required fields, then creates or updates the record through the facade.
        /// </summary>
        private void Salvar()
        {
            if (txtDscLista.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe descrição da lista!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDscLista.Focus();
                return;
            }
            try
            {
                ListaPreco obj = new ListaPreco();
                obj.id = _id;
                obj.dsc_lista = txtDscLista.Text.Trim();
                // When no payment term is selected, null is sent rather than zero.
                obj.fk_cod_pgto = cboFkCodPgto.SelectedValue == null ? (int?)null : Convert.ToInt32(cboFkCodPgto.SelectedValue);
                obj.criado_por = _Login;
                // Each call yields one entry per grid row in the same order, so the n-th entry of
                // every string belongs to the same product; only the product key is kept as text
                // without decimal conversion.
                obj.relacao_produto = Relacao("fk_seq_cod_produto", false);
                obj.relacao_qtde_produto = Relacao("qtde", true);
                obj.relacao_vlr_min = Relacao("vlr_min", true);
                obj.relacao_vlr_med = Relacao("vlr_med", true);
                obj.relacao_vlr_max = Relacao("vlr_max", true);
                obj.relacao_perc_comissao_min = Relacao("perc_comissao_min", true);
                obj.relacao_perc_comissao_med = Relacao("perc_comissao_med", true);
                obj.relacao_perc_comissao_max = Relacao("perc_comissao_max", true);
                obj.relacao_perc_lucro_min = Relacao("perc_lucro_min", true);
                obj.relacao_perc_lucro_med = Relacao("perc_lucro_med", true);
                obj.relacao_perc_lucro_max = Relacao("perc_lucro_max", true);
                // The facade's reply decides success: a reply that parses as an integer, or equals
                // the current id as text, is accepted, and any other text is raised as the error
                // shown below.
                string sRetorno = ListaPrecoFacade.Instance.SalvarListaPreco(obj);
                int iRetorno;
                if (sRetorno == null || !(int.TryParse(sRetorno, out iRetorno) || sRetorno == Convert.ToString(obj.id)))
                    throw new Exception(sRetorno ?? "nenhum retorno do cadastro");
                MessageBox.Show("Registro salvo com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The editor is cleared only after a confirmed save, so a failed save keeps the
                // typed data for another try.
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
            // Only a record loaded by double click can be deleted, since _id is set only in
            // Editar.
            if (_id == null)
            {
                MessageBox.Show("Selecione na lista o registro a excluir (duplo clique).", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Confirma a exclusão?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                ListaPreco obj = new ListaPreco();
                obj.id = _id;
                // A false reply is turned into an exception so it reaches the same error message
                // as a thrown failure.
                if (!ListaPrecoFacade.Instance.ExcluirListaPreco(obj))
                    throw new Exception("o registro não foi excluído");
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
                // The placeholder row for adding new rows holds no product and is skipped.
                if (row.IsNewRow)
                    continue;
                // Pipes are stripped from each value so no value can split into two entries; a
                // null cell becomes an empty entry, which keeps positions aligned across columns.
                string sValor = Convert.ToString(row.Cells[sColuna].Value).Trim().Replace("|", "");
                // For example, two rows with vlr_min "1,50" and "2" give "1.50|2".
                valores.Add(bNumero ? sValor.Replace(",", ".") : sValor);
            }
            return valores.Count == 0 ? null : string.Join("|", valores.ToArray());
        }
    }
}
