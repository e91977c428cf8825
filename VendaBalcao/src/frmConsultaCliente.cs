using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Customer search dialog. The caller may put a name in _ret_nome_fant_clie and a document in
    /// _ret_cpf_cnpj_clie before opening it (they pre-fill the filters); the chosen customer comes
    /// back in _ret_cod_clie (0 when closed without a choice), _ret_nome_fant_clie and
    /// _ret_cpf_cnpj_clie. Given a seller code, only that seller's customers are listed.
    /// </summary>
    public partial class frmConsultaCliente : Form
    {
        public int _ret_cod_clie = 0;
        public string _ret_nome_fant_clie = string.Empty;
        public string _ret_cpf_cnpj_clie = string.Empty;

        private string _CodVendedor = null;

        public frmConsultaCliente()
        {
            InitializeComponent();
        }

        public frmConsultaCliente(string sCodVendedor)
        {
            InitializeComponent();
            _CodVendedor = sCodVendedor;
        }

        private void frmConsultaCliente_Load(object sender, EventArgs e)
        {
            txtNomeFantasia.Text = _ret_nome_fant_clie ?? string.Empty;
            txtCpfCnpj.Text = _ret_cpf_cnpj_clie ?? string.Empty;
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

        private static string SoDigitos(string s)
        {
            return new string((s ?? string.Empty).Where(char.IsLetterOrDigit).ToArray());
        }

        /// <summary>
        /// Lists the active customers (of the seller, when one was given) and keeps those whose
        /// trade or company name holds the typed name and whose document starts with the typed
        /// digits.
        /// </summary>
        private void Pesquisar()
        {
            try
            {
                string sNome = txtNomeFantasia.Text.Trim().ToUpper();
                string sDoc = SoDigitos(txtCpfCnpj.Text);
                Cliente filtro = new Cliente();
                if (!string.IsNullOrEmpty(_CodVendedor))
                    filtro.fk_cod_vendedor = _CodVendedor;
                List<Cliente> lista = ClienteFacade.Instance.ListCliente(filtro)
                    .Where(c => c.desativado != "S"
                             && (sNome == string.Empty || (c.nome_fant_clie ?? string.Empty).ToUpper().Contains(sNome)
                                                       || (c.razao_soc_clie ?? string.Empty).ToUpper().Contains(sNome))
                             && (sDoc == string.Empty || SoDigitos(c.cpf_cnpj_clie).StartsWith(sDoc)))
                    .OrderBy(c => c.nome_fant_clie)
                    .ToList();
                dtgLista.DataSource = lista;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar cliente..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Selecionar()
        {
            if (dtgLista.CurrentRow == null)
                return;
            Cliente clie = (Cliente)dtgLista.CurrentRow.DataBoundItem;
            _ret_cod_clie = clie.cod_clie.GetValueOrDefault();
            _ret_nome_fant_clie = clie.nome_fant_clie;
            _ret_cpf_cnpj_clie = clie.cpf_cnpj_clie;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
