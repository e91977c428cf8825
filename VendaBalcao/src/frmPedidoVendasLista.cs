using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// List of sales orders filtered by number, customer, status and issue date. Opened by another
    /// screen (_telaChamada) it hands the chosen order back in _pedidoRetornado; opened from the
    /// menu it opens the chosen order in the sales order screen.
    /// </summary>
    public partial class frmPedidoVendasLista : Form
    {
        /// <summary>Set by the caller when the list is used to pick an order.</summary>
        public bool _telaChamada = false;
        /// <summary>The picked order; stays null when the window closes without a pick.</summary>
        public int? _pedidoRetornado = null;

        private int _CodEmp;
        private string _comissao_gerente;
        private string _CodUsuario;
        private string _cnpj_emp;
        private string _nome_emp;
        private string _controle_pesagem;
        private string _UsuarioMaster;
        private string _TipoPermissaoEfetivar;
        private string _TipoPermissao;
        private int _CasasDecimais;

        public frmPedidoVendasLista(int iCodEmp, string sComissaoGerente, string sCodUsuario, string sCnpjEmp, string sNomeEmp,
            string sControlePesagem, string sUsuarioMaster, string sTipoPermissaoEfetivar, string sTipoPermissao, int iCasasDecimais)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _comissao_gerente = sComissaoGerente;
            _CodUsuario = sCodUsuario;
            _cnpj_emp = sCnpjEmp;
            _nome_emp = sNomeEmp;
            _controle_pesagem = sControlePesagem;
            _UsuarioMaster = sUsuarioMaster;
            _TipoPermissaoEfetivar = sTipoPermissaoEfetivar;
            _TipoPermissao = sTipoPermissao;
            _CasasDecimais = iCasasDecimais;

            cboStatus.Items.Add("...");
            foreach (StatusVenda status in Enum.GetValues(typeof(StatusVenda)))
                cboStatus.Items.Add(status);
            cboStatus.SelectedIndex = 0;
            dtpDataIni.Value = DateTime.Today.AddDays(-30);
            dtpDataFim.Value = DateTime.Today;
        }

        private void frmPedidoVendasLista_Load(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void Pesquisar()
        {
            try
            {
                PedidoVendas pedido = new PedidoVendas();
                pedido.fk_cod_emp = _CodEmp;
                if (txtCodPedido.Text.Trim() != string.Empty)
                {
                    int iPedido;
                    if (!int.TryParse(txtCodPedido.Text.Trim(), out iPedido))
                    {
                        MessageBox.Show("Nº Pedido inválido", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtCodPedido.SelectAll();
                        txtCodPedido.Focus();
                        return;
                    }
                    pedido.cod_pedido = iPedido;
                }
                else
                {
                    pedido.dt_emissao_ini = dtpDataIni.Value.Date;
                    pedido.dt_emissao_fim = dtpDataFim.Value.Date.AddDays(1).AddSeconds(-1);
                }
                if (txtCliente.Text.Trim() != string.Empty)
                    pedido.nome_fant_clie = txtCliente.Text.Trim();
                if (cboStatus.SelectedIndex > 0)
                    pedido.status = (int)(StatusVenda)cboStatus.SelectedItem;

                // Sellers see only their own orders, as in the quote list.
                int iVendedor;
                if (int.TryParse(Utilitario.Instance.RetornaVendedorFaturamento(_CodUsuario, _CodEmp), out iVendedor))
                    pedido.vendedor_logado = iVendedor;

                List<PedidoVendas> lista = PedidoVendasFacade.Instance.ListPedidoVenda(pedido);
                dtgPedidos.DataSource = lista;
                lblTotal.Text = lista.Count + " pedido(s)";
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar Pedidos de Vendas..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            if (dtgPedidos.CurrentRow != null)
                Selecionar(dtgPedidos.CurrentRow.Index);
        }

        private void dtgPedidos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                Selecionar(e.RowIndex);
        }

        private void Selecionar(int iLinha)
        {
            PedidoVendas pedido = (PedidoVendas)dtgPedidos.Rows[iLinha].DataBoundItem;
            if (_telaChamada)
            {
                _pedidoRetornado = pedido.cod_pedido;
                Close();
                return;
            }
            frmPedidoVendas frm = new frmPedidoVendas(_CodEmp, _comissao_gerente, _CodUsuario, _cnpj_emp, _nome_emp, _controle_pesagem,
                pedido.cod_pedido, _UsuarioMaster, _TipoPermissaoEfetivar, ConfigTelaFrmPedidoVendas.PedidoVendas, _CasasDecimais);
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }
    }
}
