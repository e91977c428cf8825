/*
 * Maintains document types in a list-and-edit form. Pesquisar fills the grid, a double-click
 * passes the bound row to Editar, and Salvar or Excluir send the fields to TipoDocumentoFacade,
 * then reload the group combo, reset the fields and refresh the grid. The nullable _cod_tipo_doc
 * is the shared state: Editar sets it from the loaded row and Limpar clears it. Salvar sends it as
 * the key, so null inserts and a value updates, and Excluir refuses to run without it. The same
 * facade list feeds both the grid and the group combo, so any type can be chosen as another's
 * group.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Document type (revenue / expense) registration through TipoDocumentoFacade.
    /// After a save, _ret_cod_tipo_doc, _ret_dsc_tipo_doc and _ret_receita_despesa hold the saved record, so the
    /// caller can take it.
    /// </summary>
    public partial class frmTipoDocumento : Form
    {
        private int _CodEmp;
        private string _Login;
        /// <summary>
        /// These are written only by a successful Salvar and overwritten by each later one; they
        /// stay null if the form closes without a save.
        /// </summary>
        public int? _ret_cod_tipo_doc = null;
        public string _ret_dsc_tipo_doc = null;
        public string _ret_receita_despesa = null;
        // Key of the record being changed; null means the next save creates a new one.
        private int? _cod_tipo_doc = null;

        public frmTipoDocumento(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
        }

        private void frmTipoDocumento_Load(object sender, EventArgs e)
        {
            try
            {
                // The revenue/expense choice is a fixed two-item list whose keys are the integer
                // values of the TipoDocumento.ReceitaDespesa members written as text, so
                // receita_despesa is stored and matched as that text.
                cboReceitaDespesa.DisplayMember = "Value";
                cboReceitaDespesa.ValueMember = "Key";
                cboReceitaDespesa.DataSource = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>(((int)TipoDocumento.ReceitaDespesa.Receita).ToString(), "Receita"), new KeyValuePair<string, string>(((int)TipoDocumento.ReceitaDespesa.Despesa).ToString(), "Despesa") };
                // Groups are bound before Limpar, which then clears both combos so a new record
                // starts with nothing selected.
                CarregarGrupos();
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
            // A negative row index means the header was double-clicked, so there is no bound
            // record to load.
            if (e.RowIndex < 0)
                return;
            try
            {
                Editar((TipoDocumento)dtgLista.Rows[e.RowIndex].DataBoundItem);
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
            TipoDocumento filtro = new TipoDocumento();
            // A blank or spaces-only filter leaves dsc_tipo_doc unset, so the facade list is
            // unfiltered.
            if (txtFiltro.Text.Trim() != string.Empty)
                filtro.dsc_tipo_doc = txtFiltro.Text.Trim();
            // Only the three designer columns appear, and each is bound by its DataPropertyName.
            dtgLista.AutoGenerateColumns = false;
            dtgLista.DataSource = TipoDocumentoFacade.Instance.ListTipoDocumento(filtro);
        }

        private void Editar(TipoDocumento obj)
        {
            if (obj == null)
                return;
            // Keeping the key here is what turns the next Salvar into an update and what lets
            // Excluir run.
            _cod_tipo_doc = obj.cod_tipo_doc;
            txtDscTipoDoc.Text = Convert.ToString(obj.dsc_tipo_doc);
            // The stored value must equal one of the combo keys as text to be selected; a null
            // value leaves the choice empty.
            if (obj.receita_despesa == null) cboReceitaDespesa.SelectedIndex = -1; else cboReceitaDespesa.SelectedValue = obj.receita_despesa;
            // The parent is matched by its int code against the cod_tipo_doc values of the group
            // list.
            if (obj.fk_cod_tipo_doc == null) cboFkCodTipoDoc.SelectedIndex = -1; else cboFkCodTipoDoc.SelectedValue = obj.fk_cod_tipo_doc.Value;
        }

        private void Limpar()
        {
            // Clearing the key makes the next save an insert.
            _cod_tipo_doc = null;
            txtDscTipoDoc.Text = string.Empty;
            cboReceitaDespesa.SelectedIndex = -1;
            cboFkCodTipoDoc.SelectedIndex = -1;
            txtDscTipoDoc.Focus();
        }

        /// <summary>
        /// Checks the required fields, then creates or updates the record through the facade.
        /// </summary>
        private void Salvar()
        {
            if (txtDscTipoDoc.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe descrição!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDscTipoDoc.Focus();
                return;
            }
            if (cboReceitaDespesa.SelectedIndex < 0)
            {
                MessageBox.Show("Informe receita / despesa!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cboReceitaDespesa.Focus();
                return;
            }
            try
            {
                TipoDocumento obj = new TipoDocumento();
                obj.cod_tipo_doc = _cod_tipo_doc;
                obj.dsc_tipo_doc = txtDscTipoDoc.Text.Trim();
                // SelectedValue is the Key text of the chosen pair.
                obj.receita_despesa = cboReceitaDespesa.SelectedValue == null ? null : cboReceitaDespesa.SelectedValue.ToString();
                // When no group is chosen the parent is sent as null; otherwise the bound
                // cod_tipo_doc value is converted to int.
                obj.fk_cod_tipo_doc = cboFkCodTipoDoc.SelectedValue == null ? (int?)null : Convert.ToInt32(cboFkCodTipoDoc.SelectedValue);
                string sRetorno = TipoDocumentoFacade.Instance.SalvarTipoDocumento(obj);
                int iRetorno;
                // A save succeeds only on a numeric reply or a reply equal to the current key;
                // anything else, such as an error text, becomes the exception message.
                if (sRetorno == null || !(int.TryParse(sRetorno, out iRetorno) || sRetorno == Convert.ToString(obj.cod_tipo_doc)))
                    throw new Exception(sRetorno ?? "nenhum retorno do cadastro");
                // A numeric reply is taken as the saved code. For example, a new record answered
                // with 15 sets 15, and an update of key 7 answered with 7 keeps 7.
                _ret_cod_tipo_doc = int.TryParse(sRetorno, out iRetorno) ? iRetorno : obj.cod_tipo_doc;
                _ret_dsc_tipo_doc = obj.dsc_tipo_doc;
                _ret_receita_despesa = obj.receita_despesa;
                // Reloads the group list so a new or renamed type is offered as a group straight
                // away.
                CarregarGrupos();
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
            // Only a record loaded by double-click has a key to delete.
            if (_cod_tipo_doc == null)
            {
                MessageBox.Show("Selecione na lista o registro a excluir (duplo clique).", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Confirma a exclusão?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                TipoDocumento obj = new TipoDocumento();
                // Only the key is sent; the other fields are not read for a deletion.
                obj.cod_tipo_doc = _cod_tipo_doc;
                string sRetorno = TipoDocumentoFacade.Instance.ExcluirTipoDocumento(obj);
                int iRetorno;
                // Nothing back (or a number) means deleted; any other text is the reason it was not.
                if (sRetorno != null && sRetorno.Trim() != string.Empty && !int.TryParse(sRetorno, out iRetorno))
                    throw new Exception(sRetorno);
                // Reloads the groups so a deleted type is no longer offered as a parent.
                CarregarGrupos();
                MessageBox.Show("Registro excluído com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Limpar();
                Pesquisar();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao excluir..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CarregarGrupos()
        {
            cboFkCodTipoDoc.DisplayMember = "dsc_tipo_doc";
            // The members are set before the list is bound, and the trailing SelectedIndex reset
            // undoes the first-item selection that binding makes.
            cboFkCodTipoDoc.ValueMember = "cod_tipo_doc";
            cboFkCodTipoDoc.DataSource = TipoDocumentoFacade.Instance.ListTipoDocumento(new TipoDocumento());
            cboFkCodTipoDoc.SelectedIndex = -1;
        }
    }
}
