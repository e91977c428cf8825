/*
 * Lets the user list, load, create, update and delete carriers. On open and after each successful
 * save or delete, the form clears to insert mode and refills the grid. Double-clicking a grid row
 * copies that row's Transportadora into the text boxes and switches to edit mode. Salvar builds a
 * new object from the trimmed fields and uses _editando to tell the facade whether it is an insert
 * or an update. Excluir only runs on a record loaded from the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Carrier registration through TransportadoraFacade; the CNPJ identifies the carrier.
    /// </summary>
    public partial class frmTransportadora : Form
    {
        /// <summary>
        /// User name written into both criado_por and alterado_por on every save.
        /// </summary>
        private string _Login;
        private int _CodEmp;
        // True while a record loaded from the grid is being changed; its code then stays fixed.
        private bool _editando = false;

        /// <summary>
        /// Receives the logged-in user name, used when saving, and a company code.
        /// </summary>
        public frmTransportadora(string sLogin, int iCodEmp)
        {
            InitializeComponent();
            _Login = sLogin;
            _CodEmp = iCodEmp;
        }

        /// <summary>
        /// Starts in insert mode and lists every record, because the filter box is still empty; a
        /// failure in either step is shown in a single message.
        /// </summary>
        private void frmTransportadora_Load(object sender, EventArgs e)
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

        /// <summary>
        /// Only resets the fields to insert mode; the grid keeps its current list.
        /// </summary>
        private void btnNovo_Click(object sender, EventArgs e)
        {
            Limpar();
        }

        /// <summary>
        /// No try block is needed here because Salvar catches and shows its own errors; Excluir
        /// does the same.
        /// </summary>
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
            // A RowIndex of -1 means the column header was double-clicked, so there is no record
            // to load.
            if (e.RowIndex < 0)
                return;
            try
            {
                // The cast works because Pesquisar binds the grid to the list returned by the
                // facade, so each row's DataBoundItem is a Transportadora.
                Editar((Transportadora)dtgLista.Rows[e.RowIndex].DataBoundItem);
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
            Transportadora filtro = new Transportadora();
            // The name filter is set only when the box has non-blank text; a box holding only
            // spaces leaves it unset, so all records are listed.
            if (txtFiltro.Text.Trim() != string.Empty)
                filtro.nome_fant_transp = txtFiltro.Text.Trim();
            // With AutoGenerateColumns off, the grid shows only its two designer columns, which
            // bind to cnpj_transp and nome_fant_transp through DataPropertyName.
            dtgLista.AutoGenerateColumns = false;
            dtgLista.DataSource = TransportadoraFacade.Instance.ListTransportadora(filtro);
        }

        private void Editar(Transportadora obj)
        {
            if (obj == null)
                return;
            // Entering edit mode here makes Salvar send flag_inclusao "N" and lets Excluir act.
            _editando = true;
            txtCnpjTransp.Text = Convert.ToString(obj.cnpj_transp);
            txtRazaoSocTransp.Text = Convert.ToString(obj.razao_soc_transp);
            txtNomeFantTransp.Text = Convert.ToString(obj.nome_fant_transp);
            txtIeTransp.Text = Convert.ToString(obj.ie_transp);
            txtEndereco.Text = Convert.ToString(obj.endereco);
            txtNumero.Text = Convert.ToString(obj.numero);
            txtBairro.Text = Convert.ToString(obj.bairro);
            txtCep.Text = Convert.ToString(obj.cep);
            txtFkCodCida.Text = Convert.ToString(obj.fk_cod_cida);
            txtDdd.Text = Convert.ToString(obj.ddd);
            txtTelefone.Text = Convert.ToString(obj.telefone);
            txtEmail.Text = Convert.ToString(obj.email);
            txtContato.Text = Convert.ToString(obj.contato);
            txtObs.Text = Convert.ToString(obj.obs);
            // The box is checked only for the exact value "S"; any other value leaves it
            // unchecked.
            chkDesativado.Checked = obj.desativado == "S";
            // The CNPJ is locked while editing so that save and delete use the loaded key; Limpar
            // unlocks it.
            txtCnpjTransp.ReadOnly = true;
        }

        private void Limpar()
        {
            // Going back to insert mode means the next save sends flag_inclusao "S".
            _editando = false;
            txtCnpjTransp.ReadOnly = false;
            txtCnpjTransp.Text = string.Empty;
            txtRazaoSocTransp.Text = string.Empty;
            txtNomeFantTransp.Text = string.Empty;
            txtIeTransp.Text = string.Empty;
            txtEndereco.Text = string.Empty;
            txtNumero.Text = string.Empty;
            txtBairro.Text = string.Empty;
            txtCep.Text = string.Empty;
            txtFkCodCida.Text = string.Empty;
            txtDdd.Text = string.Empty;
            txtTelefone.Text = string.Empty;
            txtEmail.Text = string.Empty;
            txtContato.Text = string.Empty;
            txtObs.Text = string.Empty;
            chkDesativado.Checked = false;
            txtCnpjTransp.Focus();
        }

        /// <summary>
        /// Checks the required fields, then creates or updates the record through the facade.
        /// </summary>
        private void Salvar()
        {
            // Fields are checked in the order CNPJ, razão social, nome fantasia. The first empty
            // one stops the save and gets the focus, and text made only of spaces counts as empty.
            if (txtCnpjTransp.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe cnpj!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCnpjTransp.Focus();
                return;
            }
            if (txtRazaoSocTransp.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe razão social!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtRazaoSocTransp.Focus();
                return;
            }
            if (txtNomeFantTransp.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe nome fantasia!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNomeFantTransp.Focus();
                return;
            }
            try
            {
                // A fresh object is filled from the screen, so the grid's bound item is never
                // changed by a save.
                Transportadora obj = new Transportadora();
                obj.cnpj_transp = txtCnpjTransp.Text.Trim();
                obj.razao_soc_transp = txtRazaoSocTransp.Text.Trim();
                obj.nome_fant_transp = txtNomeFantTransp.Text.Trim();
                obj.ie_transp = txtIeTransp.Text.Trim();
                obj.endereco = txtEndereco.Text.Trim();
                obj.numero = txtNumero.Text.Trim();
                obj.bairro = txtBairro.Text.Trim();
                obj.cep = txtCep.Text.Trim();
                obj.fk_cod_cida = txtFkCodCida.Text.Trim();
                obj.ddd = txtDdd.Text.Trim();
                obj.telefone = txtTelefone.Text.Trim();
                obj.email = txtEmail.Text.Trim();
                obj.contato = txtContato.Text.Trim();
                obj.obs = txtObs.Text.Trim();
                obj.desativado = chkDesativado.Checked ? "S" : "N";
                // Both audit fields get the current login whether this is an insert or an update.
                obj.criado_por = _Login;
                obj.alterado_por = _Login;
                obj.flag_inclusao = _editando ? "N" : "S";
                string sRetorno = TransportadoraFacade.Instance.SalvarTransportadora(obj);
                int iRetorno;
                // The save succeeds when the reply is an integer or equals the CNPJ that was sent,
                // for example "7" or the same CNPJ text. A null reply fails with a fixed message,
                // and any other text fails with that text as the message.
                if (sRetorno == null || !(int.TryParse(sRetorno, out iRetorno) || sRetorno == Convert.ToString(obj.cnpj_transp)))
                    throw new Exception(sRetorno ?? "nenhum retorno do cadastro");
                MessageBox.Show("Registro salvo com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Clearing before refreshing resets edit mode, so a later save cannot be sent as
                // an update of the record just saved.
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
            // Deleting requires a record loaded by double-click; a CNPJ typed into a blank form is
            // not enough.
            if (!_editando)
            {
                MessageBox.Show("Selecione na lista o registro a excluir (duplo clique).", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Any answer other than Yes returns with nothing changed.
            if (MessageBox.Show("Confirma a exclusão?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                Transportadora obj = new Transportadora();
                // Only the key is sent. Because the CNPJ box is read-only in edit mode, it still
                // holds the loaded record's CNPJ.
                obj.cnpj_transp = txtCnpjTransp.Text.Trim();
                string sRetorno = TransportadoraFacade.Instance.ExcluirTransportadora(obj);
                int iRetorno;
                // Nothing back (or a number) means deleted; any other text is the reason it was not.
                if (sRetorno != null && sRetorno.Trim() != string.Empty && !int.TryParse(sRetorno, out iRetorno))
                    throw new Exception(sRetorno);
                MessageBox.Show("Registro excluído com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // After a delete the form goes back to insert mode and the grid is reloaded so the
                // removed row disappears.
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
