using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Product search dialog for the report filters. The product family, code and name given to
    /// the constructor pre-fill the filters; the chosen product comes back in CodProd, SeqProd and
    /// NomeProd (CodProd and SeqProd stay null when closed without a choice).
    /// </summary>
    public partial class frmBuscarProduto : Form
    {
        public string CodProd = null;
        public int? SeqProd = null;
        public string NomeProd = null;

        private string _CodGrupo;
        private string _FiltroCodigo;
        private string _FiltroNome;

        public frmBuscarProduto(string sCodGrupo, string sCodProduto, string sNomeProduto)
        {
            InitializeComponent();
            _CodGrupo = sCodGrupo;
            _FiltroCodigo = sCodProduto;
            _FiltroNome = sNomeProduto;
        }

        private void frmBuscarProduto_Load(object sender, EventArgs e)
        {
            txtCodProduto.Text = _FiltroCodigo ?? string.Empty;
            txtNomeProduto.Text = _FiltroNome ?? string.Empty;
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

        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            Selecionar();
        }

        private void dtgLista_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                Selecionar();
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Lists the products (of the family, when one was given) and keeps those whose code
        /// starts with, and whose name holds, the typed text.
        /// </summary>
        private void Pesquisar()
        {
            try
            {
                string sCod = txtCodProduto.Text.Trim().ToUpper();
                string sNome = txtNomeProduto.Text.Trim().ToUpper();
                Produto filtro = new Produto();
                if (!string.IsNullOrEmpty(_CodGrupo))
                    filtro.fk_cod_grupo = _CodGrupo;
                List<Produto> lista = ProdutoFacade.Instance.ListProduto(filtro)
                    .Where(p => (sCod == string.Empty || (p.cod_produto ?? string.Empty).Trim().ToUpper().StartsWith(sCod))
                             && (sNome == string.Empty || (p.nome_grupo ?? string.Empty).ToUpper().Contains(sNome)))
                    .OrderBy(p => p.cod_produto)
                    .ToList();
                dtgLista.DataSource = lista;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar produto..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Selecionar()
        {
            if (dtgLista.CurrentRow == null)
                return;
            Produto prod = (Produto)dtgLista.CurrentRow.DataBoundItem;
            CodProd = prod.cod_produto;
            SeqProd = prod.seq_cod_produto;
            NomeProd = prod.nome_grupo;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
