/*
 * Shows a colour register. The grid lists colours from CoresFacade, filtered by the top text box,
 * and a double click loads a row into the edit box so Salvar or Excluir can send it back. The _id
 * field links these steps: Editar sets it from the clicked row, Limpar clears it, and Salvar and
 * Excluir send it to the facade. After every successful save or delete the form clears itself and
 * lists again, so the grid reflects the stored data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Colour registration: lists, creates, changes and deletes colours through CoresFacade.
    /// </summary>
    public partial class frmCores : Form
    {
        private int _CodEmp;
        // Key of the record being changed; null means the next save creates a new one.
        private int? _id = null;

        public frmCores(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void frmCores_Load(object sender, EventArgs e)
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
            // A double click on a column header arrives with RowIndex -1 and loads nothing.
            if (e.RowIndex < 0)
                return;
            try
            {
                // DataBoundItem is the Cores object from the list that Pesquisar bound; any other
                // bound type makes this cast throw, and the catch below reports it.
                Editar((Cores)dtgLista.Rows[e.RowIndex].DataBoundItem);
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
            Cores filtro = new Cores();
            // Input made only of spaces counts as blank, and non-blank filter text is sent
            // trimmed.
            if (txtFiltro.Text.Trim() != string.Empty)
                filtro.cor = txtFiltro.Text.Trim();
            // Columns come from the designer and are mapped by DataPropertyName "id" and "cor";
            // turning auto generation off stops extra columns from being added for other Cores
            // properties.
            dtgLista.AutoGenerateColumns = false;
            dtgLista.DataSource = CoresFacade.Instance.ListCores(filtro);
        }

        private void Editar(Cores obj)
        {
            if (obj == null)
                return;
            // From here on, Salvar updates this record and Excluir deletes it, until Limpar or
            // Novo clears _id.
            _id = obj.id;
            txtCor.Text = Convert.ToString(obj.cor);
        }

        private void Limpar()
        {
            // Clearing _id makes the next save send a null key and makes Excluir refuse to run.
            _id = null;
            txtCor.Text = string.Empty;
            txtCor.Focus();
        }

        /// <summary>
        /// Checks the required fields, then creates or updates the record through the facade.
        /// </summary>
        private void Salvar()
        {
            if (txtCor.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe cor!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCor.Focus();
                return;
            }
            try
            {
                Cores obj = new Cores();
                obj.id = _id;
                obj.cor = txtCor.Text.Trim();
                string sRetorno = CoresFacade.Instance.SalvarCor(obj);
                int iRetorno;
                // The return is accepted when it parses as an integer or equals the sent id as
                // text. Any other text is thrown as the facade's message, and null is replaced
                // with a fixed message. For example, "12" passes, while "duplicado" is thrown and
                // shown by the catch below.
                if (sRetorno == null || !(int.TryParse(sRetorno, out iRetorno) || sRetorno == Convert.ToString(obj.id)))
                    throw new Exception(sRetorno ?? "nenhum retorno do cadastro");
                MessageBox.Show("Registro salvo com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Clearing before listing again leaves the form ready for a new record.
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
            // _id is set only by a double click on the list, so a new or cleared form cannot
            // delete anything.
            if (_id == null)
            {
                MessageBox.Show("Selecione na lista o registro a excluir (duplo clique).", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Confirma a exclusão?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                Cores obj = new Cores();
                obj.id = _id;
                // A false result is turned into an exception so that it is reported through the
                // same error message as thrown failures.
                if (!CoresFacade.Instance.ExcluirCor(obj))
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
