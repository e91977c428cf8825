/*
 * Maintains the company's bank accounts on one screen: a grid listed through BancoFacade and a set
 * of text boxes that hold one record. Double-clicking a row loads it into the boxes and stores its
 * key and object in _seq_banco and _banco. Limpar clears both, so the next Salvar creates a record
 * instead of updating one. Salvar and Excluir decide success by reading the facade's string reply,
 * and after either one succeeds the form clears and lists again. Every path that calls the facade
 * catches exceptions and shows them in a message box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Bank account registration of the company through BancoFacade.
    /// </summary>
    public partial class frmBanco : Form
    {
        /// <summary>
        /// Sent as usuario_logado on every save.
        /// </summary>
        private string _Login;
        /// <summary>
        /// Company code that limits the listing and is stamped on every saved record.
        /// </summary>
        private int _CodEmp;
        // Key of the record being changed; null means the next save creates a new one.
        private int? _seq_banco = null;
        // The record opened from the list: a save keeps what the screen does not show (slip code, nosso número...).
        private Banco _banco = null;

        public frmBanco(string sLogin, int iCodEmp)
        {
            InitializeComponent();
            _Login = sLogin;
            _CodEmp = iCodEmp;
        }

        /// <summary>
        /// Limpar runs before Pesquisar so the form starts in "new record" mode with the cursor in
        /// the bank code box.
        /// </summary>
        private void frmBanco_Load(object sender, EventArgs e)
        {
            try
            {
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
            // A double-click on the column header arrives with RowIndex -1, which has no bound
            // item.
            if (e.RowIndex < 0)
                return;
            try
            {
                // The grid's bound item is passed as is, so _banco is the same object that sits in
                // the listed collection.
                Editar((Banco)dtgLista.Rows[e.RowIndex].DataBoundItem);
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
            Banco filtro = new Banco();
            // The company code is always set, so every listing is restricted to this company's
            // accounts.
            filtro.fk_cod_emp = _CodEmp;
            if (txtFiltro.Text.Trim() != string.Empty)
                filtro.nome_banco = txtFiltro.Text.Trim();
            // Turning this off before binding keeps only the designer's columns, instead of adding
            // one for every Banco property.
            dtgLista.AutoGenerateColumns = false;
            dtgLista.DataSource = BancoFacade.Instance.ListBanco(filtro);
        }

        private void Editar(Banco obj)
        {
            if (obj == null)
                return;
            // Setting the key switches Salvar from insert to update and enables Excluir.
            _seq_banco = obj.seq_banco;
            _banco = obj;
            // Each value goes through Convert.ToString, so a field with no value leaves its box
            // empty instead of failing.
            txtCodBanco.Text = Convert.ToString(obj.cod_banco);
            txtNomeBanco.Text = Convert.ToString(obj.nome_banco);
            txtAgencia.Text = Convert.ToString(obj.agencia);
            txtAgenciaDigito.Text = Convert.ToString(obj.agencia_digito);
            txtNomeAgencia.Text = Convert.ToString(obj.nome_agencia);
            txtConta.Text = Convert.ToString(obj.conta);
            txtContaDigito.Text = Convert.ToString(obj.conta_digito);
            txtGerente.Text = Convert.ToString(obj.gerente);
            txtDdd.Text = Convert.ToString(obj.ddd);
            txtTelefone.Text = Convert.ToString(obj.telefone);
            txtEmail.Text = Convert.ToString(obj.email);
            // The rate is shown with the current culture, the same one double.Parse uses in
            // Salvar, so a value loaded here parses back unchanged.
            txtJuros.Text = Convert.ToString(obj.juros);
            txtMulta.Text = Convert.ToString(obj.multa);
            txtDiasProtesto.Text = Convert.ToString(obj.dias_protesto);
        }

        private void Limpar()
        {
            // Both the key and the kept object must be cleared together, otherwise the next save
            // would overwrite the previous record.
            _seq_banco = null;
            _banco = null;
            txtCodBanco.Text = string.Empty;
            txtNomeBanco.Text = string.Empty;
            txtAgencia.Text = string.Empty;
            txtAgenciaDigito.Text = string.Empty;
            txtNomeAgencia.Text = string.Empty;
            txtConta.Text = string.Empty;
            txtContaDigito.Text = string.Empty;
            txtGerente.Text = string.Empty;
            txtDdd.Text = string.Empty;
            txtTelefone.Text = string.Empty;
            txtEmail.Text = string.Empty;
            txtJuros.Text = string.Empty;
            txtMulta.Text = string.Empty;
            txtDiasProtesto.Text = string.Empty;
            txtCodBanco.Focus();
        }

        /// <summary>
        /// Checks the required fields, then creates or updates the record through the facade.
        /// </summary>
        private void Salvar()
        {
            if (txtCodBanco.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe código do banco!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCodBanco.Focus();
                return;
            }
            if (txtNomeBanco.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe nome do banco!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNomeBanco.Focus();
                return;
            }
            try
            {
                // Filling the kept object changes the row item shown in the grid, even when the
                // save then fails, until Pesquisar reloads the list.
                Banco obj = _banco ?? new Banco();
                obj.seq_banco = _seq_banco;
                obj.cod_banco = txtCodBanco.Text.Trim();
                obj.nome_banco = txtNomeBanco.Text.Trim();
                obj.agencia = txtAgencia.Text.Trim();
                obj.agencia_digito = txtAgenciaDigito.Text.Trim();
                obj.nome_agencia = txtNomeAgencia.Text.Trim();
                obj.conta = txtConta.Text.Trim();
                obj.conta_digito = txtContaDigito.Text.Trim();
                obj.gerente = txtGerente.Text.Trim();
                obj.ddd = txtDdd.Text.Trim();
                obj.telefone = txtTelefone.Text.Trim();
                obj.email = txtEmail.Text.Trim();
                // A blank box stores null. Text that is not a number makes double.Parse throw, and
                // the catch below shows the message without saving.
                obj.juros = txtJuros.Text.Trim() == string.Empty ? (double?)null : double.Parse(txtJuros.Text.Trim());
                obj.multa = txtMulta.Text.Trim() == string.Empty ? (double?)null : double.Parse(txtMulta.Text.Trim());
                obj.dias_protesto = txtDiasProtesto.Text.Trim();
                obj.fk_cod_emp = _CodEmp;
                obj.usuario_logado = _Login;
                // "S" marks an insert (no key loaded) and "N" an update of the record opened from
                // the list.
                obj.flag_inclusao = _seq_banco == null ? "S" : "N";
                string sRetorno = BancoFacade.Instance.SalvarBanco(obj);
                int iRetorno;
                // A reply counts as success when it is a number or equals the key being saved. For
                // example, "15" passes, while null or any other text is raised as the error shown
                // to the user.
                if (sRetorno == null || !(int.TryParse(sRetorno, out iRetorno) || sRetorno == Convert.ToString(obj.seq_banco)))
                    throw new Exception(sRetorno ?? "nenhum retorno do cadastro");
                MessageBox.Show("Registro salvo com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Clearing drops the key so the form goes back to insert mode, and the relist
                // shows the saved values.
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
            // Only a record opened from the list by double-click can be deleted.
            if (_seq_banco == null)
            {
                MessageBox.Show("Selecione na lista o registro a excluir (duplo clique).", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Confirma a exclusão?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                // A fresh object carrying only the key is sent, so no screen values travel with
                // the delete.
                Banco obj = new Banco();
                obj.seq_banco = _seq_banco;
                string sRetorno = BancoFacade.Instance.ExcluirBanco(obj);
                int iRetorno;
                // Nothing back (or a number) means deleted; any other text is the reason it was not.
                if (sRetorno != null && sRetorno.Trim() != string.Empty && !int.TryParse(sRetorno, out iRetorno))
                    throw new Exception(sRetorno);
                MessageBox.Show("Registro excluído com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Clearing after the delete stops a later Salvar from reusing the deleted key.
                Limpar();
                Pesquisar();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao excluir..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
