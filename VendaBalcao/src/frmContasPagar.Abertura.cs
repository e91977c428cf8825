/*
 * Sets up the payables form and routes its buttons and grid to work done elsewhere in the class.
 * The constructor reads the user's permission for this form, applies it to the grid and buttons,
 * fills the lookup lists, clears the entry fields and switches to view-only unless the permission
 * is "T". Double-clicking a result row clears the entry, sets _CodAcao to "EDITAR" and loads that
 * row by its duplicate number, duplicate code, company and payable id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;

namespace VendaBalcao
{
    public partial class frmContasPagar : Form
    {
        private int _CodEmp;
        private string _CodUsuario;
        private int _CasasDecimais;
        private string _TipoPermissao = string.Empty;
        /// <summary>
        /// Starts as "INSERIR". A grid double-click switches it to "EDITAR".
        /// </summary>
        private string _CodAcao = "INSERIR";

        private DrasaZa.business.ContasPagar objContasPagar = new DrasaZa.business.ContasPagar();
        private List<DrasaZa.business.ContasPagar> lstContasPagar = new List<DrasaZa.business.ContasPagar>();
        private List<DrasaZa.business.ContasPagar> lstVencimentos = new List<DrasaZa.business.ContasPagar>();

        private int? _CodFornLancto = null;
        private int? _CodFuncLancto = null;
        private int? _CodTipoDocLancto = null;
        private int? _CodFornLanctoFiltro = null;
        private int? _CodFuncLanctoFiltro = null;
        private int? _CodTipoDocLanctoFiltro = null;
        private int? _CodFornBaixaFiltro = null;
        private int? _CodFuncBaixaFiltro = null;
        private int? _CodTipoDocBaixaFiltro = null;
        private int? _CodPlano = null;
        private int? _CodDupl = null;
        private int? _id_cta_pagar = null;
        private int? _nf_serv = null;
        private string _strVencimentos_Ant = string.Empty;
        private string orderFieldNamedtGrdPesqBx = string.Empty;
        private string orderdtGrdPesqBx = string.Empty;

        public frmContasPagar(int CodEmp, string LoginUser, int iCasasDecimais)
        {
            InitializeComponent();

            _CodEmp = CodEmp;
            _CodUsuario = LoginUser;
            _CasasDecimais = iCasasDecimais;

            // The permission is looked up by this.Name, so the form's Name is part of the lookup
            // key.
            _TipoPermissao = Utilitario.Instance.PermissaoAcessoGetTipoPermissao(_CodEmp, _CodUsuario, this.Name);
            // Runs after the permission is known and before the lists load.
            Utilitario.Instance.PermissaoAcesso(this, _TipoPermissao, dtGrdPesqLancto, new Button[] { btnSalvaLancto, btnNovoLcto, btnLimparLancto });

            CarregarEmpresaConsulta();
            CarregarCentroCusto();
            // Loaded after CarregarCentroCusto, as the SelectionChangeCommitted handler does
            // whenever the cost centre changes.
            CarregarSubCentroCusto();
            Utilitario.Instance.CarregaComboBoxBanco(cmbBcoConsulta, _CodEmp);
            Utilitario.Instance.CarregaComboBoxBanco(cmbBcoLancto, _CodEmp);
            Utilitario.Instance.CarregaComboBoxBanco(cmbBcoBaixa, _CodEmp);
            Utilitario.Instance.CarregaListViewTipoDocumento(lsvDoctoLancto, DrasaZa.business.TipoDocumento.ReceitaDespesa.Despesa, string.Empty);
            Utilitario.Instance.CarregaListViewTipoDocumento(lsvDoctoBaixa, DrasaZa.business.TipoDocumento.ReceitaDespesa.Despesa, string.Empty);
            // Index 1 is "Aberto" in the item list both status combos receive.
            cboStatus.SelectedIndex = 1;
            cmbStatus.SelectedIndex = 1;

            LimparCamposLancto();
            if (_TipoPermissao != "T")
                SomenteVisualizar();
        }

        private void btnPesquisaLancto_Click(object sender, EventArgs e)
        {
            ConsultaLancto();
        }

        private void btnSalvaLancto_Click(object sender, EventArgs e)
        {
            SalvarContasPagar();
        }

        private void btnNovoLcto_Click(object sender, EventArgs e)
        {
            LimparCamposLancto();
        }

        private void btnLimparLancto_Click(object sender, EventArgs e)
        {
            LimparCamposLancto();
        }

        private void btnCancelarLancto_Click(object sender, EventArgs e)
        {
            // The title is cancelled only on Yes.
            if (MessageBox.Show("Cancelar o título " + txtTitLancto.Text.Trim() + "?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                CancelarLanctoContasPagar();
        }

        private void btnProcessaParcelas_Click(object sender, EventArgs e)
        {
            GerarParcelas();
        }

        private void btnPesquisaBx_Click(object sender, EventArgs e)
        {
            // Passes null to ConsultaBaixa.
            ConsultaBaixa(null);
        }

        private void cmbCentroCusto_SelectionChangeCommitted(object sender, EventArgs e)
        {
            CarregarSubCentroCusto();
        }

        private void dtGrdPesqLancto_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, so header double-clicks are ignored.
            if (e.RowIndex < 0)
                return;

            // Clearing comes first, so _CodAcao is set to "EDITAR" only after the entry fields are
            // reset.
            LimparCamposLancto();
            _CodAcao = "EDITAR";
            // Cells are read by the designer's column names. A null cell value makes ToString
            // throw, and empty text makes int.Parse throw.
            CarregarContasPagar(dtGrdPesqLancto["numr_dupl", e.RowIndex].Value.ToString(),
                int.Parse(dtGrdPesqLancto["cod_dupl", e.RowIndex].Value.ToString()),
                int.Parse(dtGrdPesqLancto["fk_cod_emp", e.RowIndex].Value.ToString()),
                int.Parse(dtGrdPesqLancto["id_cta_pagar", e.RowIndex].Value.ToString()));
        }
    }
}
