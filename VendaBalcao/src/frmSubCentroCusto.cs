/*
 * Maintains sub cost centres in a list-and-edit form. Pesquisar fills the grid on the left, a
 * double-click loads a row into the edit fields through Editar, and Salvar or Excluir send those
 * fields to SubCentroCustoFacade. After that, Limpar and Pesquisar reset the fields and refresh
 * the grid. The _editando flag is the only state these steps share: Editar sets it and locks the
 * parent combo and the code box, Limpar clears it and unlocks them, and Salvar and Excluir read it
 * to choose between insert and update or to refuse a delete.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Sub cost centre registration through SubCentroCustoFacade, under a cost centre
    /// chosen from CentroCustoFacade; the sub code is typed by the user.
    /// </summary>
    public partial class frmSubCentroCusto : Form
    {
        private int _CodEmp;
        private string _Login;
        // True while a record loaded from the grid is being changed; its code then stays fixed.
        private bool _editando = false;

        public frmSubCentroCusto(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
        }

        private void frmSubCentroCusto_Load(object sender, EventArgs e)
        {
            try
            {
                // DisplayMember and ValueMember are set before DataSource so the combo binds with
                // the right members from the start; the items come from an unfiltered CentroCusto
                // query, and the selected value is the cod_cc of the chosen centre.
                cboFkCodCc.DisplayMember = "nome_cc";
                cboFkCodCc.ValueMember = "cod_cc";
                cboFkCodCc.DataSource = CentroCustoFacade.Instance.ListCentroCusto(new CentroCusto());
                // Limpar runs after binding because assigning DataSource selects the first centre,
                // and Limpar resets the selection to none so a new record starts with no parent
                // chosen.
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
                // Each row's DataBoundItem is one of the SubCentroCusto objects returned by the
                // facade, since Pesquisar binds that list directly.
                Editar((SubCentroCusto)dtgLista.Rows[e.RowIndex].DataBoundItem);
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
            SubCentroCusto filtro = new SubCentroCusto();
            // Only a non-blank trimmed filter sets nome_cc; otherwise the filter object goes to
            // the facade with its defaults.
            if (txtFiltro.Text.Trim() != string.Empty)
                filtro.nome_cc = txtFiltro.Text.Trim();
            // Turning off auto-generation keeps only the three designer columns, which take their
            // values by DataPropertyName (fk_cod_cc, sub_cod_cc, nome_cc).
            dtgLista.AutoGenerateColumns = false;
            dtgLista.DataSource = SubCentroCustoFacade.Instance.ListSubCentroCusto(filtro);
        }

        private void Editar(SubCentroCusto obj)
        {
            if (obj == null)
                return;
            _editando = true;
            // A null parent code leaves the combo empty; otherwise SelectedValue is matched
            // against the cod_cc values of the bound list.
            if (obj.fk_cod_cc == null) cboFkCodCc.SelectedIndex = -1; else cboFkCodCc.SelectedValue = obj.fk_cod_cc;
            txtSubCodCc.Text = Convert.ToString(obj.sub_cod_cc);
            txtNomeCc.Text = Convert.ToString(obj.nome_cc);
            // Locking the parent combo and the code box keeps the loaded record's key unchanged,
            // so Salvar updates that record and Excluir deletes that same record.
            cboFkCodCc.Enabled = false;
            txtSubCodCc.ReadOnly = true;
        }

        private void Limpar()
        {
            _editando = false;
            // Unlocks what Editar locked, so a new record can take any parent and any code.
            txtSubCodCc.ReadOnly = false;
            cboFkCodCc.SelectedIndex = -1;
            txtSubCodCc.Text = string.Empty;
            txtNomeCc.Text = string.Empty;
            cboFkCodCc.Enabled = true;
            cboFkCodCc.Focus();
        }

        /// <summary>
        /// Checks the required fields, then creates or updates the record through the facade.
        /// </summary>
        private void Salvar()
        {
            if (cboFkCodCc.SelectedIndex < 0)
            {
                MessageBox.Show("Informe centro de custo!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cboFkCodCc.Focus();
                return;
            }
            if (txtSubCodCc.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe código do sub-centro!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtSubCodCc.Focus();
                return;
            }
            if (txtNomeCc.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe nome do sub-centro!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNomeCc.Focus();
                return;
            }
            try
            {
                SubCentroCusto obj = new SubCentroCusto();
                // SelectedValue is the cod_cc of the chosen centre, written as text.
                obj.fk_cod_cc = cboFkCodCc.SelectedValue == null ? null : cboFkCodCc.SelectedValue.ToString();
                obj.sub_cod_cc = txtSubCodCc.Text.Trim();
                obj.nome_cc = txtNomeCc.Text.Trim();
                // 'S' asks the facade for an insert and 'N' asks for an update of the loaded
                // record.
                obj.flag_inclusao = _editando ? "N" : "S";
                string sRetorno = SubCentroCustoFacade.Instance.SalvarSubCentroCusto(obj);
                int iRetorno;
                // The save succeeds only when the facade returns a number or the sub code itself.
                // For example, saving code A1 passes when the reply is A1 or 3. Any other reply,
                // such as an error text, is thrown and shown after the divergência prefix, and a
                // null reply is reported as no return.
                if (sRetorno == null || !(int.TryParse(sRetorno, out iRetorno) || sRetorno == Convert.ToString(obj.sub_cod_cc)))
                    throw new Exception(sRetorno ?? "nenhum retorno do cadastro");
                MessageBox.Show("Registro salvo com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Limpar runs before Pesquisar so the form is ready for a new entry while the grid
                // already shows the saved change.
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
            // _editando is true only after a double-click, so a delete needs a record loaded from
            // the grid.
            if (!_editando)
            {
                MessageBox.Show("Selecione na lista o registro a excluir (duplo clique).", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Confirma a exclusão?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                // The key comes from the locked fields, which still hold the loaded record's
                // parent and sub code.
                SubCentroCusto obj = new SubCentroCusto();
                obj.sub_cod_cc = txtSubCodCc.Text.Trim();
                obj.fk_cod_cc = cboFkCodCc.SelectedValue == null ? null : cboFkCodCc.SelectedValue.ToString();
                // A false return is turned into an exception so it reaches the user through the
                // same error message as other failures.
                if (!SubCentroCustoFacade.Instance.ExcluirSubCentroCusto(obj))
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
