using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// State, constructor and the buttons that start the product registration: new, save, search,
    /// open a listed product and pick its image.
    /// </summary>
    public partial class FrmProduto : Form
    {
        private int _CodEmp;
        private string _Login = string.Empty;
        private int _CasasDecimais;
        private string _ComissaoGerente = string.Empty;

        /// <summary>
        /// True while an existing product is loaded for change; its code is then kept.
        /// </summary>
        private bool bAlteracao = false;

        private Produto objProduto = new Produto();
        private List<Produto> lstProduto = new List<Produto>();

        /// <summary>
        /// Component being edited in the composition grid.
        /// </summary>
        private int? _seq_cod_produto_composicao = null;
        private string _cod_produto_composicao = string.Empty;
        private string _nome_grupo_composicao = string.Empty;

        public FrmProduto(int iCodEmp, string sComissaoGerente, string sLogin, int iCasasDecimais)
        {
            InitializeComponent();

            _CodEmp = iCodEmp;
            _ComissaoGerente = sComissaoGerente;
            _Login = sLogin;
            _CasasDecimais = iCasasDecimais;
        }

        private void FrmProduto_Load(object sender, EventArgs e)
        {
            CarregarMedidas();
            CarregarTipoProduto();
            CarregarFamilia();
            CarregarSitTributICMS();
            CarregarSitTributIPI();
            CarregarSitTributPIS();
            CarregarSitTributCofins();
            CarregarComboIndicadorProducaoEscala();

            // The manager's commission is only asked when the company pays one.
            lblComissaoGerente.Visible = _ComissaoGerente == "S";
            txtComissaoGerente.Visible = _ComissaoGerente == "S";

            NovoProduto();
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            bAlteracao = false;
            NovoProduto();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            Salvar();
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            ConsultaProdutos();
        }

        private void dtGrdProduto_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            bAlteracao = true;
            CarregarProduto(e.RowIndex);
            tbcProduto.SelectedTab = tabGeral;
        }

        private void BtnProcurar_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Imagens|*.jpg;*.jpeg;*.png;*.bmp;*.gif|Todos os arquivos|*.*";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    ImgProd.ImageLocation = dialog.FileName;
                    txtImg.Text = dialog.FileName;
                }
            }
        }
    }
}
