using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Grupo de Produto: lists, creates, saves and deletes through GrupoProdutoFacade.
    /// </summary>
    public partial class frmGrupoProduto : Form
    {
        private int _CodEmp;
        // True while the code in the text box is a record loaded from the grid (save updates it).
        private bool _bAlterando = false;

        public frmGrupoProduto(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void frmGrupoProduto_Load(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void Pesquisar()
        {
            try
            {
                GrupoProduto oFiltro = new GrupoProduto();
                if (txtFiltro.Text.Trim() != string.Empty)
                    oFiltro.nome_grupo = "%" + txtFiltro.Text.Trim() + "%";
                List<GrupoProduto> lst = GrupoProdutoFacade.Instance.ListGrupoProduto(oFiltro);
                dgvLista.AutoGenerateColumns = false;
                dgvLista.DataSource = lst;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu o seguinte problema: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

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
            if (e.RowIndex < 0)
                return;
            GrupoProduto oItem = dgvLista.Rows[e.RowIndex].DataBoundItem as GrupoProduto;
            if (oItem == null)
                return;
            _bAlterando = true;
            txtCodigo.Text = oItem.cod_grupo;
            txtCodigo.Enabled = false;
            txtNome.Text = oItem.nome_grupo;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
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
                GrupoProduto oItem = new GrupoProduto();
                oItem.cod_grupo = txtCodigo.Text.Trim().ToUpper();
                oItem.nome_grupo = txtNome.Text.Trim();
                oItem.flag_inclusao = _bAlterando ? "N" : "S";
                oItem.desativado = "N";
                GrupoProdutoFacade.Instance.SalvarGrupoProduto(oItem);
                MessageBox.Show("Registro salvo com sucesso.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
            if (!_bAlterando)
            {
                MessageBox.Show("Selecione um registro na lista.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Excluir o registro " + txtCodigo.Text + "?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                GrupoProduto oItem = new GrupoProduto();
                oItem.cod_grupo = txtCodigo.Text.Trim();
                GrupoProdutoFacade.Instance.ExcluirGrupoProduto(oItem);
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
