/*
 * Maintains sizes (medidas) in a Windows form. Pesquisar binds the list returned by MedidaFacade
 * to the grid, a double click copies a record into the editor, and Salvar or Excluir send it back.
 * The field _id carries the edited record's key between these steps: Editar sets it, Limpar clears
 * it, and Salvar and Excluir read it. A successful save or delete clears the editor and reloads
 * the list, while a failure keeps the typed text for another try.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Size (medida) registration through MedidaFacade.
    /// </summary>
    public partial class frmMedida : Form
    {
        private int _CodEmp;
        // Key of the record being changed; null means the next save creates a new one.
        private int? _id = null;

        public frmMedida(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void frmMedida_Load(object sender, EventArgs e)
        {
            try
            {
                // Limpar runs first so the form opens ready to insert a new size, then the full
                // list is loaded.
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
            // A negative row index means the header was double-clicked, which has no bound record.
            if (e.RowIndex < 0)
                return;
            try
            {
                // The cast relies on the grid being bound to the Medida list that Pesquisar
                // supplied.
                Editar((Medida)dtgLista.Rows[e.RowIndex].DataBoundItem);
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
            Medida filtro = new Medida();
            if (txtFiltro.Text.Trim() != string.Empty)
                filtro.tamanho = txtFiltro.Text.Trim();
            // Only the designer's id and tamanho columns are shown; they bind through their
            // DataPropertyName.
            dtgLista.AutoGenerateColumns = false;
            dtgLista.DataSource = MedidaFacade.Instance.ListMedida(filtro);
        }

        private void Editar(Medida obj)
        {
            if (obj == null)
                return;
            _id = obj.id;
            txtTamanho.Text = Convert.ToString(obj.tamanho);
        }

        private void Limpar()
        {
            // Clearing _id makes the next save insert a new size rather than update the last one
            // loaded.
            _id = null;
            txtTamanho.Text = string.Empty;
            txtTamanho.Focus();
        }

        /// <summary>
        /// Checks the required fields, then creates or updates the record through the facade.
        /// </summary>
        private void Salvar()
        {
            // The size is the only required field; text made only of spaces counts as blank.
            if (txtTamanho.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe tamanho!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtTamanho.Focus();
                return;
            }
            try
            {
                Medida obj = new Medida();
                obj.id = _id;
                obj.tamanho = txtTamanho.Text.Trim();
                // A reply that parses as an integer, or equals the current id as text, counts as
                // success; any other reply becomes the error message shown to the user.
                string sRetorno = MedidaFacade.Instance.SalvarMedida(obj);
                int iRetorno;
                if (sRetorno == null || !(int.TryParse(sRetorno, out iRetorno) || sRetorno == Convert.ToString(obj.id)))
                    throw new Exception(sRetorno ?? "nenhum retorno do cadastro");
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
            // _id is set only by a double click in the list, so nothing can be deleted before a
            // record is loaded.
            if (_id == null)
            {
                MessageBox.Show("Selecione na lista o registro a excluir (duplo clique).", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Confirma a exclusão?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                Medida obj = new Medida();
                obj.id = _id;
                // A false reply is raised as an exception so it shows through the same error
                // message as a thrown failure.
                if (!MedidaFacade.Instance.ExcluirMedida(obj))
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
