/*
 * Maintains a company's chart of accounts: a searchable grid lists the accounts and an editor
 * beside it creates or changes one. Double-clicking a row loads it into the editor and records its
 * key in _cod_seq_plano, while Novo clears the editor and that key, so Salvar either updates the
 * loaded record or sends a new one. After every successful save or delete the parent-account list
 * is reloaded, the editor cleared and the grid searched again. Facade failures are caught per
 * action and shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Chart of accounts registration through PlanoContasFacade: each account has its
    /// classification, a description, an optional parent account and its flags.
    /// </summary>
    public partial class frmPlanoContas : Form
    {
        private int _CodEmp;
        private string _Login;
        // Key of the record being changed; null means the next save creates a new one.
        private int? _cod_seq_plano = null;

        public frmPlanoContas(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
        }

        private void frmPlanoContas_Load(object sender, EventArgs e)
        {
            try
            {
                cboNatureza.DisplayMember = "Value";
                cboNatureza.ValueMember = "Key";
                // The stored code D or C is the value and the Portuguese label is what is shown;
                // Editar and Salvar exchange only the code.
                cboNatureza.DataSource = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("D", "Devedora"), new KeyValuePair<string, string>("C", "Credora") };
                // Combos are bound first because binding a DataSource selects its first item;
                // Limpar then clears both selections to blank.
                CarregarContaSuperior();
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
            // A double-click on the column header gives RowIndex -1 and is ignored.
            if (e.RowIndex < 0)
                return;
            try
            {
                // The grid is bound to the facade's list, so each row's DataBoundItem is the
                // PlanoContas to edit.
                Editar((PlanoContas)dtgLista.Rows[e.RowIndex].DataBoundItem);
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
            PlanoContas filtro = new PlanoContas();
            // Always restricted to this form's company; the description is added only when the
            // filter box holds more than whitespace.
            filtro.fk_cod_emp = _CodEmp;
            if (txtFiltro.Text.Trim() != string.Empty)
                filtro.desc_conta = txtFiltro.Text.Trim();
            dtgLista.AutoGenerateColumns = false;
            // AutoGenerateColumns is turned off first so the grid keeps the designer's three
            // columns bound by DataPropertyName.
            dtgLista.DataSource = PlanoContasFacade.Instance.ListPlanoContas(filtro);
        }

        private void Editar(PlanoContas obj)
        {
            if (obj == null)
                return;
            // Remembering the key turns the next Salvar into an update and lets Excluir act on
            // this record.
            _cod_seq_plano = obj.cod_seq_plano;
            txtAnalitico.Text = Convert.ToString(obj.analitico);
            txtDescConta.Text = Convert.ToString(obj.desc_conta);
            txtReduzida.Text = Convert.ToString(obj.reduzida);
            txtCodPlano.Text = Convert.ToString(obj.cod_plano);
            txtNivel.Text = Convert.ToString(obj.nivel);
            // A record with no parent shows a blank combo; otherwise the combo selects by its
            // value member, cod_seq_plano.
            if (obj.cod_seq_plano_pai == null) cboCodSeqPlanoPai.SelectedIndex = -1; else cboCodSeqPlanoPai.SelectedValue = obj.cod_seq_plano_pai.Value;
            // Same rule for natureza, selected by its D/C code.
            if (obj.natureza == null) cboNatureza.SelectedIndex = -1; else cboNatureza.SelectedValue = obj.natureza;
            // Flags are stored as S or N; any other value, null included, shows unchecked.
            chkCaixa.Checked = obj.caixa == "S";
            chkCusto.Checked = obj.custo == "S";
        }

        private void Limpar()
        {
            // Dropping the key makes the next save create a record and makes Excluir refuse until
            // a row is double-clicked again.
            _cod_seq_plano = null;
            txtAnalitico.Text = string.Empty;
            txtDescConta.Text = string.Empty;
            txtReduzida.Text = string.Empty;
            txtCodPlano.Text = string.Empty;
            txtNivel.Text = string.Empty;
            cboCodSeqPlanoPai.SelectedIndex = -1;
            cboNatureza.SelectedIndex = -1;
            chkCaixa.Checked = false;
            chkCusto.Checked = false;
            txtAnalitico.Focus();
        }

        /// <summary>
        /// Checks the required fields, then creates or updates the record through the facade.
        /// </summary>
        private void Salvar()
        {
            // Only classification and description are required; the other fields may stay blank.
            if (txtAnalitico.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe classificação (ex.: 1.1.01)!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtAnalitico.Focus();
                return;
            }
            if (txtDescConta.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe descrição da conta!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDescConta.Focus();
                return;
            }
            try
            {
                PlanoContas obj = new PlanoContas();
                obj.cod_seq_plano = _cod_seq_plano;
                obj.analitico = txtAnalitico.Text.Trim();
                obj.desc_conta = txtDescConta.Text.Trim();
                obj.reduzida = txtReduzida.Text.Trim();
                // A blank Código do Plano is sent as null but a blank Nível as 0; non-numeric text
                // in either makes int.Parse throw, which the catch below reports.
                obj.cod_plano = txtCodPlano.Text.Trim() == string.Empty ? (int?)null : int.Parse(txtCodPlano.Text.Trim());
                obj.nivel = txtNivel.Text.Trim() == string.Empty ? 0 : int.Parse(txtNivel.Text.Trim());
                // SelectedValue is null when nothing is selected, giving no parent.
                obj.cod_seq_plano_pai = cboCodSeqPlanoPai.SelectedValue == null ? (int?)null : Convert.ToInt32(cboCodSeqPlanoPai.SelectedValue);
                obj.natureza = cboNatureza.SelectedValue == null ? null : cboNatureza.SelectedValue.ToString();
                // Checkboxes map back to the S/N codes Editar reads.
                obj.caixa = chkCaixa.Checked ? "S" : "N";
                obj.custo = chkCusto.Checked ? "S" : "N";
                obj.fk_cod_emp = _CodEmp;
                string sRetorno = PlanoContasFacade.Instance.SalvarPlanoContas(obj);
                int iRetorno;
                // The save counts as done when the reply parses as an integer or equals the
                // record's key; for an update of key 12 a reply of "12" passes, while a null reply
                // or any other text is raised as an exception so the catch shows it.
                if (sRetorno == null || !(int.TryParse(sRetorno, out iRetorno) || sRetorno == Convert.ToString(obj.cod_seq_plano)))
                    throw new Exception(sRetorno ?? "nenhum retorno do cadastro");
                // Reloaded so a newly saved account, or a changed description, appears at once
                // among the parent choices.
                CarregarContaSuperior();
                MessageBox.Show("Registro salvo com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Limpar clears the key, so the save after this one creates a new record.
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
            if (_cod_seq_plano == null)
            {
                MessageBox.Show("Selecione na lista o registro a excluir (duplo clique).", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Anything but Yes cancels without calling the facade.
            if (MessageBox.Show("Confirma a exclusão?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                PlanoContas obj = new PlanoContas();
                // Only the key is filled in the object sent for deletion.
                obj.cod_seq_plano = _cod_seq_plano;
                string sRetorno = PlanoContasFacade.Instance.ExcluirPlanoContas(obj);
                int iRetorno;
                // Nothing back (or a number) means deleted; any other text is the reason it was not.
                if (sRetorno != null && sRetorno.Trim() != string.Empty && !int.TryParse(sRetorno, out iRetorno))
                    throw new Exception(sRetorno);
                // Reloaded so the deleted account stops being offered as a parent.
                CarregarContaSuperior();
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
        /// Binds every account of the company, unfiltered by the search box, as the parent choices,
        /// showing desc_conta and returning cod_seq_plano as the value.
        /// </summary>
        private void CarregarContaSuperior()
        {
            PlanoContas filtro = new PlanoContas();
            filtro.fk_cod_emp = _CodEmp;
            cboCodSeqPlanoPai.DisplayMember = "desc_conta";
            cboCodSeqPlanoPai.ValueMember = "cod_seq_plano";
            cboCodSeqPlanoPai.DataSource = PlanoContasFacade.Instance.ListPlanoContas(filtro);
            // Binding selects the first account; resetting to -1 keeps the parent blank until the
            // user picks one.
            cboCodSeqPlanoPai.SelectedIndex = -1;
        }
    }
}
