/*
 * Records a manual stock movement of a kit for the company passed in, then refreshes the stock
 * grid. The constructor keeps the company code and login and fills the entry/exit choice.
 * btnSalvar_Click validates the inputs, builds an EstoqueKit and hands it to EstoqueKitFacade.
 * ListarEstoque, which the search button also runs, queries stock filtered by the code and
 * description boxes. Because it reads the same boxes after a save, the grid then shows the stock
 * of the kit just moved, as far as the description box also matches.
 */
using System;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Manual stock movement of a kit: posts an entry or an exit of a kit code and shows the kit's
    /// stock afterwards.
    /// </summary>
    public partial class frmMovimentaEstoqueKit : Form
    {
        /// <summary>
        /// Company code set once in the constructor; every stock filter and every movement is
        /// scoped to it.
        /// </summary>
        private int _CodEmp;
        private string _Login;

        public frmMovimentaEstoqueKit(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
            cboEntradaSaida.Items.AddRange(new object[] { "E - Entrada", "S - Saída" });
            // Index 0 means entry; btnSalvar_Click reads the index rather than the text, so the
            // order of these two items decides between "E" and "S".
            cboEntradaSaida.SelectedIndex = 0;
        }

        private void ListarEstoque()
        {
            EstoqueKit filtro = new EstoqueKit();
            filtro.fk_cod_emp = _CodEmp;
            // A blank box leaves its filter field unset, so an empty code and description list
            // every kit of the company.
            if (txtCodKit.Text.Trim() != string.Empty) filtro.fk_cod_kit = txtCodKit.Text.Trim();
            if (txtDscKit.Text.Trim() != string.Empty) filtro.dsc_kit = txtDscKit.Text.Trim();
            dtgEstoque.DataSource = EstoqueKitFacade.Instance.ListEstoque(filtro);
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            try
            {
                ListarEstoque();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar estoque de kits..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            double dQtde, dUnit = 0;
            if (txtCodKit.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe o código do kit.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCodKit.Focus();
                return;
            }
            // The quantity must parse in the current culture and be above zero; "0", "-2" or "abc"
            // are all rejected with the same warning.
            if (!double.TryParse(txtQtde.Text.Trim(), out dQtde) || dQtde <= 0)
            {
                MessageBox.Show("Informe a quantidade.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtQtde.Focus();
                return;
            }
            // A blank unit value is allowed and stays 0; only text that does not parse as a number
            // is rejected.
            if (txtVlrUnitario.Text.Trim() != string.Empty && !double.TryParse(txtVlrUnitario.Text.Trim(), out dUnit))
            {
                MessageBox.Show("Valor unitário inválido.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtVlrUnitario.Focus();
                return;
            }
            try
            {
                EstoqueKit kit = new EstoqueKit();
                kit.fk_cod_emp = _CodEmp;
                kit.fk_cod_kit = txtCodKit.Text.Trim();
                kit.dt_entrada = DateTime.Now;
                kit.vlr_unitario = dUnit;
                kit.nf_recebida = txtNF.Text.Trim() == string.Empty ? null : txtNF.Text.Trim();
                kit.tp_movimento = "MANUAL";
                kit.qtde = dQtde;
                kit.entrada_saida = cboEntradaSaida.SelectedIndex == 0 ? "E" : "S";
                // Only exits get a write-off date, while dt_entrada is set to the current time for
                // both kinds of movement.
                if (kit.entrada_saida == "S") kit.data_baixa = DateTime.Now;
                kit.controle_estoque = 1;
                kit.criado_por = _Login;
                EstoqueKitFacade.Instance.SalvarEstoqueInserir(kit);
                MessageBox.Show("Movimentação do kit registrada com sucesso", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Only the quantity is cleared, so the kit code stays in place for the next
                // movement and for the refresh below.
                txtQtde.Text = string.Empty;
                ListarEstoque();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao movimentar estoque do kit..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
