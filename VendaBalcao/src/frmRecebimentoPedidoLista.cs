using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Lists the purchase order items of a supplier still to be received
    /// (PedidoItensComprasFacade.ListRecebimentoMercadoria); the checked ones are handed back in
    /// lstSelecionados. The third argument is the purchase order typed on the receipt screen.
    /// </summary>
    public partial class frmRecebimentoPedidoLista : Form
    {
        private int _CodForn;
        private int _CodEmp;
        private int? _CodPedido;
        private List<PedidoItensCompras> _lstItens = new List<PedidoItensCompras>();
        public List<PedidoItensCompras> lstSelecionados = new List<PedidoItensCompras>();

        public frmRecebimentoPedidoLista(int iCodForn, int iCodEmp, int? iCodPedido)
        {
            InitializeComponent();
            _CodForn = iCodForn;
            _CodEmp = iCodEmp;
            _CodPedido = iCodPedido;
        }

        private void frmRecebimentoPedidoLista_Load(object sender, EventArgs e)
        {
            // The caller passes the order typed on its screen, if any, as the first filter.
            if (_CodPedido.HasValue)
                txtCodPedido.Text = _CodPedido.ToString();
            Pesquisar();
        }

        private void Pesquisar()
        {
            try
            {
                PedidoItensCompras filtro = new PedidoItensCompras();
                filtro.fk_cod_forn = _CodForn;
                filtro.fk_cod_emp = _CodEmp;
                int cod;
                if (int.TryParse(txtCodPedido.Text.Trim(), out cod))
                    filtro.cod_pedido = cod;
                _lstItens = PedidoItensComprasFacade.Instance.ListRecebimentoMercadoria(filtro);
                dtgItens.Rows.Clear();
                foreach (PedidoItensCompras item in _lstItens)
                    dtgItens.Rows.Add(false, item.cod_pedido, item.item_pedido, item.cod_produto, item.nome_produto, item.fk_cod_unidade, item.qtde, item.qtde_recebida, item.unitario, item.dt_entrega);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao listar itens de pedidos..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            dtgItens.EndEdit();
            lstSelecionados = new List<PedidoItensCompras>();
            for (int i = 0; i < dtgItens.Rows.Count && i < _lstItens.Count; i++)
            {
                if (Convert.ToBoolean(dtgItens["check", i].Value))
                {
                    // the receipt takes in qtde_em_recebimento of each item handed back: what is still to be received
                    _lstItens[i].qtde_em_recebimento = _lstItens[i].qtde - _lstItens[i].qtde_recebida;
                    lstSelecionados.Add(_lstItens[i]);
                }
            }
            if (lstSelecionados.Count == 0)
            {
                MessageBox.Show("Nenhum item selecionado", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
