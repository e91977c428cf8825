/*
 * Manages payment terms: each term has a name, an optional installment count, an optional fixed
 * due day and a detail grid of installments, where each row holds days after the sale and a share
 * of the total. The field that keeps the record's key decides whether saving creates or updates.
 * Limpar clears that key, and double-clicking a list row sets it through Editar. Salvar turns the
 * detail grid into two parallel "|"-joined strings through Relacao and hands them, together with
 * the header, to the facade. After a successful save or delete, the form clears itself and runs
 * the search again so the list matches the stored data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Payment term registration through CondicaoPagamentoFacade: a name and its
    /// installments (days after the sale and share of the total), sent as "|"-joined lists.
    /// </summary>
    public partial class frmCondicaoPagamento : Form
    {
        private int _CodEmp;
        private string _Login;
        // Key of the record being changed; null means the next save creates a new one.
        private string _cod_pgto = null;

        /// <summary>
        /// The company code and login given here are stamped on every record that Salvar sends.
        /// </summary>
        public frmCondicaoPagamento(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
        }

        private void frmCondicaoPagamento_Load(object sender, EventArgs e)
        {
            try
            {
                // Clearing first leaves the form in new-record mode before the list is loaded; a
                // failing search is reported instead of stopping the form from opening.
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
            // A negative row index comes from the header row, which has no bound record.
            if (e.RowIndex < 0)
                return;
            try
            {
                // The row's bound object is the same instance the facade's list returned, so
                // Editar reads its values without another query.
                Editar((CondicaoPagamento)dtgLista.Rows[e.RowIndex].DataBoundItem);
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
            // Only the name is set on the filter, and only when it is not blank. Every other
            // property keeps its default value.
            CondicaoPagamento filtro = new CondicaoPagamento();
            if (txtFiltro.Text.Trim() != string.Empty)
                filtro.nome_pgto = txtFiltro.Text.Trim();
            // Turning automatic columns off keeps the grid to its designed columns instead of one
            // column per property of the bound type.
            dtgLista.AutoGenerateColumns = false;
            dtgLista.DataSource = CondicaoPagamentoFacade.Instance.ListCondicaoPagamento(filtro);
        }

        private void Editar(CondicaoPagamento obj)
        {
            if (obj == null)
                return;
            // Storing the key here is what makes the next Salvar an update and lets Excluir work.
            _cod_pgto = obj.cod_pgto;
            txtNomePgto.Text = Convert.ToString(obj.nome_pgto);
            txtQtdParcelas.Text = Convert.ToString(obj.qtdParcelas);
            txtDiaFixo.Text = Convert.ToString(obj.diaFixo);
            dtgDetalhe.Rows.Clear();
            int iCodPgto;
            // Installments are looked up by the key as a number. A key that does not parse leaves
            // the detail grid empty.
            if (int.TryParse(obj.cod_pgto, out iCodPgto))
            {
                CondicaoPagamentoItem filtroItem = new CondicaoPagamentoItem();
                filtroItem.cod_pgto = iCodPgto;
                foreach (CondicaoPagamentoItem i in CondicaoPagamentoItemFacade.Instance.ListCondicaoPagamentoItem(filtroItem))
                    dtgDetalhe.Rows.Add(i.dias, i.percentual);
            }
        }

        private void Limpar()
        {
            _cod_pgto = null;
            txtNomePgto.Text = string.Empty;
            txtQtdParcelas.Text = string.Empty;
            txtDiaFixo.Text = string.Empty;
            // Dropping the key together with the fields returns the form to new-record mode.
            dtgDetalhe.Rows.Clear();
            txtNomePgto.Focus();
        }

        /// <summary>
        /// Checks the required fields, then creates or updates the record through the facade.
        /// </summary>
        private void Salvar()
        {
            if (txtNomePgto.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe descrição!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNomePgto.Focus();
                return;
            }
            // A single row is treated as no installments, because it matches the trailing
            // new-entry row that Relacao also skips.
            if (dtgDetalhe.Rows.Count <= 1)
            {
                MessageBox.Show("Informe as parcelas (dias e percentual)!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtgDetalhe.Focus();
                return;
            }
            try
            {
                CondicaoPagamento obj = new CondicaoPagamento();
                obj.cod_pgto = _cod_pgto;
                obj.nome_pgto = txtNomePgto.Text.Trim();
                // A blank field becomes null. Text that is not a whole number makes int.Parse
                // throw, and the catch below shows that error.
                obj.qtdParcelas = txtQtdParcelas.Text.Trim() == string.Empty ? (int?)null : int.Parse(txtQtdParcelas.Text.Trim());
                obj.diaFixo = txtDiaFixo.Text.Trim() == string.Empty ? (int?)null : int.Parse(txtDiaFixo.Text.Trim());
                obj.fk_cod_emp = _CodEmp;
                obj.criado_por = _Login;
                obj.alterado_por = _Login;
                // The flag follows the fixed-day field: blank gives false, and "10" gives true
                // with diaFixo 10.
                obj.vencimentoDiaFixo = obj.diaFixo.HasValue;
                CondicaoPagamentoItem objItem = new CondicaoPagamentoItem();
                // Both strings are built from the same rows in the same order, so the n-th entry
                // of each describes the same installment. With rows 30/50 and 60/50 they are
                // "30|60" and "50|50".
                objItem.relacao_dias = Relacao("dias", true);
                objItem.relacao_percentuais = Relacao("percentual", true);
                // A false result is turned into an exception so that it reaches the same error
                // message as a thrown failure.
                if (!CondicaoPagamentoFacade.Instance.SalvarCondicaoPagamento(obj, objItem))
                    throw new Exception("o cadastro não foi gravado");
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
            // The key is set only after a double-click on the list, so a record that is typed in
            // but not yet saved cannot be deleted.
            if (_cod_pgto == null)
            {
                MessageBox.Show("Selecione na lista o registro a excluir (duplo clique).", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Confirma a exclusão?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                CondicaoPagamento obj = new CondicaoPagamento();
                obj.cod_pgto = _cod_pgto;
                string sRetorno = CondicaoPagamentoFacade.Instance.ExcluirCondicaoPagamento(obj);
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
                if (row.IsNewRow)
                    continue;
                // A "|" typed inside a cell is removed so it cannot add a separator. A blank cell
                // still adds an empty entry, which keeps both lists the same length.
                string sValor = Convert.ToString(row.Cells[sColuna].Value).Trim().Replace("|", "");
                // A value of "33,3" is sent as "33.3".
                valores.Add(bNumero ? sValor.Replace(",", ".") : sValor);
            }
            return valores.Count == 0 ? null : string.Join("|", valores.ToArray());
        }
    }
}
