/*
 * Loads purchase suggestions for one company and supplier through PedidoItensComprasFacade, shows
 * them in an editable grid, and turns the ticked rows into PedidoItensCompras objects. The
 * constructor stores the ids and calls CarregarProdutos, which binds the first table or closes the
 * form when it is empty. DataBindingComplete colours each row and sets negative suggested
 * quantities to 0. SelecionarProdutos is reached from the select button or from the Enter-to-Tab
 * path into column 9. Unless the user is master, it first asks for master approval of any ticked
 * inactive product, then validates each ticked row, builds it with ObterItensSugestao into
 * lstSelecionados and closes.
 */
#region Inicio
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using DrasaZa.business;
using DrasaZa.controller;
using System.Windows.Forms;

namespace VendaBalcao
{
    public partial class frmPedidoComprasNewSugestaoCompra : Form
    {
        #region Contrutores
        private int _CodEmp;
        private int _CodForn;
        /// <summary>
        /// Passed unchanged to the facade as relacao_produtos_descartar.
        /// </summary>
        private string _relacao_produto_descartar;
        /// <summary>
        /// The form's result, read by the caller after it closes. It stays null until
        /// SelecionarProdutos passes the inactive-product check. A later invalid row returns early,
        /// which leaves the rows already read in the list and the form open.
        /// </summary>
        public List<PedidoItensCompras> lstSelecionados;
        public bool _usuarioMaster = false;
        /// <summary>
        /// Kept after binding so ObterItensSugestao can read columns the grid does not show, such
        /// as origem, desativado_motivo and fk_cod_tipo.
        /// </summary>
        private DataSet dsProdutos;
        public frmPedidoComprasNewSugestaoCompra(int iCodEmp, int iCodForn, string sRelacaoProdutoDescartar, bool bUsuarioMaster)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _CodForn = iCodForn;
            _usuarioMaster = bUsuarioMaster;
            _relacao_produto_descartar = sRelacaoProdutoDescartar;
            // Runs last because CarregarProdutos reads the fields set just above.
            CarregarProdutos();
        }
        #endregion

