/*
 * Maintains cost-centre records through CentroCustoFacade. The grid lists the records, a
 * double-click copies a row into the edit fields, and the buttons save or delete the record shown.
 * The _editando flag links these steps: Editar sets it and locks the code box, Limpar clears it
 * and unlocks the box. Salvar and Excluir read the flag to choose between insert and update, and
 * to refuse deleting a record that was never loaded. Every successful save or delete ends with
 * Limpar and then Pesquisar, so the form returns to new-record mode and the list reloads with the
 * current filter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Cost centre registration through CentroCustoFacade; the code is typed by the user.
    /// </summary>
    public partial class frmCentroCusto : Form
    {
        private int _CodEmp;
        private string _Login;
        // True while a record loaded from the grid is being changed; its code then stays fixed.
        private bool _editando = false;

        /// <summary>
        /// Builds the controls first, then keeps the company code and login passed by the caller in
        /// the form's fields.
        /// </summary>
        public frmCentroCusto(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
        }

        /// <summary>
        /// Starts in new-record mode and fills the grid; a facade error is shown in a message
        /// instead of stopping the form from opening.
        /// </summary>
        private void frmCentroCusto_Load(object sender, EventArgs e)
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
            // A double-click on the column header reports RowIndex -1, which has no bound record.
            if (e.RowIndex < 0)
                return;
            try
            {
                // DataBoundItem is an element of the list set as DataSource in Pesquisar; if the
                // cast fails, the catch below reports it.
                Editar((CentroCusto)dtgLista.Rows[e.RowIndex].DataBoundItem);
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
            CentroCusto filtro = new CentroCusto();
            if (txtFiltro.Text.Trim() != string.Empty)
                filtro.nome_cc = txtFiltro.Text.Trim();
            // With automatic columns off, only the three designer columns bound to cod_cc, nome_cc
            // and ativo are shown, whatever other properties the records have.
            dtgLista.AutoGenerateColumns = false;
            dtgLista.DataSource = CentroCustoFacade.Instance.ListCentroCusto(filtro);
        }

        private void Editar(CentroCusto obj)
        {
            if (obj == null)
                return;
            // Set before the fields are filled, so Salvar sends an update and Excluir accepts this
            // record.
            _editando = true;
            txtCodCc.Text = Convert.ToString(obj.cod_cc);
            txtNomeCc.Text = Convert.ToString(obj.nome_cc);
            txtEndereco.Text = Convert.ToString(obj.endereco);
            txtNumero.Text = Convert.ToString(obj.numero);
            txtBairro.Text = Convert.ToString(obj.bairro);
            txtCep.Text = Convert.ToString(obj.cep);
            txtDdd.Text = Convert.ToString(obj.ddd);
            txtTelefone.Text = Convert.ToString(obj.telefone);
            txtContato.Text = Convert.ToString(obj.contato);
            txtEmail.Text = Convert.ToString(obj.email);
            txtObservacao.Text = Convert.ToString(obj.observacao);
            // Only the value S checks the box; N, null or any other value leaves it cleared.
            chkAtivo.Checked = obj.ativo == "S";
            // The code identifies the record, so it cannot change while editing.
            txtCodCc.ReadOnly = true;
        }

        private void Limpar()
        {
            _editando = false;
            txtCodCc.ReadOnly = false;
            txtCodCc.Text = string.Empty;
            txtNomeCc.Text = string.Empty;
            txtEndereco.Text = string.Empty;
            txtNumero.Text = string.Empty;
            txtBairro.Text = string.Empty;
            txtCep.Text = string.Empty;
            txtDdd.Text = string.Empty;
            txtTelefone.Text = string.Empty;
            txtContato.Text = string.Empty;
            txtEmail.Text = string.Empty;
            txtObservacao.Text = string.Empty;
            // New records start as active.
            chkAtivo.Checked = true;
            txtCodCc.Focus();
        }

        /// <summary>
        /// Checks the required fields, then creates or updates the record through the facade.
        /// </summary>
        private void Salvar()
        {
            // Whitespace-only input counts as empty, because the text is trimmed before the
            // comparison.
            if (txtCodCc.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe código!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCodCc.Focus();
                return;
            }
            if (txtNomeCc.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe nome do centro de custo!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNomeCc.Focus();
                return;
            }
            try
            {
                CentroCusto obj = new CentroCusto();
                obj.cod_cc = txtCodCc.Text.Trim();
                obj.nome_cc = txtNomeCc.Text.Trim();
                obj.endereco = txtEndereco.Text.Trim();
                obj.numero = txtNumero.Text.Trim();
                obj.bairro = txtBairro.Text.Trim();
                obj.cep = txtCep.Text.Trim();
                obj.ddd = txtDdd.Text.Trim();
                obj.telefone = txtTelefone.Text.Trim();
                obj.contato = txtContato.Text.Trim();
                obj.email = txtEmail.Text.Trim();
                obj.observacao = txtObservacao.Text.Trim();
                obj.ativo = chkAtivo.Checked ? "S" : "N";
                // S asks the facade for an insert; N asks for an update of the record whose code
                // is locked in the box.
                obj.flag_inclusao = _editando ? "N" : "S";
                string sRetorno = CentroCustoFacade.Instance.SalvarCentroCusto(obj);
                int iRetorno;
                // The save counts as done when the reply is a number or repeats the code sent; any
                // other text becomes the error shown. Example: when saving code CC01, a reply of
                // 12 or CC01 succeeds, while a null reply raises "nenhum retorno do cadastro".
                if (sRetorno == null || !(int.TryParse(sRetorno, out iRetorno) || sRetorno == Convert.ToString(obj.cod_cc)))
                    throw new Exception(sRetorno ?? "nenhum retorno do cadastro");
                MessageBox.Show("Registro salvo com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Returns to new-record mode and reloads the list so the saved change appears.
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
            // Deleting needs a record loaded by double-click, so a code typed for a new record is
            // never sent for deletion.
            if (!_editando)
            {
                MessageBox.Show("Selecione na lista o registro a excluir (duplo clique).", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Confirma a exclusão?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                CentroCusto obj = new CentroCusto();
                // Only the code is filled in; it comes from the locked code box, so it is the code
                // of the loaded record.
                obj.cod_cc = txtCodCc.Text.Trim();
                // A false result is turned into an exception, so it reaches the same error message
                // as a facade failure.
                if (!CentroCustoFacade.Instance.ExcluirCentroCusto(obj))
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
    }
}
