/*
 * Runs a purchase quotation screen: a grid of items, each with a product, quantity and cost
 * centre, plus a four-column block per supplier (supplier mark, unit price, IPI, ICMS) appended
 * from column 15 on. The block of the supplier at position i in _cod_forn is named with suffix i,
 * and a label and a delete button floating over the header follow it on every scroll or repaint.
 * _StatusCotacao and _OrigemRequisicao drive FormatarTela, which sets the buttons, what may be
 * edited and the item numbers, and runs again after almost every change. Salvar turns the grid
 * into parallel pipe-separated lists for one facade call, then reloads through Pesquisar.
 * Pesquisar clears the screen, then loads the header, items, supplier columns and prices, in that
 * order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public partial class frmCotacaoCompras : Form
    {
        /// <summary>
        /// Company code passed to every facade query and to the supplier-generation dialog; set
        /// once, in the constructor.
        /// </summary>
        private int _CodEmp;
        /// <summary>
        /// Login written as both creator and editor on each save, and used for the permission
        /// lookup.
        /// </summary>
        private string _Login;
        /// <summary>
        /// "S" shows the approve button while a quotation awaits approval; any other value shows
        /// the master-only notice instead.
        /// </summary>
        private string _UsuarioMaster;
        /// <summary>
        /// Read in Load and handed to Utilitario.PermissaoAcesso at the end of every FormatarTela;
        /// it is null until Load has run.
        /// </summary>
        private string _TipoPermissao;
        /// <summary>
        /// Status as the text of a StatusCompra number; empty means no quotation is open. It is
        /// compared as text throughout, so it must hold exactly the enum number's ToString.
        /// </summary>
        private string _StatusCotacao = string.Empty;
        /// <summary>
        /// "S" for a quotation built from a purchase requisition, "N" for one created on this
        /// screen, empty when none is open; "S" blocks adding, deleting and picking products and
        /// locks the quantity.
        /// </summary>
        private string _OrigemRequisicao = string.Empty;
        /// <summary>
        /// Production order number of the loaded quotation; when it is not empty FormatarTela shows
        /// lblOP.
        /// </summary>
        private string _FkNumrOp = string.Empty;
        /// <summary>
        /// Supplier codes in column order: the code at position i owns columns check_forn{i},
        /// vlr_unit{i}, ipi{i} and icms{i} and the overlays forn{i} and forn_excluir{i}, and i is
        /// saved as its sequence. Adding and removing suppliers must keep this list and those
        /// suffixes in step.
        /// </summary>
        System.Collections.ArrayList _cod_forn = new System.Collections.ArrayList();

        public frmCotacaoCompras(int iCodEmp, string sLogin, string sUsuarioMaster)
        {
            // Controls must exist before Load; the fields set below are only read from Load on.
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
            _UsuarioMaster = sUsuarioMaster;
        }

        /// <summary>
        /// LimparTela empties the status first, so the closing FormatarTela shows the idle screen
        /// with a disabled grid until Cadastrar or Pesquisar. The permission type is fetched before
        /// FormatarTela because FormatarTela passes it on.
        /// </summary>
        private void frmCotacaoCompras_Load(object sender, EventArgs e)
        {
            this.LimparTela();
            Utilitario.Instance.DesabilitarOrdenacaoDataGrid(dtgCotacaoItens);
            Utilitario.Instance.ManterValoresCheckBox(dtgCotacaoItens);
            // The permission is looked up by company, login and this form's Name.
            _TipoPermissao = Utilitario.Instance.PermissaoAcessoGetTipoPermissao(_CodEmp, _Login, this.Name);
            // Invalidated joins the Scroll and Paint handlers wired on the grid, so the supplier
            // overlays are re-placed on every kind of redraw.
            dtgCotacaoItens.Invalidated += new InvalidateEventHandler(dtgCotacaoItens_Invalidated);
            this.FormatarTela();
        }

        /// <summary>
        /// Starts a new quotation in memory only; nothing is stored until a Salvar call gets a code
        /// back.
        /// </summary>
        private void btnCadastrarPV_Click(object sender, EventArgs e)
        {
            try
            {
                LimparTela();
                // The enum's GetHashCode gives its number, kept as text; Aberto with origin "N"
                // lets FormatarTela open the grid for adding and deleting items.
                _StatusCotacao = CotacaoCompras.StatusCompra.Aberto.GetHashCode().ToString();
                _OrigemRequisicao = "N";
                lblStatus.Text = "Status da Cotação: Aberto";
                // Shows the local clock; once the quotation is saved and reloaded, Pesquisar
                // replaces this with the stored data_criacao.
                lblDataCriacao.Text = "Criado em: " + DateTime.Now.ToString("dd/MM/yyyy HH:mm");
                try
                {
                    //limpar as linhas do grid
                    dtgCotacaoItens.AllowUserToAddRows = true;
                    // Walks backwards so RemoveAt never shifts a row not yet visited, and skips
                    // the new row, which the grid does not let be removed. With items 0 to 2 and
                    // the new row at 3, it removes 2, 1, then 0.
                    for (int i = dtgCotacaoItens.Rows.Count - 1; i >= 0; i--)
                    {
                        if (!dtgCotacaoItens.Rows[i].IsNewRow)
                            dtgCotacaoItens.Rows.RemoveAt(i);
                    }

                    // No blank row is added: picking a product in the grid's new row adds the
                    // item's row, so a blank row added here would be left empty among the items.
                }
                catch { }

                // Now sees Aberto and "N", so it enables the grid, turns on the new row and gives
                // it the open-item icons.
                this.FormatarTela();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnPesquisarPedido_Click(object sender, EventArgs e)
        {
            // The list dialog is modal; its _CodCotacao stays null when it closes without a
            // choice.
            frmCotacaoComprasLista _Lista = new frmCotacaoComprasLista(_CodEmp);
            _Lista.ShowDialog();

            if (_Lista._CodCotacao != null)
                Pesquisar(int.Parse(_Lista._CodCotacao.ToString()));
        }

        private void btnEnviarAprov_Click(object sender, EventArgs e)
        {
            // Answering No stops here; Yes goes on to the save.
            if (MessageBox.Show("Deseja enviar essa cotação para aprovação?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;

            try
            {
                // As the action, Aguardando_Aprovacao gives every item whose saved status is not
                // Rejeitado the awaiting-approval status; Salvar's errors, already prefixed, are
                // shown below.
                this.Salvar(CotacaoCompras.StatusCompra.Aguardando_Aprovacao.GetHashCode());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        private void btnAprovarItens_Click(object sender, EventArgs e)
        {
            // Answering No stops here; Yes goes on to the save.
            if (MessageBox.Show("Deseja aprovar os itens selecionados dessa cotação?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;
            
            try
            {
                // As the action, Aguardando_Geracao_PC moves on only items awaiting approval that
                // have a marked supplier (check_forn "S"), and Salvar throws when no item
                // qualifies.
                this.Salvar(CotacaoCompras.StatusCompra.Aguardando_Geracao_PC.GetHashCode());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        private void btnGerarPedido_Click(object sender, EventArgs e)
        {
        }

        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                // The search dialog is modal; _CodForn stays 0 when it closes without a supplier.
                frmBuscaFornecedor _BuscaFornecedor = new frmBuscaFornecedor(null, null);
                _BuscaFornecedor.ShowDialog();

                if (_BuscaFornecedor._CodForn != 0)
                {
                    // A supplier already in _cod_forn is refused, so each supplier has one column
                    // block.
                    if (this.FornecedorJaAdicionado(int.Parse(_BuscaFornecedor._CodForn.ToString())))
                    {
                        MessageBox.Show("Fornecedor já adicionado na cotação", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // Appends the supplier's four columns at the next free index.
                    this.AdicionarColunasDoFornecedor(int.Parse(_BuscaFornecedor._CodForn.ToString()), _BuscaFornecedor._NomeFantasia);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu o seguinte erro..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSalvaLancto_Click(object sender, EventArgs e)
        {                    
            try
            {
                // Aberto as the action writes each item's own current status, so saving never
                // moves an item forward.
                this.Salvar(CotacaoCompras.StatusCompra.Aberto.GetHashCode());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            // Closing disposes the form and its components through Dispose.
            this.Close();
        }

        private void btnGerarPedidoCompra_Click(object sender, EventArgs e)
        {
            // Modal dialog for generating purchase orders; it reports back through
            // _gerou_pedido_compras.
            frmCotacaoComprasGerarPedido _frm = new frmCotacaoComprasGerarPedido(_CodEmp, _Login);
            _frm.ShowDialog();
            // Reloads only when an order was generated and a quotation code is on screen, so the
            // items' new statuses appear.
            if (_frm._gerou_pedido_compras && !txtCodCotacao.Text.Equals(string.Empty))
                this.Pesquisar(int.Parse(txtCodCotacao.Text));
        }

        private void dtgCotacaoItens_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter becomes Tab, moving to the next cell instead of the row below.
            if (e.KeyCode == Keys.Enter)
                SendKeys.Send("{TAB}");
        }

        /// <summary>
        /// Clicks are routed by the column's position in the designer's column list: 0 excluir, 4
        /// pesq_produto, 10 pesq_cc, 12 pesq_sub_cc. Inserting or moving a designer column shifts
        /// these numbers.
        /// </summary>
        private void dtgCotacaoItens_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Row -1 is the column header; header clicks do nothing.
                if (e.RowIndex == -1)
                    return;

                //excluir item
                if (e.ColumnIndex == 0)
                {
                    //se for nova linha, não faz nada
                    if (dtgCotacaoItens.Rows[e.RowIndex].IsNewRow)
                        return;

                    // Deleting is for items of a quotation created here that are still open
                    // (status null, empty or Aberto). Items awaiting approval or awaiting the
                    // order are cancelled and saved at once, whatever their origin. Other statuses
                    // do nothing.
                    if (dtgCotacaoItens["status", e.RowIndex].Value == null && _OrigemRequisicao == "N")
                        this.ExcluirItem(e.RowIndex);
                    else if (dtgCotacaoItens["status", e.RowIndex].Value.ToString() == "" && _OrigemRequisicao == "N")
                        this.ExcluirItem(e.RowIndex);
                    else if (dtgCotacaoItens["status", e.RowIndex].Value.ToString() == CotacaoCompras.StatusCompra.Aberto.GetHashCode().ToString() && _OrigemRequisicao == "N")
                        this.ExcluirItem(e.RowIndex);
                    else if (dtgCotacaoItens["status", e.RowIndex].Value.ToString() == CotacaoCompras.StatusCompra.Aguardando_Aprovacao.GetHashCode().ToString())
                        this.CancelarItem(e.RowIndex);
                    else if (dtgCotacaoItens["status", e.RowIndex].Value.ToString() == CotacaoCompras.StatusCompra.Aguardando_Geracao_PC.GetHashCode().ToString())
                        this.CancelarItem(e.RowIndex);
                }
                else if (e.ColumnIndex == 4) //produto
                {
                    // Products are picked only in an open quotation, and never in one from a
                    // requisition.
                    if (_StatusCotacao != CotacaoCompras.StatusCompra.Aberto.GetHashCode().ToString())
                        return;
                    if (_OrigemRequisicao == "S")
                        return;

                    try
                    {
                        frmConsultaProdutoNome _ConsultaProdutos = new frmConsultaProdutoNome(string.Empty, _CodEmp, true);
                        _ConsultaProdutos.ShowDialog();
                        
                        // Null means the product dialog closed without a choice.
                        if (_ConsultaProdutos._ret_seq_cod_produto != null)
                        {
                            try
                            {
                                //cria uma nova linha no grid de itens do produto
                                dtgCotacaoItens.AllowUserToAddRows = true;
                                // With the new row on, Rows.Add puts the added row ahead of the
                                // new row. Clicking in the new row therefore gives the added row
                                // e.RowIndex and pushes the new row down one; RowsAdded also runs
                                // FormatarTela.
                                dtgCotacaoItens.Rows.Add(new DataGridViewRow());
                                this.FormatarTela();
                            }
                            catch { }

                            //Aviso de produto repetido
                            if (ProdutoJaAdicionado(_ConsultaProdutos._ret_seq_cod_produto))
                            {
                                // The empty row added above is still in the grid when this message
                                // shows.
                                MessageBox.Show("Produto já adicionado na cotação", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return;
                            }

                            // The product's sequence key is what Salvar sends; code and
                            // description are for display.
                            dtgCotacaoItens["fk_seq_cod_produto", e.RowIndex].Value = _ConsultaProdutos._ret_seq_cod_produto;
                            dtgCotacaoItens["cod_produto", e.RowIndex].Value = _ConsultaProdutos._ret_codigo;
                            dtgCotacaoItens["nome_grupo", e.RowIndex].Value = _ConsultaProdutos._ret_descricao;

                            // Fills unit prices from the product's best suppliers, adding their
                            // columns first where they are missing.
                            PesquisarMelhorFornecedor(int.Parse(_ConsultaProdutos._ret_seq_cod_produto), e.RowIndex);

                            // Focus moves to the quantity, the next value the user must enter.
                            dtgCotacaoItens.CurrentCell = dtgCotacaoItens.Rows[e.RowIndex].Cells["qtde"];
                            dtgCotacaoItens.CurrentCell.Selected = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Ocorreu o seguinte erro..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else if (e.ColumnIndex == 10) //centro de custo
                {
                    // Cost centres are editable only while open, also in a quotation from a
                    // requisition.
                    if (_StatusCotacao != CotacaoCompras.StatusCompra.Aberto.GetHashCode().ToString())
                        return;

                    try
                    {
                        frmConsultaCentroCusto _ConsultaCentroCusto = new frmConsultaCentroCusto();
                        _ConsultaCentroCusto.ShowDialog();

                        // Null means the cost-centre dialog closed without a choice.
                        if (_ConsultaCentroCusto._cod_cc != null)
                        {
                            dtgCotacaoItens["fk_cod_cc", e.RowIndex].Value = _ConsultaCentroCusto._cod_cc;
                            dtgCotacaoItens["nome_cc", e.RowIndex].Value = _ConsultaCentroCusto._nome_cc;
                            // The sub-centre is cleared because the previous one belonged to the
                            // old centre.
                            dtgCotacaoItens["fk_sub_cod_cc", e.RowIndex].Value = null;
                            dtgCotacaoItens["nome_sub_cc", e.RowIndex].Value = null;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Ocorreu o seguinte erro..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else if (e.ColumnIndex == 12) //sub centro de custo
                {
                    if (_StatusCotacao != CotacaoCompras.StatusCompra.Aberto.GetHashCode().ToString())
                        return;

                    try
                    {
                        // The current centre, or null when none, is passed to the sub-centre
                        // dialog.
                        String cod_cc = null;
                        if(dtgCotacaoItens["fk_cod_cc", e.RowIndex].Value != null)
                            cod_cc = dtgCotacaoItens["fk_cod_cc", e.RowIndex].Value.ToString();

                        frmConsultaSubCentroCusto _ConsultaSubCentroCusto = new frmConsultaSubCentroCusto(cod_cc);
                        _ConsultaSubCentroCusto.ShowDialog();
                        
                        // Both codes must come back; the dialog's centre then overwrites the row's
                        // centre, so centre and sub-centre always belong together.
                        if (_ConsultaSubCentroCusto._fk_cod_cc != null && _ConsultaSubCentroCusto._sub_cod_cc != null)
                        {
                            dtgCotacaoItens["fk_cod_cc", e.RowIndex].Value = _ConsultaSubCentroCusto._fk_cod_cc;
                            dtgCotacaoItens["nome_cc", e.RowIndex].Value = _ConsultaSubCentroCusto._centro_custo;
                            dtgCotacaoItens["fk_sub_cod_cc", e.RowIndex].Value = _ConsultaSubCentroCusto._sub_cod_cc;
                            dtgCotacaoItens["nome_sub_cc", e.RowIndex].Value = _ConsultaSubCentroCusto._nome_cc;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Ocorreu o seguinte erro..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Also shows the errors that ExcluirItem and CancelarItem rethrow, including a
                // failed save after cancelling.
                MessageBox.Show("Ocorreu o seguinte erro..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        private void dtgCotacaoItens_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Any rows added, by the user or by code, re-run the whole FormatarTela, so new rows
            // get item numbers, icons and read-only flags.
            FormatarTela();
        }
        
        private void dtgCotacaoItens_Scroll(object sender, ScrollEventArgs e)
        {
            // The overlays are child controls at fixed points, so each scroll must move them with
            // the header.
            PosicionarLabelFornecedores();
        }

        private void dtgCotacaoItens_Invalidated(object sender, InvalidateEventArgs e) {
            // Redraws that change the header layout, such as a column resize, also re-place the
            // overlays.
            PosicionarLabelFornecedores();
        }

        private void dtgCotacaoItens_Paint(object sender, PaintEventArgs e)
        {
            // Runs on every grid paint, covering layout changes the other two events miss.
            PosicionarLabelFornecedores();
        }

        private void AdicionarColunasDoFornecedor(int iCodForn, String sNomeFantForn)
        {
            // The code is added before counting. ContarFornecedores counts column blocks, which do
            // not yet include the new one, so the index equals the number of suppliers already
            // present and the code's position in _cod_forn.
            _cod_forn.Add(iCodForn);

            // With 2 suppliers the grid has 23 columns, giving index 2: the new block is
            // check_forn2, vlr_unit2, ipi2 and icms2 at columns 23 to 26.
            int iIndexForn = ContarFornecedores();

            Label lblForn = new Label();
            // The name lets PosicionarLabelFornecedores and ExcluirColunaDoFornecedor find the
            // label by index.
            lblForn.Name = "forn" + iIndexForn;
            lblForn.Text = sNomeFantForn;

            //check para marcar se for o fornecedor vendedor
            DataGridViewCheckBoxColumn checkFornVendedor = new DataGridViewCheckBoxColumn();
            checkFornVendedor.Name = "check_forn" + iIndexForn;
            checkFornVendedor.HeaderText = "";
            checkFornVendedor.Width = 20;
            // The cell holds "S" or "N" text, which Salvar writes as-is.
            checkFornVendedor.FalseValue = "N";
            checkFornVendedor.TrueValue = "S";
            // The mark is hidden while the quotation is open, so a supplier can only be marked
            // once it awaits approval.
            checkFornVendedor.Visible = _StatusCotacao != CotacaoCompras.StatusCompra.Aberto.GetHashCode().ToString();
            dtgCotacaoItens.Columns.Add(checkFornVendedor);

            // Plain text cells: the values are strings, formatted by Pesquisar and
            // PesquisarMelhorFornecedor and parsed back by Salvar and FormatarGridMelhorValor.
            DataGridViewColumn valorUnit = new DataGridViewColumn(new DataGridViewTextBoxCell());
            valorUnit.Name = "vlr_unit" + iIndexForn;
            valorUnit.HeaderText = "Valor Unit";
            valorUnit.Width = 75;
            // Unit price with four decimals.
            valorUnit.DefaultCellStyle.Format = "N4";
            dtgCotacaoItens.Columns.Add(valorUnit);
            
            DataGridViewColumn ipi = new DataGridViewColumn(new DataGridViewTextBoxCell());
            ipi.Name = "ipi" + iIndexForn;
            ipi.HeaderText = "IPI";
            ipi.Width = 45;
            // IPI with two decimals.
            ipi.DefaultCellStyle.Format = "N2";
            dtgCotacaoItens.Columns.Add(ipi);

            DataGridViewColumn icms = new DataGridViewColumn(new DataGridViewTextBoxCell());
            icms.Name = "icms" + iIndexForn;
            icms.HeaderText = "ICMS";
            icms.Width = 45;
            // ICMS with two decimals; the block's order (mark, price, IPI, ICMS) is the fixed
            // group of four that ContarFornecedores and PosicionarLabelFornecedores step through.
            icms.DefaultCellStyle.Format = "N2";
            dtgCotacaoItens.Columns.Add(icms);

            // Under Mono a column added while the current cell is in the new row gets a cell in every row but that one,
            // and drawing the grid then throws: the new row gets the missing cells, as Windows' grid gives them.
            if (Type.GetType("Mono.Runtime") != null && dtgCotacaoItens.NewRowIndex >= 0)
                for (DataGridViewRow linha = dtgCotacaoItens.Rows[dtgCotacaoItens.NewRowIndex]; linha.Cells.Count < dtgCotacaoItens.Columns.Count; )
                    linha.Cells.Add((DataGridViewCell)dtgCotacaoItens.Columns[linha.Cells.Count].CellTemplate.Clone());

            Button btnExcluir = new Button();
            btnExcluir.Name = "forn_excluir" + iIndexForn;
            // Suppliers can be removed only while the quotation is open; otherwise the button
            // shows the disabled icon and ignores clicks.
            if (_StatusCotacao == CotacaoCompras.StatusCompra.Aberto.GetHashCode().ToString())
            {
                btnExcluir.BackgroundImage = ResourceImages.Ico_Excluir;
                btnExcluir.Enabled = true;
            }
            else
            {
                btnExcluir.BackgroundImage = ResourceImages.Ico_Excluir_des;
                btnExcluir.Enabled = false;
            }
            // The handler reads the index from the button's Name, which ExcluirColunaDoFornecedor
            // renames when earlier suppliers go.
            btnExcluir.Click += new EventHandler(this.InvocarExcluirColunaDoFornecedor);
            
            // Added to the grid's own Controls, so their positions are in grid coordinates, the
            // same as GetCellDisplayRectangle's.
            dtgCotacaoItens.Controls.Add(lblForn);
            dtgCotacaoItens.Controls.Add(btnExcluir);

            // Places the new overlays at once, before the next paint.
            this.PosicionarLabelFornecedores();
        }

        private bool FornecedorJaAdicionado(int iCodForn)
        {
            try
            {
                // Compares the text of each stored code with the text of the given one; a match at
                // any position returns true.
                for (int i = 0; i <= _cod_forn.Count - 1; i++)
                    if (_cod_forn[i].ToString() == iCodForn.ToString())
                        return true;

                return false;
            }
            catch (Exception ex)
            {
                throw ex;    
            }

        }

        /// <summary>
        /// Looks for the product key in every row. Rows with no product make ToString throw; the
        /// empty catch skips them, so the new row and blank rows never match.
        /// </summary>
        private bool ProdutoJaAdicionado(string SeqCodProduto)
        {
            foreach (DataGridViewRow row in dtgCotacaoItens.Rows)
            {
                try
                {
                    if (row.Cells["fk_seq_cod_produto"].Value.ToString() == SeqCodProduto)
                        return true;
                }
                catch{ }
            }
            return false;
        }

        /// <summary>
        /// For the block starting at column 15+4k, the label spans the block's header less a
        /// 25-pixel strip for the delete button. With a header 46 high and the mark hidden, the
        /// block is 165 wide, so the label is 136 by 21 at the rectangle's X+2, Y+2.
        /// </summary>
        private void PosicionarLabelFornecedores()
        {
            int iIndexForn = 0;

            try
            {
                for (int i = 15; i <= (dtgCotacaoItens.Columns.Count - 1); i += 4)
                {
                    Rectangle recColuna;

                    // Starts from the block's left-most visible column: the mark when shown,
                    // otherwise the unit price.
                    if (dtgCotacaoItens.Columns["check_forn" + iIndexForn].Visible == true)
                        recColuna = dtgCotacaoItens.GetCellDisplayRectangle(i, -1, true);
                    else
                        recColuna = dtgCotacaoItens.GetCellDisplayRectangle((i + 1), -1, true);

                    recColuna.X += 2;
                    recColuna.Y += 2;
                    // The 4 is the 2-pixel inset on each side; the 25 is the delete button's
                    // width.
                    recColuna.Width = CalcularLarguraColunaForn(iIndexForn) - 4 - 25;
                    // Only the upper half of the header holds the label, leaving the column
                    // captions below visible.
                    recColuna.Height = recColuna.Height / 2 - 2;

                    dtgCotacaoItens.Controls["forn" + iIndexForn].Location = recColuna.Location;
                    dtgCotacaoItens.Controls["forn" + iIndexForn].Width = recColuna.Width;
                    dtgCotacaoItens.Controls["forn" + iIndexForn].Height = recColuna.Height;

                    // The button sits right after the label, on the same line.
                    dtgCotacaoItens.Controls["forn_excluir" + iIndexForn].Location = new Point(recColuna.Location.X + recColuna.Width, recColuna.Location.Y);
                    dtgCotacaoItens.Controls["forn_excluir" + iIndexForn].Width = 25;
                    dtgCotacaoItens.Controls["forn_excluir" + iIndexForn].Height = 25;
                    // A block scrolled out of view has an empty rectangle, so its X becomes 2 and
                    // the button lands exactly at 2 plus the width; that case hides the button.
                    if (dtgCotacaoItens.Controls["forn_excluir" + iIndexForn].Location == new Point(2 + recColuna.Width, recColuna.Location.Y))
                        dtgCotacaoItens.Controls["forn_excluir" + iIndexForn].Visible = false;
                    else
                        dtgCotacaoItens.Controls["forn_excluir" + iIndexForn].Visible = true;
                    // The label index advances with each block of four columns, matching the
                    // suffixes.
                    iIndexForn++;
                }
            }
            catch { }
        }

        /// <summary>
        /// Sums the widths the label spans: 75 + 45 + 45 = 165, or 185 with the 20-wide mark shown.
        /// </summary>
        private int CalcularLarguraColunaForn(int iIndexForn)
        {
            int iLarg = 0;
            iLarg += dtgCotacaoItens.Columns["vlr_unit" + iIndexForn].Width;
            iLarg += dtgCotacaoItens.Columns["ipi" + iIndexForn].Width;
            iLarg += dtgCotacaoItens.Columns["icms" + iIndexForn].Width;

            if (dtgCotacaoItens.Columns["check_forn" + iIndexForn].Visible == true)
                iLarg += dtgCotacaoItens.Columns["check_forn" + iIndexForn].Width;

            return iLarg;
        }

        /// <summary>
        /// Counts blocks of four from column 15: 15 columns give 0, 19 give 1, 23 give 2.
        /// </summary>
        private int ContarFornecedores()
        {
            int iIndexForn = 0;
            for (int i = 15; i <= (dtgCotacaoItens.Columns.Count - 1); i += 4)
                iIndexForn++;
            return iIndexForn;
        }


        private void Pesquisar(int iCodCotacao)
        {
            try
            {
                // Drops the previous quotation's supplier columns and rows before loading.
                LimparTela();
            }
            catch { }

            List<CotacaoItensFornecedorCompras> _ListCotacaoItensFornecedorCompras;
            List<CotacaoCompras> _ListCotacaoCompras;
            DataSet ds;
            
            try
            {
                // Quotation header, by company and code.
                _ListCotacaoCompras = CotacaoComprasFacade.Instance.ListCotacaoCompras(new CotacaoCompras()
                            {
                                fk_cod_emp = _CodEmp,
                                cod_cotacao = iCodCotacao
                            });

                // The quotation's items, by company and code.
                ds = CotacaoItensComprasFacade.Instance.ListaItensCotacao(new CotacaoItensCompras()
                            {
                                fk_cod_emp = _CodEmp,
                                cod_cotacao = iCodCotacao
                            });

                // A missing header or an empty item list both count as not found; the screen stays
                // cleared.
                if (_ListCotacaoCompras.Count <= 0 || ds.Tables[0].Rows.Count <= 0)
                {
                    MessageBox.Show("Cotação não encontrada", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Status, origin and production order drive FormatarTela and the click rules.
                _StatusCotacao = _ListCotacaoCompras[0].status;
                _OrigemRequisicao = _ListCotacaoCompras[0].origem_requisicao;
                _FkNumrOp = _ListCotacaoCompras[0].fk_numr_op;
                txtCodCotacao.Text = _ListCotacaoCompras[0].cod_cotacao.ToString();
                txtObservacao.Text = _ListCotacaoCompras[0].observacao.ToString();
                lblStatus.Text = "Status da Cotação: " + _ListCotacaoCompras[0].desc_status;
                // data_criacao goes through its text and back to a date, so it can be shown as
                // day/month/year hours:minutes.
                lblDataCriacao.Text = "Criado em: " + DateTime.Parse(_ListCotacaoCompras[0].data_criacao.ToString()).ToString("dd/MM/yyyy HH:mm");
                // The text is always set; FormatarTela shows it only when _FkNumrOp is not empty.
                lblOP.Text = "Cotação de Compras gerada através da Ordem de Produção Nº " + _FkNumrOp;
                lblAlteradoPor.Text = _ListCotacaoCompras[0].alterado_por;
                lblCadastradoPor.Text = _ListCotacaoCompras[0].criado_por;

                //Atribui os itens no grid
                dtgCotacaoItens.AllowUserToAddRows = false;
                dtgCotacaoItens.AllowUserToDeleteRows = false;
                // With AutoGenerateColumns off, the grid keeps the designer's columns, whose
                // DataPropertyName values pick the table's fields.
                dtgCotacaoItens.AutoGenerateColumns = false;
                Utilitario.Instance.CarregarGrid(dtgCotacaoItens, ds.Tables[0]);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar produtos..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LimparTela();
                return;
            }


            //----------### Fornecedores  e valores ###----------
            try
            {
                // Saved prices, one record per item and supplier.
                _ListCotacaoItensFornecedorCompras = CotacaoItensFornecedorComprasFacade.Instance.ListCotacaoItensFornecedorCompras(new CotacaoItensFornecedorCompras()
                {
                    fk_cod_emp = _CodEmp,
                    cod_cotacao = iCodCotacao
                });

                //se retornou registros no select é por que já tem a cotação salvo no bd, então ativa o grid e preenche com as informações
                if (_ListCotacaoItensFornecedorCompras.Count > 0)
                {
                    // Orders the records by sequencia_forn, which Salvar writes as each supplier's
                    // column index.
                    _ListCotacaoItensFornecedorCompras.Sort(
                        delegate(CotacaoItensFornecedorCompras c1, CotacaoItensFornecedorCompras c2)
                        { return c1.sequencia_forn.ToString().CompareTo(c2.sequencia_forn.ToString()); });

                    // GroupBy keeps keys in order of first appearance, so the supplier blocks are
                    // created in the sorted order.
                    var Resultado =
                    from CotacaoItensCompras in _ListCotacaoItensFornecedorCompras
                    group CotacaoItensCompras by new { CotacaoItensCompras.fk_cod_forn, CotacaoItensCompras.nome_fant_forn } into res
                    select res;

                    foreach (var que in Resultado)
                    {
                        // Recreates one block per supplier, rebuilding _cod_forn in the same
                        // order.
                        AdicionarColunasDoFornecedor(int.Parse(que.Key.fk_cod_forn.ToString()), que.Key.nome_fant_forn);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar fornecedores..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LimparTela();
                return;
            }


            //----------------### Carrega os valores ###-------------------
            try
            {
                //Percorre as linhas para carregar os valores de cada item e produto
                foreach (DataGridViewRow _row in dtgCotacaoItens.Rows)
                {
                    // Skips the new row, whose cells hold no item.
                    if (!_row.IsNewRow)
                    {
                        int indexForn = 0;   //como elas estão na ordem napegar pelo foreach basta contar para informar qual o nr do forn
                        for (int i = 15; i <= (dtgCotacaoItens.Columns.Count - 1); i += 4)
                        {
                            // The item number read from the row is its 10, 20, ... code.
                            int iCodItemCompras = int.Parse(_row.Cells["cod_item_compras"].Value.ToString());
                            // Finds the record by item number and by the code at this block's
                            // position. When a pair has no record Find returns null, the next line
                            // throws, and the whole load ends through the catch below.
                            CotacaoItensFornecedorCompras encontrado = _ListCotacaoItensFornecedorCompras.Find(obj => obj.cod_item_compras == iCodItemCompras && obj.fk_cod_forn == int.Parse(_cod_forn[indexForn].ToString()));
                            // Written as text in the same formats as the columns.
                            _row.Cells["vlr_unit" + indexForn].Value = encontrado.vlr_unit.ToString("#,##0.0000");
                            _row.Cells["ipi" + indexForn].Value = encontrado.ipi.ToString("#,##0.00");
                            _row.Cells["icms" + indexForn].Value = encontrado.icms.ToString("#,##0.00");

                            try
                            {
                                // If the record's mark cannot be written, the cell gets "N".
                                _row.Cells["check_forn" + indexForn].Value = encontrado.check_forn;
                            }
                            catch(Exception ex)
                            {
                                _row.Cells["check_forn" + indexForn].Value = "N";
                            }
                            // Moves on to the next supplier block.
                            indexForn++;
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show("Erro ao carregar valores dos fornecedores..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LimparTela();
                return;
            }

            //-------------------### Pesquisa os melhores preços e fornecedores ###----------------------
            try
            {
                // Prefills best prices only for an open quotation from a requisition that has no
                // saved supplier records, so a quotation saved with suppliers keeps its own
                // prices.
                if (_StatusCotacao == CotacaoCompras.StatusCompra.Aberto.GetHashCode().ToString() && _OrigemRequisicao == "S" && _ListCotacaoItensFornecedorCompras.Count == 0)
                    foreach (DataGridViewRow _row in dtgCotacaoItens.Rows)
                        this.PesquisarMelhorFornecedor(int.Parse(_row.Cells["fk_seq_cod_produto"].Value.ToString()), _row.Index);
            }
            catch { 
            }

            // Applies the loaded status and origin, numbers the items and sets icons and read-only
            // flags.
            this.FormatarTela();
        }
        

        /// <summary>
        /// Resets fields and labels, removes all supplier blocks and unbinds the grid. It never
        /// calls FormatarTela; each caller does that after setting the new state.
        /// </summary>
        private void LimparTela()
        {
            try
            {
                this.txtCodCotacao.Text = String.Empty;
                this.txtObservacao.Text = String.Empty;
                this.lblStatus.Text = "Status da Cotação:";
                this.lblDataCriacao.Text = "Criado em:";
                // Empty status and origin are what FormatarTela and the click rules treat as no
                // open quotation.
                _StatusCotacao = string.Empty;
                _OrigemRequisicao = string.Empty;
                _FkNumrOp = string.Empty;
                this.lblAlteradoPor.Text = string.Empty;
                this.lblCadastradoPor.Text = string.Empty;

                // Removes from the highest index down, so each removal takes the last block and
                // needs no renaming; with 3 suppliers it removes 2, 1, then 0, leaving _cod_forn
                // empty.
                for (int i = ContarFornecedores() - 1; i >= 0; i--)
                    this.ExcluirColunaDoFornecedor(i);

                try
                {
                    dtgCotacaoItens.AutoGenerateColumns = false;
                    // Unbinding drops the item rows that came from a data table.
                    dtgCotacaoItens.DataSource = null;
                    // Under Mono the grid holds the loaded rows itself (CarregarGrid), which unbinding leaves: clearing
                    // them also takes the current cell out of the new row before Pesquisar turns the new row off (Mono's
                    // grid, left entering a new row it no longer had, took the last item loaded next for its new row:
                    // a reopened quotation showed no items, and a product picked there overwrote the item).
                    if (Type.GetType("Mono.Runtime") != null) dtgCotacaoItens.Rows.Clear();
                }
                catch { }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// The action is a StatusCompra number: Aberto from Save and Cancel, Aguardando_Aprovacao
        /// from Send, Aguardando_Geracao_PC from Approve. Each list gets "|" before every entry but
        /// the first, so items 10 and 20 give "10|20". Any rule broken throws, and nothing is sent.
        /// </summary>
        private void Salvar(int iAcaoSalvar)
        {
            // Checked before any row is read: a quotation needs at least one supplier block.
            if (this.ContarFornecedores() == 0)
                throw new Exception("Nenhum fornecedor informado");

            try
            {
                CotacaoItensCompras oCotacaoItensCompras = new CotacaoItensCompras();
                oCotacaoItensCompras.fk_cod_emp = _CodEmp;
                oCotacaoItensCompras.criado_por = _Login;
                oCotacaoItensCompras.alterado_por = _Login;
                oCotacaoItensCompras.observacao = txtObservacao.Text.Trim();
                try
                {
                    // An empty code box fails the parse and leaves cod_cotacao unset, which is how
                    // a new quotation reaches the save call.
                    oCotacaoItensCompras.cod_cotacao = int.Parse(this.txtCodCotacao.Text);
                }
                catch {}

                //Percorre cada linha do grid para pegar os dados do produto
                int iCountCodFornVinculado;
                // Set per item: true when a supplier is marked on an item awaiting approval.
                bool bExisteAprovado;
                // Spans all items: true once any item awaiting approval is approved in this save.
                bool bExisteProduto = false;
                // Rows in grid order; the new row is last, so stopping there leaves out only the
                // unfinished row.
                foreach (DataGridViewRow _row in dtgCotacaoItens.Rows)
                {
                    //Para na linha nova
                    if (_row.IsNewRow)
                        break;

                    //Status
                    if (_row.Cells["status"].Value == null)
                        _row.Cells["status"].Value = CotacaoCompras.StatusCompra.Aberto.GetHashCode().ToString();
                    else if (_row.Cells["status"].Value.ToString() == "")
                        _row.Cells["status"].Value = CotacaoCompras.StatusCompra.Aberto.GetHashCode().ToString();

                    //Item
                    if (_row.Cells["cod_item_compras"].Value == null)
                        throw new Exception("Coluna Item não informada");
                    // cod_item_compras is the 10, 20, ... number FormatarTela writes; it is
                    // required.
                    if (oCotacaoItensCompras.relacao_cod_item_compras != null)
                        oCotacaoItensCompras.relacao_cod_item_compras += "|";
                    // Item numbers, one per row.
                    oCotacaoItensCompras.relacao_cod_item_compras += _row.Cells["cod_item_compras"].Value.ToString();

                    //Produto
                    if (_row.Cells["fk_seq_cod_produto"].Value == null)
                        throw new Exception("Informe o produto");
                    if (oCotacaoItensCompras.relacao_Produto != null)
                        oCotacaoItensCompras.relacao_Produto += "|";
                    // Product keys, in the same order.
                    oCotacaoItensCompras.relacao_Produto += _row.Cells["fk_seq_cod_produto"].Value.ToString();

                    //Quantidade
                    if (_row.Cells["qtde"].Value == null)
                        throw new Exception("Informe a qtde");
                    // A quantity of zero or less and one that does not parse both end as "Qtde
                    // inválida", because the inner throw lands in the same catch.
                    try
                    {
                        if (double.Parse(_row.Cells["qtde"].Value.ToString()) <= double.Parse("0"))
                            throw new Exception("Qtde não pode ser menor que zero");
                    }
                    catch { throw new Exception("Qtde inválida"); }
                    if (oCotacaoItensCompras.relacao_Qtde != null)
                        oCotacaoItensCompras.relacao_Qtde += "|";
                    // The decimal comma becomes a dot: "2,500" is sent as "2.500".
                    oCotacaoItensCompras.relacao_Qtde += _row.Cells["qtde"].Value.ToString().Replace(",", ".");

                    //CENTRO DE CUSTO
                    if (oCotacaoItensCompras.relacao_fk_cod_cc != null)
                        oCotacaoItensCompras.relacao_fk_cod_cc += "|";
                    // An empty cost centre is sent as the "--##--" marker, so the list keeps one
                    // entry per item, in step with relacao_cod_item_compras.
                    if (_row.Cells["fk_cod_cc"].Value == null)
                        oCotacaoItensCompras.relacao_fk_cod_cc += "--##--";
                    else if (_row.Cells["fk_cod_cc"].Value.ToString() == "")
                        oCotacaoItensCompras.relacao_fk_cod_cc += "--##--";
                    else
                        oCotacaoItensCompras.relacao_fk_cod_cc += _row.Cells["fk_cod_cc"].Value.ToString();

                    //SUB CENTRO DE CUSTO
                    if (oCotacaoItensCompras.relacao_fk_sub_cod_cc != null)
                        oCotacaoItensCompras.relacao_fk_sub_cod_cc += "|";
                    // The same marker keeps the sub-centre list in step with the items.
                    if (_row.Cells["fk_sub_cod_cc"].Value == null)
                        oCotacaoItensCompras.relacao_fk_sub_cod_cc += "--##--";
                    else if (_row.Cells["fk_sub_cod_cc"].Value.ToString() == "")
                        oCotacaoItensCompras.relacao_fk_sub_cod_cc += "--##--";
                    else
                        oCotacaoItensCompras.relacao_fk_sub_cod_cc += _row.Cells["fk_sub_cod_cc"].Value.ToString();

                    //variavel para controlar se existe fornecedor marcado em item enviado para aprovação
                    bExisteAprovado = false;
                    // Counts marked suppliers for this item only.
                    iCountCodFornVinculado = 0;

                    //Percorre os fornecedores vinculados
                    for (int i = 0; i <= ContarFornecedores() - 1; i++)
                    {
                        // These lists hold one entry per item and supplier pair, item by item.
                        // With items 10 and 20 and supplier codes 7 and 9: items "10|10|20|20",
                        // suppliers "7|9|7|9", sequence "0|1|0|1".
                        if (oCotacaoItensCompras.relacao_cod_item_compras_forn != null)
                            oCotacaoItensCompras.relacao_cod_item_compras_forn += "|";
                        oCotacaoItensCompras.relacao_cod_item_compras_forn += _row.Cells["cod_item_compras"].Value.ToString();

                        if (oCotacaoItensCompras.relacao_cod_forn != null)
                            oCotacaoItensCompras.relacao_cod_forn += "|";
                        // The code at position i belongs to the columns with suffix i.
                        oCotacaoItensCompras.relacao_cod_forn += _cod_forn[i].ToString();

                        if (oCotacaoItensCompras.relacao_sequencia_forn != null)
                            oCotacaoItensCompras.relacao_sequencia_forn += "|";
                        // The column index is saved as the sequence, which Pesquisar sorts by to
                        // rebuild the blocks in the same order.
                        oCotacaoItensCompras.relacao_sequencia_forn += i.ToString();

                        //Valor Unit do forn
                        if (_row.Cells["vlr_unit" + i].Value == null)
                            throw new Exception("Informe o valor unitário");
                        // A negative or unparsable price ends as "Valor unitário inválido"; zero
                        // passes.
                        try
                        {
                            if (double.Parse(_row.Cells["vlr_unit" + i].Value.ToString()) < double.Parse("0"))
                                throw new Exception("Valor unitário não pode ser menor ou igual a zero");
                        }
                        catch { throw new Exception("Valor unitário inválido"); }

                        if (oCotacaoItensCompras.relacao_vlr_unit != null)
                            oCotacaoItensCompras.relacao_vlr_unit += "|";

                        // Group dots are dropped and the comma becomes a dot: "1.234,5000" is sent
                        // as "1234.5000".
                        oCotacaoItensCompras.relacao_vlr_unit += _row.Cells["vlr_unit" + i].Value.ToString().Replace(".", "").Replace(",", ".");

                        //IPI do forn
                        if (_row.Cells["ipi" + i].Value == null)
                            _row.Cells["ipi" + i].Value = "0";
                        // An empty IPI is written back as "0"; a negative or unparsable one ends
                        // as "Valor do IPI inválido".
                        try
                        {
                            if (double.Parse(_row.Cells["ipi" + i].Value.ToString()) < double.Parse("0"))
                                throw new Exception("Valor do IPI não pode ser menor que zero");
                        }
                        catch { throw new Exception("Valor do IPI inválido"); }
                        if (oCotacaoItensCompras.relacao_ipi != null)
                            oCotacaoItensCompras.relacao_ipi += "|";
                        // The IPI's comma becomes a dot: "12,00" is sent as "12.00".
                        oCotacaoItensCompras.relacao_ipi += _row.Cells["ipi" + i].Value.ToString().Replace(",", ".");

                        //ICMS do forn
                        if (_row.Cells["icms" + i].Value == null)
                            _row.Cells["icms" + i].Value = "0";
                        // ICMS follows the IPI rules: empty becomes "0", and negative or
                        // unparsable is refused.
                        try
                        {
                            if (double.Parse(_row.Cells["icms" + i].Value.ToString()) < double.Parse("0"))
                                throw new Exception("Valor do icms não pode ser menor que zero");
                        }
                        catch { throw new Exception("Valor do icms inválido"); }
                        if (oCotacaoItensCompras.relacao_icms != null)
                            oCotacaoItensCompras.relacao_icms += "|";
                        // The ICMS's comma becomes a dot, the same as the IPI's.
                        oCotacaoItensCompras.relacao_icms += _row.Cells["icms" + i].Value.ToString().Replace(",", ".");

                        //Check forn
                        if (_row.Cells["check_forn" + i].Value == null)
                            _row.Cells["check_forn" + i].Value = "N";
                        else if (_row.Cells["check_forn" + i].Value.ToString() == "")
                            _row.Cells["check_forn" + i].Value = "N";
                        // An empty mark is written back as "N", so the list has an entry for every
                        // pair.
                        if (oCotacaoItensCompras.relacao_check_forn != null)
                            oCotacaoItensCompras.relacao_check_forn += "|";
                        oCotacaoItensCompras.relacao_check_forn += _row.Cells["check_forn" + i].Value.ToString();

                        //Flag para saber se existe algum item aprovado para dispara o status Rejeitado nos demais itens
                        if (_row.Cells["check_forn" + i].Value.ToString() == "S" && _row.Cells["status"].Value.ToString() == CotacaoCompras.StatusCompra.Aguardando_Aprovacao.GetHashCode().ToString())
                            bExisteAprovado = true;

                        //conta para garantir que não tenha dois ou mais registros com check forn igual a s geraria duplicidade no pedido
                        if (_row.Cells["check_forn" + i].Value.ToString() == "S")
                            iCountCodFornVinculado += 1;
                        // At most one supplier may be marked per item, so each item is ordered
                        // from a single supplier.
                        if (iCountCodFornVinculado >= 2)
                            throw new Exception("Dois ou mais fornecedores marcados para o mesmo item");
                    } //fim de for fornecedor vinculado

                    // True only when the item's saved record is Rejeitado; the item then stays
                    // Rejeitado, whatever the action.
                    bool bEnviadoAprov = false;
                    //Se for alteração mantêm o status que ele está atualmente
                    if (!string.IsNullOrEmpty(txtCodCotacao.Text))
                    {
                        try
                        {
                            // One query per item, for an existing quotation only; only the first
                            // record's status is read.
                            List<CotacaoItensFornecedorCompras> _ListCotacaoItensFornecedorCompras = CotacaoItensFornecedorComprasFacade.Instance.ListCotacaoItensFornecedorCompras(new CotacaoItensFornecedorCompras()
                            {
                                cod_cotacao = oCotacaoItensCompras.cod_cotacao,
                                fk_cod_emp = oCotacaoItensCompras.fk_cod_emp,
                                cod_item_compras = int.Parse(_row.Cells["cod_item_compras"].Value.ToString())
                            });
                            //se retornou registros no select é por que já tem a cotação salva no bd, então ativa o grid e preenche com as informações
                            if (_ListCotacaoItensFornecedorCompras.Count > 0)
                            {
                                bEnviadoAprov = _ListCotacaoItensFornecedorCompras[0].status == CotacaoCompras.StatusCompra.Rejeitado.GetHashCode().ToString();
                            }
                        }
                        catch
                        {
                            // A failing lookup counts as not rejected.
                            bEnviadoAprov = false;
                        }
                    }

                    if (oCotacaoItensCompras.relacao_status != null)
                        oCotacaoItensCompras.relacao_status += "|";
                    // Order of the item status: a kept Rejeitado first; then sending, which marks
                    // the item awaiting approval; then approving, for items with a marked
                    // supplier; otherwise the row's own status, including the Cancelado set by
                    // CancelarItem.
                    if (bEnviadoAprov)
                        oCotacaoItensCompras.relacao_status += CotacaoCompras.StatusCompra.Rejeitado.GetHashCode().ToString();
                    else if (iAcaoSalvar == CotacaoCompras.StatusCompra.Aguardando_Aprovacao.GetHashCode())
                        oCotacaoItensCompras.relacao_status += CotacaoCompras.StatusCompra.Aguardando_Aprovacao.GetHashCode().ToString();
                    else if (iAcaoSalvar == CotacaoCompras.StatusCompra.Aguardando_Geracao_PC.GetHashCode() && bExisteAprovado)
                    {
                        //se existe algum aprovado, seta aprovado em todos os itens, e prossegue rejeitando os não aprovados
                        oCotacaoItensCompras.relacao_status += CotacaoCompras.StatusCompra.Aguardando_Geracao_PC.GetHashCode().ToString();
                        // bExisteAprovado already required awaiting approval, so this is set for
                        // each item approved now.
                        if (_row.Cells["status"].Value.ToString() == CotacaoCompras.StatusCompra.Aguardando_Aprovacao.GetHashCode().ToString())
                            bExisteProduto = true;
                    }
                    else
                        oCotacaoItensCompras.relacao_status += _row.Cells["status"].Value.ToString();


                } //fim de percorrer grid dos produtos

                //as alterações so sao feintas para os registros que possuem status = enviadoaprovacao e são marcados como check = s
                if (iAcaoSalvar == CotacaoCompras.StatusCompra.Aguardando_Geracao_PC.GetHashCode())
                {
                    // Approving with no item approved refuses the whole save.
                    if (!bExisteProduto)
                        throw new Exception("Nenhum item marcado para aprovação");
                }

                // No item rows at all: an empty grid or only the new row.
                if (oCotacaoItensCompras.relacao_cod_item_compras == null)
                    throw new Exception("Nenhum item selecionado");

                // The facade returns text, which is a number when the save worked.
                String result = CotacaoItensComprasFacade.Instance.SalvarCotacaoItensCompras(oCotacaoItensCompras);

                //transformando o retorno em int
                int iCodCotConf;
                try
                {
                    // The number is the quotation's code. It is shown, and Pesquisar reloads so
                    // the grid shows the stored statuses.
                    iCodCotConf = int.Parse(result);
                    txtCodCotacao.Text = iCodCotConf.ToString();
                    MessageBox.Show("Registro salvo com sucesso", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Pesquisar(iCodCotConf);
                }
                catch
                {
                    // Text that is not a number is taken as the error and put in the message.
                    throw new Exception("Erro ao salvar..." + result);
                }
            }
            catch (Exception ex)
            {
                // Every error leaves with this prefix, including the save error above, which then
                // carries both prefixes.
                throw new Exception("Ocorreu o seguinte erro..." + ex.Message);
            }
        }

        /// <summary>
        /// Removes the supplier at the given index from _cod_forn, its four columns and two
        /// overlays, then renames the later blocks one down so suffixes match positions again.
        /// </summary>
        private void ExcluirColunaDoFornecedor(int pIndexForn)
        {
            try
            {
                //exclui do array de fornecedores
                _cod_forn.RemoveAt(pIndexForn);

                // A current cell in a supplier column leaves it before the columns go: the grid would keep
                // its old column index and fail on it at its next cell leave (reloading or closing the screen).
                if (dtgCotacaoItens.CurrentCell != null && dtgCotacaoItens.CurrentCell.ColumnIndex >= 15)
                    dtgCotacaoItens.CurrentCell = null;

                //exclui a coluna do produto
                DataGridViewColumn coluna = dtgCotacaoItens.Columns["vlr_unit" + pIndexForn.ToString()];
                // Columns are found by name; the removal order does not matter because the names
                // do not depend on position.
                dtgCotacaoItens.Columns.Remove(coluna);
                coluna = dtgCotacaoItens.Columns["ipi" + pIndexForn.ToString()];
                dtgCotacaoItens.Columns.Remove(coluna);
                coluna = dtgCotacaoItens.Columns["icms" + pIndexForn.ToString()];
                dtgCotacaoItens.Columns.Remove(coluna);
                coluna = dtgCotacaoItens.Columns["check_forn" + pIndexForn.ToString()];
                dtgCotacaoItens.Columns.Remove(coluna);

                // Controls are removed by their Name.
                dtgCotacaoItens.Controls.RemoveByKey("forn" + pIndexForn);
                dtgCotacaoItens.Controls.RemoveByKey("forn_excluir" + pIndexForn);

                //altera o ïndex da próxima coluna de forn
                int i2 = pIndexForn;
                // After the removal ContarFornecedores is one less than before, which equals the
                // old last index. With 3 suppliers, removing 0 leaves a count of 2, so 1 is
                // renamed 0 and 2 is renamed 1.
                for (int i = pIndexForn + 1; i <= this.ContarFornecedores(); i++)
                {
                    dtgCotacaoItens.Columns["check_forn" + i].Name = "check_forn" + i2;
                    dtgCotacaoItens.Columns["vlr_unit" + i].Name = "vlr_unit" + i2;
                    dtgCotacaoItens.Columns["ipi" + i].Name = "ipi" + i2;
                    dtgCotacaoItens.Columns["icms" + i].Name = "icms" + i2;
                    dtgCotacaoItens.Controls["forn" + i].Name = "forn" + i2;
                    dtgCotacaoItens.Controls["forn_excluir" + i].Name = "forn_excluir" + i2;
                    i2++;
                }

                // The renamed labels and buttons move left to their blocks' new places.
                PosicionarLabelFornecedores();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void InvocarExcluirColunaDoFornecedor(Object sender, EventArgs e)
        {
            Button _btnExcluir = sender as Button;
            // "forn_excluir2" gives 2; the name is current because removals rename the later
            // buttons.
            int i = int.Parse(_btnExcluir.Name.Replace("forn_excluir", ""));

            this.ExcluirColunaDoFornecedor(i);
        }

        private void ExcluirItem(int iRowIndex)
        {
            try
            {
                // Answering No leaves the row.
                if (MessageBox.Show("Confirma exclusão do item?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    return;
                
                // Removes the row from the grid; the change reaches the database only with the
                // next Salvar.
                Utilitario.Instance.RemoverLinha(dtgCotacaoItens, iRowIndex);
                // Renumbers the remaining items: 10, 20, 30 with the middle one deleted become 10,
                // 20.
                FormatarTela();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }

        /// <summary>
        /// Marks the item Cancelado and saves at once with Aberto as the action, so this row goes
        /// out as Cancelado and the other items keep their own status.
        /// </summary>
        private void CancelarItem(int iRowIndex)
        {
            Object _objStatusAnter;

            try
            {
                if (MessageBox.Show("Deseja realmente cancelar esse item?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // The previous value is kept so a failed save can put it back.
                    _objStatusAnter = dtgCotacaoItens["status", iRowIndex].Value;
                    dtgCotacaoItens["status", iRowIndex].Value = CotacaoCompras.StatusCompra.Cancelado.GetHashCode().ToString();
                    try
                    {
                        this.Salvar(CotacaoCompras.StatusCompra.Aberto.GetHashCode());
                    }
                    catch (Exception ex)
                    {
                        // Puts the old status back and rethrows, so the grid matches what is
                        // stored; CellClick shows the message.
                        dtgCotacaoItens["status", iRowIndex].Value = _objStatusAnter == null ? null : _objStatusAnter;
                        throw ex;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sets the screen from the status and origin, then numbers and formats each row, then
        /// applies permissions. Callers run it after any change to status, rows or suppliers.
        /// </summary>
        private void FormatarTela()
        {
            try
            {
                // Shown for quotations built from a requisition.
                if (_OrigemRequisicao == "S")
                    lblRequisicao.Visible = true;
                else
                    lblRequisicao.Visible = false;

                // Shown when the quotation came from a production order.
                if (!string.IsNullOrEmpty(_FkNumrOp))
                    lblOP.Visible = true;
                else
                    lblOP.Visible = false;

                // Open: items and prices can be edited, suppliers added, and the quotation saved
                // or sent; approve is hidden.
                if (_StatusCotacao == CotacaoCompras.StatusCompra.Aberto.GetHashCode().ToString())
                {
                    lblUserMasterAprov.Visible = false;
                    btnAprovarItens.Visible = false;
                    btnAddForn.Visible = true;
                    btnSalvaLancto.Visible = true;
                    btnEnviarAprov.Visible = true;
                    dtgCotacaoItens.Enabled = true;
                    //Se for requisição as linhas não podem ser excluidas nem criar nova linha
                    if (_OrigemRequisicao == "S")
                    {
                        // From a requisition, the rows are fixed: no new row, no deletion, and the
                        // quantity is read-only.
                        dtgCotacaoItens.AllowUserToAddRows = false;
                        dtgCotacaoItens.AllowUserToDeleteRows = false;
                        dtgCotacaoItens.Columns["qtde"].ReadOnly = true;
                    }
                    else
                    {
                        // Created here: the new row is on for adding items.
                        dtgCotacaoItens.AllowUserToAddRows = true;
                        dtgCotacaoItens.AllowUserToDeleteRows = true;
                        dtgCotacaoItens.Columns["qtde"].ReadOnly = false;
                    }
                    legendaGroupBox.Visible = false;
                }
                else if (_StatusCotacao == CotacaoCompras.StatusCompra.Aguardando_Aprovacao.GetHashCode().ToString())
                {
                    //ver se o usuario é o administrador=S, se for pode aprovar se n ele ve ebotão mas n consegue aprovar
                    if (_UsuarioMaster == "S")
                    {
                        // Only the master user gets the approve button; others see the notice
                        // instead.
                        lblUserMasterAprov.Visible = false;
                        btnAprovarItens.Visible = true;
                    }
                    else
                    {
                        lblUserMasterAprov.Visible = true;
                        btnAprovarItens.Visible = false;
                    }

                    // Awaiting approval: the grid stays enabled so suppliers can be marked and
                    // items cancelled, but rows and quantities are fixed and the cheapest price is
                    // highlighted.
                    btnAddForn.Visible = false;
                    btnSalvaLancto.Visible = false;
                    btnEnviarAprov.Visible = false;
                    dtgCotacaoItens.Enabled = true;
                    dtgCotacaoItens.AllowUserToAddRows = false;
                    dtgCotacaoItens.AllowUserToDeleteRows = false;
                    dtgCotacaoItens.Columns["qtde"].ReadOnly = true;
                    legendaGroupBox.Visible = true;
                    FormatarGridMelhorValor();
                }
                else if (_StatusCotacao == string.Empty) //nova
                {
                    // No quotation open: every action is hidden and the grid is disabled.
                    lblUserMasterAprov.Visible = false;
                    btnAprovarItens.Visible = false;
                    btnAddForn.Visible = false;
                    btnSalvaLancto.Visible = false;
                    btnEnviarAprov.Visible = false;
                    dtgCotacaoItens.Enabled = false;
                    dtgCotacaoItens.AllowUserToAddRows = false;
                    dtgCotacaoItens.AllowUserToDeleteRows = false;
                    dtgCotacaoItens.Columns["qtde"].ReadOnly = true;
                    legendaGroupBox.Visible = false;
                }
                else
                {
                    // Any other status: read-only, with only the legend shown.
                    lblUserMasterAprov.Visible = false;
                    btnAprovarItens.Visible = false;
                    btnAddForn.Visible = false;
                    btnSalvaLancto.Visible = false;
                    btnEnviarAprov.Visible = false;
                    dtgCotacaoItens.Enabled = true;
                    dtgCotacaoItens.AllowUserToAddRows = false;
                    dtgCotacaoItens.AllowUserToDeleteRows = false;
                    dtgCotacaoItens.Columns["qtde"].ReadOnly = true;
                    legendaGroupBox.Visible = true;
                }
            }
            catch (Exception ex)
            {
                // Shows a message and goes on to format the rows, so one failed setting does not
                // stop it.
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            //count para gerar número de item
            int count = 10;
            //faz a formatação de cada item conforme o status
            foreach (DataGridViewRow row in dtgCotacaoItens.Rows)
            {
                // Items are numbered by position, 10, 20, 30; the new row is last, so it leaves no
                // gap. Salvar and Pesquisar match prices to items by this number, so row order
                // defines the item codes.
                if (!row.IsNewRow)
                    row.Cells["cod_item_compras"].Value = count.ToString();
                count = count + 10;
                //aberto
                if (row.Cells["status"].Value == null)
                    this.FormatarGridItemStatusAberto(row);
                else if (row.Cells["status"].Value.ToString() == "")
                    this.FormatarGridItemStatusAberto(row);
                else if (row.Cells["status"].Value.ToString() == CotacaoCompras.StatusCompra.Aberto.GetHashCode().ToString())
                    this.FormatarGridItemStatusAberto(row);
                //enviado aprov
                else if (row.Cells["status"].Value.ToString() == CotacaoCompras.StatusCompra.Aguardando_Aprovacao.GetHashCode().ToString())
                {
                    // Awaiting approval: cancel icon, product search off, white cells; prices
                    // locked but the mark editable, so the approver can choose a supplier.
                    row.Cells["excluir"].Value = ResourceImages.Ico_Cancelar;
                    row.Cells["excluir"].ToolTipText = "Cancelar Item";
                    row.Cells["pesq_produto"].Value = ResourceImages.Ico_Pesquisar_des;
                    row.Cells["pesq_produto"].ToolTipText = "";
                    row.Cells["cod_item_compras"].Style.BackColor = Color.White;
                    row.Cells["cod_produto"].Style.BackColor = Color.White;
                    row.Cells["nome_grupo"].Style.BackColor = Color.White;
                    row.Cells["qtde"].Style.BackColor = Color.White;
                    this.FormatarGridItemFornecedoresReadOnly(row, true, false);
                }
                //aprovado
                else if (row.Cells["status"].Value.ToString() == CotacaoCompras.StatusCompra.Aguardando_Geracao_PC.GetHashCode().ToString())
                {
                    // Awaiting the order: steel blue, the legend's colour for this state, and
                    // every supplier cell is locked.
                    row.Cells["excluir"].Value = ResourceImages.Ico_Cancelar;
                    row.Cells["excluir"].ToolTipText = "Cancelar Item";
                    row.Cells["pesq_produto"].Value = ResourceImages.Ico_Pesquisar_des;
                    row.Cells["pesq_produto"].ToolTipText = "";
                    row.Cells["cod_item_compras"].Style.BackColor = Color.SteelBlue;
                    row.Cells["cod_produto"].Style.BackColor = Color.SteelBlue;
                    row.Cells["nome_grupo"].Style.BackColor = Color.SteelBlue;
                    row.Cells["qtde"].Style.BackColor = Color.SteelBlue;
                    this.FormatarGridItemFornecedoresReadOnly(row, true, true);
                }
                //rejeitado
                else if (row.Cells["status"].Value.ToString() == CotacaoCompras.StatusCompra.Rejeitado.GetHashCode().ToString())
                {
                    // Rejected: salmon, with delete and search off and every supplier cell locked.
                    row.Cells["excluir"].Value = ResourceImages.Ico_Excluir_des;
                    row.Cells["excluir"].ToolTipText = "";
                    row.Cells["pesq_produto"].Value = ResourceImages.Ico_Pesquisar_des;
                    row.Cells["pesq_produto"].ToolTipText = "";
                    row.Cells["cod_item_compras"].Style.BackColor = Color.Salmon;
                    row.Cells["cod_produto"].Style.BackColor = Color.Salmon;
                    row.Cells["nome_grupo"].Style.BackColor = Color.Salmon;
                    row.Cells["qtde"].Style.BackColor = Color.Salmon;
                    this.FormatarGridItemFornecedoresReadOnly(row, true, true);
                }
                //excluido item
                else if (row.Cells["status"].Value.ToString() == CotacaoCompras.StatusCompra.Cancelado.GetHashCode().ToString())
                {
                    // Cancelled: gray, matching the legend's Cancelado, with every supplier cell
                    // locked.
                    row.Cells["excluir"].Value = ResourceImages.Ico_Excluir_des;
                    row.Cells["excluir"].ToolTipText = "";
                    row.Cells["pesq_produto"].Value = ResourceImages.Ico_Pesquisar_des;
                    row.Cells["pesq_produto"].ToolTipText = "";
                    row.Cells["cod_item_compras"].Style.BackColor = Color.Gray;
                    row.Cells["cod_produto"].Style.BackColor = Color.Gray;
                    row.Cells["nome_grupo"].Style.BackColor = Color.Gray;
                    row.Cells["qtde"].Style.BackColor = Color.Gray;
                    this.FormatarGridItemFornecedoresReadOnly(row, true, true);
                }
            }

            // The six action buttons go to PermissaoAcesso after all visibility settings here, so
            // nothing this method does afterwards overrides it.
            Button [] btns = new Button[6];
            btns[0] = btnCadastrar;
            btns[1] = btnGerarPedidoCompra;
            btns[2] = btnAprovarItens;
            btns[3] = btnAddForn;
            btns[4] = btnEnviarAprov;
            btns[5] = btnSalvaLancto;
            Utilitario.Instance.PermissaoAcesso(this, _TipoPermissao, dtgCotacaoItens, btns);

        }

        private void FormatarGridItemStatusAberto(DataGridViewRow row)
        {
            // Items created here get active delete and search icons; items from a requisition get
            // the disabled icons, which matches the click handler's refusals.
            if (_OrigemRequisicao == "N")
            {
                row.Cells["excluir"].Value = ResourceImages.Ico_Excluir;
                row.Cells["excluir"].ToolTipText = "Excluir Item";
                row.Cells["pesq_produto"].Value = ResourceImages.Ico_Pesquisar;
                row.Cells["pesq_produto"].ToolTipText = "Pesquisar Produto";
            }
            else
            {
                row.Cells["excluir"].Value = ResourceImages.Ico_Excluir_des;
                row.Cells["excluir"].ToolTipText = "";
                row.Cells["pesq_produto"].Value = ResourceImages.Ico_Pesquisar_des;
                row.Cells["pesq_produto"].ToolTipText = "";    
            }
            // Cost-centre pickers stay active for every open item.
            row.Cells["pesq_cc"].Value = ResourceImages.Ico_Pesquisar;
            row.Cells["pesq_cc"].ToolTipText = "Pesquisar Centro de Custo";
            row.Cells["pesq_sub_cc"].Value = ResourceImages.Ico_Pesquisar;
            row.Cells["pesq_sub_cc"].ToolTipText = "Pesquisar Sub Centro de Custo";
            row.Cells["cod_item_compras"].Style.BackColor = Color.White;
            row.Cells["cod_produto"].Style.BackColor = Color.White;
            row.Cells["nome_grupo"].Style.BackColor = Color.White;
            row.Cells["qtde"].Style.BackColor = Color.White;
            // Prices editable, mark locked: suppliers are only marked after sending.
            this.FormatarGridItemFornecedoresReadOnly(row, false, true);
        }

        /// <summary>
        /// Sets, for each supplier block in the row, whether its prices and its mark are read-only.
        /// </summary>
        private void FormatarGridItemFornecedoresReadOnly(DataGridViewRow row, bool bValoresReadOnly, bool bCheckFornReadyOnly)
        {
            for (int i = 0; i <= ContarFornecedores() - 1; i++)
            {
                row.Cells["vlr_unit" + i].ReadOnly = bValoresReadOnly;
                row.Cells["ipi" + i].ReadOnly = bValoresReadOnly;
                row.Cells["icms" + i].ReadOnly = bValoresReadOnly;
                try
                {
                    // A missing mark column is skipped by the empty catch.
                    row.Cells["check_forn" + i].ReadOnly = bCheckFornReadyOnly;
                }
                catch { }
            }
        }

        /// <summary>
        /// For each row, finds the lowest unit price, starting from supplier 0; the strict
        /// less-than keeps the first supplier on ties. With 12.5000, 10.0000 and 10.0000, supplier
        /// 1 turns yellow and the others white.
        /// </summary>
        private void FormatarGridMelhorValor()
        {
            if (ContarFornecedores() > 0)
            {
                foreach (DataGridViewRow row in dtgCotacaoItens.Rows)
                {
                    try
                    {
                        // A null or unparsable price throws here or in the loop; the catch skips
                        // that row, which keeps its earlier colours.
                        double dVlrUnit = double.Parse(row.Cells["vlr_unit0"].Value.ToString());
                        int? iIndex = 0;
                        for (int i = 0; i <= ContarFornecedores() - 1; i++)
                        {
                            if (double.Parse(row.Cells["vlr_unit" + i].Value.ToString()) < dVlrUnit)
                            {
                                iIndex = i;
                                dVlrUnit = double.Parse(row.Cells["vlr_unit" + i].Value.ToString());
                            }
                        }
                        for (int i = 0; i <= ContarFornecedores() - 1; i++)
                        {
                            // Only the cheapest supplier's cell is yellow; the others are set back
                            // to white.
                            if (int.Parse(i.ToString()) == iIndex)
                                row.Cells["vlr_unit" + i].Style.BackColor = Color.Yellow;
                            else
                                row.Cells["vlr_unit" + i].Style.BackColor = Color.White;
                        }
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Adds a column block for any best supplier not yet present, then writes its price into
        /// the given row. Errors show as a warning, and blocks added before the error stay.
        /// </summary>
        private void PesquisarMelhorFornecedor(int iSeqCodProduto, int iRowIndex)
        {
            try
            {
                CotacaoItensFornecedorCompras oCotacaoItensFornecedorCompras = new CotacaoItensFornecedorCompras();
                oCotacaoItensFornecedorCompras.fk_cod_emp = _CodEmp;
                oCotacaoItensFornecedorCompras.fk_seq_cod_produto = iSeqCodProduto;
                // The best suppliers for the product, each with a unit price.
                List<CotacaoItensFornecedorCompras> _ListMelhores = CotacaoItensFornecedorComprasFacade.Instance.ListMelhoresFornecedores(oCotacaoItensFornecedorCompras);

                foreach (CotacaoItensFornecedorCompras item in _ListMelhores)
                {
                    if (!FornecedorJaAdicionado(int.Parse(item.fk_cod_forn.ToString())))
                        AdicionarColunasDoFornecedor(int.Parse(item.fk_cod_forn.ToString()), item.nome_fant_forn);

                    for (int i = 0; i <= ContarFornecedores() - 1; i++)
                    {
                        // Codes in _cod_forn are unique, so at most one block gets this supplier's
                        // price.
                        if (_cod_forn[i].ToString() == item.fk_cod_forn.ToString())
                            dtgCotacaoItens["vlr_unit" + i, iRowIndex].Value = item.vlr_unit.ToString("#,##0.0000");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar os 3 melhores fornecedores..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

    }
}
