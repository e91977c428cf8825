using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;

namespace VendaBalcao
{
    /// <summary>
    /// Lists the inactive products that keep a quote from being confirmed, with the reason each
    /// one was deactivated.
    /// </summary>
    public partial class frmPedido_VendasMsgProdInativo : Form
    {
        private List<Orcamento_Itens_Vendas> _lstItens;

        public frmPedido_VendasMsgProdInativo(List<Orcamento_Itens_Vendas> lstItens)
        {
            InitializeComponent();
            _lstItens = lstItens ?? new List<Orcamento_Itens_Vendas>();
        }

        private void frmPedido_VendasMsgProdInativo_Load(object sender, EventArgs e)
        {
            dtgLista.DataSource = _lstItens;
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
