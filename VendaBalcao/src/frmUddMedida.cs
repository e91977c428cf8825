/*
 * Maintains the unit-of-measure table from one screen. The grid lists records fetched through
 * UnidadeMedidaFacade, a click on a row copies it into the code and description boxes, and the
 * buttons clear, save or delete what those boxes hold. The _bAlterando flag links these steps: a
 * grid click sets it and locks the code box, LimparCampos resets it, and the save turns it into
 * flag_inclusao. After every successful save or delete the fields are cleared and the list is
 * fetched again, so the grid shows the stored data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Unidade de Medida: lists, creates, saves and deletes through UnidadeMedidaFacade.
    /// </summary>
    public partial class frmUddMedida : Form
    {
        private int _CodEmp;
        // True while the code in the text box is a record loaded from the grid (save updates it).
        private bool _bAlterando = false;

        public frmUddMedida(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void frmUddMedida_Load(object sender, EventArgs e)
        {
            // The filter box is still empty here, so the screen opens with every unit listed.
            Pesquisar();
        }

        private void Pesquisar()
        {
            try
            {
                // An empty UnidadeMedida acts as the filter, and nome_unidade is set only when the
                // search box has text.
                UnidadeMedida oFiltro = new UnidadeMedida();
                // The text is trimmed and wrapped in % on both sides, so a search for kil is sent
                // as %kil%.
                if (txtFiltro.Text.Trim() != string.Empty)
                    oFiltro.nome_unidade = "%" + txtFiltro.Text.Trim() + "%";
                List<UnidadeMedida> lst = UnidadeMedidaFacade.Instance.ListUnidadeMedida(oFiltro);
                // Without this the grid would add a column for every public property, besides the
                // two designer columns that find their values by DataPropertyName.
                dgvLista.AutoGenerateColumns = false;
                dgvLista.DataSource = lst;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu o seguinte problema: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Returns the form to insert mode: the next save goes as an insert, Excluir refuses to
        /// run, and a new code can be typed.
        /// </summary>
        private void LimparCampos()
        {
            _bAlterando = false;
            txtCodigo.Text = string.Empty;
            txtCodigo.Enabled = true;
            txtNome.Text = string.Empty;
            txtCodigo.Focus();
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            LimparCampos();
        }

        private void dgvLista_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header arrive with RowIndex -1 and carry no record.
            if (e.RowIndex < 0)
                return;
            UnidadeMedida oItem = dgvLista.Rows[e.RowIndex].DataBoundItem as UnidadeMedida;
            if (oItem == null)
                return;
            _bAlterando = true;
            txtCodigo.Text = oItem.cod_unidade;
            // The code box is locked so that the code saved with flag_inclusao N is the one that
            // was loaded.
            txtCodigo.Enabled = false;
            txtNome.Text = oItem.nome_unidade;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // Both fields are checked after trimming, so text of only spaces counts as empty.
            if (txtCodigo.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe o código.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCodigo.Focus();
                return;
            }
            if (txtNome.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe a descrição.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNome.Focus();
                return;
            }
            try
            {
                UnidadeMedida oItem = new UnidadeMedida();
                // The code is trimmed and upper-cased, so kg and KG save as the same code.
                oItem.cod_unidade = txtCodigo.Text.Trim().ToUpper();
                oItem.nome_unidade = txtNome.Text.Trim();
                oItem.flag_inclusao = _bAlterando ? "N" : "S";
                UnidadeMedidaFacade.Instance.SalvarUnidadeMedida(oItem);
                MessageBox.Show("Registro salvo com sucesso.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Clearing first means that a second click on Salvar, with no new row picked, is
                // sent as a new record.
                LimparCampos();
                Pesquisar();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu o seguinte problema: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // Only a row picked from the grid puts an existing code in the box.
            if (!_bAlterando)
            {
                MessageBox.Show("Selecione um registro na lista.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Any answer other than Yes cancels the delete.
            if (MessageBox.Show("Excluir o registro " + txtCodigo.Text + "?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                UnidadeMedida oItem = new UnidadeMedida();
                oItem.cod_unidade = txtCodigo.Text.Trim();
                UnidadeMedidaFacade.Instance.ExcluirUnidadeMedida(oItem);
                LimparCampos();
                Pesquisar();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu o seguinte problema: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
