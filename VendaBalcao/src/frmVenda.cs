using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Counter sale (PDV): products by code or bar code, quantity and the product's sale price,
    /// customer CPF/CNPJ, payment type and amount received (change). Finishing saves the coupon
    /// item by item and its payment, with the salesman chosen (the coupons' cod_vendedor, which the commission reports
    /// read). The fiscal sale (the fiscal menu passes bNaoFiscal false) keeps the same records; printing
    /// on the fiscal printer is the device's part and is not reachable here, so both sales show
    /// the coupon as text.
    /// </summary>
    public partial class frmVenda : Form
    {
        private int _CodEmp;
        private string _Login;
        private string _comissao_gerente;
        private bool _Fiscal;

        public frmVenda(int iCodEmp, string sLogin, string sComissaoGerente, bool bNaoFiscal)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
            _comissao_gerente = sComissaoGerente;
            _Fiscal = !bNaoFiscal;
            Text = _Fiscal ? "Venda - Cupom Fiscal" : "Venda - Não Fiscal";

            dtgItens.Columns.Add("fk_seq_cod_produto", "Seq.");
            dtgItens.Columns.Add("cod_produto", "Código");
            dtgItens.Columns.Add("nome_produto", "Produto");
            dtgItens.Columns.Add("fk_cod_unidade", "Un.");
            dtgItens.Columns.Add("qtde", "Qtde");
            dtgItens.Columns.Add("unitario", "Unitário");
            dtgItens.Columns.Add("total", "Total");
            dtgItens.Columns["nome_produto"].Width = 250;
            txtQtde.Text = "1";
        }

        private void frmVenda_Load(object sender, EventArgs e)
        {
            try
            {
                TipoPagamento filtro = new TipoPagamento();
                cboTipoPagto.DisplayMember = "descr";
                cboTipoPagto.ValueMember = "cod_tipo_pagto";
                cboTipoPagto.DataSource = TipoPagamentoFacade.Instance.ListTipoPagamento(filtro).FindAll(t => t.ativo != "N");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar formas de pagamento..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            try
            {
                // "..." (no code) first: a sale without a salesman.
                List<Representante> lstVend = new List<Representante>();
                lstVend.Add(new Representante() { nome_vendedor = "..." });
                lstVend.AddRange(RepresentanteFacade.Instance.ListRepresentante(new Representante()).FindAll(r => r.desativado != "S"));
                cboVendedor.DisplayMember = "nome_vendedor";
                cboVendedor.ValueMember = "cod_vendedor";
                cboVendedor.DataSource = lstVend;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar vendedores..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private double Total()
        {
            double d = 0;
            foreach (DataGridViewRow row in dtgItens.Rows) d += Convert.ToDouble(row.Cells["total"].Value);
            return Math.Round(d, 2);
        }

        private void AtualizarTotal()
        {
            lblTotal.Text = "Total: " + Total().ToString("N2");
            double dRecebido;
            lblTroco.Text = double.TryParse(txtVlrRecebido.Text.Trim(), out dRecebido) && dRecebido >= Total()
                ? "Troco: " + (dRecebido - Total()).ToString("N2") : string.Empty;
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            double dQtde;
            if (txtCodProduto.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe o código do produto.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCodProduto.Focus();
                return;
            }
            if (!double.TryParse(txtQtde.Text.Trim(), out dQtde) || dQtde <= 0)
            {
                MessageBox.Show("Quantidade inválida.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtQtde.Focus();
                return;
            }
            try
            {
                string sCod = txtCodProduto.Text.Trim();
                Produto prod = ProdutoFacade.Instance.ListProduto(new Produto() { fk_cod_emp = _CodEmp, cod_produto = sCod }).Find(p => p.cod_produto == sCod);
                if (prod == null)
                {
                    Produto filtro = new Produto() { fk_cod_emp = _CodEmp };
                    filtro.cod_barras = sCod;
                    prod = ProdutoFacade.Instance.ListProduto(filtro).Find(p => p.cod_barras == sCod);
                }
                if (prod == null)
                {
                    MessageBox.Show("Produto não encontrado.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtCodProduto.SelectAll();
                    txtCodProduto.Focus();
                    return;
                }
                double dTotal = Math.Round(dQtde * prod.preco_venda, 2);
                dtgItens.Rows.Add(prod.seq_cod_produto, prod.cod_produto, prod.nome_grupo, prod.fk_cod_unidade, dQtde, prod.preco_venda, dTotal);
                txtCodProduto.Text = string.Empty;
                txtQtde.Text = "1";
                txtCodProduto.Focus();
                AtualizarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar produto..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (dtgItens.CurrentRow != null)
            {
                dtgItens.Rows.Remove(dtgItens.CurrentRow);
                AtualizarTotal();
            }
        }

        private void txtVlrRecebido_Leave(object sender, EventArgs e)
        {
            AtualizarTotal();
        }

        private void LimparVenda()
        {
            dtgItens.Rows.Clear();
            txtCpfCnpj.Text = string.Empty;
            txtVlrRecebido.Text = string.Empty;
            AtualizarTotal();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            if (dtgItens.Rows.Count > 0 && MessageBox.Show("Cancelar a venda em andamento?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                LimparVenda();
        }

        private void btnFinalizar_Click(object sender, EventArgs e)
        {
            if (dtgItens.Rows.Count == 0)
            {
                MessageBox.Show("Inclua ao menos um item.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCodProduto.Focus();
                return;
            }
            if (!(cboTipoPagto.SelectedItem is TipoPagamento))
            {
                MessageBox.Show("Informe a forma de pagamento.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cboTipoPagto.Focus();
                return;
            }
            string sDoc = Utilitario.Instance.LimpaCnpjCpf(txtCpfCnpj.Text.Trim());
            if (sDoc != string.Empty && !(sDoc.Length == 11 ? FuncoesGerais.Instance.ValidaCPF(sDoc) : FuncoesGerais.Instance.ValidaCnpj(sDoc)))
            {
                MessageBox.Show("CPF/CNPJ inválido.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCpfCnpj.Focus();
                return;
            }
            double dTotal = Total(), dRecebido;
            if (!double.TryParse(txtVlrRecebido.Text.Trim(), out dRecebido)) dRecebido = dTotal;
            if (dRecebido < dTotal)
            {
                MessageBox.Show("Valor recebido menor que o total.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtVlrRecebido.Focus();
                return;
            }
            try
            {
                int? iCodCupom = null;
                int iItem = 0;
                foreach (DataGridViewRow row in dtgItens.Rows)
                {
                    CupomFiscal item = new CupomFiscal();
                    item.cod_cupom = iCodCupom;
                    item.cpf_cnpj_clie = sDoc == string.Empty ? null : sDoc;
                    item.fk_cod_emp = _CodEmp;
                    item.total_cupom = dTotal;
                    item.criado_por = _Login;
                    item.status = ((int)StatusCupomFiscal.Emitido).ToString();
                    item.item = ++iItem;
                    int iUnidade;
                    if (int.TryParse(Convert.ToString(row.Cells["fk_cod_unidade"].Value), out iUnidade)) item.fk_cod_unidade = iUnidade;
                    item.fk_seq_cod_produto = Convert.ToInt32(row.Cells["fk_seq_cod_produto"].Value);
                    item.qtde = Convert.ToDouble(row.Cells["qtde"].Value);
                    item.unitario = Convert.ToDouble(row.Cells["unitario"].Value);
                    item.flag_nfe = "N";
                    if (cboVendedor.SelectedItem is Representante) item.cod_vendedor = ((Representante)cboVendedor.SelectedItem).cod_vendedor;
                    string ret = CupomFiscalFacade.Instance.SalvarCupomFiscal(item);
                    int iCod;
                    if (iCodCupom == null)
                    {
                        if (!int.TryParse(ret, out iCod)) throw new Exception(ret ?? "o cupom não foi gravado.");
                        iCodCupom = iCod;
                    }
                }
                CupomFiscalPagamento pagto = new CupomFiscalPagamento();
                pagto.fk_cod_cupom = iCodCupom.Value;
                pagto.fk_cod_emp = _CodEmp;
                pagto.tipo_pagto = ((TipoPagamento)cboTipoPagto.SelectedItem).cod_tipo_pagto;
                pagto.descr = ((TipoPagamento)cboTipoPagto.SelectedItem).descr;
                pagto.valor = dTotal;
                CupomFiscalPagamentoFacade.Instance.SalvarCupomFiscalPagamento(pagto);

                StringBuilder sb = new StringBuilder();
                sb.AppendLine((_Fiscal ? "CUPOM " : "COMPROVANTE NÃO FISCAL ") + iCodCupom + "   " + DateTime.Now.ToString("dd/MM/yyyy HH:mm"));
                foreach (DataGridViewRow row in dtgItens.Rows)
                    sb.AppendLine(row.Cells["cod_produto"].Value + " " + row.Cells["nome_produto"].Value + "  " + row.Cells["qtde"].Value + " x "
                        + Convert.ToDouble(row.Cells["unitario"].Value).ToString("N2") + " = " + Convert.ToDouble(row.Cells["total"].Value).ToString("N2"));
                sb.AppendLine("TOTAL: " + dTotal.ToString("N2") + "   RECEBIDO: " + dRecebido.ToString("N2") + "   TROCO: " + (dRecebido - dTotal).ToString("N2"));
                if (sDoc != string.Empty) sb.AppendLine("CPF/CNPJ: " + sDoc);
                MessageBox.Show(sb.ToString(), "Venda registrada", MessageBoxButtons.OK, MessageBoxIcon.Information);
                LimparVenda();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao registrar a venda..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
