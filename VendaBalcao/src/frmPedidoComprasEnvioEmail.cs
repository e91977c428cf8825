using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Sends a purchase order to its supplier by e-mail, through the company's SMTP settings
    /// (Utilitario.EnviaEmail). The message lists the order items; address, subject and text can be
    /// edited before sending.
    /// </summary>
    public partial class frmPedidoComprasEnvioEmail : Form
    {
        private int _CodEmp;
        private int _CodForn;
        private int _CodPedido;

        public frmPedidoComprasEnvioEmail(int iCodEmp, int iCodForn, int iCodPedido)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _CodForn = iCodForn;
            _CodPedido = iCodPedido;
        }

        private void frmPedidoComprasEnvioEmail_Load(object sender, EventArgs e)
        {
            try
            {
                List<PedidoCompras> lstPedido = PedidoComprasFacade.Instance.ListPedidoCompras(new PedidoCompras() { fk_cod_emp = _CodEmp, cod_pedido = _CodPedido });
                List<Fornecedor> lstForn = FornecedorFacade.Instance.ListFornecedor(new Fornecedor() { fk_cod_emp = _CodEmp, cod_forn = _CodForn });

                // The order's own contact e-mail comes first; the supplier's e-mail otherwise.
                if (lstPedido.Count > 0 && !string.IsNullOrEmpty(lstPedido[0].email))
                    txtPara.Text = lstPedido[0].email.Trim();
                else if (lstForn.Count > 0 && !string.IsNullOrEmpty(lstForn[0].email))
                    txtPara.Text = lstForn[0].email.Trim();

                txtAssunto.Text = "Pedido de Compras Nº " + _CodPedido;

                List<PedidoItensCompras> lstItens = PedidoItensComprasFacade.Instance.ListPedidoItensCompras(new PedidoItensCompras() { fk_cod_emp = _CodEmp, cod_pedido = _CodPedido });
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("Prezado fornecedor" + (lstForn.Count > 0 ? " " + lstForn[0].nome_fant_forn : "") + ",");
                sb.AppendLine();
                sb.AppendLine("Segue o pedido de compras Nº " + _CodPedido + ":");
                sb.AppendLine();
                double dTotal = 0;
                foreach (PedidoItensCompras item in lstItens)
                {
                    double dItem = item.qtde * item.unitario;
                    dTotal += dItem;
                    sb.AppendLine(item.item_pedido + " - " + item.cod_produto + " " + item.nome_produto + " | Qtde: " + item.qtde.ToString("0.####") + " " + item.fk_cod_unidade
                        + " | Unitário: " + item.unitario.ToString("N2") + " | Total: " + dItem.ToString("N2")
                        + (item.dt_entrega.HasValue ? " | Entrega: " + item.dt_entrega.Value.ToShortDateString() : ""));
                }
                sb.AppendLine();
                sb.AppendLine("Total dos itens: " + dTotal.ToString("N2"));
                txtMensagem.Text = sb.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar o pedido..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnEnviar_Click(object sender, EventArgs e)
        {
            if (txtPara.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe o e-mail do destinatário", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtPara.Focus();
                return;
            }
            try
            {
                List<Empresa> lstEmp = EmpresaFacade.Instance.ListEmpresa(new Empresa() { cod_emp = _CodEmp });
                if (lstEmp.Count <= 0 || string.IsNullOrEmpty(lstEmp[0].conta_email))
                {
                    MessageBox.Show("Conta de e-mail da empresa não configurada", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                MailMessage msg = new MailMessage();
                msg.From = new MailAddress(lstEmp[0].conta_email.Trim());
                foreach (string sPara in txtPara.Text.Split(new char[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
                    msg.To.Add(sPara.Trim());
                msg.Subject = txtAssunto.Text;
                msg.Body = txtMensagem.Text;

                string sErro = Utilitario.EnviaEmail(msg, lstEmp[0]);
                if (sErro != null)
                {
                    MessageBox.Show(sErro, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                MessageBox.Show("E-mail enviado", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao enviar e-mail..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
