/*
 * Lists salesperson records in a grid, loads the double-clicked row into the edit fields, and
 * creates, updates or deletes records through RepresentanteFacade. The nullable key _cod_vendedor
 * is the shared state that links the steps: Editar sets it, Limpar clears it, Salvar sends it so
 * the facade can tell a new record from a changed one, and Excluir refuses to run without it. Load
 * binds both combo boxes before Limpar and Pesquisar run. After a successful save or delete the
 * form always clears itself and lists the records again, so the grid shows the change.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Salesperson (representative) registration through RepresentanteFacade. When the
    /// company pays no manager commission (_comissao_gerente "N") the manager flag is hidden.
    /// </summary>
    public partial class frmVendedor : Form
    {
        /// <summary>
        /// Copied into fk_cod_emp on every record that Salvar sends.
        /// </summary>
        private int _CodEmp;
        /// <summary>
        /// Only the value "N" hides the manager checkbox; any other value, null included, leaves it
        /// visible.
        /// </summary>
        private string _comissao_gerente;
        private string _Login;
        // Key of the record being changed; null means the next save creates a new one.
        private int? _cod_vendedor = null;

        /// <summary>
        /// Only stores the arguments; the combo boxes and the grid are filled later, in the Load
        /// handler.
        /// </summary>
        public frmVendedor(int iCodEmp, string sComissaoGerente, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _comissao_gerente = sComissaoGerente;
            _Login = sLogin;
        }

        private void frmVendedor_Load(object sender, EventArgs e)
        {
            try
            {
                // Key holds the stored code ("P" or "F"), which Salvar writes to tp_comissao, and
                // Value holds the text the user sees.
                cboTpComissao.DisplayMember = "Value";
                cboTpComissao.ValueMember = "Key";
                cboTpComissao.DataSource = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("P", "Percentual"), new KeyValuePair<string, string>("F", "Por faixa") };
                cboFkIdComissao.DisplayMember = "dsc_comissao";
                cboFkIdComissao.ValueMember = "id_comissao";
                // An empty ComissaoFaixa is passed as the filter; id_comissao is the value that
                // Salvar saves in fk_id_comissao.
                cboFkIdComissao.DataSource = ComissaoFaixaFacade.Instance.ListComissaoFaixa(new ComissaoFaixa());
                // Hiding the checkbox does not reset it: Editar still sets Checked, and Salvar
                // still writes "S" or "N" from it, so a loaded manager flag of "S" survives a save
                // while the box is hidden.
                chkGerente.Visible = _comissao_gerente != "N";
                // Binding a DataSource selects the first item, so Limpar must run after binding to
                // bring both combo boxes back to no selection.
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
            // A RowIndex of -1 means the column header was double-clicked, so there is no record
            // to load.
            if (e.RowIndex < 0)
                return;
            try
            {
                // If the cast fails, the exception lands in the catch below, and the fields and
                // the key stay as they were.
                Editar((Representante)dtgLista.Rows[e.RowIndex].DataBoundItem);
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
            // The filter starts as an empty Representante, and only the name is set, and only when
            // the filter text is not blank.
            Representante filtro = new Representante();
            if (txtFiltro.Text.Trim() != string.Empty)
                filtro.nome_vendedor = txtFiltro.Text.Trim();
            // With auto-generation off, the grid shows only the three designer columns, each bound
            // by its DataPropertyName.
            dtgLista.AutoGenerateColumns = false;
            dtgLista.DataSource = RepresentanteFacade.Instance.ListRepresentante(filtro);
        }

        private void Editar(Representante obj)
        {
            if (obj == null)
                return;
            // From here on, Salvar updates this key and Excluir deletes it, until Limpar clears
            // it.
            _cod_vendedor = obj.cod_vendedor;
            txtNomeVendedor.Text = Convert.ToString(obj.nome_vendedor);
            txtNomeCompleto.Text = Convert.ToString(obj.nome_completo);
            txtCnpjRg.Text = Convert.ToString(obj.cnpj_rg);
            txtIeRg.Text = Convert.ToString(obj.ie_rg);
            txtEndereco.Text = Convert.ToString(obj.endereco);
            txtNumero.Text = Convert.ToString(obj.numero);
            txtBairro.Text = Convert.ToString(obj.bairro);
            txtCep.Text = Convert.ToString(obj.cep);
            txtDdd.Text = Convert.ToString(obj.ddd);
            txtTelefone.Text = Convert.ToString(obj.telefone);
            txtDddCel.Text = Convert.ToString(obj.ddd_cel);
            txtTelefoneCel.Text = Convert.ToString(obj.telefone_cel);
            txtEmail.Text = Convert.ToString(obj.email);
            if (obj.tp_comissao == null) cboTpComissao.SelectedIndex = -1; else cboTpComissao.SelectedValue = obj.tp_comissao;
            txtPercentComissao.Text = Convert.ToString(obj.percent_comissao);
            if (obj.fk_id_comissao == null) cboFkIdComissao.SelectedIndex = -1; else cboFkIdComissao.SelectedValue = obj.fk_id_comissao.Value;
            // Only "S" checks the box; any other value, null included, leaves it unchecked.
            chkGerente.Checked = obj.gerente == "S";
            chkDesativado.Checked = obj.desativado == "S";
        }

        private void Limpar()
        {
            // A null key makes the next Salvar send a record without a key.
            _cod_vendedor = null;
            txtNomeVendedor.Text = string.Empty;
            txtNomeCompleto.Text = string.Empty;
            txtCnpjRg.Text = string.Empty;
            txtIeRg.Text = string.Empty;
            txtEndereco.Text = string.Empty;
            txtNumero.Text = string.Empty;
            txtBairro.Text = string.Empty;
            txtCep.Text = string.Empty;
            txtDdd.Text = string.Empty;
            txtTelefone.Text = string.Empty;
            txtDddCel.Text = string.Empty;
            txtTelefoneCel.Text = string.Empty;
            txtEmail.Text = string.Empty;
            cboTpComissao.SelectedIndex = -1;
            txtPercentComissao.Text = string.Empty;
            cboFkIdComissao.SelectedIndex = -1;
            chkGerente.Checked = false;
            chkDesativado.Checked = false;
            txtNomeVendedor.Focus();
        }

        /// <summary>
        /// Checks the required fields, then creates or updates the record through the facade.
        /// </summary>
        private void Salvar()
        {
            // The nickname is the only required field; text made only of spaces is also rejected,
            // before the facade is called.
            if (txtNomeVendedor.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe nome (apelido)!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNomeVendedor.Focus();
                return;
            }
            try
            {
                Representante obj = new Representante();
                obj.cod_vendedor = _cod_vendedor;
                obj.nome_vendedor = txtNomeVendedor.Text.Trim();
                obj.nome_completo = txtNomeCompleto.Text.Trim();
                obj.cnpj_rg = txtCnpjRg.Text.Trim();
                obj.ie_rg = txtIeRg.Text.Trim();
                obj.endereco = txtEndereco.Text.Trim();
                obj.numero = txtNumero.Text.Trim();
                obj.bairro = txtBairro.Text.Trim();
                obj.cep = txtCep.Text.Trim();
                obj.ddd = txtDdd.Text.Trim();
                obj.telefone = txtTelefone.Text.Trim();
                obj.ddd_cel = txtDddCel.Text.Trim();
                obj.telefone_cel = txtTelefoneCel.Text.Trim();
                obj.email = txtEmail.Text.Trim();
                // SelectedValue is null after Limpar sets SelectedIndex to -1, so a record saved
                // with nothing chosen stores null.
                obj.tp_comissao = cboTpComissao.SelectedValue == null ? null : cboTpComissao.SelectedValue.ToString();
                // A blank field saves 0. double.Parse uses the current culture, so "2,5" becomes
                // 2.5 where the comma is the decimal separator; text that is not a number throws,
                // the catch shows the message, and nothing is saved.
                obj.percent_comissao = txtPercentComissao.Text.Trim() == string.Empty ? 0 : double.Parse(txtPercentComissao.Text.Trim());
                obj.fk_id_comissao = cboFkIdComissao.SelectedValue == null ? (int?)null : Convert.ToInt32(cboFkIdComissao.SelectedValue);
                obj.gerente = chkGerente.Checked ? "S" : "N";
                obj.desativado = chkDesativado.Checked ? "S" : "N";
                obj.fk_cod_emp = _CodEmp;
                string sRetorno = RepresentanteFacade.Instance.SalvarRepresentante(obj);
                int iRetorno;
                // A reply counts as success when it parses as an integer (for example "17") or
                // equals the current key as text. Any other reply is raised as the error message,
                // and a null reply gets a fixed message.
                if (sRetorno == null || !(int.TryParse(sRetorno, out iRetorno) || sRetorno == Convert.ToString(obj.cod_vendedor)))
                    throw new Exception(sRetorno ?? "nenhum retorno do cadastro");
                MessageBox.Show("Registro salvo com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Clearing before listing returns the form to new-record mode, so the next save
                // cannot overwrite the record just saved.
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
            // The key exists only after a double-click has loaded a record; after Limpar, Excluir
            // stops here.
            if (_cod_vendedor == null)
            {
                MessageBox.Show("Selecione na lista o registro a excluir (duplo clique).", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Confirma a exclusão?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                Representante obj = new Representante();
                // Only the key is filled in; every other field is left at its default.
                obj.cod_vendedor = _cod_vendedor;
                // Turning a false result into an exception sends it through the same error message
                // as a thrown failure.
                if (!RepresentanteFacade.Instance.ExcluirRepresentante(obj))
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
