using DrasaZa.business;
using DrasaZa.controller;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VendaBalcao
{
    public partial class FrmPrincipal : Form
    {
        #region Sessão

        // Session of the logged user, filled by Login from FrmLogin. _CodEmp stays 0 until the
        // first successful logon.
        private int _CodEmp = 0;
        private string _login = string.Empty;
        private string _usuario_master = string.Empty;
        private string _nome_usuario = string.Empty;
        private int _CasasDecimais = 2;
        private string _comissao_gerente = string.Empty;
        private string _cnpj_emp = string.Empty;
        private string _nome_emp = string.Empty;
        private int? _id_emp = null;
        private string _controle_pesagem = string.Empty;
        private string _controle_limite_credito = string.Empty;
        private int _qtde_nf_permitida = 0;
        private string _versao_sistema = Application.ProductVersion;
        // Package of the company ("PME", "NFE"...), loaded by CarregarPermissoesPacote.
        private string _pacote = string.Empty;
        private List<FuncaoAcesso> _lstFuncaoAcesso = new List<FuncaoAcesso>();

        /// <summary>
        /// Set when the first logon is cancelled: Program then ends without running the window.
        /// </summary>
        public bool bExitApp = false;

        #endregion

        public FrmPrincipal()
        {
            InitializeComponent();
            // The first logon runs before the window shows, because FrmPrincipal_Load reads the
            // company of _CodEmp.
            Login(false);
        }

        /// <summary>
        /// Tells whether a form of the given type is already open.
        /// </summary>
        private bool IsOpenForm(Type tipoForm)
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() == tipoForm)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Loads the package of the logged company (local access restriction) and the user's
        /// menu permissions. No stored package leaves _pacote empty.
        /// </summary>
        private void CarregarPermissoesPacote()
        {
            _pacote = string.Empty;
            try
            {
                RestricaoAcessoLocal oRestricao = new RestricaoAcessoLocal();
                oRestricao.fk_cod_emp = _CodEmp;
                List<RestricaoAcessoLocal> lstRestricao = RestricaoAcessoLocalFacade.Instance.ListRestricaoAcessoLocal(oRestricao);
                if (lstRestricao.Count > 0 && lstRestricao[0].pacote != null)
                    _pacote = lstRestricao[0].pacote.Trim().ToUpper();
            }
            catch (Exception err)
            {
                MessageBox.Show("Erro ao carregar o pacote da empresa..." + err.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            PermissaoAcessoMenus();
        }

        private void consultaEstoqueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmConsultaRelEstoque)))
            {
                frmConsultaRelEstoque oFrm = new frmConsultaRelEstoque(_CodEmp);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void consultaEstoqueMínimoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmConsultaRelEstoqueSegurancaMinimo)))
            {
                frmConsultaRelEstoqueSegurancaMinimo oFrm = new frmConsultaRelEstoqueSegurancaMinimo(_CodEmp);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void consultaGrupoProdutoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmGrupoProduto)))
            {
                frmGrupoProduto oFrm = new frmGrupoProduto(_CodEmp);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void consultarUnidadeDeMedidaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(frmUddMedida)))
            {
                frmUddMedida oFrm = new frmUddMedida(_CodEmp);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }

        private void produtoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsOpenForm(typeof(FrmProduto)))
            {
                FrmProduto oFrm = new FrmProduto(_CodEmp, _comissao_gerente, _login, _CasasDecimais);
                oFrm.MdiParent = this;
                oFrm.Show();
            }
        }
    }
}
