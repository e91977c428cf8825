using System;
using System.Data;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Shows where the company's products are stored (stock location), filtered by product code
    /// and description.
    /// </summary>
    public partial class frmConsultaProdutoLocal : Form
    {
        private int _CodEmp;

        public frmConsultaProdutoLocal(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void frmConsultaProdutoLocal_Load(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void txtFiltro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Pesquisar();
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs the stock-location query with the typed code and description (empty ones are
        /// not filtered) and shows every column it returns.
        /// </summary>
        private void Pesquisar()
        {
            try
            {
                Produto filtro = new Produto();
                filtro.fk_cod_emp = _CodEmp;
                if (txtCodProduto.Text.Trim() != string.Empty)
                    filtro.cod_produto = txtCodProduto.Text.Trim();
                if (txtNomeProduto.Text.Trim() != string.Empty)
                    filtro.nome_grupo = txtNomeProduto.Text.Trim();
                DataSet ds = ProdutoFacade.Instance.RelLocalEstoque(filtro);
                dtgLista.AutoGenerateColumns = true;
                dtgLista.DataSource = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar local de estoque..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
