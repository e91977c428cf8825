/*
 * Lets the user list products by group and by an optional date period, pick a cost list whose
 * expense percentages become extra grid columns, and get a suggested sale price for each row. The
 * selected rows are then sent in one update, either to a price list or to the product records. The
 * cost list chosen in cboListaCusto is held in _CodListaCusto; the grid rebuild and the update
 * both read it. Pesquisar binds the product rows and then calls CarregarGridDespesas. That method
 * drops every column from index 5 on, adds one column per expense and an editable sale-price
 * column, and recalculates each row. Because a new search or a change of cost list rebuilds these
 * columns, any sale price typed by hand is overwritten.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public partial class frmCustoProduto : Form
    {
        /// <summary>
        /// Company code and user login, taken in the constructor and passed to the permission
        /// check, the business objects and the child cost-list form.
        /// </summary>
        private int _CodEmp;
        private string _Login;
        /// <summary>
        /// Number of decimals for the purchase and sale price columns. It builds a numeric format
        /// such as "N2", and is passed to the value formatter.
        /// </summary>
        private int _CasasDecimais;

        private int? _CodFornFiltro = null;
        /// <summary>
        /// Cost list currently selected, or null when the combo is on index 0 or nothing is
        /// selected. CarregarGridDespesas and btnAtualizar_Click read it.
        /// </summary>
        private int? _CodListaCusto = null;

        public frmCustoProduto(int iCodEmp, string sLogin, int iCasasDecimais)
        {
            InitializeComponent();

            _CodEmp = iCodEmp;
            _Login = sLogin;
            _CasasDecimais = iCasasDecimais;

            // Passes the Atualizar button along with the login, so access to the update action is
            // settled before the form is shown.
            Utilitario.Instance.PermissaoAcesso(this, _CodEmp, _Login, (DataGridView)null, this.btnAtualizar);
        }

        private void frmCustoProduto_Load(object sender, EventArgs e)
        {
            // Both percentage boxes use two decimals, matching the "#,##0.00" text that
            // CarregarInformacoesListaCusto writes into them.
            Utilitario.Instance.FormatarControleParaValor(2, txtPercVendaMed, txtPercVendaMax);
            Utilitario.Instance.ManterValoresCheckBox(dtgCustoProduto);
            Utilitario.Instance.CarregaComboBoxGrupoProduto(this.cboGrupoProdutoFiltro);
            Utilitario.Instance.CarregarComboBoxListaPreco(this.cboListaPreco);
            Utilitario.Instance.CarregarComboBoxListaCusto(this.cboListaCusto);

            // With _CasasDecimais = 3 the format is "N3", so a purchase price of 12.5 shows as
            // 12.500 with the culture's separators.
            dtgCustoProduto.Columns["vlr_compra"].DefaultCellStyle.Format = "N" + _CasasDecimais.ToString();
            
            // The start date is preset one month back but left unchecked, so no period filter
            // applies until the user ticks a box. Ticking one box ticks the other through the
            // ValueChanged handlers.
            this.dtpPeriodoIniFiltro.Value = DateTime.Now.AddMonths(-1);
            this.dtpPeriodoIniFiltro.Checked = false;
            this.dtpPeriodoFimFiltro.Checked = false;

            // Index 0 counts as "no cost list" in cboListaCusto_SelectedIndexChanged, so a count
            // of two means exactly one real list, which is picked at once. This fires
            // SelectedIndexChanged, which loads the list's settings and its expense columns.
            if (cboListaCusto.Items.Count == 2)
                cboListaCusto.SelectedIndex = 1;
        }

        private void dtpPeriodoIniFiltro_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the two period checkboxes in step, since Pesquisar only looks at the start
            // picker's Checked state. The inequality test stops the two handlers from setting each
            // other back and forth.
            if (dtpPeriodoFimFiltro.Checked != dtpPeriodoIniFiltro.Checked)
                dtpPeriodoFimFiltro.Checked = dtpPeriodoIniFiltro.Checked;
        }

        private void dtpPeriodoFimFiltro_ValueChanged(object sender, EventArgs e)
        {
            if (dtpPeriodoIniFiltro.Checked != dtpPeriodoFimFiltro.Checked)
                dtpPeriodoIniFiltro.Checked = dtpPeriodoFimFiltro.Checked;
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            this.Pesquisar();
        }

        private void cboListaCusto_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex is -1 when nothing is selected and 0 for the first entry; both
                // clear the list settings instead of parsing SelectedValue.
                if (cboListaCusto.SelectedIndex <= 0)
                {
                    this._CodListaCusto = null;

                    LimparInformacoesListaCusto();
                }
                else
                {
                    this._CodListaCusto = int.Parse(cboListaCusto.SelectedValue.ToString());
                    
                    CarregarInformacoesListaCusto();
                }
            }
            catch (Exception Erro)
            {
                MessageBox.Show(Erro.Message, "Atenção....", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Runs outside the try, so the expense columns are rebuilt even when loading the list
            // settings fails. With a null list code, the items query gets a ListaCustoItens built
            // from null.
            this.CarregarGridDespesas();
        }

        private void btnIncluirListaCusto_Click(object sender, EventArgs e)
        {
            try
            {
                // The child form is modal, so the combo is reloaded only after the user closes it.
                // Any list added there then shows up.
                frmListaCusto frmListaCusto = new frmListaCusto(_CodEmp, _Login);
                frmListaCusto.ShowDialog();

                // The current selection is saved before reloading, because refilling the combo can
                // replace its selection.
                object selectedValue = this.cboListaCusto.SelectedValue;

                Utilitario.Instance.CarregarComboBoxListaCusto(this.cboListaCusto);

                try
                {
                    // Restoring the old value may fire SelectedIndexChanged and rebuild the grid.
                    // If the value can no longer be set, the exception is ignored and the reloaded
                    // combo keeps whatever selection it has.
                    this.cboListaCusto.SelectedValue = selectedValue;
                }
                catch
                { }
            }
            catch (Exception Erro) { MessageBox.Show("Erro ao abrir tela de Lista de Custo..." + Erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop); }
        }

        private void rdbListaPreco_CheckedChanged(object sender, EventArgs e)
        {
            // The price-list combo and the average percentage apply only when a price list is
            // updated. The maximum percentage box stays visible in both modes, because
            // btnAtualizar_Click always requires it.
            lblListaPreco.Visible = rdbListaPreco.Checked;
            cboListaPreco.Visible = rdbListaPreco.Checked;

            lblPercVendaMed.Visible = rdbListaPreco.Checked;
            txtPercVendaMed.Visible = rdbListaPreco.Checked;
        }

        private void rdbProduto_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of the price-list handler. The two radio buttons share a group box, so
            // checking one unchecks the other and both handlers agree on what is visible.
            lblListaPreco.Visible = !rdbProduto.Checked;
            cboListaPreco.Visible = !rdbProduto.Checked;

            lblPercVendaMed.Visible = !rdbProduto.Checked;
            txtPercVendaMed.Visible = !rdbProduto.Checked;
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {           
            try
            {
                CustoProduto custo = new CustoProduto(_CodEmp);
                custo.criado_por = _Login;
                // flag_cadastro is fixed to "N" for every update sent from this screen.
                custo.flag_cadastro = "N";

                // Verifica Lista de Custo informada
                if (!this._CodListaCusto.HasValue)
                {
                    MessageBox.Show("Infome a Lista de Custo a ser utulizada para realização do cálculo do custo do produto", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    cboListaCusto.Focus();
                    return;
                }
                // Safe to unwrap here, because the HasValue check above returns when no list is
                // selected.
                custo.cod_lista_custo = int.Parse(this._CodListaCusto.ToString());
                
                // Monta relacionamento dos produtos que terão os preços atualizados
                foreach (DataGridViewRow dtRow in dtgCustoProduto.Rows)
                {
                    // The checkbox column stores "S" or "N". A null cell or "N" leaves the product
                    // out of the update.
                    if (dtRow.Cells["selecionado"].Value == null)
                        continue;
                    else if (dtRow.Cells["selecionado"].Value.ToString() == "N")
                        continue;

                    // Each value list is joined with "|" in row order. For example, three selected
                    // rows with ids 101, 102 and 103 give "101|102|103". The same row order is
                    // used for the purchase and sale values.
                    custo.relacao_fk_seq_cod_produto += string.IsNullOrEmpty(custo.relacao_fk_seq_cod_produto) ? "" : "|";
                    custo.relacao_fk_seq_cod_produto += dtRow.Cells["fk_seq_cod_produto"].Value.ToString();

                    custo.relacao_vlr_compra += string.IsNullOrEmpty(custo.relacao_vlr_compra) ? "" : "|";
                    // The parsed value is turned back to text with the current culture and without
                    // grouping, and any comma becomes a dot. Under a comma-decimal culture, "12,5"
                    // becomes "12.5".
                    custo.relacao_vlr_compra += double.Parse(dtRow.Cells["vlr_compra"].Value.ToString()).ToString().Replace(",", ".");

                    double? vlr_venda = null;
                    try
                    {
                        // A blank, non-numeric, zero or negative sale price on any selected row
                        // stops the whole update before anything is sent.
                        vlr_venda = double.Parse(dtRow.Cells["vlr_venda"].Value.ToString());

                        if (vlr_venda <= 0)
                        	throw new Exception();
                    }
                    catch
                    {
                        MessageBox.Show("Valor de Venda inválido!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                    
                    custo.relacao_vlr_venda += string.IsNullOrEmpty(custo.relacao_vlr_venda) ? "" : "|";
                    custo.relacao_vlr_venda += double.Parse(dtRow.Cells["vlr_venda"].Value.ToString()).ToString().Replace(",", ".");
                }

                if (string.IsNullOrEmpty(custo.relacao_fk_seq_cod_produto))
                {
                    MessageBox.Show("Nenhum item informado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Seleciona o cadastro que terá os preços atualizados
                if (rdbListaPreco.Checked)
                    custo.atualizar_cadastro = ListaCusto.AtualizaCadastro.ListaPreco.GetHashCode().ToString();
                else if (rdbProduto.Checked)
                    custo.atualizar_cadastro = ListaCusto.AtualizaCadastro.Produto.GetHashCode().ToString();
                else
                {
                    MessageBox.Show("Selecione qual cadastro será atualizado (Lista de Preço ou Produto)!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                
                if (rdbListaPreco.Checked)
                {
                    // cboListaPreco accepts free text. Index 0 is the first entry and is refused.
                    // An index above 0 is an existing list, used by its id. Index -1 means the
                    // typed text matches no item, so it becomes the name of a new list.
                    if (cboListaPreco.SelectedIndex == 0)
                    {
                        MessageBox.Show("Selecione uma Lista de Preço ou informe o nome de uma nova Lista a ser criada!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        cboListaPreco.Focus();
                        return;
                    }
                    else if (cboListaPreco.SelectedIndex > 0)
                    {
                        custo.id_lista_preco = int.Parse(cboListaPreco.SelectedValue.ToString());
                    }
                    else
                    {
                        custo.dsc_lista_preco = cboListaPreco.Text;
                        // The name check compares trimmed names exactly, so it is case-sensitive.
                        // "Atacado" and "atacado" are treated as different lists.
                        if (this.ListaPrecoExiste(custo.dsc_lista_preco))
                        {
                            MessageBox.Show("Lista de Preço \"" + custo.dsc_lista_preco + "\" já existe, informe outro nome!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            cboListaPreco.Focus();
                            return;
                        }
                    }
                }

                // Percentual de Venda Médio.
                try
                {
                    // The average percentage is checked and sent only in price-list mode. Zero is
                    // accepted, but blank and negative values are refused. A parse failure falls
                    // into the catch below.
                    if (rdbListaPreco.Checked)
                    {
                        if (String.IsNullOrEmpty(txtPercVendaMed.Text.Trim()))
                        {
                            MessageBox.Show("Informe o % Vlr Méd", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            txtPercVendaMed.Focus();
                            return;
                        }

                        if (double.Parse(txtPercVendaMed.Text) < 0)
                        {
                            MessageBox.Show("% Vlr Méd não pode ser inferior a zero", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            txtPercVendaMed.Focus();
                            return;
                        }

                        custo.perc_venda_med = double.Parse(txtPercVendaMed.Text);
                    }
                }
                catch 
                {
                    MessageBox.Show("% Vlr Méd inválido", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    txtPercVendaMed.Focus();
                    return; 
                }

                // Percentual de Venda Máximo.
                try
                {
                    // The maximum percentage is required in both modes, with the same rules: zero
                    // is allowed, and blank, negative or unparseable input is refused.
                    if (String.IsNullOrEmpty(txtPercVendaMax.Text.Trim()))
                    {
                        MessageBox.Show("Informe o % Vlr Max", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        txtPercVendaMax.Focus();
                        return;
                    }

                    if (double.Parse(txtPercVendaMax.Text) < 0)
                    {
                        MessageBox.Show("% Vlr Max não pode ser inferior a zero", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        txtPercVendaMax.Focus();
                        return;
                    }

                    custo.perc_venda_max = double.Parse(txtPercVendaMax.Text);
                }
                catch
                {
                    MessageBox.Show("% Vlr Max inválido", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    txtPercVendaMax.Focus();
                    return;
                }

                // A non-empty return string means failure. It is rethrown so the outer catch shows
                // it after the generic error text.
                string retorno = CustoProdutoFacade.Instance.AtualizarCustoProduto(custo);
                if (!String.IsNullOrEmpty(retorno))
                    throw new Exception("." + retorno);
                
                MessageBox.Show("Registro atualizado com sucesso", "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // A name in dsc_lista_preco means a new price list was requested, so the combo is
                // reloaded to include it.
                if (!String.IsNullOrEmpty(custo.dsc_lista_preco))
                    Utilitario.Instance.CarregarComboBoxListaPreco(cboListaPreco);
            }
            catch (Exception Erro) { MessageBox.Show("Erro ao Atualizar Custo do Produto..." + Erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop); }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Pesquisar()
        {
            try
            {
                // Pesquisa as despesas básicas (vinculadas a uma Lista de Custo)
                CustoProduto custoProduto = new CustoProduto(_CodEmp, CustoProduto.FlagTipoPesq.PesqNoCustoProduto);

                if (cboGrupoProdutoFiltro.SelectedIndex > 0)
                    custoProduto.fk_cod_grupo = cboGrupoProdutoFiltro.SelectedValue.ToString();

                // The end picker's Checked state follows the start picker, so one test covers the
                // whole period. The comparison uses the full DateTime values.
                if (dtpPeriodoIniFiltro.Checked)
                {
                    if (this.dtpPeriodoIniFiltro.Value > this.dtpPeriodoFimFiltro.Value)
                    {
                        MessageBox.Show("Período Inicial não pode ser superior ao Período Final", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.dtpPeriodoIniFiltro.Focus();
                        return;
                    }

                    custoProduto.periodo_ini = this.dtpPeriodoIniFiltro.Value;
                    custoProduto.periodo_fim = this.dtpPeriodoFimFiltro.Value;
                }

                List<CustoProduto> listCustoProduto = CustoProdutoFacade.Instance.ListCustoProduto(custoProduto);

                // With auto-generation off, only the designer columns bind to the results by
                // DataPropertyName. The unbound expense columns are added afterwards.
                dtgCustoProduto.AutoGenerateColumns = false;
                dtgCustoProduto.DataSource = listCustoProduto;

                // Every row returned by a new search starts selected, so the user unticks products
                // to leave them out of the update.
                foreach (DataGridViewRow dtRow in dtgCustoProduto.Rows)
                    dtRow.Cells["selecionado"].Value = "S";

                CarregarGridDespesas();
            }
            catch (Exception Erro) { MessageBox.Show("Erro ao pesquisar..." + Erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop); }
        }

        private void CarregarGridDespesas()
        {
            try
            {
                List<ListaCustoItens> listDespesas = ListaCustoItensFacade.Instance.ListListaCustoItens(new ListaCustoItens(_CodListaCusto));

                // Removing the old columns first stops expense columns from piling up when the
                // list changes. It also removes the bound sale-price column, which is re-added
                // below as an unbound column.
                this.ExcluirColunasDespesas();

                int i = 1;
                foreach (ListaCustoItens despesa in listDespesas)
                {
                    DataGridViewColumn colDespesa = new DataGridViewColumn(new DataGridViewTextBoxCell());
                    // Expense columns are named despesa1, despesa2 and so on, by position. The
                    // header shows the expense name instead.
                    colDespesa.Name = "despesa" + i.ToString();
                    colDespesa.HeaderText = despesa.nome_despesa;
                    colDespesa.ReadOnly = true;
                    colDespesa.Width = 100;
                    colDespesa.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dtgCustoProduto.Columns.Add(colDespesa);

                    // Preenche o Grid com as despesas
                    foreach (DataGridViewRow dr in dtgCustoProduto.Rows)
                    {
                        // Every row gets the same percentage for a given expense, because the
                        // value comes from the cost list and not from the product.
                        dr.Cells["despesa" + i.ToString()].Value = double.Parse(despesa.perc_despesa.ToString()).ToString("#,##0.00");
                    }

                    i++;
                }

                // Col. Valor venda
                DataGridViewColumn colVlrVenda = new DataGridViewColumn(new DataGridViewTextBoxCell());
                colVlrVenda.Name = "vlr_venda";
                colVlrVenda.HeaderText = "Preço Venda";
                // This is the only editable value column, so the user can override the calculated
                // price before updating.
                colVlrVenda.ReadOnly = false;
                colVlrVenda.Width = 100;
                colVlrVenda.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                colVlrVenda.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
                colVlrVenda.DefaultCellStyle.Format = "N" + _CasasDecimais.ToString();
                dtgCustoProduto.Columns.Add(colVlrVenda);

                foreach (DataGridViewRow dr in dtgCustoProduto.Rows)
                {
                    this.CalcularVlrVenda(dr.Index);
                }
            }
            catch (Exception Erro) { MessageBox.Show("Erro ao carregar Despesas da Lista de Custo..." + Erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop); }
        }

        private void CarregarInformacoesListaCusto()
        {
            try
            {
                // Only the first list returned is used. When nothing comes back, the controls keep
                // their previous values.
                List<ListaCusto> listCusto = ListaCustoFacade.Instance.ListListaCusto(new ListaCusto(_CodListaCusto));

                if (listCusto.Count > 0)
                {
                    rdbListaPreco.Checked = listCusto[0].atualizar_cadastro == ListaCusto.AtualizaCadastro.ListaPreco.GetHashCode().ToString();
                    rdbProduto.Checked = listCusto[0].atualizar_cadastro == ListaCusto.AtualizaCadastro.Produto.GetHashCode().ToString();

                    // A list without a linked price list sets the combo to index 0, which the
                    // update refuses in price-list mode.
                    if (listCusto[0].fk_id_lista_preco.HasValue)
                        this.cboListaPreco.SelectedValue = listCusto[0].fk_id_lista_preco;
                    else
                        this.cboListaPreco.SelectedIndex = 0;

                    this.txtPercVendaMed.Text = listCusto[0].perc_venda_med == null ? string.Empty : double.Parse(listCusto[0].perc_venda_med.ToString()).ToString("#,##0.00");
                    this.txtPercVendaMax.Text = listCusto[0].perc_venda_max == null ? string.Empty : double.Parse(listCusto[0].perc_venda_max.ToString()).ToString("#,##0.00");
                }
            }
            catch (Exception Erro) 
            { 
                MessageBox.Show("Erro ao carregar informações da Lista de Custo..." + Erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void LimparInformacoesListaCusto()
        {
            try
            {
                // Clearing both radio buttons leaves no update mode, so btnAtualizar_Click will
                // ask the user to choose one.
                rdbListaPreco.Checked = false;
                rdbProduto.Checked = false;

                cboListaPreco.SelectedIndex = 0;
                txtPercVendaMed.Text = string.Empty;
                txtPercVendaMax.Text = string.Empty;

                // Makes the average percentage controls visible again, whichever radio handlers
                // ran when the buttons were cleared.
                lblPercVendaMed.Visible = true;
                txtPercVendaMed.Visible = true;
            }
            catch (Exception Erro)
            {
                MessageBox.Show("Erro ao limpar informações da Lista de Custo..." + Erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Exclui todas as colunas de despesas do Grid, deixando apenas as colunas básicas de produto
        /// </summary>
        private void ExcluirColunasDespesas()
        {
            // da coluna n#5 até o final
            try
            {
                    // Columns 0 to 4 are the fixed product columns: selection, hidden id, code,
                    // name and purchase price. Removing from the end keeps the lower indexes valid
                    // while the loop runs.
                    for (int i = (this.dtgCustoProduto.Columns.Count - 1); i >= 5; i--)
                        dtgCustoProduto.Columns.RemoveAt(i);
            }
            catch (Exception Erro){ MessageBox.Show("Erro ao excluir colunas de despesas..." + Erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop);}
        }

        private void CalcularVlrVenda(int iRow)
        {
            double dVlrCompra, dNovoVlrVenda, dDespesa;
            
            try
            {
                // The new price adds each expense as a percentage of the original purchase price,
                // without compounding. A purchase price of 10.00 with expenses of 20 and 5 gives
                // 10 + 2 + 0.5 = 12.50.
                dVlrCompra = double.Parse(dtgCustoProduto["vlr_compra", iRow].Value.ToString());
                dNovoVlrVenda = dVlrCompra;

                // The loop walks the expense columns from index 5 up to the sale-price column,
                // which CarregarGridDespesas always adds last.
                for (int i = 5; dtgCustoProduto.Columns[i].Name != "vlr_venda" || i == 999; i++)
                {
                    dDespesa = double.Parse(dtgCustoProduto[i, iRow].Value.ToString());
                    dNovoVlrVenda = dNovoVlrVenda + ((dDespesa * dVlrCompra) / 100);
                }

                // The result is written as formatted text. btnAtualizar_Click parses that text
                // again before sending it.
                dtgCustoProduto["vlr_venda", iRow].Value = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, dNovoVlrVenda);
            }
            catch (Exception Erro) { MessageBox.Show("Erro ao calcular Valor de Venda..." + Erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop); }
        }

        private bool ListaPrecoExiste(string sDscLista)
        {
            try
            {
                // All price lists are fetched and compared in memory, one by one.
                List<ListaPreco> listPreco = ListaPrecoFacade.Instance.ListListaPreco(new ListaPreco());

                foreach (ListaPreco preco in listPreco)
                    if (preco.dsc_lista.Trim() == sDscLista.Trim())
                        return true;

                return false;
            }
            catch(Exception Erro)
            {
                // Errors are wrapped and rethrown rather than shown here, so btnAtualizar_Click's
                // outer catch reports them and the update stops.
                throw new Exception("Erro ao verificar existência da Lista de Preço..." + Erro.Message);
            }
        }
    }
}
