/*
 * Lists, creates, edits and deletes city records through the CidadeFacade singleton. Loading fills
 * the state list, clears the fields and lists every city; a double-click on a grid row copies that
 * record into the fields and remembers its key in _cod_cida. Salvar and Excluir both read
 * _cod_cida: null means a new record, and a key means the record to update or delete. After each
 * successful save or delete, Limpar and then Pesquisar run, so the fields, the key and the grid
 * start fresh each time.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// City registration through CidadeFacade: name, state and IBGE municipality code.
    /// </summary>
    public partial class frmCidade : Form
    {
        private int _CodEmp;
        private string _Login;
        // Key of the record being changed; null means the next save creates a new one.
        private string _cod_cida = null;

        public frmCidade(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
        }

        private void frmCidade_Load(object sender, EventArgs e)
        {
            try
            {
                // DisplayMember and ValueMember are set before DataSource, so the binding uses the
                // KeyValuePair properties from the start. Key and value are the same two-letter
                // code, so SelectedValue gives the code stored in uf.
                cboUf.DisplayMember = "Value";
                cboUf.ValueMember = "Key";
                cboUf.DataSource = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("AC", "AC"), new KeyValuePair<string, string>("AL", "AL"), new KeyValuePair<string, string>("AM", "AM"), new KeyValuePair<string, string>("AP", "AP"), new KeyValuePair<string, string>("BA", "BA"), new KeyValuePair<string, string>("CE", "CE"), new KeyValuePair<string, string>("DF", "DF"), new KeyValuePair<string, string>("ES", "ES"), new KeyValuePair<string, string>("GO", "GO"), new KeyValuePair<string, string>("MA", "MA"), new KeyValuePair<string, string>("MG", "MG"), new KeyValuePair<string, string>("MS", "MS"), new KeyValuePair<string, string>("MT", "MT"), new KeyValuePair<string, string>("PA", "PA"), new KeyValuePair<string, string>("PB", "PB"), new KeyValuePair<string, string>("PE", "PE"), new KeyValuePair<string, string>("PI", "PI"), new KeyValuePair<string, string>("PR", "PR"), new KeyValuePair<string, string>("RJ", "RJ"), new KeyValuePair<string, string>("RN", "RN"), new KeyValuePair<string, string>("RO", "RO"), new KeyValuePair<string, string>("RR", "RR"), new KeyValuePair<string, string>("RS", "RS"), new KeyValuePair<string, string>("SC", "SC"), new KeyValuePair<string, string>("SE", "SE"), new KeyValuePair<string, string>("SP", "SP"), new KeyValuePair<string, string>("TO", "TO"), new KeyValuePair<string, string>("EX", "EX") };
                // Binding a DataSource selects the first item, so Limpar runs afterwards to leave
                // no state chosen on a blank form.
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
            // A double-click on the column header reports RowIndex -1 and has no row to load.
            if (e.RowIndex < 0)
                return;
            try
            {
                // The cast relies on the grid being bound to Cidade objects, as Pesquisar binds
                // it; a failed cast is caught and shown as a message.
                Editar((Cidade)dtgLista.Rows[e.RowIndex].DataBoundItem);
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
            Cidade filtro = new Cidade();
            // Only a non-blank trimmed filter sets nome_cida; otherwise the filter object is sent
            // with nothing set.
            if (txtFiltro.Text.Trim() != string.Empty)
                filtro.nome_cida = txtFiltro.Text.Trim();
            // With generated columns off, only the three designer columns appear, matched by their
            // DataPropertyName.
            dtgLista.AutoGenerateColumns = false;
            dtgLista.DataSource = CidadeFacade.Instance.ListCidade(filtro);
        }

        private void Editar(Cidade obj)
        {
            if (obj == null)
                return;
            // Keeping the key turns the next Salvar into an update of this record.
            _cod_cida = obj.cod_cida;
            txtNomeCida.Text = Convert.ToString(obj.nome_cida);
            // A record with no state clears the selection; otherwise the combo selects the item
            // whose key equals the stored code.
            if (obj.uf == null) cboUf.SelectedIndex = -1; else cboUf.SelectedValue = obj.uf;
            txtCodMunicipio.Text = Convert.ToString(obj.cod_municipio);
        }

        private void Limpar()
        {
            // Clearing the key makes the next save create a new record.
            _cod_cida = null;
            txtNomeCida.Text = string.Empty;
            cboUf.SelectedIndex = -1;
            txtCodMunicipio.Text = string.Empty;
            txtNomeCida.Focus();
        }

        /// <summary>
        /// Checks the required fields, then creates or updates the record through the facade.
        /// </summary>
        private void Salvar()
        {
            if (txtNomeCida.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe nome da cidade!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNomeCida.Focus();
                return;
            }
            // The UF check runs only after the name check passes. The IBGE code is never checked
            // and may go out empty.
            if (cboUf.SelectedIndex < 0)
            {
                MessageBox.Show("Informe uf!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cboUf.Focus();
                return;
            }
            try
            {
                Cidade obj = new Cidade();
                obj.cod_cida = _cod_cida;
                obj.nome_cida = txtNomeCida.Text.Trim();
                obj.uf = cboUf.SelectedValue == null ? null : cboUf.SelectedValue.ToString();
                obj.cod_municipio = txtCodMunicipio.Text.Trim();
                string sRetorno = CidadeFacade.Instance.SalvarCidade(obj);
                int iRetorno;
                // The call counts as a success when the result parses as an int, such as a new key
                // "57", or when it equals the key sent, such as "12" when updating record "12".
                // Any other text is thrown and shown as the error message.
                if (sRetorno == null || !(int.TryParse(sRetorno, out iRetorno) || sRetorno == Convert.ToString(obj.cod_cida)))
                    throw new Exception(sRetorno ?? "nenhum retorno do cadastro");
                MessageBox.Show("Registro salvo com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Clearing before reloading leaves the saved record out of edit mode, so a second
                // click on Salvar creates a new record.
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
            // Only a record loaded by double-click can be deleted.
            if (_cod_cida == null)
            {
                MessageBox.Show("Selecione na lista o registro a excluir (duplo clique).", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Confirma a exclusão?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                Cidade obj = new Cidade();
                obj.cod_cida = _cod_cida;
                // A false result becomes an exception so it reaches the same error message as a
                // thrown failure.
                if (!CidadeFacade.Instance.ExcluirCidade(obj))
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
