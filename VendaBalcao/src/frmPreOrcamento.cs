/*
 * Windows Forms screen for entering, loading, saving, deleting, e-mailing, printing and converting
 * sales pre-quotes (pré-orçamentos) for one company. The constructor reads the company settings,
 * and the entry fields stay disabled until Cadastrar clears the screen or Pesquisar loads a stored
 * pre-quote by its number. Product lookups (PesquisarProduto) fill the item fields and private
 * state such as _fk_seq_cod_produto, _tipo_item and _preco_menor_venda. btnAdicionar_Click
 * validates that state and hands it to AdicionarItemPV or AdicionarItensKit, which rebuild the
 * DataTable from CriarTabela and rebind the grid. SalvarPreOrcamento turns every grid row into
 * parallel pipe-separated strings through PrepararItensGrid, sends one Orcamento_Vendas to the
 * facade, and reloads the saved record with CarregarPedidoVendas. The hidden txtDocumento holds
 * the current pre-quote number and decides between insert and update.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Single form class holding the header, item entry and grid logic of the pre-quote screen. The
    /// item fields and the underscore-prefixed fields form one shared "current item" state, written
    /// by the lookups and EditarItens and read by btnAdicionar_Click.
    /// </summary>
    public class frmPreOrcamento : Form
    {

      
        /// <summary>
        /// User code passed to the seller lookup used for client searches, to the client, product
        /// and e-mail forms and to the print report.
        /// </summary>
        private string _CodUsuario;
        /// <summary>
        /// Number of decimal places for money values, set from the constructor argument and used
        /// for every price, total and label formatting call in this form.
        /// </summary>
        private int _CasasDecimais;
        /// <summary>
        /// Company records for _CodEmp, loaded once in the constructor. Element 0 supplies the
        /// state, default complementary info, stock-warning and weighing settings, and is handed to
        /// the e-mail form.
        /// </summary>
        List<DrasaZa.business.Empresa> lstEmp;
        /// <summary>
        /// Result of the last CarregarPedidoVendas lookup. btnEnviarEmail_Click converts element 0,
        /// so e-mail uses the record as last loaded, not the unsaved screen contents.
        /// </summary>
        List<DrasaZa.business.Orcamento_Vendas> lstOrcamento;
        /// <summary>
        /// Items read by the last CarregarGridPedido call, kept after the grid is filled from them.
        /// </summary>
        List<DrasaZa.business.Orcamento_Itens_Vendas> lstOrcamento_item;
        /// <summary>
        /// Company code from the constructor, used as a filter in every product, company and
        /// pre-quote lookup and sent on save and delete.
        /// </summary>
        private int _CodEmp;
        /// <summary>
        /// Client code picked in a client search. PesquisarCliente filters by it only when no
        /// CNPJ/CPF is typed. LimparTela and a deactivated client reset it to 0.
        /// </summary>
        private int _fk_cod_clie;
        /// <summary>
        /// Number of the loaded pre-quote, set by CarregarPedidoVendas and by
        /// btnPesquisarPedido_Click and passed to the order screen when converting.
        /// </summary>
        private int _codOrc = 0;
        /// <summary>
        /// 0 for a single product, 1 for a kit. PesquisarProduto sets it.
        /// </summary>
        private int _tipo_item = 0;
        /// <summary>
        /// Sequence key of the current product. 0 means no product is chosen, which also hides the
        /// price-list search button in cboListaPreco_SelectedIndexChanged.
        /// </summary>
        private int _fk_seq_cod_produto = 0;
        /// <summary>
        /// Code of the kit found by the last lookup, or empty when the current item is a single
        /// product.
        /// </summary>
        private string _fk_cod_kit = string.Empty;
        /// <summary>
        /// Manager commission text from the constructor, passed unchanged to the product form and
        /// the order screen.
        /// </summary>
        private string _comissao_gerente = string.Empty;
        private string _cnpj_emp = string.Empty;
        private string _unidade = string.Empty;
        /// <summary>
        /// 0 leaves the minimum-price check inactive.
        /// </summary>
        private double _preco_menor_venda = 0;
        /// <summary>
        /// Non-zero only while a kit is being expanded, holding each component's share of the kit
        /// total.
        /// </summary>
        private double _preco_kit = 0;
        /// <summary>
        /// Client state (UF) taken from the loaded record or from the client lookup, and shown in
        /// txtUF_Cli.
        /// </summary>
        private string _uf_cliente = string.Empty;
        private string _Caminho_e_NomeArqGerado = string.Empty;
        /// <summary>
        /// Client e-mail addresses joined as "first,second" by CarregarPedidoVendas or
        /// PesquisarCliente.
        /// </summary>
        private string _email_cliente = string.Empty;
        /// <summary>
        /// Company state read from lstEmp[0] in the constructor.
        /// </summary>
        private string _uf_empresa = string.Empty;
        /// <summary>
        /// Company's default complementary information, read from lstEmp[0] in the constructor.
        /// </summary>
        private string _InfComplementarPadrao = string.Empty;
        /// <summary>
        /// True only when the company's controle_pesagem is "S". It is passed as text ("True" or
        /// "False") to the order screen in btnEfetivar_Click.
        /// </summary>
        private bool _controle_pesagem = false;
        /// <summary>
        /// True when the company has exibe_inf_estoque = "S"; ValidacaoEstoque shows nothing while
        /// this is false.
        /// </summary>
        private bool _exibir_aviso_estoque = false;
        /// <summary>
        /// "S" makes the product searches from the button and the code field pass true as their
        /// last argument. The description field's search always passes true.
        /// </summary>
        private string _UsuarioMaster = string.Empty;
        /// <summary>
        /// Stock id for the next row added. Null is stored as 0 by AdicionarItemPV. EditarItens
        /// loads it from a row, and btnAdicionar_Click clears it after each add.
        /// </summary>
        private int? _IdEstoque;
        /// <summary>
        /// The orçamento code and item number for the next added row: 0 and 1 for new items, or
        /// copied from the row by EditarItens.
        /// </summary>
        private int _fk_cod_orcamento = 0;
        private int _fk_item_orcamento = 1;
        /// <summary>
        /// Status for the next added row. Null gives the PreOrcamento status in AdicionarItemPV.
        /// LimparItem sets it back to null.
        /// </summary>
        private int? _StatusItem = null;

        public bool _SalvarSemCritica = false;
        #region Fields..
        
        /// <summary>
        /// Container created in InitializeComponent that owns the print context menu, and disposed
        /// in Dispose.
        /// </summary>
        IContainer components = null;

        Label label3;
        MaskedTextBox txtCnpjCpf;
        /// <summary>
        /// Item grid. It always binds to a DataTable built by CriarTabela. Adds rebuild and rebind
        /// the whole table instead of adding rows in place.
        /// </summary>
        DataGridView dtgItens;
        Label label4;
        /// <summary>
        /// Shows the running total. SalvarPreOrcamento parses this text back to fill
        /// total_orcamento, so it must stay a parseable number.
        /// </summary>
        Label lblTotalCupom;
        TextBox txtCliente;
        Label label24;
        Panel pnlCapaPedido;
        Panel pnlItens;
        Button btnIncluir;
        TextBox txtAdicionais;
        Button btnSalvar;
        Button btnPesqCli;
        Button btnCadastrarPV;
        Button btnIncluirCliente;
        /// <summary>
        /// Product code entry. It is used as a lookup filter and copied into the cod_produto column
        /// of new rows.
        /// </summary>
        TextBox txtCodProduto;
        TextBox txtProduto;
        /// <summary>
        /// Bar code entry. It feeds the product and kit lookups, and its contents decide which kit
        /// AdicionarItensKit expands.
        /// </summary>
        TextBox txtCodigo;
        /// <summary>
        /// Unit price entry, formatted with _CasasDecimais places. Its text is parsed for the price
        /// checks and the row values.
        /// </summary>
        TextBox txtUnitario;
        /// <summary>
        /// Quantity entry with three decimals. It is read by the stock check, the price-list
        /// functions and the row totals.
        /// </summary>
        TextBox txtQtde;
        Label label35;
        Button btnIncluirProduto;
        Button btnAdicionar;
        Label label19;
        Button btnPesqProduto;
        Label lblCodigo;
        Label label20;
        Label label21;
        Label label45;
        Label label46;
        Panel pnlTransportadora;
        Button btnPesquisarPedido;
        Label lblStatus;
        Button btnExcluir;
        ContextMenuStrip ImprimirContextMenuStrip;
        ToolStripMenuItem modelo1;
        ToolStripMenuItem modelo2;
        ToolStripMenuItem modeloItensComFoto;
        ToolStripMenuItem modeloEspecificProd;
        ToolStripSeparator toolStripSeparator1;
        TextBox txtUF_Cli;
        DataGridViewImageColumn editar;
        DataGridViewImageColumn excluir;
        DataGridViewTextBoxColumn cod_produto;
        DataGridViewTextBoxColumn nome_produto;
        DataGridViewTextBoxColumn qtde;
        DataGridViewTextBoxColumn unitario;
        DataGridViewTextBoxColumn total;
        DataGridViewTextBoxColumn fk_seq_cod_produto;
        DataGridViewTextBoxColumn cod_barras;
        DataGridViewTextBoxColumn desconto;
        DataGridViewTextBoxColumn perc_desconto;
        DataGridViewTextBoxColumn fk_id_estoque;
        DataGridViewTextBoxColumn fk_cod_orcamento;
        DataGridViewTextBoxColumn fk_item_orcamento;
        DataGridViewTextBoxColumn status;
        DataGridViewTextBoxColumn item_codigo_beneficio_fiscal;
        DataGridViewTextBoxColumn item_escala_relevante;
        DataGridViewTextBoxColumn item_cnpj_fabricante;
        TextBox txtRazao_Social;
        /// <summary>
        /// Hidden box with the current pre-quote number. "0" means a new pre-quote. Load, save,
        /// delete and print all parse its text.
        /// </summary>
        TextBox txtDocumento;
        Button btnEfetivar;
        /// <summary>
        /// Seller combo filled in the constructor. Its SelectedValue is written on load and read on
        /// save.
        /// </summary>
        ComboBox cboVendedor;
        Label lblVendedor;
        TextBox txtEmail;
        Label label1;
        Label label2;
        MaskedTextBox txtTelefone;
        Label label18;
        MaskedTextBox txtDdd;
        /// <summary>
        /// Price-list combo filled in the constructor. A selected value changes the price offered
        /// by PesquisarProduto and enables the list checks in btnAdicionar_Click.
        /// </summary>
        ComboBox cboListaPreco;
        Label lblListaPreco;
        Button btnPesqListaPreco;
        Button btnEnviarEmail;
        Button btnImprimir;



        #endregion

        /// <summary>
        /// Requires a company record for iCodEmp, because lstEmp[0] is read with no count check.
        /// Money fields and columns use iCasasDecimais places, and quantities always use 3. Entry
        /// fields stay disabled until Cadastrar is pressed or a pre-quote is loaded.
        /// </summary>
        public frmPreOrcamento(int iCodEmp, string iComissao_Gerente, string sCodUsuario, string sCnpjEmp, string sNomeEmp, string sControlePesagem,
                               int? iCodPedido, string sUsuarioMaster, string sTipoPermissaoEfetivar, int iCasasDecimais)
        {
            // Must run first, because every line below formats, fills or reads controls that
            // InitializeComponent creates.
            InitializeComponent();

            


            // The company code is stored before the company lookup below, which filters by it.
            _CodEmp = iCodEmp;
            _comissao_gerente = iComissao_Gerente.ToString();
            _CodUsuario = sCodUsuario;
            _cnpj_emp = sCnpjEmp;

            //Carrega a UF da Empresa 
            Empresa objFiltroEmp = new Empresa();
            objFiltroEmp.cod_emp = _CodEmp;
            // The facade returns every company record that matches this code. Only element 0 is
            // used from here on.
            lstEmp = EmpresaFacade.Instance.ListEmpresa(objFiltroEmp);
            _uf_empresa = lstEmp[0].uf;
            _InfComplementarPadrao = lstEmp[0].fk_des_inf_complementar;
            //Verifica se o sistema ira exibir aviso de estoque de acordo com o que esta em empresa
            _exibir_aviso_estoque = lstEmp[0].exibe_inf_estoque == "S";
            

            // Only the literal "S" counts as a master user in the product searches.
            _UsuarioMaster = sUsuarioMaster;
            _CasasDecimais = iCasasDecimais;

            try
            {
                // A null controle_pesagem throws on ToUpper and counts as off.
                _controle_pesagem = lstEmp[0].controle_pesagem.ToUpper() == "S" ? true : false;
            }
            catch
            {
                _controle_pesagem = false;
            }


            // Carrega a quantidade de casas decimais conforme parametrizado na tela empresa

            Utilitario.Instance.FormatarControleParaValor(_CasasDecimais, txtUnitario);
            // Money fields take the company's decimal places, and the quantity entry is fixed at
            // three places to match the grid's qtde column.
            Utilitario.Instance.FormatarControleParaValor(3, txtQtde);

            // The grid columns are addressed by name, so these must match the designer column
            // names unitario, total and qtde.
            Utilitario.Instance.FormatarControleParaValor(_CasasDecimais, dtgItens, "unitario", "total");
            Utilitario.Instance.FormatarControleParaValor(3, dtgItens, "qtde");

            // The combos are filled before any pre-quote is loaded, so CarregarPedidoVendas can
            // select the stored seller and price list by SelectedValue.
            Utilitario.Instance.CarregaComboBoxVendedor(cboVendedor);
            Utilitario.Instance.CarregarComboBoxListaPreco(cboListaPreco);

            lblStatus.Text = string.Empty;
            // The label starts at zero formatted with the company's decimal places, the same form
            // CalcularItensGrid writes later.
            lblTotalCupom.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, 0.00);

            // Entry stays disabled until btnCadastrarPV_Click or a successful load calls
            // HabilitaCampos(true).
            HabilitaCampos(false);
        }

        #region Events.

        /// <summary>
        /// Handles keys for the whole form because InitializeComponent sets KeyPreview.
        /// </summary>
        private void frmPedidoVendas_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so this runs for every control. Enter moves to the next field and
            // Shift+Enter to the previous one; "+" means Shift in SendKeys.
            if (e.KeyCode == Keys.Return)
            {
                // The event is not marked handled, so the control with focus still receives the
                // Enter key as well.
                SendKeys.Send((e.Shift ? "+" : "") + "{TAB}");
            }
        }

        /// <summary>
        /// Validates the entry fields and adds the product or kit to the grid. The checks run in
        /// this order: reserved bar code, unit price above 0, minimum price and price list (with
        /// manager approval), then quantity above 0. Only after all of them is the row added and
        /// the fields cleared. A parse failure anywhere is shown as an error, and nothing is added.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            try
            {
                // Reset so that a single product never receives a previous kit's share as its
                // total.
                _preco_kit = 0.0;

                // This bar code is refused here. The message limits it to cupons fiscais.
                if (txtCodigo.Text.Trim().Equals("9999999999999"))
                {
                    MessageBox.Show("Este item é permitido a inclusão somente em cupons fiscais!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // With an empty unit price, all price checks are skipped.
                if (txtUnitario.Text.ToString() != string.Empty)
                {
                    // Non-numeric text throws here. The outer catch shows it as an error, so the
                    // item is not added.
                    if (double.Parse(txtUnitario.Text.ToString()) <= 0)
                    {
                        MessageBox.Show("Valor unitário inválido! ", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                

                    // Starts false, so the approval branch below can be triggered by the minimum
                    // price alone.
                    bool vlrPermitidoListaPreco = false;
                    

                    try
                    {
                        if (cboListaPreco.SelectedValue != null)
                        {
                            // vlrPermitidoListaPreco holds the inverse of the list check, so true
                            // here means manager approval is needed. Quantity and price are
                            // prefixed with "0" so that empty text reads as 0. With no list
                            // selected, or if the check throws, the flag stays false and only the
                            // minimum-price rule applies.
                            vlrPermitidoListaPreco = !Utilitario.Instance.VerificarVlrPermitidoListaPreco(int.Parse(cboListaPreco.SelectedValue.ToString()), _fk_seq_cod_produto, double.Parse("0" + txtQtde.Text.Trim()), double.Parse("0" + txtUnitario.Text.Trim()));
                        }
                    }
                    catch
                    {
                    }

                    // Approval is requested when the price is below the product's preço menor de
                    // venda or when the list check failed. PesquisarProduto leaves
                    // _preco_menor_venda at 0 when it finds a kit, so for kits only the list check
                    // can trigger approval.
                    if (double.Parse(txtUnitario.Text.ToString()) < _preco_menor_venda | vlrPermitidoListaPreco) //COMPARAR COM PRECO DE VENDA
                    {
                        if (!vlrPermitidoListaPreco)
                        {
                            MessageBox.Show("Valor unitário inferior ao preço menor de venda! R$ " + _preco_menor_venda.ToString("#,##0.00") + ". É necessária aprovação do gerente!.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show("Valor unitário inferior ao preço menor de venda da lista de preços! É necessária aprovação do gerente!.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        // The approval dialog is modal. _TemPermissao is read only after it
                        // closes.
                        frmValidaSenhaGerente objSenha = new frmValidaSenhaGerente(_CodEmp);
                        objSenha.ShowDialog();
                        // Without approval the item is not added, and the cursor returns to the
                        // price.
                        if (!objSenha._TemPermissao)
                        {
                            txtUnitario.Focus();
                            txtUnitario.SelectAll();
                            return;
                        }

                    }
                   
                }

                string msg = string.Empty;
                try
                {
                    // An empty, zero, negative or unparsable quantity blocks the add.
                    if (txtQtde.Text == string.Empty || double.Parse(txtQtde.Text) <= 0)
                    {
                        msg += "Quantidade inválida! \n";
                    }
                }
                catch
                {
                    msg += "Quantidade inválida!";
                }
                if (msg == string.Empty)
                {

                    // _tipo_item was set by the last PesquisarProduto call: 0 adds one row from
                    // the fields, 1 expands the kit into one row per component.
                    if (_tipo_item == 0)
                    {
                        AdicionarItemPV();
                    }
                    else
                    {
                        //Adiciona Kits
                        AdicionarItensKit();
                    }

                    // The total label is recomputed from all grid rows after every add, so it
                    // always shows unit × quantity summed over the rows.
                    double total_produtos = 0;
                    CalcularItensGrid(ref total_produtos);
                    // The weights are recomputed from the grid after every add, looking up each
                    // row's product again.
                    CalcularPesoLiquido_e_PesoBruto();

                    // Entry fields are cleared only on success. After a validation failure they
                    // keep what was typed so that it can be corrected.
                    txtProduto.Text = string.Empty;
                    txtCodigo.Text = string.Empty;
                    txtCodProduto.Text = string.Empty;
                    txtQtde.Text = string.Empty;
                    txtUnitario.Text = string.Empty;
                    // The product identity is cleared so that the next add starts from a new
                    // lookup.
                    _fk_cod_kit = string.Empty;
                    _fk_seq_cod_produto = 0;
                    _IdEstoque = null;
                    txtQtde.Focus();
                }
                else
                {
                    // Only the quantity message reaches this point. The price checks before it
                    // return on their own.
                    MessageBox.Show(msg, "Ocorreram as seguintes divergencias...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtQtde.Focus();
                    txtQtde.SelectAll();
                }
            }
            catch (Exception ex)
            {
                // Catches parse failures from the price checks and any exception from the add
                // methods that reaches here.
                MessageBox.Show("Ocorreu o seguinte erro: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // All validation, saving and messages happen inside SalvarPreOrcamento. This handler
            // only forwards the click.
            SalvarPreOrcamento();
        }//btnSalvar

        private void dtgItens_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 is the edit image and column 1 the delete image, following the order in
            // which the designer adds the columns.
            if (e.ColumnIndex == 0 && e.RowIndex != -1)
            {
                // Editing takes the row out of the grid. It comes back only when Adicionar is
                // pressed again.
                EditarItens(e.RowIndex, false);
            }
            else if (e.ColumnIndex == 1)
            {
                // -1 is the header row.
                if (e.RowIndex != -1)
                {
                    if (MessageBox.Show("Deseja realmente excluir este item?", "Cancelar", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // Nothing is sent to the database here. The row leaves the bound table,
                        // and the total label is recomputed from the rows that remain.
                        Utilitario.Instance.RemoverLinha(dtgItens, e.RowIndex);
                        double total_produtos = 0;
                        CalcularItensGrid(ref total_produtos);
                    }
                }
            }
        }

        private void txtCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The search form receives the seller code that RetornaVendedorFaturamento gives
                // for this user and company, and the typed name as its starting filter.
                frmConsultaCliente frmConCliente = new frmConsultaCliente(Utilitario.Instance.RetornaVendedorFaturamento(_CodUsuario, _CodEmp));
                frmConCliente._ret_nome_fant_clie = txtCliente.Text.ToString().Trim();
                frmConCliente.ShowDialog();

                // The document is cleared first because PesquisarCliente searches by document
                // whenever one is present. Clearing it makes the search use the code just picked.
                txtCnpjCpf.Text = string.Empty;

                // 0 means the search window closed without a choice.
                if (frmConCliente._ret_cod_clie != 0)
                {
                    // The picked code is stored before PesquisarCliente runs, because it is the
                    // filter used when the document box is empty.
                    _fk_cod_clie = frmConCliente._ret_cod_clie;
                    PesquisarCliente();
                }

            }
        }//Cliente

        private void txtCnpjCpf_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {

                // The old name is cleared. PesquisarCliente searches by the typed document and
                // fills the name from the match.
                txtCliente.Text = string.Empty;
                PesquisarCliente();
            }
        }

        private void dtgItens_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Sets hover text by fixed column index whenever a cell in that column is formatted.
            if (e.ColumnIndex == 12)
            {
                dtgItens.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Editar";
            }
            else if (e.ColumnIndex == 13)
            {
                dtgItens.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Excluir";
            }
        }

        private void txtCnpjCpf_Leave(object sender, EventArgs e)
        {
            // Reformats the document after the user leaves the box, using the utility's CNPJ/CPF
            // formatting on the current text.
            txtCnpjCpf.Text = Utilitario.Instance.FormataCnpjCpf(txtCnpjCpf.Text);
        }

        private void frmPedidoVendas_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A Tab that arrives as a key press is sent again as a Tab key through SendKeys.
            // Handled is reset to false before returning.
            if (e.KeyChar.Equals('\t'))
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
                e.Handled = false;
            }
        }

        private void txtProduto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                // The search opens pre-filtered with the code and description already typed. This
                // handler always passes true as the last argument.
                frmConsultaProdutoNome frm = new frmConsultaProdutoNome(txtCodProduto.Text.Trim(), txtProduto.Text.ToString().Trim(), _CodEmp, true);
                frm.ShowDialog();
                // A null bar code means no product was picked. PesquisarProduto then reloads the
                // price, minimum and stock warning for the chosen item.
                if (frm._ret_cod_barras != null)
                {
                    // The search form's returned bar code, code and description are copied in
                    // before PesquisarProduto, which uses all three as filters.
                    txtCodigo.Text = frm._ret_cod_barras.ToString();
                    txtCodProduto.Text = frm._ret_codigo;
                    txtProduto.Text = frm._ret_descricao.ToString();
                    PesquisarProduto();
                    txtUnitario.Focus();
                    // The list price search is offered only when a list past index 0 is selected.
                    btnPesqListaPreco.Visible = cboListaPreco.SelectedIndex > 0;
                    
                }
            }
        }//Produto

        private void btnPesqProduto_Click(object sender, EventArgs e)
        {

            // Same search as the description field, but the last argument depends on
            // _UsuarioMaster being "S".
            frmConsultaProdutoNome frm = new frmConsultaProdutoNome(txtCodProduto.Text.Trim(), txtProduto.Text.ToString().Trim(), _CodEmp, _UsuarioMaster.Equals("S"));
            frm.ShowDialog();
            if (frm._ret_cod_barras != null)
            {
                txtCodigo.Text = frm._ret_cod_barras.ToString();
                txtCodProduto.Text = frm._ret_codigo;
                txtProduto.Text = frm._ret_descricao.ToString();
                // PesquisarProduto reloads the price, minimum, item type and stock warning for the
                // product just picked.
                PesquisarProduto();
                txtUnitario.Focus();
                btnPesqListaPreco.Visible = cboListaPreco.SelectedIndex > 0;
                
            }


        }

        private void txtQtde_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                // An empty quantity defaults to 1 with three decimals.
                if (txtQtde.Text == string.Empty)
                {
                    // FormatarValorParaTexto with 3 places writes the default quantity in the same
                    // form as a typed one.
                    txtQtde.Text = Utilitario.Instance.FormatarValorParaTexto(3, 1);
                }
                // Moving focus away and back raises txtQtde's Leave event, which runs the stock
                // check with this quantity.
                this.txtCodigo.Focus();
                txtQtde.Focus();  
            }
        }

        private void btnPesqCli_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts the search with the typed name and document, and with the seller tied to
                // this user and company.
                frmConsultaCliente frmConCliente = new frmConsultaCliente(Utilitario.Instance.RetornaVendedorFaturamento(_CodUsuario, _CodEmp));
                frmConCliente._ret_nome_fant_clie = txtCliente.Text.ToString().Trim();
                frmConCliente._ret_cpf_cnpj_clie = txtCnpjCpf.Text.Trim();
                frmConCliente.ShowDialog();
                // Cleared for the same reason as in txtCliente_KeyDown: the lookup then goes by
                // the picked client code.
                txtCnpjCpf.Text = string.Empty;

                if (frmConCliente._ret_cod_clie != 0)
                {
                    _fk_cod_clie = frmConCliente._ret_cod_clie;
                    // PesquisarCliente reads the empty document box and so filters by the code
                    // just stored.
                    PesquisarCliente();
                }
            }
            catch
            {
            }
        }

        private void btnCarregar_Click(object sender, EventArgs e)
        {
            // Called directly by btnPesquisarPedido_Click after it writes the chosen number into
            // txtDocumento.
            CarregarPedidoVendas();
        }

        private void btnIncluirCliente_Click(object sender, EventArgs e)
        {
            try
            {
                Cliente objFiltroCli = new Cliente();
                objFiltroCli.cpf_cnpj_clie = txtCnpjCpf.Text;
                objFiltroCli.nome_fant_clie = txtCliente.Text;
                string Nome = txtCliente.Text;
                string CPF = txtCnpjCpf.Text;
                // Checks whether the typed name and document already match a client before
                // choosing how to open the registration form.
                List<Cliente> lstCli = ClienteFacade.Instance.ListCliente(objFiltroCli);

                // When no client matches the typed name and document, the registration form opens
                // pre-filled with them. Otherwise it opens empty.
                if (lstCli.Count == 0)
                {
                    // The current client code goes through ToString and int.Parse, which gives
                    // back the same integer.
                    frmCliente objCadCliente = new frmCliente(_CodEmp, Nome, _CasasDecimais, CPF, _CodUsuario, int.Parse(_fk_cod_clie.ToString()));
                    objCadCliente.ShowDialog();
                }
                else
                {
                    // This constructor takes only the company, user and decimal places, so the
                    // form opens without the typed name or document.
                    frmCliente objCadCliente = new frmCliente(_CodEmp,_CodUsuario, _CasasDecimais);
                    objCadCliente.ShowDialog();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Erro ao acessar cadastro de clientes!", "Erro");
            }
        }

        private void btnIncluirProduto_Click(object sender, EventArgs e)
        {
            // Opens product registration with the company, manager commission, user and decimal
            // places of this screen.
            FrmProduto frmProd = new FrmProduto(_CodEmp, _comissao_gerente, _CodUsuario, _CasasDecimais);
            frmProd.ShowDialog();
            // ShowDialog does not dispose the form when it closes, so it is disposed here.
            frmProd.Dispose();
        }//btnIncluirProduto

        /// <summary>
        /// Warns about stock for the current product using the typed quantity. The check runs only
        /// when the lookup by _fk_seq_cod_produto returns exactly one product. Lookup errors are
        /// ignored.
        /// </summary>
        private void txtQtde_Leave(object sender, EventArgs e)
        {
            try
            {
                Produto objFiltroProd = new Produto();
                objFiltroProd.fk_cod_emp = _CodEmp;
                objFiltroProd.seq_cod_produto = _fk_seq_cod_produto;
                // The lookup filters by company and by the current product sequence, which is 0
                // when no product is chosen.
                List<Produto> lstProd = ProdutoFacade.Instance.ListProduto(objFiltroProd);
                if (lstProd.Count == 1)
                {

                    ValidacaoEstoque(lstProd[0]);

                }
            }
            catch
            {
            }
        }

        private void btnPesquisarPedido_Click(object sender, EventArgs e)
        {
            // Both helpers clear the screen before the list opens. Closing the list without a
            // choice therefore leaves an empty screen with number "0".
            Limpar_Campos_RazaoSocial_UF_Cli();
            LimparTela();
            try
            {
                // The list form receives the company, the decimal places and the user. The true
                // argument is passed as is.
                frmOrcamentoVendasLista frmOrcamentoVendasLista = new frmOrcamentoVendasLista(_CodEmp, true, _CasasDecimais, _CodUsuario);
                frmOrcamentoVendasLista.ShowDialog();
                // Null means the list closed without a choice.
                if (frmOrcamentoVendasLista._CodOrcamento != null)
                {
                    txtDocumento.Text = frmOrcamentoVendasLista._CodOrcamento.ToString();
                    // Loads the header and items of the chosen pre-quote into this screen.
                    btnCarregar_Click(null, null);
                    // Set again from the list's value after the load, which already set it from
                    // txtDocumento.
                    _codOrc = int.Parse(frmOrcamentoVendasLista._CodOrcamento.ToString());
                }
            }
            catch
            {
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // Confirmation, the delete call and the screen reset all happen in
            // ExcluirPreOrcamento.
            ExcluirPreOrcamento();
        }

        private void Limpar_Campos_RazaoSocial_UF_Cli()
        {
            txtUF_Cli.Text = string.Empty;
            txtRazao_Social.Text = string.Empty;
        }

        private void btnCadastrarPV_Click(object sender, EventArgs e)
        {
            // LimparTela puts "0" in txtDocumento, so the next save inserts a new pre-quote.
            LimparTela();
            HabilitaCampos(true);
            btnSalvar.Visible = true;
            btnAdicionar.Visible = true;
            btnIncluirCliente.Visible = true;
            btnPesqCli.Visible = true;
            btnPesqProduto.Visible = true;
            // HabilitaCampos does not touch the product registration button, so it is shown here.
            btnIncluirProduto.Visible = true;
        }

        private void btnEfetivar_Click(object sender, EventArgs e)
        {
            // Opens the order screen for the loaded pre-quote _codOrc, with permission "T" and the
            // orçamento layout. This screen is cleared after that form closes, whatever happened
            // there.
            frmPedidoVendas frmPV = new frmPedidoVendas(_CodEmp, _comissao_gerente, _CodUsuario, _cnpj_emp, string.Empty, _controle_pesagem.ToString(), _codOrc, string.Empty, "T", ConfigTelaFrmPedidoVendas.OrcamentoVendas, _CasasDecimais);
            // The order form is modal, so LimparTela runs only after it closes.
            frmPV.ShowDialog();
            LimparTela();
        }

        private void cboListaPreco_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 counts as no list. The price search also needs a product to be chosen.
            btnPesqListaPreco.Visible = cboListaPreco.SelectedIndex > 0 && _fk_seq_cod_produto != 0; ;
        }

        private void btnPesqListaPreco_Click(object sender, EventArgs e)
        {
            // Opens the list price window for the selected list and the current product, and
            // copies back a chosen price.
            BuscarPreco();
        }

        private void frmPreOrcamento_Load(object sender, EventArgs e)
        {

            // The description field is editable only when the company allows it.
            txtProduto.Enabled = Utilitario.Instance.PermiteEditarDescProduto(_CodEmp);
        }

        private void btnEnviarEmail_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the record from the last load, converted into the order shape the e-mail
                // form takes. With nothing loaded, the error is shown as a message.
                List<PedidoVendas> lstPedido = ConverterOrcamentoParaPedido(lstOrcamento[0]);
                // The e-mail form gets the converted header, null as its second argument, the
                // company record and the orçamento layout.
                frmPedidoVendasEnvioEmail frmPV = new frmPedidoVendasEnvioEmail(lstPedido[0], null, _CasasDecimais, lstEmp[0], ConfigTelaFrmPedidoVendas.OrcamentoVendas,_CodUsuario);
                frmPV.ShowDialog();
            }
            catch (Exception er)
            {
                // Errors include having nothing loaded, because lstOrcamento is then null or empty
                // when indexed.
                MessageBox.Show("Erro ao enviar email! Detalhe do erro: " + er.Message);
            }
        }



        #endregion

        #region Methods...

        /// <summary>
        /// Resets the screen for a new pre-quote. txtDocumento set to "0" makes the next save an
        /// insert. Delete, convert, e-mail and print stay hidden until a pre-quote is loaded or
        /// saved.
        /// </summary>
        private void LimparTela()
        {
            // Always the first step, so that a save after this method inserts.
            txtDocumento.Text = "0";
            btnExcluir.Visible = false;
            btnEfetivar.Visible = false;
            btnEnviarEmail.Visible = false;
            btnImprimir.Visible = false;

            // The client code is reset with the client fields, so PesquisarCliente cannot reuse
            // the previous client.
            _fk_cod_clie = 0;
            txtCnpjCpf.Text = string.Empty;
            txtCliente.Text = string.Empty;
            txtRazao_Social.Text = string.Empty;
            txtUF_Cli.Text = string.Empty;
            txtEmail.Text = string.Empty;
            txtDdd.Text = string.Empty;
            txtTelefone.Text = string.Empty; 
            lblTotalCupom.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, 0.00);
            // A new empty table replaces the grid's rows. Only the columns CriarTabela defines
            // exist afterwards.
            dtgItens.DataSource = CriarTabela();
            _uf_cliente = string.Empty;

            try
            {
                // -1 clears the selection. Any exception from the combo is ignored.
                cboVendedor.SelectedIndex = -1;
            }
            catch { }

            try
            {
                // Clearing the list also raises SelectedIndexChanged, which hides the price-list
                // search button.
                cboListaPreco.SelectedIndex = -1;
            }
            catch
            {
            }

            // The item entry is cleared, and the product sequence is reset to 0 so the next add
            // needs a new lookup.
            txtQtde.Text = string.Empty;
            _fk_seq_cod_produto = 0;
            txtCodigo.Text = string.Empty;
            txtCodProduto.Text = string.Empty;
            txtProduto.Text = string.Empty;
            txtUnitario.Text = string.Empty;
        }

        /// <summary>
        /// Resets the item entry and item state to new-item values: no kit, no minimum, orçamento
        /// code 0, item 1 and no status.
        /// </summary>
        private void LimparItem()
        {
            _preco_kit = 0;
            _preco_menor_venda = 0;
            // These are the same defaults that PrepararItensGrid and CarregarGridPedido use when a
            // row has no values.
            _fk_cod_orcamento = 0;
            _fk_item_orcamento = 1;
            txtProduto.Text = string.Empty;
            txtCodigo.Text = string.Empty;
            txtCodProduto.Text = string.Empty;
            txtQtde.Text = string.Empty;
            txtUnitario.Text = string.Empty;
            _fk_cod_kit = string.Empty;
            _fk_seq_cod_produto = 0;
            _StatusItem = null;
        }

        /// <summary>
        /// Returns an empty table with the columns the grid binds to. The names must match the
        /// designer columns' DataPropertyName, or those cells show empty. Grid columns with no
        /// matching table column, such as the item_ fiscal ones, always show empty in this grid.
        /// </summary>
        private DataTable CriarTabela()
        {
            // The table is built new on every call, so callers copy existing rows into it before
            // rebinding.
            DataTable dtbTable = new DataTable();

            DataColumn dtbText = new DataColumn("nome_produto", typeof(string));
            // qtde is decimal and the money columns are double. Text values assigned to these
            // columns are converted by the DataTable to the column type.
            DataColumn dtbText1 = new DataColumn("qtde", typeof(decimal));
            DataColumn dtbText2 = new DataColumn("unitario", typeof(double));
            DataColumn dtbText3 = new DataColumn("total", typeof(double));
            DataColumn dtbText6 = new DataColumn("fk_seq_cod_produto", typeof(string));
            DataColumn dtbText7 = new DataColumn("cod_barras", typeof(string));
            DataColumn dtbText8 = new DataColumn("perc_desconto", typeof(double));
            DataColumn dtbText9 = new DataColumn("desconto", typeof(double));
            DataColumn dtbText10 = new DataColumn("cod_produto", typeof(string));
            DataColumn dtbText11 = new DataColumn("fk_id_estoque", typeof(int));
            // status, fk_cod_orcamento and fk_item_orcamento are hidden in the grid but carried so
            // that a save can link rows to stored items.
            DataColumn dtbText12 = new DataColumn("status", typeof(int));
            DataColumn dtbText13 = new DataColumn("fk_cod_orcamento", typeof(int));
            DataColumn dtbText14 = new DataColumn("fk_item_orcamento", typeof(int));



            dtbTable.Columns.Add(dtbText);
            dtbTable.Columns.Add(dtbText1);
            dtbTable.Columns.Add(dtbText2);
            dtbTable.Columns.Add(dtbText3);
            dtbTable.Columns.Add(dtbText6);
            dtbTable.Columns.Add(dtbText7);
            dtbTable.Columns.Add(dtbText8);
            dtbTable.Columns.Add(dtbText9);
            dtbTable.Columns.Add(dtbText10);
            dtbTable.Columns.Add(dtbText11);
            dtbTable.Columns.Add(dtbText12);
            dtbTable.Columns.Add(dtbText13);
            dtbTable.Columns.Add(dtbText14);
            // Commits any pending cell edit before the caller replaces the grid's DataSource.
            dtgItens.EndEdit(); // Força o término da edição do grid

            return dtbTable;
        }

        /// <summary>
        /// Looks up the product by bar code, description and code, and fills the entry fields from
        /// the first match. If no product matches, it looks for a kit by bar code and description.
        /// The stock warning, price, minimum price and item type all come from this lookup.
        /// </summary>
        private void PesquisarProduto()
        {
            // Reset first so that a failed lookup or a kit never inherits the previous product's
            // minimum.
            _preco_menor_venda = 0;
            // Each filter field is set only when its box has text, so empty boxes do not narrow
            // the search.
            DrasaZa.business.Produto objFiltroProd = new DrasaZa.business.Produto();

            try
            {
                if (this.txtCodigo.Text.Trim() != string.Empty)
                {
                    objFiltroProd.cod_barras = txtCodigo.Text.ToString();
                }
            }
            catch
            { }

            if (txtProduto.Text != string.Empty)
            {
                // The description is sent as the nome_grupo filter. The same property supplies the
                // description written back below.
                objFiltroProd.nome_grupo = txtProduto.Text.ToString();
            }
            if (txtCodProduto.Text.Trim() != string.Empty)
            {
                objFiltroProd.cod_produto = txtCodProduto.Text.Trim();
            }
            // The company filter is always set, so only this company's products are found.
            objFiltroProd.fk_cod_emp = _CodEmp;
            List<Produto> lstProd = ProdutoFacade.Instance.ListProduto(objFiltroProd);
            // When several products match, the first one returned is used.
            if (lstProd.Count > 0)
            {
                // The stock check runs before the fields are overwritten, using the quantity
                // already typed.
                ValidacaoEstoque(lstProd[0]);
                txtProduto.Text = lstProd[0].nome_grupo.ToString();
                txtCodigo.Text = lstProd[0].cod_barras.ToString();
                txtCodProduto.Text = lstProd[0].cod_produto;
                // The product's own price goes in first. A selected price list may replace it just
                // below.
                txtUnitario.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, lstProd[0].preco_venda);
                // The sequence is converted through text to int and becomes the key for list
                // checks, stock checks and the new row.
                _fk_seq_cod_produto = int.Parse(lstProd[0].seq_cod_produto.ToString());
                _tipo_item = 0;
                _preco_menor_venda = lstProd[0].preco_menor_venda;


                try
                {
                    // With a price list selected, its price replaces preco_venda, and an empty
                    // quantity reads as 0. If this throws, the product's own price stays.
                    if (cboListaPreco.SelectedValue != null)
                    {
                        double valor = Utilitario.Instance.RetornarVlrListaPreco(int.Parse(cboListaPreco.SelectedValue.ToString()), int.Parse(lstProd[0].seq_cod_produto.ToString()),double.Parse("0" + this.txtQtde.Text.Trim()));
                        txtUnitario.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, valor);
                    }
                }
                catch
                {
                }

            }
            else
            {
                // With no product found, the sequence is cleared so that the kit path and later
                // adds do not use the old one.
                _fk_seq_cod_produto = 0;
                //Procura Kit
                ComposicaoProduto objFiltroKit = new ComposicaoProduto();
                try
                {
                    objFiltroKit.cod_barras = txtCodigo.Text.ToString();
                }
                catch
                { }
                if (this.txtProduto.Text != string.Empty)
                {
                    objFiltroKit.dsc_kit = txtProduto.Text.ToString();
                }
                List<ComposicaoProduto> lstKit = ComposicaoProdutoFacade.Instance.ListComposicaoProduto(objFiltroKit);
                if (lstKit.Count > 0)
                {
                    // The first matching kit fills the description, code, bar code and kit price.
                    txtProduto.Text = lstKit[0].dsc_kit.ToString();
                    txtCodProduto.Text = lstKit[0].cod_kit;
                    txtCodigo.Text = lstKit[0].cod_barras.ToString();
                    txtUnitario.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, lstKit[0].valor_kit);
                    _fk_cod_kit = lstKit[0].cod_kit.ToString();
                    // btnAdicionar_Click reads 1 as "expand a kit" and calls AdicionarItensKit.
                    _tipo_item = 1;
                }
                else
                {
                    // Nothing was found. The fields keep what was typed, and no kit code is kept.
                    _fk_cod_kit = string.Empty;
                }
            }
        }
        /// <summary>
        /// Shows warnings only when the company has exibe_inf_estoque = "S". It compares the
        /// balance left after the typed quantity: segurança warns at or below the limit, mínimo
        /// only below it. Example: balance 10, quantity 3, segurança 7 and mínimo 7 leaves 7, so
        /// only the segurança warning shows.
        /// </summary>
        private void ValidacaoEstoque(Produto objVO)
        {
            //verificando se deverá avisar mudança de estoque mínimo ou de segurança
            if (_exibir_aviso_estoque == true)
            {
                // Starts at 0 so that the checks below still run when the quantity box is empty.
                double qtde = 0;
                // An unparsable quantity counts as 0, so the current balance itself is checked.
                try { qtde = double.Parse(txtQtde.Text.ToString()); }
                catch { }

                // A null limit never warns.
                if (objVO.saldo_produto_estoque - qtde <= objVO.est_seguranca && objVO.est_seguranca.HasValue)
                {
                    MessageBox.Show("Estoque atual do produto: " + objVO.saldo_produto_estoque.ToString() + ". Esta abaixo do estoque de segurança: " + objVO.est_seguranca + "!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                if (objVO.saldo_produto_estoque - qtde < objVO.est_minimo && objVO.est_minimo.HasValue)
                {
                    MessageBox.Show("Estoque atual do produto: " + objVO.saldo_produto_estoque.ToString() + ". Esta abaixo do estoque mínimo: " + objVO.est_minimo + "!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        /// <summary>
        /// Fills the grid with the stored items of the pre-quote in txtDocumento and recomputes the
        /// total label. Any error leaves the grid as it was, with no message.
        /// </summary>
        private void CarregarGridPedido()
        {
            try
            {
                // The previous list is dropped before the new lookup, so a failure leaves it null.
                lstOrcamento_item = null;

                Orcamento_Itens_Vendas objFiltroItens = new Orcamento_Itens_Vendas();
                // The number comes from txtDocumento, which CarregarPedidoVendas set before
                // calling this method.
                objFiltroItens.cod_orcamento = int.Parse(txtDocumento.Text.ToString());
                objFiltroItens.fk_cod_emp = _CodEmp;
                lstOrcamento_item = Orcamento_Itens_Vendas_Facade.Instance.ListOrcamento_Itens_Vendas(objFiltroItens);
                // A new table is filled and bound at the end, so the old rows are replaced, not
                // appended to.
                DataTable dtb = CriarTabela();
                double total_item = 0;

                for (int i = 0; i < lstOrcamento_item.Count; i++)
                {

                    // The line total is unit × quantity, for example 4 × 12,50 = 50,00.
                    total_item = double.Parse(lstOrcamento_item[i].vlr_unitario.ToString()) * double.Parse(lstOrcamento_item[i].qtde.ToString());

                    DataRow dtr = dtb.NewRow();
                    dtr["nome_produto"] = lstOrcamento_item[i].nome_produto.ToString();
                    dtr["cod_produto"] = lstOrcamento_item[i].cod_produto;
                    // Quantity and unit price go in as formatted text. The table converts them to
                    // its decimal and double columns.
                    dtr["qtde"] = Utilitario.Instance.FormatarValorParaTexto(3, lstOrcamento_item[i].qtde);
                    dtr["unitario"] = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, lstOrcamento_item[i].vlr_unitario);
                    dtr["total"] = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, total_item);
                    // The discount is written as text with four decimals.
                    dtr["desconto"] = double.Parse(lstOrcamento_item[i].desconto.ToString()).ToString("#,##0.0000");
                    try
                    {
                        dtr["fk_seq_cod_produto"] = lstOrcamento_item[i].fk_seq_cod_produto.ToString();
                    }
                    catch { }
                    try
                    {
                        // If assigning the stored percentage throws, "0,00" is written instead.
                        dtr["perc_desconto"] = lstOrcamento_item[i].perc_desconto;
                    }
                    catch
                    {
                        dtr["perc_desconto"] = "0,00";
                    }

                    try
                    {
                        // Defaults are 0 for the stock id and orçamento code and 1 for the item
                        // number, the same as for new rows.
                        dtr["fk_id_estoque"] = lstOrcamento_item[i].fk_id_estoque != null && !lstOrcamento_item[i].fk_id_estoque.ToString().Equals(string.Empty) ? lstOrcamento_item[i].fk_id_estoque : int.Parse("0");
                    }
                    catch
                    {
                        dtr["fk_id_estoque"] = int.Parse("0");
                    }

                    try
                    {
                        dtr["fk_cod_orcamento"] = int.Parse(lstOrcamento_item[i].cod_orcamento.ToString());
                    }
                    catch
                    {
                        dtr["fk_cod_orcamento"] = int.Parse("0");
                    }

                    try
                    {
                        dtr["fk_item_orcamento"] = int.Parse(lstOrcamento_item[i].item_orcamento.ToString());
                    }
                    catch
                    {
                        dtr["fk_item_orcamento"] = int.Parse("1");
                    }



                    dtb.Rows.Add(dtr);
                }
                // Pending window messages are processed before and after the rebind.
                Application.DoEvents();
                // Binding replaces the grid contents in one step after all rows are built.
                dtgItens.DataSource = dtb;
                Application.DoEvents();
                double dTotalCupom = 0;
                // Recomputes the total label from the rows just bound. CarregarPedidoVendas
                // overwrites it afterwards with the stored total.
                CalcularItensGrid(ref dTotalCupom);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Loads the pre-quote whose number is in txtDocumento. Only records with PreOrcamento
        /// status are found. On success the fields are enabled, delete, convert, e-mail and print
        /// are shown, and lstOrcamento keeps the record that e-mail sending converts.
        /// </summary>
        private void CarregarPedidoVendas()
        {
            // The filter combines the company, the PreOrcamento status and the number typed in
            // txtDocumento.
            Orcamento_Vendas objFiltro = new Orcamento_Vendas();
            objFiltro.fk_cod_emp = _CodEmp;
            objFiltro.status = (int)Orcamento_Vendas.StatusOrcamento.PreOrcamento;
            try
            {
                // Non-numeric text stops here with a message and leaves the screen unchanged.
                objFiltro.cod_orcamento = int.Parse(txtDocumento.Text.ToString());
                // _codOrc is set before the lookup, so it changes even when no record is found.
                _codOrc = int.Parse(objFiltro.cod_orcamento.ToString());
            }
            catch
            {
                MessageBox.Show("Número do documento inválido!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Kept in the field because btnEnviarEmail_Click converts element 0 later.
            lstOrcamento = Orcamento_Vendas_Facade.Instance.ListOrcamento_Vendas(objFiltro);
            if (!(lstOrcamento.Count > 0))
            {
                // If nothing is found, only a message is shown and the fields keep their contents.
                MessageBox.Show("Orçamento de Vendas não encontrado");
            }
            else
                if (lstOrcamento.Count > 0)
                {
                   
                    // The stored client code becomes the current one, so PesquisarCliente and
                    // new-client registration can use it.
                    _fk_cod_clie = int.Parse(lstOrcamento[0].fk_cod_clie.ToString());
                    try
                    {
                        try
                        {
                            // Each header field has its own try, so one missing value does not
                            // stop the others from loading.
                            txtCliente.Text = lstOrcamento[0].nome_fant_clie.ToString();
                        }
                        catch { }

                        try
                        {
                            txtCnpjCpf.Text = lstOrcamento[0].fk_cpf_cnpj_clie.ToString();
                            
                        }
                        catch { }


                        try
                        {
                            //--- EMAIL ---//
                            
                            if (!string.IsNullOrEmpty(lstOrcamento[0].fk_cpf_cnpj_clie.ToString()))
                            {
                                Cliente objFiltroCliente = new Cliente();
                                objFiltroCliente.cpf_cnpj_clie = lstOrcamento[0].fk_cpf_cnpj_clie.ToString();
                                // The client is looked up again by document to read the e-mail
                                // addresses and razão social, which are not read from the
                                // pre-quote record here.
                                DataSet ds = ClienteFacade.Instance.ListaCliente(objFiltroCliente);


                                // The client's two addresses are joined as email then email1 with
                                // a comma. A client with only the first address gives that address
                                // followed by a comma.
                                if (ds.Tables[0].Rows.Count > 0)
                                {
                                    try
                                    {
                                        _email_cliente = (ds.Tables[0].Rows[0]["email"].ToString().Trim() == string.Empty || ds.Tables[0].Rows[0]["email"] == null ? "" : ds.Tables[0].Rows[0]["email"]) + "," + (ds.Tables[0].Rows[0]["email1"].ToString().Trim() == string.Empty || ds.Tables[0].Rows[0]["email1"] == null ? "" : ds.Tables[0].Rows[0]["email1"]);
                                    }
                                    catch { }
                                }
                                txtRazao_Social.Text = ds.Tables[0].Rows[0]["razao_soc_clie"].ToString();


                            }


                        }
                        catch { }

                        try
                        {
                            // Selecting by value depends on the combo having been filled in the
                            // constructor. An unknown seller code leaves the combo as it was.
                            cboVendedor.SelectedValue = lstOrcamento[0].fk_cod_vendedor;
                        }
                        catch
                        {
                        }
                       

                    }
                    catch { }

                    try
                    {
                        // Same as the seller: the stored list id selects the matching list item.
                        cboListaPreco.SelectedValue = lstOrcamento[0].fk_id_lista_preco;
                    }
                    catch
                    {
                    }
                   


                    //---- UF do cliente ----///
                    _uf_cliente = lstOrcamento[0].uf;

                    txtUF_Cli.Text = _uf_cliente;
                    // Contact fields come from the pre-quote record itself, not from the client
                    // record.
                    txtEmail.Text = lstOrcamento[0].email;
                    txtDdd.Text = lstOrcamento[0].ddd;
                    txtTelefone.Text = lstOrcamento[0].telefone;

                    // Entry is enabled for editing only after a record is found.
                    HabilitaCampos(true);
                    // These actions need a saved number, so they are shown only once a pre-quote
                    // is loaded.
                    btnExcluir.Visible = true;
                    btnEfetivar.Visible = true;
                    btnEnviarEmail.Visible = true;
                    btnImprimir.Visible = true;

                    // CarregarGridPedido sets the label from the rows. The stored total_orcamento
                    // is written after it, so the saved figure is what the screen shows.
                    CarregarGridPedido();    

                    lblTotalCupom.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, lstOrcamento[0].total_orcamento); 
                    


                }
        }

        /// <summary>
        /// Builds one Orcamento_Vendas from the header fields and the grid and sends it to the
        /// facade in one call. txtDocumento decides between insert and update: a number above 0
        /// updates that pre-quote, and 0 inserts. At least one grid row is required. A reply that
        /// parses as an integer is the pre-quote number, and any other non-empty text is shown as
        /// an error.
        /// </summary>
        public void SalvarPreOrcamento()
        {
            // Every header and item value for the save is collected on this one object.
            Orcamento_Vendas objPV = new Orcamento_Vendas();

            // Save goes to the company passed to the constructor.
            objPV.fk_cod_emp = _CodEmp;
            // LimparTela leaves "0" here, so a fresh screen inserts ("I"). A loaded or just-saved
            // pre-quote updates ("A").
            objPV.tp_operacao = int.Parse(txtDocumento.Text.ToString()) > 0 ? "A" : "I";
            if (status == null || objPV.tp_operacao == "I")
            {
                // Int32.GetHashCode returns the value itself, so this is only the PreOrcamento
                // status number, turned into text and parsed back.
                objPV.status = int.Parse(((int)Orcamento_Vendas.StatusOrcamento.PreOrcamento).GetHashCode().ToString());
            }
            try
            {
                // Only an update carries the number. An insert leaves cod_orcamento for the facade
                // to assign.
                if (txtDocumento.Text.Trim() != string.Empty && objPV.tp_operacao == "A")
                {
                    objPV.cod_orcamento = int.Parse(txtDocumento.Text.Trim());
                }
            }
            catch
            {
                MessageBox.Show("Número do Pré-Orçamento Inválido!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
      

            // An empty grid stops here with a message, and nothing is sent.
            if (dtgItens.Rows.Count <= 0)
            {
                MessageBox.Show("Nenhum item informado. Verifique!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The number box is disabled once a save starts.
                txtDocumento.Enabled = false;
                // The client code comes only from a lookup by CNPJ/CPF with mask characters
                // removed. The first match is used. No match, or an empty document, leaves
                // fk_cod_clie unset.
                if (!string.IsNullOrEmpty(Utilitario.Instance.LimpaCnpjCpf(txtCnpjCpf.Text)))
                {
                    Cliente objFiltroCli = new Cliente();
                    // Mask punctuation, "_" placeholders included, is stripped before the lookup.
                    objFiltroCli.cpf_cnpj_clie = txtCnpjCpf.Text.ToString().Replace(".", "").Replace(",", "").Replace("-", "").Replace("/", "").Replace("_", "");
                    List<Cliente> lstCli;
                    lstCli = ClienteFacade.Instance.ListCliente(objFiltroCli);
                    try
                    {
                        // The first client with that document supplies the code. An empty result
                        // makes this throw, and the code stays unset.
                        objPV.fk_cod_clie = int.Parse(lstCli[0].cod_clie.ToString());
                    }
                    catch { }
                }
             
               


                // The grid is summed again immediately before saving instead of trusting an
                // earlier total.
                double total_produtos = 0;
                // Recomputed here so that total_prod and the total label both reflect the rows
                // being saved.
                CalcularItensGrid(ref total_produtos);

                // Itens                

                string strTotal_produtos = string.Empty;
                string strTotal_icms = string.Empty;
                string strTotal_ipi = string.Empty;
                string strTotal_desconto = string.Empty;
                string strCfop = string.Empty;
                string strQtde = string.Empty;
                string strUnitario = string.Empty;
                string strP_ipi = string.Empty;
                string strP_icms = string.Empty;
                string strCod_Produto = string.Empty;
                string strCod_kit = string.Empty;
                string strDesconto = string.Empty;
                string strBaseICMSST = string.Empty;
                string strVlrICMSST = string.Empty;
                string strST = string.Empty;
                string strRelacaoDescProduto = string.Empty;
                string strOrigem = string.Empty;
                string strPercRedBC = string.Empty;
                string strBaseICMS = string.Empty;
                string strVlrICMS = string.Empty;
                string strPercICMS_ST = string.Empty;
                string strNrDI = string.Empty;
                string strDtDI = string.Empty;
                string strVlrBCII = string.Empty;
                string strVlrDespAduan = string.Empty;
                string strVlrII = string.Empty;
                string strVlrIOF = string.Empty;
                string strSTIPI = string.Empty;
                string strBaseIPI = string.Empty;
                string strVlrIPI = string.Empty;
                string strSTPis = string.Empty;
                string strBasePis = string.Empty;
                string strVlrAliqPis = string.Empty;
                string strPercPis = string.Empty;
                string strVlrPis = string.Empty;
                string strSTCofins = string.Empty;
                string strBaseCofins = string.Empty;
                string strVlrAliqCofins = string.Empty;
                string strPercCofins = string.Empty;
                string strVlrCofins = string.Empty;
                string strTaxaSiscomex = string.Empty;
                string strPercII = string.Empty;
                string strxLocDesemb = string.Empty;
                string strUFDesemb = string.Empty;
                string strdDesemb = string.Empty;
                string strIVA = string.Empty;
                string strPercDesconto = string.Empty;
                string strDtEntrega = string.Empty;
                string strQtdeFazenda = string.Empty;
                string strComissaoGerente = string.Empty;
                string strComissaoVendedor = string.Empty;
                string strIdEstoque = string.Empty;
                string strStatusItem = string.Empty;
                string strFkCodOrcamento = string.Empty;
                string strFkItemOrcamento = string.Empty;
                string strVlrCustoProduto = string.Empty;
                string strPercLucro = string.Empty;
                string strPercLucroIni = string.Empty;
                string strPercLucroFim = string.Empty;
                string strRelacaoObservacaoEntrega = string.Empty;
                string strCnae = string.Empty;
                string strPercCargaMedia = string.Empty;
                string strPRedBCST = string.Empty;
                string strVlrPauta = string.Empty;
                string strEnqIPI = string.Empty;
                string strRelacaoRefCFOP = string.Empty;
                string strVlrComissaoVendedor = string.Empty;
                string strVlrComissaoGerente = string.Empty;
                string strItem_escala_relevante = string.Empty;
                string strItem_cnpj_fabricante = string.Empty;
                string strItem_codigo_beneficio_fiscal = string.Empty;
                // Every list is built in one pass over the grid, so position N in each list refers
                // to the same row.
                PrepararItensGrid(ref strTotal_produtos, ref strTotal_icms, ref strTotal_ipi, ref strTotal_desconto,
                                        ref strCfop, ref strQtde, ref strUnitario, ref strP_ipi, ref strP_icms, ref strCod_Produto,
                                         ref strCod_kit, ref strDesconto, ref strBaseICMSST, ref strVlrICMSST, ref strST,
                                         ref strRelacaoDescProduto, ref strOrigem, ref strPercRedBC, ref strBaseICMS,
                                          ref strVlrICMS, ref strPercICMS_ST, ref strNrDI, ref strDtDI, ref strVlrBCII,
                                          ref strVlrDespAduan, ref strVlrII, ref strVlrIOF, ref strSTIPI, ref strBaseIPI,
                                          ref strVlrIPI, ref strSTPis, ref strBasePis, ref strVlrAliqPis, ref strPercPis,
                                          ref strVlrPis, ref strSTCofins, ref strBaseCofins, ref strVlrAliqCofins, ref strPercCofins,
                                          ref strVlrCofins, ref strTaxaSiscomex, ref strPercII, ref strxLocDesemb, ref strUFDesemb,
                                          ref strdDesemb, ref strIVA, ref strPercDesconto, ref strDtEntrega, ref strQtdeFazenda,
                                          ref strComissaoGerente, ref strComissaoVendedor, ref strIdEstoque, ref strStatusItem,
                                          ref strFkCodOrcamento, ref strFkItemOrcamento, ref strVlrCustoProduto, ref strPercLucro,
                                          ref strPercLucroIni, ref strPercLucroFim, ref strRelacaoObservacaoEntrega, ref strCnae,
                                          ref strPercCargaMedia, ref strPRedBCST, ref strVlrPauta, ref strEnqIPI,
                                          ref strRelacaoRefCFOP, ref strVlrComissaoVendedor, ref strVlrComissaoGerente,
                                          ref strItem_escala_relevante, ref strItem_cnpj_fabricante, ref strItem_codigo_beneficio_fiscal);

                try
                {
                    // "N" is always sent from this screen, matching the zero tax lists built by
                    // PrepararItensGrid.
                    objPV.calcula_imposto = "N";
                    // The validity date is set to the moment of saving.
                    objPV.dt_validade = DateTime.Now;
                    // The fantasy name is stored trimmed and in upper case.
                    objPV.nome_fant_clie = txtCliente.Text.ToString().Trim().ToUpper();
                    // The document is stored without "/", "." and "-".
                    objPV.fk_cpf_cnpj_clie = txtCnpjCpf.Text.ToString().Replace("/", "").Replace(".", "").Replace("-", "");
                    // The products total is formatted with _CasasDecimais places and parsed back,
                    // so the stored figure goes through the same text formatting as the screen. A
                    // zero or negative total stores 0.
                    objPV.total_prod = total_produtos > 0 ? double.Parse(Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais,total_produtos)) : 0;
                    // The same zero list goes to both relacao_CFOP and relacao_fk_cod_tipo, and
                    // relacao_CFOP is assigned again further down.
                    objPV.relacao_CFOP = strCfop;
                    objPV.relacao_PercICMS = strP_icms;
                    objPV.relacao_PercIPI = strP_ipi;
                    // Quantities are sent with a dot as the decimal separator, as prepared by
                    // PrepararItensGrid.
                    objPV.relacao_qtde = strQtde;
                    objPV.relacao_VlrICMS = strTotal_icms;
                    objPV.relacao_iva = strIVA;
                    objPV.relacao_VlrIPI = strVlrIPI;
                    objPV.relacao_desconto = strDesconto;
                    objPV.relacao_vlrunitario = strUnitario;
                    objPV.relacao_base_icms_st = strBaseICMSST;
                    objPV.relacao_vlr_icms_st = strVlrICMSST;
                    objPV.relacao_sit_tributaria_ICMS = strST;
                    objPV.relacao_dsc_produto = strRelacaoDescProduto;
                    objPV.relacao_origem = strOrigem;
                    objPV.relacao_perc_red_bc = strPercRedBC;
                    objPV.relacao_base_icms = strBaseICMS;
                    // This second assignment to relacao_VlrICMS replaces the strTotal_icms value
                    // set above with strVlrICMS.
                    objPV.relacao_VlrICMS = strVlrICMS;
                    objPV.relacao_perc_icms_st = strPercICMS_ST;
                    objPV.relacao_sit_tributaria_IPI = strSTIPI;
                    objPV.relacao_base_ipi = strBaseIPI;
                    objPV.relacao_sit_tributaria_PIS = strSTPis;
                    objPV.relacao_base_pis = strBasePis;
                    objPV.relacao_vlr_aliq_pis = strVlrAliqPis;
                    objPV.relacao_perc_pis = strPercPis;
                    objPV.relacao_vlr_pis = strVlrPis;
                    objPV.relacao_sit_tributaria_Cofins = strSTCofins;
                    objPV.relacao_base_cofins = strBaseCofins;
                    objPV.relacao_vlr_aliq_cofins = strVlrAliqCofins;
                    objPV.relacao_perc_cofins = strPercCofins;
                    objPV.relacao_vlr_cofins = strVlrCofins;
                    objPV.relacao_perc_desconto = strPercDesconto;
                    objPV.relacao_dt_entrega = strDtEntrega;
                    objPV.relacao_qtde_confronto = strQtdeFazenda;
                    objPV.relacao_perc_comissao_gerente = strComissaoGerente;
                    objPV.relacao_perc_comissao_vendedor = strComissaoVendedor;
                    objPV.relacao_fk_id_estoque = strIdEstoque;
                    objPV.relacao_cod_orcamento = strFkCodOrcamento;
                    objPV.relacao_item_orcamento = strFkItemOrcamento;
                    objPV.relacao_status = strStatusItem;
                    objPV.relacao_CFOP = strCfop;
                    // Kit codes, product sequences and descriptions travel as parallel lists with
                    // one entry per row.
                    objPV.relacao_KitProduto = strCod_kit;
                    objPV.relacao_produto = strCod_Produto;
                    objPV.relacao_fk_cod_tipo = strCfop;
                    objPV.relacao_vlr_custo_produto = strVlrCustoProduto;
                    objPV.relacao_perc_lucro = strPercLucro;
                    objPV.relacao_perc_lucro_ini = strPercLucroIni;
                    objPV.relacao_perc_lucro_fim = strPercLucroFim;
                    objPV.relacao_obs_entrega = strRelacaoObservacaoEntrega;
                    objPV.relacao_pRedBCST = strPRedBCST;
                    objPV.relacao_vlr_pauta = strVlrPauta;
                    objPV.relacao_cenq_ipi = strEnqIPI;
                    objPV.relacao_ref_cfop = strRelacaoRefCFOP;
                    objPV.relacao_vlr_comissao_vendedor = strVlrComissaoVendedor;
                    objPV.relacao_vlr_comissao_gerente = strVlrComissaoGerente;
                    objPV.relacao_item_escala_relevante = strItem_escala_relevante;
                    objPV.relacao_item_cnpj_fabricante = strItem_cnpj_fabricante;
                    objPV.relacao_item_codigo_beneficio_fiscal = strItem_codigo_beneficio_fiscal;

                    try
                    {
                        // The order total is read back from the label that CalcularItensGrid just
                        // wrote. If that text does not parse, total_orcamento stays unset.
                        objPV.total_orcamento = double.Parse(lblTotalCupom.Text.ToString());
                    }
                    catch
                    {
                    }

                    try
                    {
                        // With no seller selected, SelectedValue.ToString throws and
                        // fk_cod_vendedor stays unset. The price list below behaves the same way.
                        objPV.fk_cod_vendedor = int.Parse(cboVendedor.SelectedValue.ToString());
                    }
                    catch
                    {
                    }


                    //Dados do contato
                    objPV.email = txtEmail.Text.Trim() != string.Empty ? txtEmail.Text.Trim() : string.Empty;
                    // TiraEspeciais is applied to the DDD and phone before they are stored.
                    objPV.ddd = txtDdd.Text.Trim() != string.Empty ? FuncoesGerais.Instance.TiraEspeciais(txtDdd.Text.Trim()) : string.Empty;
                    objPV.telefone = txtTelefone.Text.Trim() != string.Empty ? FuncoesGerais.Instance.TiraEspeciais(txtTelefone.Text.Trim()) : string.Empty; 

                    try
                    {
                        objPV.fk_id_lista_preco = int.Parse(cboListaPreco.SelectedValue.ToString());
                    }
                    catch
                    {
                    }
                    

                    string sRetorno = string.Empty;
                    // One call saves the header and every item list. The facade uses tp_operacao
                    // to insert or update.
                    sRetorno = Orcamento_Vendas_Facade.Instance.SalvarOrcamentoVendas(objPV);
                    // A numeric reply is the saved pre-quote number and shows delete, convert,
                    // e-mail and print. Non-numeric text is an error message, and the method
                    // returns before the success message. An empty reply falls through to the
                    // success message and keeps the current number.
                    if (sRetorno != string.Empty)
                    {
                        try
                        {
                            btnExcluir.Visible = true;
                            btnEfetivar.Visible = true;
                            btnEnviarEmail.Visible = true;
                            btnImprimir.Visible = true;
                            // Writing the parsed number back makes later saves updates of this
                            // pre-quote.
                            txtDocumento.Text = int.Parse(sRetorno).ToString();
                        }
                        catch
                        {
                            MessageBox.Show("Ocorreu o seguinte erro: " + sRetorno, "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }

                    // Reached after a numeric reply and also after an empty one.
                    MessageBox.Show("Registro salvo sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Reloading from the database refreshes the rows with their stored orçamento
                    // codes and item numbers. It also sets _codOrc, which btnEfetivar_Click passes
                    // on.
                    CarregarPedidoVendas();

                }
                catch (Exception ex)
                {
                    // Exceptions from the facade or the reload are reported here, and the screen
                    // keeps its data.
                    MessageBox.Show("Ocorreu o seguinte erro ao salvar: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Sums unitario × qtde over every grid row, shows the result in lblTotalCupom with
        /// _CasasDecimais places and returns it through total_produtos. The total column is not
        /// used, so a kit component counts as its unit price times its quantity, not its share of
        /// the kit.
        /// </summary>
        private void CalcularItensGrid(ref double total_produtos)
        {
            double dTotalProdutos = 0;
            double produto = 0;
            // With no rows the loop is skipped, and the label shows zero.
            if (!(dtgItens.Rows.Count < 1))
            {
                foreach (DataGridViewRow dtrLinha in dtgItens.Rows)
                {
                    // Prefixing "0" makes an empty cell parse as 0. Under a decimal-comma culture
                    // "12,50" becomes "012,50", still 12.5. Example: rows 2 × 10,00 and 3 × 1,50
                    // give 24,50.
                    produto = double.Parse("0" + dtrLinha.Cells["unitario"].Value.ToString()) * double.Parse("0" + dtrLinha.Cells["qtde"].Value.ToString());
                    dTotalProdutos += produto;
                }
            }
            try
            {
                // The label is what SalvarPreOrcamento parses as total_orcamento, so it uses the
                // same formatter as the rest of the screen.
                lblTotalCupom.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, dTotalProdutos);
            }
            catch
            {
            }
            // The same sum is returned to the caller through the ref parameter.
            total_produtos = dTotalProdutos;
        }

        /// <summary>
        /// Builds, through the ref parameters, one string per item field, where each string has one
        /// entry per grid row. The callers must pass empty strings, because each block adds a
        /// separator only when its string is not empty. Any exception outside the per-field try
        /// blocks stops the loop and is swallowed.
        /// </summary>
        private void PrepararItensGrid(ref string strTotal_produtos, ref string strTotal_icms, ref string strTotal_ipi, ref string strTotal_desconto,
                                        ref string strCfop, ref string strQtde, ref string strUnitario, ref string strP_ipi, ref string strP_icms, ref string strCod_Produto,
                                        ref string strCod_kit, ref string strDesconto, ref string strBaseICMSST, ref string strVlrICMSST, ref string strST,
                                        ref string strRelacaoDescProduto, ref string strOrigem, ref string strPercRedBC, ref string strBaseICMS,
                                        ref string strVlrICMS, ref string strPercICMS_ST, ref string strNrDI, ref string strDtDI, ref string strVlrBCII,
                                        ref string strVlrDespAduan, ref string strVlrII, ref string strVlrIOF, ref string strSTIPI, ref string strBaseIPI,
                                        ref string strVlrIPI, ref string strSTPis, ref string strBasePis, ref string strVlrAliqPis, ref string strPercPis,
                                        ref string strVlrPis, ref string strSTCofins, ref string strBaseCofins, ref string strVlrAliqCofins, ref string strPercCofins,
                                        ref string strVlrCofins, ref string strTaxaSiscomex, ref string strPercII, ref string strxLocDesemb, ref string strUFDesemb,
                                        ref string strdDesemb, ref string strIVA, ref string strPercDesconto, ref string strDtEntrega, ref string strQtdeFazenda,
                                        ref string strComissaoGerente, ref string strComissaoVendedor,
                                        ref string strIdEstoque, ref string strStatusItem,
                                        ref string strFkCodOrcamento, ref string strFkItemOrcamento, ref string strVlrCustoProduto, ref string strPercLucro,
                                        ref string strPercLucroIni, ref string strPercLucroFim, ref string strRelacaoObservacaoEntrega, ref string strCnae,
                                        ref string strPercCargaMedia, ref string strPRedBCST, ref string strVlrPauta, ref string strEnqIPI,
                                        ref string strRelacaoRefCFOP, ref string strVlrComissaoVendedor, ref string strVlrComissaoGerente,
                                        ref string strItem_escala_relevante, ref string strItem_cnpj_fabricante, ref string strItem_codigo_beneficio_fiscal)
        {
            try
            {
                if (!(dtgItens.Rows.Count < 1))
                {
                    // Every relacao string is a pipe-separated list with one entry per grid row,
                    // in grid order. Each list goes into a parallel relacao_ field, so position N
                    // in every list refers to the same row. Each block adds "|" before its value
                    // except on the first row. Example: for two rows with quantities 2 and 1,5,
                    // strQtde becomes "2|1.5".
                    foreach (DataGridViewRow dtrLinha in dtgItens.Rows)
                    {
                        //Total
                        try
                        {
                            if (strTotal_produtos != string.Empty)
                            {
                                // The separator is added before the parse. A row whose total fails
                                // to parse leaves an empty entry after it.
                                strTotal_produtos += "|";
                            }

                            // The row total is qtde × unitario, with a decimal comma turned into a
                            // dot. For example 2 × 10,5 gives "21" and 3 × 2,5 gives "7.5".
                            strTotal_produtos += (double.Parse(dtrLinha.Cells["qtde"].Value.ToString()) * double.Parse(dtrLinha.Cells["unitario"].Value.ToString())).ToString().Replace(",", ".");
                        }
                        catch { }

                        //Total de ICMS

                        strTotal_icms = strTotal_icms + (strTotal_icms != string.Empty ? "|0" : "0");
                        // From the ICMS list above down to the commission values, each list gets a
                        // fixed 0 per row. No tax is computed here, and calcula_imposto is sent as
                        // "N" with them.
                        strTotal_ipi = strTotal_ipi + (strTotal_ipi != string.Empty ? "|0" : "0");
                        strCfop = strCfop + (strCfop != string.Empty ? "|0" : "0");
                        strP_icms = strP_icms + (strP_icms != string.Empty ? "|0" : "0");
                        strDesconto = strDesconto + (strDesconto != string.Empty ? "|0" : "0");
                        strBaseICMSST = strBaseICMSST + (strBaseICMSST != string.Empty ? "|0" : "0");
                        strVlrICMSST = strVlrICMSST + (strVlrICMSST != string.Empty ? "|0" : "0");
                        strST = strST + (strST != string.Empty ? "|0" : "0");
                        
                        strOrigem = strOrigem + (strOrigem != string.Empty ? "|0" : "0");
                        strPercRedBC = strPercRedBC + (strPercRedBC != string.Empty ? "|0" : "0");
                        strIVA = strIVA + (strIVA != string.Empty ? "|0" : "0");
                        strBaseICMS = strBaseICMS + (strBaseICMS != string.Empty ? "|0" : "0");
                        strVlrICMS = strVlrICMS + (strVlrICMS != string.Empty ? "|0" : "0");
                        strPercICMS_ST = strPercICMS_ST + (strPercICMS_ST != string.Empty ? "|0" : "0");
                        strNrDI = strNrDI + (strNrDI != string.Empty ? "|0" : "0");
                        strDtDI = strDtDI + (strDtDI != string.Empty ? "|0" : "0");
                        strVlrBCII = strVlrBCII + (strVlrBCII != string.Empty ? "|0" : "0");
                        strVlrDespAduan = strVlrDespAduan + (strVlrDespAduan != string.Empty ? "|0" : "0");
                        strVlrII = strVlrII + (strVlrII != string.Empty ? "|0" : "0");
                        strVlrIOF = strVlrIOF + (strVlrIOF != string.Empty ? "|0" : "0");
                        strSTIPI = strSTIPI + (strSTIPI != string.Empty ? "|0" : "0");
                        strBaseIPI = strBaseIPI + (strBaseIPI != string.Empty ? "|0" : "0");
                        strP_ipi = strP_ipi + (strP_ipi != string.Empty ? "|0" : "0");
                        strVlrIPI = strVlrIPI + (strVlrIPI != string.Empty ? "|0" : "0");
                        strSTPis = strSTPis + (strSTPis != string.Empty ? "|0" : "0");
                        strVlrAliqPis = strVlrAliqPis + (strVlrAliqPis != string.Empty ? "|0" : "0");
                        strBasePis = strBasePis + (strBasePis != string.Empty ? "|0" : "0");
                        strPercPis = strPercPis + (strPercPis != string.Empty ? "|0" : "0");
                        strVlrPis = strVlrPis + (strVlrPis != string.Empty ? "|0" : "0");
                        strSTCofins = strSTCofins + (strSTCofins != string.Empty ? "|0" : "0");
                        strVlrAliqCofins = strVlrAliqCofins + (strVlrAliqCofins != string.Empty ? "|0" : "0");
                        strBaseCofins = strBaseCofins + (strBaseCofins != string.Empty ? "|0" : "0");
                        strPercCofins = strPercCofins + (strPercCofins != string.Empty ? "|0" : "0");
                        strVlrCofins = strVlrCofins + (strVlrCofins != string.Empty ? "|0" : "0");
                        strTaxaSiscomex = strTaxaSiscomex + (strTaxaSiscomex != string.Empty ? "|0" : "0");
                        strPercII = strPercII + (strPercII != string.Empty ? "|0" : "0");
                        strxLocDesemb = strxLocDesemb + (strxLocDesemb != string.Empty ? "|0" : "0");
                        strUFDesemb = strUFDesemb + (strUFDesemb != string.Empty ? "|0" : "0");
                        strdDesemb = strdDesemb + (strdDesemb != string.Empty ? "|0" : "0");
                        strPercDesconto = strPercDesconto + (strPercDesconto != string.Empty ? "|0" : "0");
                        strDtEntrega = strDtEntrega + (strDtEntrega != string.Empty ? "|0" : "0");
                        strQtdeFazenda = strQtdeFazenda + (strQtdeFazenda != string.Empty ? "|0" : "0");
                        strComissaoGerente = strComissaoGerente + (strComissaoGerente != string.Empty ? "|0" : "0");
                        strComissaoVendedor = strComissaoVendedor + (strComissaoVendedor != string.Empty ? "|0" : "0");
                        // Delivery notes are joined with ">" instead of "|", so for three rows
                        // this list reads "0>0>0".
                        strRelacaoObservacaoEntrega = strRelacaoObservacaoEntrega + (strRelacaoObservacaoEntrega != string.Empty ? ">0" : "0");
                        strCnae = strCnae + (strCnae != string.Empty ? "|0" : "0");
                        strPercCargaMedia = strPercCargaMedia + (strPercCargaMedia != string.Empty ? "|0" : "0");
                        
                        strPRedBCST = strPRedBCST + (strPRedBCST != string.Empty ? "|0" : "0");
                        strVlrPauta = strVlrPauta + (strVlrPauta != string.Empty ? "|0" : "0");
                        strEnqIPI = strEnqIPI + (strEnqIPI != string.Empty ? "|0" : "0");
                        strRelacaoRefCFOP = strRelacaoRefCFOP + (strRelacaoRefCFOP != string.Empty ? "|0" : "0");
                        strVlrComissaoVendedor = strVlrComissaoVendedor + (strVlrComissaoVendedor != string.Empty ? "|0" : "0");
                        strVlrComissaoGerente = strVlrComissaoGerente + (strVlrComissaoGerente != string.Empty ? "|0" : "0");

                        //Qtde
                        try
                        {
                            if (strQtde != string.Empty)
                            {
                                strQtde += "|";
                            }

                            // The quantity is parsed and printed again, then the comma is swapped
                            // for a dot. Under a decimal-comma culture "1,500" becomes 1.5 and
                            // then "1.5". A cell that fails to parse adds "0", so the position is
                            // kept.
                            strQtde += double.Parse(dtrLinha.Cells["qtde"].Value.ToString()).ToString().Replace(",", ".");
                        }
                        catch
                        {
                            strQtde += "0";
                        }

                        try
                        {
                            // The unit price text is taken as shown in the grid, so it keeps the
                            // formatting applied by AdicionarItemPV or CarregarGridPedido.
                            if (strUnitario != string.Empty)
                            {
                                strUnitario += "|";
                            }
                            // The unit price is sent as the grid shows it, with only the comma
                            // changed to a dot. An empty cell sends "0".
                            strUnitario += (dtrLinha.Cells["unitario"].Value.ToString() != string.Empty ? dtrLinha.Cells["unitario"].Value.ToString().Replace(",", ".") : "0");
                        }
                        catch { }

                        try
                        {
                            if (strCod_Produto != string.Empty)
                            {
                                strCod_Produto += "|";
                                strRelacaoDescProduto += "|";
                            }

                            // Product sequence and description move together. The separator for
                            // both is added only when strCod_Produto already has an entry, so the
                            // two lists share positions. An empty value sends "0".
                            strCod_Produto += dtrLinha.Cells["fk_seq_cod_produto"] != null && dtrLinha.Cells["fk_seq_cod_produto"].Value != string.Empty ? dtrLinha.Cells["fk_seq_cod_produto"].Value.ToString() : "0";
                            strRelacaoDescProduto += dtrLinha.Cells["nome_produto"] != null && dtrLinha.Cells["nome_produto"].Value != string.Empty ? dtrLinha.Cells["nome_produto"].Value.ToString() : "0";

                        }
                        catch { }

                        try
                        {
                            // The separator is added before the value, so the catch below
                            // completes this row's entry with "0".
                            if (strCod_kit != string.Empty)
                            {
                                strCod_kit += "|";
                            }
                            // A value that is null, empty or cannot be read sends "0" for this
                            // row.
                            if (dtrLinha.Cells["fk_cod_kit"].Value == null)
                                strCod_kit += "0";
                            else if (dtrLinha.Cells["fk_cod_kit"].Value.ToString() == "" || dtrLinha.Cells["fk_cod_kit"].Value.ToString() == string.Empty)
                                strCod_kit += "0";
                            else
                                strCod_kit += dtrLinha.Cells["fk_cod_kit"].Value.ToString();
                        }
                        catch
                        {
                            strCod_kit += "0";
                        }

                        try
                        {
                            // The separator is added first, and the value or the fallback "0"
                            // always follows.
                            if (strIdEstoque != string.Empty)
                            {
                                strIdEstoque += "|";
                            }
                            // An empty or unreadable stock id sends 0. CarregarGridPedido and
                            // AdicionarItemPV use the same default.
                            if (dtrLinha.Cells["fk_id_estoque"].Value == null || dtrLinha.Cells["fk_id_estoque"].Value.ToString().Equals(string.Empty))
                                strIdEstoque += "0";
                            else
                                strIdEstoque += dtrLinha.Cells["fk_id_estoque"].Value.ToString();
                        }
                        catch
                        {
                            strIdEstoque += "0";
                        }

                        try
                        {
                            if (strFkCodOrcamento != string.Empty)
                            {
                                strFkCodOrcamento += "|";
                            }
                            // The orçamento code falls back to 0 and the item number to 1. These
                            // match the defaults new rows get from _fk_cod_orcamento and
                            // _fk_item_orcamento.
                            strFkCodOrcamento += dtrLinha.Cells["fk_cod_orcamento"].Value.ToString();
                        }
                        catch
                        {
                            strFkCodOrcamento += "0";
                        }

                        try
                        {
                            if (strFkItemOrcamento != string.Empty)
                            {
                                strFkItemOrcamento += "|";
                            }
                            // The item number is sent as text. A missing or unreadable value sends
                            // 1.
                            strFkItemOrcamento += dtrLinha.Cells["fk_item_orcamento"].Value.ToString();
                        }
                        catch
                        {
                            strFkItemOrcamento += "1";
                        }


                        // This block has no try because it reads no cell.
                        if (strStatusItem != string.Empty)
                        {
                            strStatusItem += "|";
                        }

                        // Int32.GetHashCode returns the integer itself, so every row is sent with
                        // the PreOrcamento status number, whatever the row's own status cell
                        // holds.
                        strStatusItem += ((int)Orcamento_Vendas.StatusOrcamento.PreOrcamento).GetHashCode().ToString();


                        try
                        {
                            // The separator is added first, so a cell that cannot be read still
                            // gets its "0" in the catch.
                            if (strVlrCustoProduto != string.Empty)
                            {
                                strVlrCustoProduto += "|";
                            }
                            // For the cost and profit cells, DBNull or empty sends 0, and so does
                            // a cell that cannot be read.
                            strVlrCustoProduto += !(dtrLinha.Cells["vlr_custo_produto"].Value == DBNull.Value || dtrLinha.Cells["vlr_custo_produto"].Value == string.Empty) ? dtrLinha.Cells["vlr_custo_produto"].Value.ToString().Replace(",", ".") : "0";
                        }
                        catch
                        {
                            strVlrCustoProduto += "0";
                        }
                        try
                        {
                            if (strPercLucro != string.Empty)
                            {
                                strPercLucro += "|";
                            }
                            strPercLucro += !(dtrLinha.Cells["perc_lucro"].Value == DBNull.Value || dtrLinha.Cells["perc_lucro"].Value == string.Empty) ? dtrLinha.Cells["perc_lucro"].Value.ToString().Replace(",", ".") : "0";
                        }
                        catch
                        {
                            strPercLucro += "0";
                        }

                        try
                        {
                            if (strPercLucroIni != string.Empty)
                            {
                                strPercLucroIni += "|";
                            }
                            strPercLucroIni += !(dtrLinha.Cells["perc_lucro_ini"].Value == DBNull.Value || dtrLinha.Cells["perc_lucro_ini"].Value == string.Empty) ? dtrLinha.Cells["perc_lucro_ini"].Value.ToString().Replace(",", ".") : "0";
                        }
                        catch
                        {
                            strPercLucroIni += "0";
                        }

                        try
                        {
                            if (strPercLucroFim != string.Empty)
                            {
                                strPercLucroFim += "|";
                            }
                            strPercLucroFim += !(dtrLinha.Cells["perc_lucro_fim"].Value == DBNull.Value || dtrLinha.Cells["perc_lucro_fim"].Value == string.Empty) ? dtrLinha.Cells["perc_lucro_fim"].Value.ToString().Replace(",", ".") : "0";
                        }
                        catch
                        {
                            strPercLucroFim += "0";
                        }

                        try
                        {
                            // The separator is added first, so the row keeps its position even
                            // when the catch supplies "0".
                            if (strItem_escala_relevante != string.Empty)
                            {
                                strItem_escala_relevante += "|";
                            }
                            // Escala relevante and benefício fiscal send the cell text unless it
                            // is DBNull or "0". Both of those cases end up as "0".
                            strItem_escala_relevante += !(dtrLinha.Cells["item_escala_relevante"].Value == DBNull.Value || dtrLinha.Cells["item_escala_relevante"].Value.ToString() == "0") ? dtrLinha.Cells["item_escala_relevante"].Value.ToString() : "0";
                        }
                        catch
                        {
                            strItem_escala_relevante += "0";
                        }

                        try
                        {
                            if (strItem_cnpj_fabricante != string.Empty)
                            {
                                // The separator is added first, and both the value and the
                                // fallback keep the row's position.
                                strItem_cnpj_fabricante += "|";
                            }
                            // The CNPJ do fabricante goes through TiraEspeciais. If nothing is
                            // left, "0" is sent.
                            strItem_cnpj_fabricante += string.IsNullOrEmpty(FuncoesGerais.Instance.TiraEspeciais(dtrLinha.Cells["item_cnpj_fabricante"].Value.ToString())) ? "0" : FuncoesGerais.Instance.TiraEspeciais(dtrLinha.Cells["item_cnpj_fabricante"].Value.ToString());
                        }
                        catch
                        {
                            strItem_cnpj_fabricante += "0";
                        }

                        try
                        {
                            if (strItem_codigo_beneficio_fiscal != string.Empty)
                            {
                                strItem_codigo_beneficio_fiscal += "|";
                            }
                            strItem_codigo_beneficio_fiscal += !(dtrLinha.Cells["item_codigo_beneficio_fiscal"].Value == DBNull.Value || dtrLinha.Cells["item_codigo_beneficio_fiscal"].Value.ToString() == "0") ? dtrLinha.Cells["item_codigo_beneficio_fiscal"].Value.ToString() : "0";
                        }
                        catch
                        {
                            strItem_codigo_beneficio_fiscal += "0";
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebuilds the bound table from the current grid rows, appends the item in the entry
        /// fields and rebinds. The copy is needed because CriarTabela always returns a new empty
        /// table. Only the columns CriarTabela defines survive the rebuild. Any failure is
        /// swallowed, and the grid keeps its previous source.
        /// </summary>
        private void AdicionarItemPV()
        {
            try
            {
                // The grid shows only the designer columns. Table columns without a designer
                // column stay hidden.
                dtgItens.AutoGenerateColumns = false;
                double total_item = 0;

                try
                {
                    // Used as the new row's total unless a kit share is set. If either field does
                    // not parse, the total stays 0.
                    total_item = double.Parse(txtQtde.Text.ToString()) * double.Parse(txtUnitario.Text.ToString());
                }
                catch
                {
                }

                DataTable dtb = CriarTabela();

                // Each existing grid row is copied into the new table before the new item is
                // appended, which keeps the order on screen.
                if (!(dtgItens.Rows.Count < 1))
                {
                    for (int i = 0; i < dtgItens.Rows.Count; i++)
                    {
                        DataRow dtr = dtb.NewRow();
                        try
                        {
                            dtr["nome_produto"] = dtgItens.Rows[i].Cells["nome_produto"].Value.ToString();
                        }
                        catch
                        {
                            dtr["nome_produto"] = string.Empty;
                        }
                        try
                        {
                            dtr["cod_produto"] = dtgItens.Rows[i].Cells["cod_produto"].Value.ToString();
                        }
                        catch
                        {
                            dtr["cod_produto"] = string.Empty;
                        }
                        try
                        {
                            // Quantities are reformatted with three places when copied. The catch
                            // stores null for a quantity that cannot be read.
                            dtr["qtde"] = Utilitario.Instance.FormatarValorParaTexto(3, double.Parse(dtgItens.Rows[i].Cells["qtde"].Value.ToString()));
                        }
                        catch
                        {
                            dtr["qtde"] = null;
                        }

                        try
                        {
                            // Prices and totals are reformatted with _CasasDecimais places. A
                            // value that cannot be read is stored as zero.
                            dtr["unitario"] = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, double.Parse(dtgItens.Rows[i].Cells["unitario"].Value.ToString()));
                        }
                        catch
                        {
                            dtr["unitario"] = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, 0);
                        }
                        try
                        {
                            // The total column is copied as stored, so a kit component keeps its
                            // share of the kit.
                            dtr["total"] = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, double.Parse(dtgItens.Rows[i].Cells["total"].Value.ToString()));
                        }
                        catch
                        {
                            dtr["total"] = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, 0);
                        }
                        try
                        {
                            dtr["fk_seq_cod_produto"] = dtgItens.Rows[i].Cells["fk_seq_cod_produto"].Value.ToString();
                        }
                        catch
                        {
                            dtr["fk_seq_cod_produto"] = null;
                        }
                        try
                        {
                            dtr["cod_barras"] = dtgItens.Rows[i].Cells["cod_barras"].Value.ToString();
                        }
                        catch { }

                        try
                        {
                            // The discount is rewritten as text with four decimals, or 0 when it
                            // cannot be read.
                            dtr["desconto"] = double.Parse(dtgItens.Rows[i].Cells["desconto"].Value.ToString()).ToString("#,##0.0000");
                        }
                        catch
                        {
                            dtr["desconto"] = 0;
                        }

                        try
                        {
                            dtr["cod_produto"] = dtgItens.Rows[i].Cells["cod_produto"].Value.ToString();
                        }
                        catch
                        {
                        }


                        try
                        {
                            // The stock id is copied as text. A value that cannot be read is
                            // stored as "0".
                            dtr["fk_id_estoque"] = dtgItens.Rows[i].Cells["fk_id_estoque"].Value.ToString();
                        }
                        catch
                        {
                            dtr["fk_id_estoque"] = "0";
                        }


                        try
                        {
                            // The orçamento code and item number are copied so that rows loaded
                            // from storage keep their link after the rebuild.
                            dtr["fk_cod_orcamento"] = int.Parse(dtgItens.Rows[i].Cells["fk_cod_orcamento"].Value.ToString());
                        }
                        catch
                        {
                            dtr["fk_cod_orcamento"] = int.Parse("0");
                        }
                        try
                        {
                            dtr["fk_item_orcamento"] = int.Parse(dtgItens.Rows[i].Cells["fk_item_orcamento"].Value.ToString());
                        }
                        catch
                        {
                            dtr["fk_item_orcamento"] = int.Parse("1");
                        }

                    
                        try
                        {
                            dtr["perc_desconto"] = dtgItens.Rows[i].Cells["perc_desconto"].Value;
                        }
                        catch
                        {
                        }

                        try
                        {
                            // Status is copied only when the cell can be read. Otherwise it stays
                            // empty in the new table.
                            dtr["status"] = dtgItens.Rows[i].Cells["status"].Value;
                        }
                        catch
                        {
                        }
                     
                        dtb.Rows.Add(dtr);
                    }
                }
                // The new row takes its values from the entry fields and the current item state.
                DataRow dtrTemp = dtb.NewRow();
                dtrTemp["nome_produto"] = txtProduto.Text.ToString();
                dtrTemp["cod_produto"] = txtCodProduto.Text.ToString();

                try
                {
                    // A quantity or price that does not parse leaves that cell empty instead of
                    // stopping the add.
                    dtrTemp["qtde"] = Utilitario.Instance.FormatarValorParaTexto(3, double.Parse(txtQtde.Text));
                }
                catch { }

                try
                {
                    dtrTemp["unitario"] = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, double.Parse(txtUnitario.Text.ToString()));
                }
                catch { }
                
                // A kit component's total is its share of the kit (_preco_kit). A single product's
                // total is quantity × unit price, for example 3 × 2,50 = 7,50.
                if (_preco_kit != 0)
                {
                    dtrTemp["total"] = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, _preco_kit);
                }
                else
                {
                    dtrTemp["total"] = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, total_item);
                }

                // The sequence from the last lookup identifies the product. AdicionarItensKit sets
                // it per component before each call.
                dtrTemp["fk_seq_cod_produto"] = _fk_seq_cod_produto.ToString();
                dtrTemp["cod_produto"] = txtCodProduto.Text.Trim();

                try
                {
                    dtrTemp["cod_barras"] = txtCodigo.Text.ToString();
                }
                catch { }

                try
                {
                    // A new item with no stock id gets 0.
                    dtrTemp["fk_id_estoque"] = _IdEstoque == null ? int.Parse("0") : _IdEstoque;
                }
                catch { }

                try
                {
                    // For a new item these are 0 and 1. EditarItens loads the row's own values, so
                    // an edited item keeps its link to the saved item when it is added again.
                    dtrTemp["fk_cod_orcamento"] = _fk_cod_orcamento;
                }
                catch
                {
                    dtrTemp["fk_cod_orcamento"] = int.Parse("0");
                }

                try
                {
                    dtrTemp["fk_item_orcamento"] = _fk_item_orcamento;
                }
                catch
                {
                    dtrTemp["fk_item_orcamento"] = int.Parse("1");
                }

                try
                {
                    // A new row gets PreOrcamento status unless _StatusItem holds one.
                    dtrTemp["status"] = _StatusItem == null ? (int)Orcamento_Vendas.StatusOrcamento.PreOrcamento : _StatusItem;
                }
                catch
                {
                }

                dtb.Rows.Add(dtrTemp);
                // Rebinding to the new table replaces all rows at once, and Refresh repaints the
                // grid.
                dtgItens.DataSource = dtb;
                dtgItens.Refresh();

            }
            catch
            {
            }
        }

        /// <summary>
        /// Expands the kit whose bar code is in txtCodigo into one grid row per component. The
        /// typed unit price × quantity is split evenly across the components, and each share is
        /// kept in _preco_kit as a row total. Example: a kit at 30,00 × 2 with 3 components gives
        /// 60,00, so 20,00 per component. A kit with no components adds nothing.
        /// </summary>
        private void AdicionarItensKit()
        {
            try
            {
                // Cleared first, so that if the composition lookup throws or returns nothing, no
                // old share is left for a later add.
                _preco_kit = 0;
                ComposicaoItemProduto objFiltroComposicao = new ComposicaoItemProduto();
                objFiltroComposicao.cod_barras = txtCodigo.Text.ToString();
                objFiltroComposicao.fk_cod_emp = _CodEmp;
                // Components are found by the kit's bar code in txtCodigo and by company.
                List<ComposicaoItemProduto> lstComp = ComposicaoItemProdutoFacade.Instance.ListComposicaoItemProduto(objFiltroComposicao);
                if (lstComp.Count > 0)
                {
                    // The whole kit value is the typed unit price times the typed kit quantity.
                    double tot_produto = double.Parse(txtUnitario.Text.ToString()) * double.Parse(txtQtde.Text.ToString());
                    // The kit value is split evenly across the component count, whatever each
                    // component's quantity.
                    double tot_custo_rateado = tot_produto / lstComp.Count;
                    _preco_kit = tot_custo_rateado;
                    // Cleared so the screen returns to single-product mode after the kit.
                    // btnAdicionar_Click uses _tipo_item to choose this method.
                    _tipo_item = 0;
                    _fk_cod_kit = string.Empty;
                    for (int i = 0; i < lstComp.Count; i++)
                    {
                        // Component warnings check the current balance alone. They use the same <=
                        // for segurança and < for mínimo as ValidacaoEstoque.
                        if (lstComp[i].est_seguranca != null && lstComp[i].saldo_produto_estoque <= lstComp[i].est_seguranca)
                        {
                            MessageBox.Show("Estoque atual do produto " + lstComp[i].nome_grupo.Trim() + ": " + lstComp[i].saldo_produto_estoque.ToString() + ". Esta abaixo do estoque de segurança: " + lstComp[i].est_seguranca + "!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        if (lstComp[i].est_minimo != null && lstComp[i].saldo_produto_estoque < lstComp[i].est_minimo)
                        {
                            MessageBox.Show("Estoque atual do produto " + lstComp[i].nome_grupo.Trim() + ": " + lstComp[i].saldo_produto_estoque.ToString() + ". Esta abaixo do estoque mínimo: " + lstComp[i].est_minimo + "!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                        // Each component becomes the current product, so AdicionarItemPV writes
                        // its own sequence into the row.
                        _fk_seq_cod_produto = lstComp[i].fk_seq_cod_produto;
                        // Component quantity is kit quantity × component quantity. For example, 2
                        // kits of a component used 1,5 times gives 3,000.
                        double qtde_atual = double.Parse(txtQtde.Text.ToString());
                        // The quantity box is overwritten for AdicionarItemPV and restored after
                        // the call.
                        txtQtde.Text = Utilitario.Instance.FormatarValorParaTexto(3, qtde_atual * lstComp[i].qtde);
                        // A component with no sale price gets its share divided by its own
                        // quantity. For example, a share of 20,00 over 3 units gives 6,67 each.
                        if (lstComp[i].preco_venda > 0)
                        {
                            // A component with its own sale price shows that price as its unit
                            // price. The row total is still the share in _preco_kit.
                            txtUnitario.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, lstComp[i].preco_venda);
                        }
                        else
                        {
                            txtUnitario.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, tot_custo_rateado / double.Parse(txtQtde.Text.ToString()));
                        }

                        // The component's name and bar code go into the entry fields that
                        // AdicionarItemPV copies into the new row.
                        txtProduto.Text = lstComp[i].nome_produto.ToString();
                        txtCodigo.Text = lstComp[i].cod_barras.ToString();
                        // The code column of every component row carries the kit code.
                        txtCodProduto.Text = lstComp[i].fk_cod_kit;

                        // Each component is appended through the single-item method, which rebinds
                        // the grid once per component.
                        AdicionarItemPV();

                        // The kit quantity is put back after each component. The next component
                        // then multiplies from the kit quantity, not from the previous component's
                        // quantity.
                        txtQtde.Text = Utilitario.Instance.FormatarValorParaTexto(3, qtde_atual);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fills the client fields. A typed CNPJ/CPF takes priority over _fk_cod_clie: when one is
        /// present, the code filter is dropped. Results are also filtered by the seller that
        /// RetornaVendedorFaturamento gives for this user and company. A deactivated client shows
        /// the reason and resets _fk_cod_clie to 0. When no client matches, nothing changes.
        /// </summary>
        private void PesquisarCliente()
        {

            // Builds the client filter from the current code or from the typed document.
            Cliente objFiltroCli = new Cliente();
            List<Cliente> lstCli;

            // The code goes through ToString and int.Parse back to the same integer. 0 is sent
            // when no client was picked.
            objFiltroCli.cod_clie = int.Parse(_fk_cod_clie.ToString());
            // Punctuation and mask underscores are stripped before deciding, so an untouched mask
            // counts as empty.
            if (txtCnpjCpf.Text.ToString().Replace("_", "").Replace("-", "").Replace(".", "").Replace(",", "").Replace("/", "").Trim() != string.Empty)
            {
                objFiltroCli.cod_clie = null;
                objFiltroCli.cpf_cnpj_clie = txtCnpjCpf.Text.ToString().Replace("_", "").Replace("-", "").Replace(".", "").Replace(",", "").Replace("/", "").Trim();
            }

            // The same seller code is used as in the client search windows.
            objFiltroCli.fk_cod_vendedor = Utilitario.Instance.RetornaVendedorFaturamento(_CodUsuario, _CodEmp);
            lstCli = ClienteFacade.Instance.ListCliente(objFiltroCli);

            if (lstCli.Count > 0)
            {

                // Only the first client found is considered.
                if (lstCli[0].desativado == "S")
                {
                    // When no reason is stored, "(Não informado)" is shown instead.
                    string motivo = string.IsNullOrEmpty(lstCli[0].desativado_motivo) ? "(Não informado)" : lstCli[0].desativado_motivo;

                    MessageBox.Show("O cliente encontra-se desativado no cadastro.\r\nMotivo: " + motivo, "Não é possível associar o cliente...", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    _fk_cod_clie = 0;
                }
                else
                {
                    // A value longer than 11 characters once dots and dashes are removed gets the
                    // CNPJ mask. Exactly 11 gets the CPF mask, and a value starting with "EXP"
                    // gets no mask. In a MaskedTextBox "," is the group-separator placeholder, so
                    // these masks display the culture's separator.
                    if (lstCli[0].cpf_cnpj_clie.ToString().Trim().Replace(".", "").Replace("-", "").Length > 11)
                    {
                        // The mask is set before the text is written below, so the stored document
                        // is shown in that format.
                        txtCnpjCpf.Mask = "00,000,000/0000-00";
                    }
                    else if (lstCli[0].cpf_cnpj_clie.ToString().Trim().Length == 11)
                    {
                        txtCnpjCpf.Mask = "000,000,000-00";
                    }
                    else if (lstCli[0].cpf_cnpj_clie.ToString().Trim().Substring(0, 3).ToUpper() == "EXP")
                    {
                        txtCnpjCpf.Mask = string.Empty;
                    }

                    // The client's commercial state becomes _uf_cliente and is shown in txtUF_Cli.
                    _uf_cliente = lstCli[0].uf_com;
                    txtCnpjCpf.Text.Replace(",", ".");
                    txtCliente.Text = lstCli[0].nome_fant_clie.ToString();
                    txtCnpjCpf.Text = lstCli[0].cpf_cnpj_clie.ToString();
                    // Both addresses are joined by a comma, as in CarregarPedidoVendas.
                    _email_cliente = (lstCli[0].email == null || lstCli[0].email.Trim() == string.Empty ? "" : lstCli[0].email) + "," + (lstCli[0].email1 == null || lstCli[0].email1.Trim() == string.Empty ? "" : lstCli[0].email1);
                    // Razão social and state always come from the found client, replacing what was
                    // shown.
                    txtRazao_Social.Text = lstCli[0].razao_soc_clie;
                    txtUF_Cli.Text = lstCli[0].uf_com;

                    // Contact fields are overwritten only when the client has a value for them.
                    if (!string.IsNullOrEmpty(lstCli[0].email))
                    {
                        txtEmail.Text = lstCli[0].email;
                    }

                    if (!string.IsNullOrEmpty(lstCli[0].telefone_comr))
                    {
                        // DDD and phone are copied together when the client has a commercial
                        // phone.
                        txtDdd.Text = lstCli[0].ddd_comr;
                        txtTelefone.Text = lstCli[0].telefone_comr;
                    }
                }
            }


        }

        
        /// <summary>
        /// Loads a grid row back into the entry fields. A kit row gets the kit's bar code and code,
        /// and any other row gets the product's. Unless bSomenteConsulta is true, the row is
        /// removed, so it must be added again or it is left out of the save. The orçamento code and
        /// item number are carried over so that adding it again keeps the link.
        /// </summary>
        private void EditarItens(int line, bool bSomenteConsulta)
        {
            // With an empty grid nothing happens, and the fields keep what they hold.
            if (dtgItens.Rows.Count > 0)
            {
                try
                {
                    // Each value has its own try, so a missing cell leaves that field unchanged
                    // and the rest still load.
                    txtProduto.Text = dtgItens.Rows[line].Cells["nome_produto"].Value.ToString();
                }
                catch { }
                try
                {
                    // Quantity and price are reformatted as the entry fields expect: three places
                    // and _CasasDecimais places.
                    txtQtde.Text = Utilitario.Instance.FormatarValorParaTexto(3, double.Parse(dtgItens.Rows[line].Cells["qtde"].Value.ToString()));
                }
                catch { }
                try
                {
                    txtUnitario.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, double.Parse(dtgItens.Rows[line].Cells["unitario"].Value.ToString()));
                }
                catch { }
                try
                {
                    // An unreadable kit code means an empty one, so the product branch below is
                    // taken.
                    _fk_cod_kit = dtgItens.Rows[line].Cells["fk_cod_kit"].Value.ToString();
                }
                catch
                {
                    _fk_cod_kit = string.Empty;
                }
                try
                {
                    // An unreadable sequence gives 0, so the product lookup below uses 0.
                    _fk_seq_cod_produto = int.Parse(dtgItens.Rows[line].Cells["fk_seq_cod_produto"].Value.ToString());
                }
                catch
                {
                    _fk_seq_cod_produto = 0;
                }

                try
                {
                    txtCodigo.Text = dtgItens.Rows[line].Cells["cod_barras"].Value.ToString();
                }
                catch { }

                try
                {
                    txtCodProduto.Text = dtgItens.Rows[line].Cells["cod_produto"].Value.ToString();
                }
                catch { }

                // An unreadable stock id leaves _IdEstoque as it was.
                try
                {
                    _IdEstoque = int.Parse(dtgItens.Rows[line].Cells["fk_id_estoque"].Value.ToString());
                }
                catch { }

                try
                {
                    // The row's stored orçamento code and item number replace the new-item
                    // defaults 0 and 1.
                    _fk_cod_orcamento = int.Parse(dtgItens.Rows[line].Cells["fk_cod_orcamento"].Value.ToString());
                }
                catch
                {
                    _fk_cod_orcamento = int.Parse("0");
                }
                try
                {
                    _fk_item_orcamento = int.Parse(dtgItens.Rows[line].Cells["fk_item_orcamento"].Value.ToString());
                }
                catch
                {
                    _fk_item_orcamento = int.Parse("1");
                }

                // Bar code and code are looked up again so the fields show the kit's or product's
                // current values, not the row's copy.
                if (_fk_cod_kit != string.Empty)
                {

                    ComposicaoProduto objFiltroKit = new ComposicaoProduto();
                    objFiltroKit.cod_kit = _fk_cod_kit.ToString();
                    List<ComposicaoProduto> lstKit;
                    lstKit = ComposicaoProdutoFacade.Instance.ListComposicaoProduto(objFiltroKit);
                    if (lstKit.Count > 0)
                    {
                        txtCodigo.Text = lstKit[0].cod_barras.ToString();
                        txtCodProduto.Text = lstKit[0].cod_kit;
                    }

                }
                else
                {

                    // The product is found by sequence alone, with no company filter.
                    Produto objFiltroProd = new Produto();
                    objFiltroProd.seq_cod_produto = _fk_seq_cod_produto;
                    List<Produto> lstProduto;
                    lstProduto = ProdutoFacade.Instance.ListProduto(objFiltroProd);
                    if (lstProduto.Count > 0)
                    {
                        txtCodigo.Text = lstProduto[0].cod_barras.ToString();
                        txtCodProduto.Text = lstProduto[0].cod_produto;
                    }

                }
                if(!bSomenteConsulta)
                    Utilitario.Instance.RemoverLinha(dtgItens, line);
                // Focus goes to the quantity, where editing usually starts.
                txtQtde.Focus();
                txtQtde.SelectAll();
            }
        }

        /// <summary>
        /// Enables or disables header and item entry and shows or hides the action buttons,
        /// following bTipo. The description field follows the company setting instead of bTipo.
        /// </summary>
        private void HabilitaCampos(bool bTipo)
        {
            txtCliente.Enabled = bTipo;
            txtCnpjCpf.Enabled = bTipo;
            txtEmail.Enabled = bTipo;
            txtDdd.Enabled = bTipo;
            txtTelefone.Enabled = bTipo;
            txtCodigo.Enabled = bTipo;
            txtCodProduto.Enabled = bTipo;
            // Asks the utility for the company's setting each time, so a change there applies the
            // next time the fields are enabled.
            txtProduto.Enabled = Utilitario.Instance.PermiteEditarDescProduto(_CodEmp);
            txtQtde.Enabled = bTipo;
            txtUnitario.Enabled = bTipo;
            // Search, save, add and new-client buttons are shown or hidden together with the entry
            // fields.
            btnPesqCli.Visible = bTipo;
            btnPesqProduto.Visible = bTipo;
            btnSalvar.Visible = bTipo;
            btnAdicionar.Visible = bTipo;
            btnIncluirCliente.Visible = bTipo;
           
        }

        /// <summary>
        /// Walks every grid row, looks up each product by the row's sequence, and accumulates
        /// peso_liquido × qtde and peso_bruto × qtde in the two locals. A row whose sequence or
        /// quantity does not parse, or whose product is not found, adds nothing.
        /// </summary>
        private void CalcularPesoLiquido_e_PesoBruto()
        {
            double peso_liquido = 0;
            double peso_bruto = 0;

            foreach (DataGridViewRow dtrLinha in dtgItens.Rows)
            {
                try
                {
                    DrasaZa.business.Produto objFiltro = new DrasaZa.business.Produto();
                    objFiltro.seq_cod_produto = int.Parse(dtrLinha.Cells["fk_seq_cod_produto"].Value.ToString());
                    List<DrasaZa.business.Produto> lstProd = DrasaZa.controller.ProdutoFacade.Instance.ListProduto(objFiltro);
                    if (lstProd.Count > 0)
                    {
                        peso_liquido += lstProd[0].peso_liquido * double.Parse(dtrLinha.Cells["qtde"].Value.ToString());
                        peso_bruto += lstProd[0].peso_bruto * double.Parse(dtrLinha.Cells["qtde"].Value.ToString());
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Asks for confirmation, deletes the pre-quote whose number is in txtDocumento and resets
        /// the screen on success.
        /// </summary>
        private void ExcluirPreOrcamento()
        {
            if (MessageBox.Show("Confirma exclusão deste Pré-Orçamento?", "Exclusão", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {

                Orcamento_Vendas objPV = new Orcamento_Vendas();
                objPV.fk_cod_emp = _CodEmp;
                // The delete button is shown only after a load or a save, when this box holds a
                // stored number.
                objPV.cod_orcamento = int.Parse(txtDocumento.Text.Trim());
                // The delete call sends only the company and the number.
                string sRet = Orcamento_Vendas_Facade.Instance.ExcluirOrcamentoVendas(objPV);
                // A null or empty reply means the delete succeeded. Any other text is the facade's
                // message and is shown as is.
                if (sRet == null || sRet == string.Empty)
                {
                    LimparTela();
                    // After a delete the screen returns to its starting state, with entry disabled
                    // until Cadastrar or Pesquisar.
                    HabilitaCampos(false);
                }
                else
                {
                    MessageBox.Show(sRet, "Pré-Orçamento");
                }

            }
        }

        /// <summary>
        /// Opens the price list window for the selected list and current product and copies back a
        /// chosen price.
        /// </summary>
        private void BuscarPreco()
        {

            try
            {
                // The window gets the list id, the product sequence, the decimal places, the list
                // name and a "code - description" caption.
                frmPedidoVendasListaPreco frm = new frmPedidoVendasListaPreco(int.Parse(cboListaPreco.SelectedValue.ToString()), int.Parse(_fk_seq_cod_produto.ToString()), _CasasDecimais, cboListaPreco.Text.ToString(), txtCodProduto.Text + " - " + txtProduto.Text, _CodEmp);
                frm.ShowDialog();
                // Null means the price window closed without a choice. Errors, such as having no
                // list selected, are ignored.
                if (frm._ret_Valor != null)
                {
                    // The returned price is formatted with the company's decimal places before it
                    // goes into the unit price field.
                    txtUnitario.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, frm._ret_Valor);
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Copies header fields into a one-element list of PedidoVendas; items are not copied.
        /// cod_pedido receives the orçamento number, and dt_emissao receives the validity date.
        /// Errors are rethrown with the method name prefixed.
        /// </summary>
        private List<PedidoVendas> ConverterOrcamentoParaPedido (Orcamento_Vendas objOrcamento)
        {
            try
            {
                PedidoVendas objPedido = new PedidoVendas();
                List<PedidoVendas> lstPedido = new List<PedidoVendas>();
                objPedido.fk_cod_emp = objOrcamento.fk_cod_emp;
                objPedido.cod_pedido = objOrcamento.cod_orcamento;
                // The pedido type has no validity date, so the validity date fills the emission
                // date.
                objPedido.dt_emissao = objOrcamento.dt_validade;
                objPedido.total_pedido = objOrcamento.total_orcamento;
                try
                {
                    // An unparsable client code leaves fk_cod_clie at its default.
                    objPedido.fk_cod_clie = int.Parse(objOrcamento.fk_cod_clie.ToString());
                }
                catch
                {
                }

                objPedido.fk_cpf_cnpj_clie = objOrcamento.fk_cpf_cnpj_clie;
                objPedido.nome_fant_clie = objOrcamento.nome_fant_clie;
                objPedido.tipo_comissao = objOrcamento.tipo_comissao;
                objPedido.total_prod = objOrcamento.total_prod;
                objPedido.consumidor_final = objOrcamento.consumidor_final;
                objPedido.calcula_imposto = objOrcamento.calcula_imposto;
                objPedido.uf = objOrcamento.uf;
                objPedido.status = objOrcamento.status;
                objPedido.fk_cod_contato = objOrcamento.fk_cod_contato;
                objPedido.nome_contato = objOrcamento.nome_contato;
                objPedido.fk_id_lista_preco = objOrcamento.fk_id_lista_preco;
                objPedido.ddd = objOrcamento.ddd;
                objPedido.telefone = objOrcamento.telefone;
                objPedido.contato = objOrcamento.contato;
                objPedido.observacao = objOrcamento.observacao;
                objPedido.fk_cod_vendedor = objOrcamento.fk_cod_vendedor;
                objPedido.fk_cod_cc = objOrcamento.fk_cod_cc;
                objPedido.fk_sub_cod_cc = objOrcamento.fk_sub_cod_cc;
                objPedido.numr_ped_compra = objOrcamento.numr_ped_compra;
                objPedido.email = objOrcamento.email;
                // The list always holds exactly this one converted record.
                lstPedido.Add(objPedido);
                return lstPedido;
            }
            catch (Exception ex)
            {

                throw new Exception("ConverterOrcamentoParaPedido()..."+ex.Message);
            }
        }

        /// <summary>
        /// Same search and fill as btnPesqProduto_Click, started by Enter or Tab in the code field.
        /// </summary>
        private void txtCodProduto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                // Master users pass true as the search's last argument.
                frmConsultaProdutoNome frm = new frmConsultaProdutoNome(txtCodProduto.Text.Trim(), txtProduto.Text.ToString().Trim(), _CodEmp, _UsuarioMaster.Equals("S"));
                frm.ShowDialog();
                if (frm._ret_cod_barras != null)
                {
                    txtCodigo.Text = frm._ret_cod_barras.ToString();
                    txtCodProduto.Text = frm._ret_codigo;
                    txtProduto.Text = frm._ret_descricao.ToString();
                    PesquisarProduto();
                    txtUnitario.Focus();
                    btnPesqListaPreco.Visible = cboListaPreco.SelectedIndex > 0;
                }
            }
        }

        /// <summary>
        /// Wired to btnImprimir in InitializeComponent.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            // Prints the pre-quote in txtDocumento. The button is shown only after a load or a
            // save, when the box holds the saved number.
            frmRelPedidoVendas frmPV = new frmRelPedidoVendas(_CodEmp, _CasasDecimais, int.Parse(txtDocumento.Text.Trim()), null, null, null, false, ConfigTelaFrmPedidoVendas.OrcamentoVendas, _CodUsuario);
            // The report form is modal and receives the company, decimal places, number, user and
            // the orçamento layout.
            frmPV.ShowDialog();



        }

        #endregion

        #region Designer Generated Code..

        /// <summary>
        /// Disposes the designer container, and with it the context menu it owns, before the base
        /// form cleans up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It creates the controls, sets KeyPreview so the form's key handlers see
        /// every key, and adds the grid columns in the order editar, excluir, then data columns.
        /// dtgItens_CellClick depends on that order. The DataPropertyName of each data column must
        /// match a column name in CriarTabela, or that column shows empty.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPreOrcamento));
            this.label3 = new System.Windows.Forms.Label();
            this.txtCnpjCpf = new System.Windows.Forms.MaskedTextBox();
            this.dtgItens = new System.Windows.Forms.DataGridView();
            this.label4 = new System.Windows.Forms.Label();
            this.lblTotalCupom = new System.Windows.Forms.Label();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.pnlCapaPedido = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.cboListaPreco = new System.Windows.Forms.ComboBox();
            this.txtTelefone = new System.Windows.Forms.MaskedTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.lblListaPreco = new System.Windows.Forms.Label();
            this.txtDdd = new System.Windows.Forms.MaskedTextBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboVendedor = new System.Windows.Forms.ComboBox();
            this.lblVendedor = new System.Windows.Forms.Label();
            this.txtDocumento = new System.Windows.Forms.TextBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.txtUF_Cli = new System.Windows.Forms.TextBox();
            this.txtRazao_Social = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.btnIncluirCliente = new System.Windows.Forms.Button();
            this.btnPesqCli = new System.Windows.Forms.Button();
            this.pnlItens = new System.Windows.Forms.Panel();
            this.btnPesqListaPreco = new System.Windows.Forms.Button();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.txtCodProduto = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtProduto = new System.Windows.Forms.TextBox();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.btnPesqProduto = new System.Windows.Forms.Button();
            this.txtUnitario = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtQtde = new System.Windows.Forms.TextBox();
            this.btnIncluirProduto = new System.Windows.Forms.Button();
            this.label35 = new System.Windows.Forms.Label();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnCadastrarPV = new System.Windows.Forms.Button();
            this.pnlTransportadora = new System.Windows.Forms.Panel();
            this.btnPesquisarPedido = new System.Windows.Forms.Button();
            this.btnExcluir = new System.Windows.Forms.Button();
            this.ImprimirContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.modelo1 = new System.Windows.Forms.ToolStripMenuItem();
            this.modelo2 = new System.Windows.Forms.ToolStripMenuItem();
            this.modeloItensComFoto = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.modeloEspecificProd = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEfetivar = new System.Windows.Forms.Button();
            this.btnEnviarEmail = new System.Windows.Forms.Button();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.editar = new System.Windows.Forms.DataGridViewImageColumn();
            this.excluir = new System.Windows.Forms.DataGridViewImageColumn();
            this.cod_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fk_seq_cod_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cod_barras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.desconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.perc_desconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fk_id_estoque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fk_cod_orcamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fk_item_orcamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_codigo_beneficio_fiscal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_escala_relevante = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_cnpj_fabricante = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            this.pnlCapaPedido.SuspendLayout();
            this.pnlItens.SuspendLayout();
            this.pnlTransportadora.SuspendLayout();
            this.ImprimirContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.AliceBlue;
            this.label3.Location = new System.Drawing.Point(206, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "CNPJ/CPF:";
            // 
            // txtCnpjCpf
            // 
            this.txtCnpjCpf.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtCnpjCpf.Location = new System.Drawing.Point(209, 21);
            this.txtCnpjCpf.Name = "txtCnpjCpf";
            this.txtCnpjCpf.Size = new System.Drawing.Size(107, 20);
            this.txtCnpjCpf.TabIndex = 90;
            this.txtCnpjCpf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCnpjCpf_KeyDown);
            this.txtCnpjCpf.Leave += new System.EventHandler(this.txtCnpjCpf_Leave);
            // 
            // dtgItens
            // 
            this.dtgItens.AllowUserToAddRows = false;
            this.dtgItens.AllowUserToDeleteRows = false;
            this.dtgItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.editar,
            this.excluir,
            this.cod_produto,
            this.nome_produto,
            this.qtde,
            this.unitario,
            this.total,
            this.fk_seq_cod_produto,
            this.cod_barras,
            this.desconto,
            this.perc_desconto,
            this.fk_id_estoque,
            this.fk_cod_orcamento,
            this.fk_item_orcamento,
            this.status,
            this.item_codigo_beneficio_fiscal,
            this.item_escala_relevante,
            this.item_cnpj_fabricante});
            this.dtgItens.Location = new System.Drawing.Point(6, 3);
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.ReadOnly = true;
            this.dtgItens.Size = new System.Drawing.Size(829, 196);
            this.dtgItens.TabIndex = 490;
            this.dtgItens.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgItens_CellClick);
            this.dtgItens.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dtgItens_CellFormatting);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.AliceBlue;
            this.label4.Location = new System.Drawing.Point(4, 414);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "Total (R$):";
            // 
            // lblTotalCupom
            // 
            this.lblTotalCupom.AutoSize = true;
            this.lblTotalCupom.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalCupom.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalCupom.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblTotalCupom.Location = new System.Drawing.Point(62, 412);
            this.lblTotalCupom.Name = "lblTotalCupom";
            this.lblTotalCupom.Size = new System.Drawing.Size(40, 17);
            this.lblTotalCupom.TabIndex = 17;
            this.lblTotalCupom.Text = "0,00";
            // 
            // txtCliente
            // 
            this.txtCliente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtCliente.Location = new System.Drawing.Point(5, 21);
            this.txtCliente.MaxLength = 30;
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(200, 20);
            this.txtCliente.TabIndex = 80;
            this.txtCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCliente_KeyDown);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.AliceBlue;
            this.label24.Location = new System.Drawing.Point(3, 6);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(42, 13);
            this.label24.TabIndex = 31;
            this.label24.Text = "Cliente:";
            // 
            // pnlCapaPedido
            // 
            this.pnlCapaPedido.AutoScroll = true;
            this.pnlCapaPedido.AutoScrollMargin = new System.Drawing.Size(0, 5);
            this.pnlCapaPedido.BackColor = System.Drawing.Color.Transparent;
            this.pnlCapaPedido.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlCapaPedido.Controls.Add(this.label2);
            this.pnlCapaPedido.Controls.Add(this.cboListaPreco);
            this.pnlCapaPedido.Controls.Add(this.txtTelefone);
            this.pnlCapaPedido.Controls.Add(this.label18);
            this.pnlCapaPedido.Controls.Add(this.lblListaPreco);
            this.pnlCapaPedido.Controls.Add(this.txtDdd);
            this.pnlCapaPedido.Controls.Add(this.txtEmail);
            this.pnlCapaPedido.Controls.Add(this.label1);
            this.pnlCapaPedido.Controls.Add(this.cboVendedor);
            this.pnlCapaPedido.Controls.Add(this.lblVendedor);
            this.pnlCapaPedido.Controls.Add(this.txtDocumento);
            this.pnlCapaPedido.Controls.Add(this.lblStatus);
            this.pnlCapaPedido.Controls.Add(this.label46);
            this.pnlCapaPedido.Controls.Add(this.txtUF_Cli);
            this.pnlCapaPedido.Controls.Add(this.txtRazao_Social);
            this.pnlCapaPedido.Controls.Add(this.label45);
            this.pnlCapaPedido.Controls.Add(this.btnIncluirCliente);
            this.pnlCapaPedido.Controls.Add(this.btnPesqCli);
            this.pnlCapaPedido.Controls.Add(this.txtCliente);
            this.pnlCapaPedido.Controls.Add(this.label24);
            this.pnlCapaPedido.Controls.Add(this.label3);
            this.pnlCapaPedido.Controls.Add(this.txtCnpjCpf);
            this.pnlCapaPedido.Location = new System.Drawing.Point(7, 40);
            this.pnlCapaPedido.Name = "pnlCapaPedido";
            this.pnlCapaPedido.Size = new System.Drawing.Size(846, 87);
            this.pnlCapaPedido.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.AliceBlue;
            this.label2.Location = new System.Drawing.Point(241, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 1016;
            this.label2.Text = "Telefone:";
            // 
            // cboListaPreco
            // 
            this.cboListaPreco.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.cboListaPreco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboListaPreco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboListaPreco.Location = new System.Drawing.Point(529, 57);
            this.cboListaPreco.Name = "cboListaPreco";
            this.cboListaPreco.Size = new System.Drawing.Size(302, 21);
            this.cboListaPreco.TabIndex = 1017;
            this.cboListaPreco.SelectedIndexChanged += new System.EventHandler(this.cboListaPreco_SelectedIndexChanged);
            // 
            // txtTelefone
            // 
            this.txtTelefone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtTelefone.Location = new System.Drawing.Point(244, 57);
            this.txtTelefone.Mask = "0000-00000";
            this.txtTelefone.Name = "txtTelefone";
            this.txtTelefone.Size = new System.Drawing.Size(66, 20);
            this.txtTelefone.TabIndex = 160;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.AliceBlue;
            this.label18.Location = new System.Drawing.Point(206, 44);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(34, 13);
            this.label18.TabIndex = 1015;
            this.label18.Text = "DDD:";
            // 
            // lblListaPreco
            // 
            this.lblListaPreco.AutoSize = true;
            this.lblListaPreco.BackColor = System.Drawing.Color.Transparent;
            this.lblListaPreco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblListaPreco.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblListaPreco.Location = new System.Drawing.Point(527, 44);
            this.lblListaPreco.Name = "lblListaPreco";
            this.lblListaPreco.Size = new System.Drawing.Size(74, 13);
            this.lblListaPreco.TabIndex = 1018;
            this.lblListaPreco.Text = "Lista de preço";
            // 
            // txtDdd
            // 
            this.txtDdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtDdd.Location = new System.Drawing.Point(209, 57);
            this.txtDdd.Mask = "(00)";
            this.txtDdd.Name = "txtDdd";
            this.txtDdd.Size = new System.Drawing.Size(31, 20);
            this.txtDdd.TabIndex = 150;
            // 
            // txtEmail
            // 
            this.txtEmail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtEmail.Location = new System.Drawing.Point(6, 57);
            this.txtEmail.MaxLength = 30;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(199, 20);
            this.txtEmail.TabIndex = 140;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.AliceBlue;
            this.label1.Location = new System.Drawing.Point(3, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 596;
            this.label1.Text = "Email:";
            // 
            // cboVendedor
            // 
            this.cboVendedor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.cboVendedor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVendedor.FormattingEnabled = true;
            this.cboVendedor.Location = new System.Drawing.Point(329, 57);
            this.cboVendedor.Name = "cboVendedor";
            this.cboVendedor.Size = new System.Drawing.Size(185, 21);
            this.cboVendedor.TabIndex = 170;
            // 
            // lblVendedor
            // 
            this.lblVendedor.AutoSize = true;
            this.lblVendedor.BackColor = System.Drawing.Color.Transparent;
            this.lblVendedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVendedor.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblVendedor.Location = new System.Drawing.Point(328, 44);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Size = new System.Drawing.Size(56, 13);
            this.lblVendedor.TabIndex = 593;
            this.lblVendedor.Text = "Vendedor:";
            // 
            // txtDocumento
            // 
            this.txtDocumento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtDocumento.Location = new System.Drawing.Point(776, 20);
            this.txtDocumento.Name = "txtDocumento";
            this.txtDocumento.Size = new System.Drawing.Size(55, 20);
            this.txtDocumento.TabIndex = 592;
            this.txtDocumento.Visible = false;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblStatus.Location = new System.Drawing.Point(662, 20);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(62, 20);
            this.lblStatus.TabIndex = 591;
            this.lblStatus.Text = "Status";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.BackColor = System.Drawing.Color.Transparent;
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.ForeColor = System.Drawing.Color.AliceBlue;
            this.label46.Location = new System.Drawing.Point(600, 7);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(24, 13);
            this.label46.TabIndex = 142;
            this.label46.Text = "UF:";
            // 
            // txtUF_Cli
            // 
            this.txtUF_Cli.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtUF_Cli.Enabled = false;
            this.txtUF_Cli.Location = new System.Drawing.Point(602, 22);
            this.txtUF_Cli.Name = "txtUF_Cli";
            this.txtUF_Cli.Size = new System.Drawing.Size(32, 20);
            this.txtUF_Cli.TabIndex = 130;
            // 
            // txtRazao_Social
            // 
            this.txtRazao_Social.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtRazao_Social.Enabled = false;
            this.txtRazao_Social.Location = new System.Drawing.Point(395, 22);
            this.txtRazao_Social.Name = "txtRazao_Social";
            this.txtRazao_Social.Size = new System.Drawing.Size(206, 20);
            this.txtRazao_Social.TabIndex = 120;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.BackColor = System.Drawing.Color.Transparent;
            this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.ForeColor = System.Drawing.Color.AliceBlue;
            this.label45.Location = new System.Drawing.Point(392, 6);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(73, 13);
            this.label45.TabIndex = 139;
            this.label45.Text = "Razão Social:";
            // 
            // btnIncluirCliente
            // 
            this.btnIncluirCliente.BackgroundImage = global::VendaBalcao.ResourceImages.Ico_Incluir;
            this.btnIncluirCliente.Location = new System.Drawing.Point(344, 20);
            this.btnIncluirCliente.Name = "btnIncluirCliente";
            this.btnIncluirCliente.Text = "+";
            this.btnIncluirCliente.Size = new System.Drawing.Size(27, 22);
            this.btnIncluirCliente.TabIndex = 110;
            this.btnIncluirCliente.UseVisualStyleBackColor = true;
            this.btnIncluirCliente.Click += new System.EventHandler(this.btnIncluirCliente_Click);
            // 
            // btnPesqCli
            // 
            this.btnPesqCli.BackgroundImage = global::VendaBalcao.ResourceImages.Ico_Pesquisar;
            this.btnPesqCli.Location = new System.Drawing.Point(318, 20);
            this.btnPesqCli.Name = "btnPesqCli";
            this.btnPesqCli.Text = "...";
            this.btnPesqCli.Size = new System.Drawing.Size(27, 22);
            this.btnPesqCli.TabIndex = 100;
            this.btnPesqCli.UseVisualStyleBackColor = true;
            this.btnPesqCli.Click += new System.EventHandler(this.btnPesqCli_Click);
            // 
            // pnlItens
            // 
            this.pnlItens.BackColor = System.Drawing.Color.Transparent;
            this.pnlItens.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlItens.Controls.Add(this.btnPesqListaPreco);
            this.pnlItens.Controls.Add(this.btnAdicionar);
            this.pnlItens.Controls.Add(this.label21);
            this.pnlItens.Controls.Add(this.txtCodProduto);
            this.pnlItens.Controls.Add(this.label20);
            this.pnlItens.Controls.Add(this.txtProduto);
            this.pnlItens.Controls.Add(this.lblCodigo);
            this.pnlItens.Controls.Add(this.txtCodigo);
            this.pnlItens.Controls.Add(this.btnPesqProduto);
            this.pnlItens.Controls.Add(this.txtUnitario);
            this.pnlItens.Controls.Add(this.label19);
            this.pnlItens.Controls.Add(this.txtQtde);
            this.pnlItens.Controls.Add(this.btnIncluirProduto);
            this.pnlItens.Controls.Add(this.label35);
            this.pnlItens.Location = new System.Drawing.Point(7, 131);
            this.pnlItens.Name = "pnlItens";
            this.pnlItens.Size = new System.Drawing.Size(846, 55);
            this.pnlItens.TabIndex = 1;
            // 
            // btnPesqListaPreco
            // 
            this.btnPesqListaPreco.BackgroundImage = global::VendaBalcao.ResourceImages.Ico_Pesquisar;
            this.btnPesqListaPreco.Location = new System.Drawing.Point(570, 22);
            this.btnPesqListaPreco.Name = "btnPesqListaPreco";
            this.btnPesqListaPreco.Text = "...";
            this.btnPesqListaPreco.Size = new System.Drawing.Size(27, 22);
            this.btnPesqListaPreco.TabIndex = 485;
            this.btnPesqListaPreco.UseVisualStyleBackColor = true;
            this.btnPesqListaPreco.Visible = false;
            this.btnPesqListaPreco.Click += new System.EventHandler(this.btnPesqListaPreco_Click);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.BackgroundImage = global::VendaBalcao.ResourceImages.Btn_Novo_Item;
            this.btnAdicionar.Location = new System.Drawing.Point(729, 18);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Text = "Adicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(102, 28);
            this.btnAdicionar.TabIndex = 480;
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.AliceBlue;
            this.label21.Location = new System.Drawing.Point(507, 7);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(69, 13);
            this.label21.TabIndex = 433;
            this.label21.Text = "Unitário (R$):";
            // 
            // txtCodProduto
            // 
            this.txtCodProduto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtCodProduto.Location = new System.Drawing.Point(153, 23);
            this.txtCodProduto.MaxLength = 13;
            this.txtCodProduto.Name = "txtCodProduto";
            this.txtCodProduto.Size = new System.Drawing.Size(69, 20);
            this.txtCodProduto.TabIndex = 340;
            this.txtCodProduto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodProduto_KeyDown);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.AliceBlue;
            this.label20.Location = new System.Drawing.Point(7, 7);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(33, 13);
            this.label20.TabIndex = 415;
            this.label20.Text = "Qtde:";
            // 
            // txtProduto
            // 
            this.txtProduto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtProduto.Location = new System.Drawing.Point(226, 23);
            this.txtProduto.MaxLength = 120;
            this.txtProduto.Name = "txtProduto";
            this.txtProduto.Size = new System.Drawing.Size(228, 20);
            this.txtProduto.TabIndex = 350;
            this.txtProduto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProduto_KeyDown);
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.BackColor = System.Drawing.Color.Transparent;
            this.lblCodigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodigo.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblCodigo.Location = new System.Drawing.Point(75, 7);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(65, 13);
            this.lblCodigo.TabIndex = 431;
            this.lblCodigo.Text = "Cód. Barras:";
            // 
            // txtCodigo
            // 
            this.txtCodigo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtCodigo.Location = new System.Drawing.Point(77, 23);
            this.txtCodigo.MaxLength = 13;
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(72, 20);
            this.txtCodigo.TabIndex = 330;
            // 
            // btnPesqProduto
            // 
            this.btnPesqProduto.BackgroundImage = global::VendaBalcao.ResourceImages.Ico_Pesquisar;
            this.btnPesqProduto.Location = new System.Drawing.Point(455, 22);
            this.btnPesqProduto.Name = "btnPesqProduto";
            this.btnPesqProduto.Text = "...";
            this.btnPesqProduto.Size = new System.Drawing.Size(27, 22);
            this.btnPesqProduto.TabIndex = 360;
            this.btnPesqProduto.UseVisualStyleBackColor = true;
            this.btnPesqProduto.Click += new System.EventHandler(this.btnPesqProduto_Click);
            // 
            // txtUnitario
            // 
            this.txtUnitario.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtUnitario.Location = new System.Drawing.Point(511, 23);
            this.txtUnitario.Name = "txtUnitario";
            this.txtUnitario.Size = new System.Drawing.Size(58, 20);
            this.txtUnitario.TabIndex = 380;
            this.txtUnitario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.AliceBlue;
            this.label19.Location = new System.Drawing.Point(223, 7);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(78, 13);
            this.label19.TabIndex = 432;
            this.label19.Text = "Desc. Produto:";
            // 
            // txtQtde
            // 
            this.txtQtde.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.txtQtde.Location = new System.Drawing.Point(11, 23);
            this.txtQtde.Name = "txtQtde";
            this.txtQtde.Size = new System.Drawing.Size(60, 20);
            this.txtQtde.TabIndex = 320;
            this.txtQtde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtde.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQtde_KeyDown);
            this.txtQtde.Leave += new System.EventHandler(this.txtQtde_Leave);
            // 
            // btnIncluirProduto
            // 
            this.btnIncluirProduto.BackgroundImage = global::VendaBalcao.ResourceImages.Ico_Incluir;
            this.btnIncluirProduto.Location = new System.Drawing.Point(480, 22);
            this.btnIncluirProduto.Name = "btnIncluirProduto";
            this.btnIncluirProduto.Text = "+";
            this.btnIncluirProduto.Size = new System.Drawing.Size(27, 22);
            this.btnIncluirProduto.TabIndex = 370;
            this.btnIncluirProduto.UseVisualStyleBackColor = true;
            this.btnIncluirProduto.Click += new System.EventHandler(this.btnIncluirProduto_Click);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.AliceBlue;
            this.label35.Location = new System.Drawing.Point(150, 7);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(72, 13);
            this.label35.TabIndex = 441;
            this.label35.Text = "Cód. Produto:";
            // 
            // btnSalvar
            // 
            this.btnSalvar.BackgroundImage = global::VendaBalcao.ResourceImages.Btn_Salvar;
            this.btnSalvar.Location = new System.Drawing.Point(763, 404);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Size = new System.Drawing.Size(90, 30);
            this.btnSalvar.TabIndex = 920;
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnCadastrarPV
            // 
            this.btnCadastrarPV.Location = new System.Drawing.Point(7, 6);
            this.btnCadastrarPV.Name = "btnCadastrarPV";
            this.btnCadastrarPV.Size = new System.Drawing.Size(120, 28);
            this.btnCadastrarPV.TabIndex = 1;
            this.btnCadastrarPV.Text = "Cadastrar";
            this.btnCadastrarPV.UseVisualStyleBackColor = true;
            this.btnCadastrarPV.Click += new System.EventHandler(this.btnCadastrarPV_Click);
            // 
            // pnlTransportadora
            // 
            this.pnlTransportadora.BackColor = System.Drawing.Color.Transparent;
            this.pnlTransportadora.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlTransportadora.Controls.Add(this.dtgItens);
            this.pnlTransportadora.Location = new System.Drawing.Point(7, 192);
            this.pnlTransportadora.Name = "pnlTransportadora";
            this.pnlTransportadora.Size = new System.Drawing.Size(846, 206);
            this.pnlTransportadora.TabIndex = 46;
            // 
            // btnPesquisarPedido
            // 
            this.btnPesquisarPedido.Location = new System.Drawing.Point(129, 6);
            this.btnPesquisarPedido.Name = "btnPesquisarPedido";
            this.btnPesquisarPedido.Size = new System.Drawing.Size(120, 28);
            this.btnPesquisarPedido.TabIndex = 2;
            this.btnPesquisarPedido.Text = "Pesquisar";
            this.btnPesquisarPedido.UseVisualStyleBackColor = true;
            this.btnPesquisarPedido.Click += new System.EventHandler(this.btnPesquisarPedido_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.BackgroundImage = global::VendaBalcao.ResourceImages.Btn_Excluir;
            this.btnExcluir.Location = new System.Drawing.Point(667, 404);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Size = new System.Drawing.Size(90, 30);
            this.btnExcluir.TabIndex = 900;
            this.btnExcluir.UseVisualStyleBackColor = true;
            this.btnExcluir.Visible = false;
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // ImprimirContextMenuStrip
            // 
            this.ImprimirContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.modelo1,
            this.modelo2,
            this.modeloItensComFoto,
            this.toolStripSeparator1,
            this.modeloEspecificProd});
            this.ImprimirContextMenuStrip.Name = "ImprimirContextMenuStrip";
            this.ImprimirContextMenuStrip.Size = new System.Drawing.Size(280, 98);
            // 
            // modelo1
            // 
            this.modelo1.Name = "modelo1";
            this.modelo1.Size = new System.Drawing.Size(279, 22);
            this.modelo1.Text = "Modelo Padrão";
            // 
            // modelo2
            // 
            this.modelo2.Name = "modelo2";
            this.modelo2.Size = new System.Drawing.Size(279, 22);
            this.modelo2.Text = "Modelo com 3 Endereços";
            // 
            // modeloItensComFoto
            // 
            this.modeloItensComFoto.Name = "modeloItensComFoto";
            this.modeloItensComFoto.Size = new System.Drawing.Size(279, 22);
            this.modeloItensComFoto.Text = "Modelo com Fotos";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(276, 6);
            // 
            // modeloEspecificProd
            // 
            this.modeloEspecificProd.Name = "modeloEspecificProd";
            this.modeloEspecificProd.Size = new System.Drawing.Size(279, 22);
            this.modeloEspecificProd.Text = "Modelo com Especificação do Produto";
            // 
            // btnEfetivar
            // 
            this.btnEfetivar.Location = new System.Drawing.Point(373, 6);
            this.btnEfetivar.Name = "btnEfetivar";
            this.btnEfetivar.Size = new System.Drawing.Size(120, 28);
            this.btnEfetivar.TabIndex = 921;
            this.btnEfetivar.Text = "Efetivar Orçamento";
            this.btnEfetivar.UseVisualStyleBackColor = true;
            this.btnEfetivar.Visible = false;
            this.btnEfetivar.Click += new System.EventHandler(this.btnEfetivar_Click);
            // 
            // btnEnviarEmail
            // 
            this.btnEnviarEmail.Location = new System.Drawing.Point(251, 6);
            this.btnEnviarEmail.Name = "btnEnviarEmail";
            this.btnEnviarEmail.Size = new System.Drawing.Size(120, 28);
            this.btnEnviarEmail.TabIndex = 922;
            this.btnEnviarEmail.Text = "Enviar por Email";
            this.btnEnviarEmail.UseVisualStyleBackColor = true;
            this.btnEnviarEmail.Visible = false;
            this.btnEnviarEmail.Click += new System.EventHandler(this.btnEnviarEmail_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Location = new System.Drawing.Point(496, 6);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(120, 28);
            this.btnImprimir.TabIndex = 923;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Visible = false;
            this.btnImprimir.Click += new System.EventHandler(this.button1_Click);
            // 
            // editar
            // 
            this.editar.DataPropertyName = "editar";
            this.editar.HeaderText = "Editar";
            this.editar.Image = global::VendaBalcao.ResourceImages.Ico_Editar;
            this.editar.Name = "editar";
            this.editar.ReadOnly = true;
            this.editar.Width = 28;
            // 
            // excluir
            // 
            this.excluir.DataPropertyName = "excluir";
            this.excluir.HeaderText = "Excluir";
            this.excluir.Image = global::VendaBalcao.ResourceImages.Ico_Excluir;
            this.excluir.Name = "excluir";
            this.excluir.ReadOnly = true;
            this.excluir.Width = 28;
            // 
            // cod_produto
            // 
            this.cod_produto.DataPropertyName = "cod_produto";
            this.cod_produto.HeaderText = "Cód. Produto";
            this.cod_produto.Name = "cod_produto";
            this.cod_produto.ReadOnly = true;
            // 
            // nome_produto
            // 
            this.nome_produto.DataPropertyName = "nome_produto";
            this.nome_produto.HeaderText = "Produto";
            this.nome_produto.Name = "nome_produto";
            this.nome_produto.ReadOnly = true;
            this.nome_produto.Width = 250;
            // 
            // qtde
            // 
            this.qtde.DataPropertyName = "qtde";
            this.qtde.HeaderText = "Qtde.";
            this.qtde.Name = "qtde";
            this.qtde.ReadOnly = true;
            this.qtde.Width = 80;
            // 
            // unitario
            // 
            this.unitario.DataPropertyName = "unitario";
            dataGridViewCellStyle4.NullValue = null;
            this.unitario.DefaultCellStyle = dataGridViewCellStyle4;
            this.unitario.HeaderText = "Unitário (R$)";
            this.unitario.Name = "unitario";
            this.unitario.ReadOnly = true;
            // 
            // total
            // 
            this.total.DataPropertyName = "total";
            dataGridViewCellStyle5.NullValue = null;
            this.total.DefaultCellStyle = dataGridViewCellStyle5;
            this.total.HeaderText = "Total (R$)";
            this.total.Name = "total";
            this.total.ReadOnly = true;
            // 
            // fk_seq_cod_produto
            // 
            this.fk_seq_cod_produto.DataPropertyName = "fk_seq_cod_produto";
            this.fk_seq_cod_produto.HeaderText = "Seq. Produto";
            this.fk_seq_cod_produto.Name = "fk_seq_cod_produto";
            this.fk_seq_cod_produto.ReadOnly = true;
            // 
            // cod_barras
            // 
            this.cod_barras.DataPropertyName = "cod_barras";
            this.cod_barras.HeaderText = "Cod. Barras";
            this.cod_barras.Name = "cod_barras";
            this.cod_barras.ReadOnly = true;
            this.cod_barras.Visible = false;
            // 
            // desconto
            // 
            this.desconto.DataPropertyName = "desconto";
            dataGridViewCellStyle6.Format = "C4";
            dataGridViewCellStyle6.NullValue = null;
            this.desconto.DefaultCellStyle = dataGridViewCellStyle6;
            this.desconto.HeaderText = "Desconto (R$)";
            this.desconto.Name = "desconto";
            this.desconto.ReadOnly = true;
            this.desconto.Visible = false;
            this.desconto.Width = 105;
            // 
            // perc_desconto
            // 
            this.perc_desconto.DataPropertyName = "perc_desconto";
            dataGridViewCellStyle7.Format = "N2";
            this.perc_desconto.DefaultCellStyle = dataGridViewCellStyle7;
            this.perc_desconto.HeaderText = "% Desconto";
            this.perc_desconto.Name = "perc_desconto";
            this.perc_desconto.ReadOnly = true;
            this.perc_desconto.Visible = false;
            // 
            // fk_id_estoque
            // 
            this.fk_id_estoque.DataPropertyName = "fk_id_estoque";
            this.fk_id_estoque.HeaderText = "fk_id_estoque";
            this.fk_id_estoque.Name = "fk_id_estoque";
            this.fk_id_estoque.ReadOnly = true;
            this.fk_id_estoque.Visible = false;
            // 
            // fk_cod_orcamento
            // 
            this.fk_cod_orcamento.DataPropertyName = "fk_cod_orcamento";
            this.fk_cod_orcamento.HeaderText = "fk_cod_orcamento";
            this.fk_cod_orcamento.Name = "fk_cod_orcamento";
            this.fk_cod_orcamento.ReadOnly = true;
            this.fk_cod_orcamento.Visible = false;
            // 
            // fk_item_orcamento
            // 
            this.fk_item_orcamento.DataPropertyName = "fk_item_orcamento";
            this.fk_item_orcamento.HeaderText = "fk_item_orcamento";
            this.fk_item_orcamento.Name = "fk_item_orcamento";
            this.fk_item_orcamento.ReadOnly = true;
            this.fk_item_orcamento.Visible = false;
            // 
            // status
            // 
            this.status.DataPropertyName = "status";
            this.status.HeaderText = "status";
            this.status.Name = "status";
            this.status.ReadOnly = true;
            this.status.Visible = false;
            // 
            // item_codigo_beneficio_fiscal
            // 
            this.item_codigo_beneficio_fiscal.DataPropertyName = "item_codigo_beneficio_fiscal";
            this.item_codigo_beneficio_fiscal.HeaderText = "item_codigo_beneficio_fiscal";
            this.item_codigo_beneficio_fiscal.Name = "item_codigo_beneficio_fiscal";
            this.item_codigo_beneficio_fiscal.ReadOnly = true;
            this.item_codigo_beneficio_fiscal.Visible = false;
            // 
            // item_escala_relevante
            // 
            this.item_escala_relevante.DataPropertyName = "item_escala_relevante";
            this.item_escala_relevante.HeaderText = "item_escala_relevante";
            this.item_escala_relevante.Name = "item_escala_relevante";
            this.item_escala_relevante.ReadOnly = true;
            this.item_escala_relevante.Visible = false;
            // 
            // item_cnpj_fabricante
            // 
            this.item_cnpj_fabricante.DataPropertyName = "item_cnpj_fabricante";
            this.item_cnpj_fabricante.HeaderText = "item_cnpj_fabricante";
            this.item_cnpj_fabricante.Name = "item_cnpj_fabricante";
            this.item_cnpj_fabricante.ReadOnly = true;
            this.item_cnpj_fabricante.Visible = false;
            // 
            // frmPreOrcamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::VendaBalcao.ResourceImages.ImgFundo;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(862, 444);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.btnEnviarEmail);
            this.Controls.Add(this.btnEfetivar);
            this.Controls.Add(this.pnlCapaPedido);
            this.Controls.Add(this.btnPesquisarPedido);
            this.Controls.Add(this.btnCadastrarPV);
            this.Controls.Add(this.pnlTransportadora);
            this.Controls.Add(this.btnExcluir);
            this.Controls.Add(this.pnlItens);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.lblTotalCupom);
            this.Controls.Add(this.label4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmPreOrcamento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pré-Orçamento";
            this.Load += new System.EventHandler(this.frmPreOrcamento_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPedidoVendas_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmPedidoVendas_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            this.pnlCapaPedido.ResumeLayout(false);
            this.pnlCapaPedido.PerformLayout();
            this.pnlItens.ResumeLayout(false);
            this.pnlItens.PerformLayout();
            this.pnlTransportadora.ResumeLayout(false);
            this.ImprimirContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion



    }
}
