using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Stock grouping registration through AgrupamentoEstoqueFacade.
    /// </summary>
    public partial class frmAgrupamentoEstoque : Form
    {
        // Key of the record being changed; null means the next save creates a new one.
        private int? _id = null;

        public frmAgrupamentoEstoque()
        {
            InitializeComponent();
        }

        private void frmAgrupamentoEstoque_Load(object sender, EventArgs e)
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
            if (e.RowIndex < 0)
                return;
            try
            {
                Editar((AgrupamentoEstoque)dtgLista.Rows[e.RowIndex].DataBoundItem);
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
            AgrupamentoEstoque filtro = new AgrupamentoEstoque();
            int iFiltro;
            if (int.TryParse(txtFiltro.Text.Trim(), out iFiltro))
                filtro.id = iFiltro;
            dtgLista.AutoGenerateColumns = false;
            dtgLista.DataSource = AgrupamentoEstoqueFacade.Instance.ListAgrupamentoEstoque(filtro);
        }

        private void Editar(AgrupamentoEstoque obj)
        {
            if (obj == null)
                return;
            _id = obj.id;
            txtDscAgrupamento.Text = Convert.ToString(obj.dsc_agrupamento);
        }

        private void Limpar()
        {
            _id = null;
            txtDscAgrupamento.Text = string.Empty;
            txtDscAgrupamento.Focus();
        }

        /// <summary>
        /// Checks the required fields, then creates or updates the record through the facade.
        /// </summary>
        private void Salvar()
        {
            if (txtDscAgrupamento.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe descrição do agrupamento!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDscAgrupamento.Focus();
                return;
            }
            try
            {
                AgrupamentoEstoque obj = new AgrupamentoEstoque();
                obj.id = _id;
                obj.dsc_agrupamento = txtDscAgrupamento.Text.Trim();
                string sRetorno = AgrupamentoEstoqueFacade.Instance.SalvarAgrupamentoEstoque(obj);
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
            if (_id == null)
            {
                MessageBox.Show("Selecione na lista o registro a excluir (duplo clique).", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Confirma a exclusão?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                AgrupamentoEstoque obj = new AgrupamentoEstoque();
                obj.id = _id;
                string sRetorno = AgrupamentoEstoqueFacade.Instance.ExcluirAgrupamentoEstoque(obj);
                int iRetorno;
                // Nothing back (or a number) means deleted; any other text is the reason it was not.
                if (sRetorno != null && sRetorno.Trim() != string.Empty && !int.TryParse(sRetorno, out iRetorno))
                    throw new Exception(sRetorno);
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