        #region Eventos
        private void dtgProdutos_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Column 9 is ultima_compra, the first read-only column after qtde_comprar. Pressing
            // Enter in the quantity cell tabs into it, which selects the marked products. The
            // form closes only when the selection passes its checks.
            if (e.ColumnIndex.Equals(9))
            {
                SelecionarProdutos();
            }
        }
        private void dtgProdutos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
            {
                // Marking the key handled stops the grid's own Enter move to the next row, so the
                // sent Tab moves one column right instead.
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
        }
        private void btnSelecionarTodos_Click(object sender, EventArgs e)
        {
            // Each row is inverted on its own, so a mixed selection is swapped rather than made
            // uniform. Ticked, unticked, ticked becomes unticked, ticked, unticked. A null cell
            // converts to false and becomes ticked.
            foreach (DataGridViewRow Row in dtgProdutos.Rows)
            {
                if (Convert.ToBoolean(Row.Cells[0].Value))
                {
                    (Row.Cells[0] as DataGridViewCheckBoxCell).Value = false;
                }
                else
                {
                    (Row.Cells[0] as DataGridViewCheckBoxCell).Value = true;
                }
            }
        }
        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            SelecionarProdutos();
        }
        private void frmPedidoComprasNewSugestaoCompra_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Escape works from inside the grid too; closing
            // this way leaves lstSelecionados unset.
            if (e.KeyCode == Keys.Escape) this.Close();
        }
        #endregion

        #region Metodos
        private void CarregarProdutos()
        {
            try
            {
                // The filter object carries only the company, the supplier and the relation
                // string; the facade returns the suggestion rows in table 0.
                this.dsProdutos = PedidoItensComprasFacade.Instance.ListaSugestaoCompras(new PedidoItensCompras()
                {
                    fk_cod_emp = this._CodEmp,
                    fk_cod_forn = this._CodForn,
                    relacao_produtos_descartar = this._relacao_produto_descartar
                });
                if (this.dsProdutos.Tables[0].Rows.Count > 0)
                {
                    this.btnSelecionar.Visible = true;
                    this.btnSelecionarTodos.Visible = true;
                    // Turned off before DataSource is set so only the designer columns appear,
                    // matched to the table by their DataPropertyName.
                    this.dtgProdutos.AutoGenerateColumns = false;
                    this.dtgProdutos.DataSource = this.dsProdutos.Tables[0];
                }
                else
                {
                    MessageBox.Show("Não existem produtos com quantidades a sugerir compra para este fornecedor!");
                    // Any exception in loading is swallowed by the empty catch below, which leaves
                    // the grid empty and both buttons hidden.
                    this.Close();
                }
            }
            catch { }
        }
        private void dtgProdutos_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow Row in dtgProdutos.Rows)
            {
                // The check uses the loaded value. For example, -2.5 and 0 both turn grey, while 3
                // stays light blue. Only -2.5 is then rewritten to 0 by the later line.
                if (double.Parse(Row.Cells["qtde_comprar"].Value.ToString()) <= 0)
                {
                    dtgProdutos.Rows[Row.Index].Cells["unitario"].Style.BackColor = System.Drawing.Color.LightGray;
                    dtgProdutos.Rows[Row.Index].Cells["qtde_comprar"].Style.BackColor = System.Drawing.Color.LightGray;
                }
                else
                {
                    dtgProdutos.Rows[Row.Index].Cells["unitario"].Style.BackColor = System.Drawing.Color.LightBlue;
                    dtgProdutos.Rows[Row.Index].Cells["qtde_comprar"].Style.BackColor = System.Drawing.Color.LightBlue;
                }
                // Runs after the colouring, so a negative row is grey and also shows 0.
                if (double.Parse(Row.Cells["qtde_comprar"].Value.ToString()) < 0) dtgProdutos.Rows[Row.Index].Cells["qtde_comprar"].Value = 0;
            }
        }
        private void SelecionarProdutos()
        {
            #region Valida se produtos selecionados não está descartados
            try
            {
                if (!this._usuarioMaster)
                {
                    // Each ticked inactive row opens its own approval dialog, so approval for one
                    // row does not carry over to the next. The first refusal aborts the whole
                    // selection.
                    foreach (DataGridViewRow row in dtgProdutos.Rows)
                    {
                        // The checkbox value is compared as text against "True", ignoring case, so
                        // a null cell counts as unticked here.
                        if (bool.TrueString.Equals(Convert.ToString(row.Cells[0].Value), StringComparison.OrdinalIgnoreCase)
                            && row.Cells["desativado"].Value.ToString().Equals("S"))
                        {
                            MessageBox.Show("Produto(s) inativo(s) selecionado(s)! Somente senha master poderá habilitar a seleção!");

                            frmAprovacaoMaster ofrmAprovacaoMaster = new frmAprovacaoMaster(this._CodEmp);
                            ofrmAprovacaoMaster.ShowDialog();

                            if (!ofrmAprovacaoMaster._liberado)
                            {
                                MessageBox.Show("Não foi possível selecionar o produto!");
                                return;
                            }
                        }
                    }
                }
            }
            catch
            {
                // Also reached when a row's desativado cell is null, because ToString then throws.
                MessageBox.Show("Erro ao validar produtos!");
                return;
            }
            #endregion

            try
            {
                lstSelecionados = new List<PedidoItensCompras>();
                foreach (DataGridViewRow rowGrid in dtgProdutos.Rows)
                {
                    // A null checkbox cell is parsed as "false" rather than throwing.
                    if (bool.Parse(rowGrid.Cells[0].Value == null ? "false" : rowGrid.Cells[0].Value.ToString()))
                    {
                        #region Valida quantidade do item selecionado
                        try
                        {
                            // A price or quantity of zero or less stops the whole selection at the
                            // first bad row and keeps the form open. A parse failure in either
                            // cell shows the quantity message.
                            if (double.Parse(rowGrid.Cells["unitario"].Value.ToString()) <= 0)
                            {
                                MessageBox.Show("Valor unitário informado é inválido!");
                                return;
                            }

                            if (double.Parse(rowGrid.Cells["qtde_comprar"].Value.ToString()) <= 0)
                            {
                                MessageBox.Show("Quantidade informada é inválida!");
                                return;
                            }
                        }
                        catch
                        {
                            MessageBox.Show("Quantidade informada é inválida!");
                            return;
                        }
                        #endregion

                        // Every dataset field is filled first, then unitario and qtde are
                        // overwritten from the two editable grid cells.
                        PedidoItensCompras p = ObterItensSugestao(rowGrid);
                        p.unitario = double.Parse(rowGrid.Cells["unitario"].Value.ToString());
                        p.qtde = double.Parse(rowGrid.Cells["qtde_comprar"].Value.ToString());
                        if (p != null) this.lstSelecionados.Add(p);
                    }
                }
                // Reached only when every ticked row has passed. The empty catch below keeps the
                // form open on any other exception.
                this.Close();
            }
            catch { }
        }
        /// <summary>
        /// Looks up the grid row in dsProdutos through the hidden seq_cod_produto column and copies
        /// the whole source row into a new PedidoItensCompras.
        /// </summary>
        private PedidoItensCompras ObterItensSugestao(DataGridViewRow row)
        {
            PedidoItensCompras oPedidoItensCompras = new PedidoItensCompras();

            #region Adiciona itens selecionados a lista
            try
            {
                if (this.dsProdutos.Tables[0].Rows.Count > 0)
                {
                    // The filter is built by concatenation, so a value of 42 gives
                    // "fk_seq_cod_produto=42". The first match is used when there is more than
                    // one.
                    DataRow[] itens = this.dsProdutos.Tables[0]
                        .Select("fk_seq_cod_produto="+row.Cells["seq_cod_produto"].Value);
                    // When nothing matches, the method returns an object that still holds only its
                    // default values.
                    if (itens.Count() > 0)
                    {
                        oPedidoItensCompras.nome_produto = itens[0]["nome_produto"].ToString();
                        oPedidoItensCompras.cod_produto = itens[0]["cod_produto"].ToString();
                        oPedidoItensCompras.origem = itens[0]["origem"].ToString();
                        oPedidoItensCompras.fk_cod_unidade = itens[0]["fk_cod_unidade"].ToString();
                        oPedidoItensCompras.cod_cfop = itens[0]["cod_cfop"].ToString();
                        oPedidoItensCompras.desativado = itens[0]["desativado"].ToString();
                        oPedidoItensCompras.desativado_motivo = itens[0]["desativado_motivo"].ToString();
                       
                        try
                        {
                            // Each numeric or date field is parsed in its own try, so a DBNull or
                            // unparsable value leaves just that field at its default and the rest
                            // are still copied.
                            oPedidoItensCompras.qtde_a_receber = double.Parse(itens[0]["qtde_a_receber"].ToString());
                        }
                        catch { }
                        try
                        {
                            oPedidoItensCompras.unitario = double.Parse(itens[0]["unitario"].ToString());
                        }
                        catch { }
                        try
                        {
                            oPedidoItensCompras.qtde_comprar = double.Parse(itens[0]["qtde_comprar"].ToString());
                        }
                        catch { }
                        try
                        {
                            oPedidoItensCompras.fk_cod_tipo = int.Parse(itens[0]["fk_cod_tipo"].ToString());
                        }
                        catch { }
                        try
                        {
                            oPedidoItensCompras.fk_seq_cod_produto = int.Parse(itens[0]["fk_seq_cod_produto"].ToString());
                        }
                        catch { }
                        try
                        {
                            oPedidoItensCompras.saldo = double.Parse(itens[0]["saldo"].ToString());
                        }
                        catch { }
                        try
                        {
                            oPedidoItensCompras.est_minimo = double.Parse(itens[0]["est_minimo"].ToString());
                        }
                        catch { }
                        try
                        {
                            oPedidoItensCompras.est_seguranca = double.Parse(itens[0]["est_seguranca"].ToString());
                        }
                        catch { }
                        try
                        {
                            oPedidoItensCompras.ultima_compra = DateTime.Parse(itens[0]["ultima_compra"].ToString());
                        }
                        catch { }
                        try
                        {
                            oPedidoItensCompras.perc_cofins = double.Parse(itens[0]["perc_cofins"].ToString());
                        }
                        catch { }
                        try
                        {
                            oPedidoItensCompras.percent_icms = double.Parse(itens[0]["perc_icms"].ToString());
                        }
                        catch { }
                        try
                        {
                            oPedidoItensCompras.perc_icms_st = double.Parse(itens[0]["perc_icms_st"].ToString());
                        }
                        catch { }
                        try
                        {
                            oPedidoItensCompras.percent_ipi = double.Parse(itens[0]["perc_ipi"].ToString());
                        }
                        catch { }
                        try
                        {
                            oPedidoItensCompras.iva = double.Parse(itens[0]["perc_iva"].ToString());
                        }
                        catch { }
                        try
                        {
                            oPedidoItensCompras.perc_pis = double.Parse(itens[0]["perc_pis"].ToString());
                        }
                        catch { }
                        try
                        {
                            oPedidoItensCompras.perc_red_bc = double.Parse(itens[0]["perc_red_bc"].ToString());
                        }
                        catch { }
                    }
                }
            }
            catch
            {
                // Shows the error and still returns the partly filled object, so the caller adds
                // it to lstSelecionados.
                MessageBox.Show("Ocorreu um erro ao inserir os itens selecionados!",
                    "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
            return oPedidoItensCompras;
        }
        #endregion

        #endregion
    }
}
