using System;
using System.Data;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Lists the approved (Requisitado) requisition items and turns the checked ones into a purchase
    /// quotation through RequisicaoComprasFacade.GeraCotacaoCompras. _gerou_cotacao_compras tells the
    /// caller a quotation was made.
    /// </summary>
    public partial class frmRequisicaoComprasGerarCotacao : Form
    {
        private int _CodEmp;
        private string _Login;
        public bool _gerou_cotacao_compras = false;

        public frmRequisicaoComprasGerarCotacao(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
        }

        private void frmRequisicaoComprasGerarCotacao_Load(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void Pesquisar()
        {
            try
            {
                dtgItens.Rows.Clear();
                DataSet ds = RequisicaoItensComprasFacade.Instance.ListaRequisicaoItensCompras(new RequisicaoItensCompras()
                {
                    fk_cod_emp = _CodEmp,
                    status_item = RequisicaoCompras.StatusRequisicao.Requisitado.GetHashCode().ToString()
                });
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Only items approved on their requisition can go to a quotation.
                    if (dr.Table.Columns.Contains("status_item") && dr["status_item"].ToString() != RequisicaoCompras.StatusRequisicao.Requisitado.GetHashCode().ToString())
                        continue;
                    int i = dtgItens.Rows.Add();
                    dtgItens["check", i].Value = false;
                    foreach (string col in new string[] { "cod_requisicao", "cod_item_requisicao", "cod_produto", "nome_produto", "qtde", "fk_seq_cod_produto" })
                        if (dr.Table.Columns.Contains(col))
                            dtgItens[col, i].Value = dr[col];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao listar itens requisitados..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void btnGerarCotacao_Click(object sender, EventArgs e)
        {
            try
            {
                dtgItens.EndEdit();
                RequisicaoCompras oRequisicao = new RequisicaoCompras();
                oRequisicao.fk_cod_emp = _CodEmp;
                oRequisicao.criado_por = _Login;
                foreach (DataGridViewRow row in dtgItens.Rows)
                {
                    if (!Convert.ToBoolean(row.Cells["check"].Value))
                        continue;
                    string sep = oRequisicao.relacao_cod_requisicao == null ? "" : "|";
                    oRequisicao.relacao_cod_requisicao += sep + Convert.ToString(row.Cells["cod_requisicao"].Value);
                    oRequisicao.relacao_cod_item_requisicao += sep + Convert.ToString(row.Cells["cod_item_requisicao"].Value);
                    oRequisicao.relacao_fk_seq_cod_produto += sep + Convert.ToString(row.Cells["fk_seq_cod_produto"].Value);
                    oRequisicao.relacao_qtde += sep + Convert.ToString(row.Cells["qtde"].Value).Replace(",", ".");
                }
                if (oRequisicao.relacao_cod_requisicao == null)
                {
                    MessageBox.Show("Nenhum item selecionado", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (MessageBox.Show("Deseja gerar a cotação de compras com os itens selecionados?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                string sRetorno = RequisicaoComprasFacade.Instance.GeraCotacaoCompras(oRequisicao);
                _gerou_cotacao_compras = true;
                MessageBox.Show("Cotação de compras gerada" + (string.IsNullOrEmpty(sRetorno) ? "" : ": Nº " + sRetorno), "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Pesquisar();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar cotação de compras..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
