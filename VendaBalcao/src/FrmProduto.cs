/*
 * Backs a product registration form: it fills the unit and product-family combo boxes, clears
 * every field, loads the product picked in the search grid into the tabs, and builds a product's
 * composition from pick dialogs. The company code _CodEmp scopes every dialog and facade query.
 * _CasasDecimais sets how many decimals most money and percentage fields show, and bAlteracao
 * decides whether clearing keeps the product code. CarregarFamilia and CarregarMedidas have to run
 * before LimparCampos, because its SelectedIndex = 0 assignments throw unless those combo boxes
 * already hold at least their placeholder item. CarregarProduto then sets combo selections by
 * value, so it relies on the same lists being bound.
 */
using DrasaZa.business;
using DrasaZa.controller;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VendaBalcao
{
    public partial class FrmProduto : Form
    {
        /// <summary>
        /// Opens the product picker for the current company and turns each product chosen there
        /// into a composition line with quantity 1, then adds the lines to the composition grid.
        /// Nothing is added when the dialog comes back with an empty lstProduto. The outer catch
        /// swallows any other exception silently.
        /// </summary>
        private void btnComposicaoProduto_Click(object sender, EventArgs e)
        {
            try
            {

                frmComposicaoProduto_ListaProdutos obj = new frmComposicaoProduto_ListaProdutos(this._CodEmp);
                // ShowDialog blocks until the picker closes, so lstProduto holds the final
                // selection when it is read below.
                obj.ShowDialog();


                if (obj.lstProduto.Count > 0)
                {
                    List<ProdutoComposicao> listcomposicao = new List<ProdutoComposicao>();


                    try
                    {

                        // Copies the child product's code, group name and sequence key into the
                        // composition line; every line starts at quantity 1.
                        foreach (Produto pp in obj.lstProduto)
                        {
                            ProdutoComposicao comp = new ProdutoComposicao();

                            comp.cod_produto_filho = pp.cod_produto;
                            comp.nome_grupo_filho = pp.nome_grupo;
                            comp.prod_filho = pp.seq_cod_produto;
                            comp.qtde = 1;

                            listcomposicao.Add(comp);

                        }



                    }
                    catch (Exception ex)
                    {
                        // A failure while building the lines cancels the whole batch, so the grid
                        // never gets a partial list.
                        MessageBox.Show("Erro ao carregar produtos..."+ex.Message,"Atenção...",MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    

                    try
                    {
                        // The whole list goes to the grid in one call, and errors from it are
                        // reported separately from errors while building the lines.
                        NovosItensNoGridProdutoComposicao(listcomposicao);   
                    }
                    catch (Exception ee) {
                        MessageBox.Show("Ocorreu o seguinte erro..."+ee.Message,"Atenção...",MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }

                obj.Dispose();


            }
            catch
            {

            }

        }

        /// <summary>
        /// Enter or Tab in the composition grid moves to the image tab and puts focus on the browse
        /// button, so keyboard entry continues on the next tab.
        /// </summary>
        private void dtgProdutoComposicao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                this.tbcProduto.SelectedTab = this.tabImagem;
                this.BtnProcurar.Focus();
            }

        }

        /// <summary>
        /// Enter or Tab in the product type combo jumps to the tax situation tab and focuses the
        /// IPI combo, the next field in keyboard order.
        /// </summary>
        private void cboTipoProd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                this.tbcProduto.SelectedTab = this.tabSitTrubutaria;
                this.cboSitTributIPI.Focus();
            }

        }

        /// <summary>
        /// Lets the user pick an existing product by name and copies that product's composition
        /// onto the one being edited.
        /// </summary>
        private void btnCarregarComp_Click(object sender, EventArgs e)
        {
            frmConsultaProdutoNome frm = new frmConsultaProdutoNome(string.Empty, this._CodEmp, true);
            frm.ShowDialog();

            // A null _ret_seq_cod_produto means the search closed without a choice, so nothing is
            // copied.
            if (frm._ret_seq_cod_produto!=null)
            {
                int codcomp = 0;

                try
                {
                    // The returned key is text. If it does not parse as an int, the error is shown
                    // and CopiarComposicao is never called with 0.
                    codcomp = int.Parse(frm._ret_seq_cod_produto);
                }
                catch (Exception ex) {
                    MessageBox.Show("Ocorreu o seguinte erro..."+ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                CopiarComposicao(codcomp);
            }


        }

        /// <summary>
        /// Puts every field back to its blank or default state for a new entry. Combo boxes with a
        /// placeholder go to index 0, and optional combos go to -1 (no selection).
        /// </summary>
        private void LimparCampos()
        {
            // Index 0 is the "..." placeholder that CarregarFamilia puts first; for the unit combo
            // it is the blank item from CarregarMedidas.
            this.cboFamiliaProd.SelectedIndex = 0;
            this.cboUddMedida.SelectedIndex = 0;
            // The tax unit combo gets no selection at all, not the blank item, which matches how
            // CarregarProduto treats a product with no tax unit.
            this.cboUddMedidaTributaria.SelectedIndex = -1;
            this.cboSitTributICMS.SelectedIndex = 0;
            this.cboSitTributIPI.SelectedIndex = 0;
            this.cboSitTributCofins.SelectedIndex = 0;
            this.cboSitTributPis.SelectedIndex = 0;
            this.txtPesoBruto.Text = string.Empty;
            this.txtPesoLiquido.Text = string.Empty;
            // While editing an existing product (bAlteracao true) the code box keeps its value, so
            // only the other fields are cleared.
            if(!this.bAlteracao)
                this.txtCodProd.Text = string.Empty;
            this.txtNomeProd.Text = string.Empty;
            this.txtNomeTecnico.Text = string.Empty;
            this.txtEstoqueMinimo.Text = string.Empty;
            this.txtEsoqueSegur.Text = string.Empty;
            this.txtLocalEst.Text = string.Empty;
            this.txtSubLocal.Text = string.Empty;
            this.txtGaveta.Text = string.Empty;
            this.ImgProd.ImageLocation = string.Empty;
            this.txtImg.Text = string.Empty;
            
            
            this.txtIVA.Text = string.Empty;
            this.chkIsentoICMS.Checked = false;
            this.chkIsentoIPI.Checked = false;
            this.txtICMS.Text = string.Empty;
            this.txtIPI.Text = string.Empty;
            this.txtPercCofins.Text = string.Empty;
            this.txtPercPis.Text = string.Empty;
            this.txtComissao.Text = string.Empty;
            this.txtComissaoGerente.Text = string.Empty;
            // Prices are reset to a formatted zero with the configured decimal places, not to
            // empty text as the other numeric boxes are.
            this.txtPrecoMenorVenda.Text =Utilitario.Instance.FormatarValorParaTexto(this._CasasDecimais,0);
            this.txtPrecoVenda.Text = Utilitario.Instance.FormatarValorParaTexto(this._CasasDecimais,0);
            this.txtValorEstoque.Text = string.Empty;
            this.txtUltimoPreco.Text = string.Empty;
            this.txtSaldoEstoque.Text = string.Empty;
            this.txtSaldoReserva.Text = string.Empty;
            this.txtCodBarrasProduto.Text = string.Empty;
            this.tbcProduto.SelectedIndex = 0;
            // Unbinding and hiding the search grid leaves nothing for CarregarProduto to read
            // until a new search fills it.
            this.dtGrdProduto.DataSource = null;
            this.dtGrdProduto.Visible = false;
            this.cboFamiliaFiltro.Focus();
            this.txtNCM.Text = string.Empty;
            this.txtRedBC.Text = string.Empty;
            this.txtEspecificacoes.Text = string.Empty;
            this.txtDadosFabricante.Text = string.Empty;
            cboPaisOrigem.SelectedIndex = -1;
            cboMoedaOrigem.SelectedIndex = -1;
            this.txtPrecoMoedaOrig.Text = string.Empty;
            this.txtPercLucroMin.Text = string.Empty;
            this.txtPercLucroMed.Text = string.Empty;
            this.txtPercLucroMax.Text = string.Empty;
            this.txtCodProdANP.Text = string.Empty;
            this.txtNomeProdutoANP.Text = string.Empty;
            this.txtPercentualGLP.Text = string.Empty;
            this.txtPercentualGLGNi.Text = string.Empty;
            this.txtPercentualGLGNn.Text = string.Empty;
            this.txtValorPartida.Text = string.Empty;
            this.cboOrigem.SelectedIndex = -1;
            // Setting Checked does not raise CheckedChanged when the box is already checked, so
            // the handler is called directly to make the controls that depend on it match the
            // active state every time.
            this.chkProdutoAtivo.Checked = true;
            this.chkProdutoAtivo_CheckedChanged(null,null);
            this.txtDesativadoMotivo.Text = string.Empty;
            this.LimparCamposProdutoComposicao();
            this.dtgListaPreco.AutoGenerateColumns = false;
            // A fresh empty list clears the price list grid. AutoGenerateColumns is set first so
            // only the designer's columns are kept.
            this.dtgListaPreco.DataSource = new List<ListaPrecoItens>();
            try
            {
                // An empty list clears the CEST choices; CarregarProduto reloads them from the
                // product's NCM.
                this.cboCest.DataSource = new List<NcmCest>();
            }
            catch { }

            this.chkICMSPauta.Checked = false;
            this.txtVlrPauta.Text = string.Empty;
            this.txtPercRedBCSt.Text = string.Empty;
            // The pauta value and ST base reduction boxes start disabled because the ICMS pauta
            // box has just been unchecked.
            this.txtVlrPauta.Enabled = false;
            this.txtPercRedBCSt.Enabled = false;
            this.txtCaminho.Text = string.Empty;
            this.cboProducaoEscala.SelectedIndex = -1;
            this.txtCnpjFabricante.Text = string.Empty;
            this.txtCodBeneficioFiscal.Text = string.Empty;
            this.txtFatorConversao.Text = "";
            this.lblCadastradoPor.Text = string.Empty;            
            this.lblAlteradoPor.Text = string.Empty;
            this.lblDataCadastro.Text = string.Empty;
            this.lblDataAlteracao.Text = string.Empty;
        }

        /// <summary>
        /// Loads all units of measure into the sale unit and tax unit combo boxes, each with a
        /// blank first entry. Any failure leaves the combos as they were.
        /// </summary>
        private void CarregarMedidas()
        {
            try
            {

                List<UnidadeMedida> lstItens = new List<UnidadeMedida>();
                List<UnidadeMedida> lstRetorno = UnidadeMedidaFacade.Instance.ListUnidadeMedida(new UnidadeMedida());

                lstItens = new List<UnidadeMedida>(lstRetorno);

                // Each combo gets its own list object. Two ComboBoxes bound to the same list share
                // one CurrencyManager, so selecting in one would move the other. The blank item
                // itself is one shared instance.
                List<UnidadeMedida> lstCombo = new List<UnidadeMedida>();
                List<UnidadeMedida> lstCombo2 = new List<UnidadeMedida>();
                // An empty name, not none: Mono's list shows an item whose DisplayMember value is null as its type name
                // (Windows shows it empty).
                UnidadeMedida item = new UnidadeMedida() { nome_unidade = string.Empty };

                lstCombo.Add(item);
                lstCombo2.Add(item);


                foreach (UnidadeMedida i in lstItens)
                {
                    lstCombo.Add(i);
                    lstCombo2.Add(i);
                }


                // DisplayMember and ValueMember are set before DataSource so binding uses the
                // right properties from the start. SelectedValue then works with cod_unidade.
                this.cboUddMedida.DisplayMember = "nome_unidade";
                this.cboUddMedida.ValueMember = "cod_unidade";
                this.cboUddMedida.DataSource = lstCombo;

                this.cboUddMedidaTributaria.DisplayMember = "nome_unidade";
                this.cboUddMedidaTributaria.ValueMember = "cod_unidade";
                this.cboUddMedidaTributaria.DataSource = lstCombo2;

            }
            catch { }
        }

        /// <summary>
        /// Fetches every product type and builds a list with a "..." entry first, followed by the
        /// fetched types in the order the facade returns them. Errors are swallowed.
        /// </summary>
        private void CarregarTipoProduto()
        {
            try {

                List<TipoProduto> lstItens = new List<TipoProduto>();
                List<TipoProduto> lstRetorno = TipoProdutoFacade.Instance.ListTipoProduto(new TipoProduto());

                lstItens = new List<TipoProduto>(lstRetorno);

                List<TipoProduto> lstCombo = new List<TipoProduto>();

                TipoProduto item = new TipoProduto();

                item.dsc_tp_produto = "...";
                

                lstCombo.Add(item);
                

                foreach (TipoProduto i in lstItens)
                {
                    lstCombo.Add(i);
                    
                }


               
            }
            catch { }
        }
        
        
        /// <summary>
        /// Loads all product families into the edit combo and the search filter combo, each led by
        /// a "..." placeholder, which is the index 0 that LimparCampos selects. Any failure is
        /// swallowed.
        /// </summary>
        private void CarregarFamilia()
        {
            try
            {

                List<GrupoProduto> lstItens = new List<GrupoProduto>();
                List<GrupoProduto> lstRetorno = GrupoProdutoFacade.Instance.ListGrupoProduto(new GrupoProduto());

                lstItens = new List<GrupoProduto>(lstRetorno);

                List<GrupoProduto> lstCombo = new List<GrupoProduto>();
                // As with the units, the two combos get separate list objects so their selections
                // stay independent.
                List<GrupoProduto> lstCombo2 = new List<GrupoProduto>();

                GrupoProduto item = new GrupoProduto();
                item.nome_grupo = "...";

                lstCombo.Add(item);
                lstCombo2.Add(item);

                foreach (GrupoProduto i in lstItens)
                {
                    lstCombo.Add(i);
                    lstCombo2.Add(i);
                }


                this.cboFamiliaProd.DisplayMember = "nome_grupo";
                this.cboFamiliaProd.ValueMember = "cod_grupo";
                this.cboFamiliaProd.DataSource = lstCombo;

                this.cboFamiliaFiltro.DisplayMember = "nome_grupo";
                this.cboFamiliaFiltro.ValueMember = "cod_grupo";
                this.cboFamiliaFiltro.DataSource = lstCombo2;
            }
            catch { }
        }




        /// <summary>
        /// Reads the product key from the current row of the search grid, queries that product for
        /// the current company, and copies its fields into every tab. Most assignments sit in their
        /// own try so that one bad value leaves only that field unfilled.
        /// </summary>
        private void CarregarProduto(int iPos)
        {

            Produto prod = new Produto();
            List<Produto> lstProdutos = new List<Produto>();

            

            try
            {
                // Column index 4 of the grid holds seq_cod_produto. A missing current row, an
                // empty cell or non-numeric text all end up in the catch and the method returns
                // without changing anything.
                prod.seq_cod_produto = int.Parse(this.dtGrdProduto.CurrentRow.Cells[4].Value.ToString());
            }
            catch
            {
                prod = null;
            }

            if (prod == null) { return; }

            prod.fk_cod_emp = this._CodEmp;

            if (!prod.seq_cod_produto.HasValue) { return; }

            // The code box is locked once an existing product is loaded, so the key being edited
            // cannot change.
            this.txtCodProd.Enabled = false;

            lstProdutos = ProdutoFacade.Instance.ListProduto(prod);

            // Only the first returned row is used. Combo boxes are set by SelectedValue, so the
            // combos must already be bound with matching ValueMember keys.
            this.cboFamiliaProd.SelectedValue = lstProdutos[0].fk_cod_grupo;
            this.txtCodProd.Text = lstProdutos[0].cod_produto;
            this.txtNomeProd.Text = lstProdutos[0].nome_grupo;
            this.txtNomeTecnico.Text = lstProdutos[0].nome_tecnico;
            this.grpInfVenda.Visible = true;

            try
            {
                this.cboSitTributIPI.SelectedValue = lstProdutos[0].sit_tributaria_IPI;
            }
            catch { }

            try
            {
                this.cboSitTributICMS.SelectedValue = lstProdutos[0].sit_tributaria_ICMS;
            }
            catch { }

            try
            {
                this.cboSitTributPis.SelectedValue = lstProdutos[0].sit_tributaria_Pis;
            }
            catch { }

            try
            {
                this.cboSitTributCofins.SelectedValue = lstProdutos[0].sit_tributaria_Cofins;
            }
            catch { }

            try
            {
                this.cboUddMedida.SelectedValue = lstProdutos[0].fk_cod_unidade;
                // An empty tax unit code clears the tax unit selection instead of picking the
                // blank item, mirroring LimparCampos.
                if (String.IsNullOrEmpty(lstProdutos[0].fk_cod_unidade_tributaria))
                    this.cboUddMedidaTributaria.SelectedIndex = -1;
                else
                    this.cboUddMedidaTributaria.SelectedValue = lstProdutos[0].fk_cod_unidade_tributaria;
            }
            catch { }

            this.txtComissao.Text = lstProdutos[0].percent_comissao.ToString();
            this.txtComissaoGerente.Text = lstProdutos[0].perc_comissao_gerente.ToString();
            this.txtIVA.Text = lstProdutos[0].iva.ToString();
            this.txtComissao.Text = lstProdutos[0].percent_comissao.ToString();
            this.txtComissaoGerente.Text = lstProdutos[0].perc_comissao_gerente.ToString();
            // The exemption flags are stored as text, and only "S" checks the box; any other value
            // leaves it unchecked.
            this.chkIsentoICMS.Checked = lstProdutos[0].isento.Equals("S");
            this.chkIsentoIPI.Checked = lstProdutos[0].isento_ipi.Equals("S");
            this.txtICMS.Text = lstProdutos[0].percent_icms.ToString();
            this.txtIPI.Text = lstProdutos[0].percent_ipi.ToString();
            this.txtPercPis.Text = lstProdutos[0].percent_pis.ToString();
            this.txtPercCofins.Text = lstProdutos[0].percent_cofins.ToString();
            this.txtEstoqueMinimo.Text = lstProdutos[0].est_minimo.ToString();
            this.txtEsoqueSegur.Text = lstProdutos[0].est_seguranca.ToString();
            this.txtLocalEst.Text = lstProdutos[0].local_estoque;
            this.txtSubLocal.Text = lstProdutos[0].sub_local_estoque;
            this.txtGaveta.Text = lstProdutos[0].local_gaveta;

            this.ImgProd.ImageLocation = lstProdutos[0].caminho_foto;
            this.txtPrecoVenda.Text = Utilitario.Instance.FormatarValorParaTexto(this._CasasDecimais, lstProdutos[0].preco_venda);
            this.txtPrecoMenorVenda.Text = Utilitario.Instance.FormatarValorParaTexto(this._CasasDecimais, lstProdutos[0].preco_menor_venda);
            this.txtValorEstoque.Text = Utilitario.Instance.FormatarValorParaTexto(this._CasasDecimais, lstProdutos[0].valor_produto_estoque);
            this.txtUltimoPreco.Text = Utilitario.Instance.FormatarValorParaTexto(this._CasasDecimais, lstProdutos[0].vlr_unitario);
            // Stock balances always show three decimals whatever _CasasDecimais is: 5 becomes
            // "5.000", using the current culture's decimal separator.
            this.txtSaldoEstoque.Text = lstProdutos[0].saldo_produto_estoque.ToString("0.000");
            this.txtSaldoReserva.Text = lstProdutos[0].saldo_produto_reserva.ToString("0.000");

            try {
                this.txtPercLucroMin.Text = lstProdutos[0].perc_lucro_min.ToString("0.00");
            }
            catch { }
            try {
                this.txtPercLucroMed.Text = lstProdutos[0].perc_lucro_med.ToString("0.00");
            }
            catch { }
            try {
                this.txtPercLucroMax.Text = lstProdutos[0].perc_lucro_max.ToString("0.00");
            }
            catch { }

            this.txtCodBarrasProduto.Text = lstProdutos[0].cod_barras;
            this.txtNCM.Text = lstProdutos[0].ncm;

            // The CEST list depends on the NCM, so it is reloaded from the NCM text just set
            // before the stored CEST is selected. In the other order that value would not be
            // found.
            Utilitario.Instance.CarregarComboBoxCest(this.cboCest, this.txtNCM.Text.Trim());

            try
            {
                this.cboCest.SelectedValue = lstProdutos[0].cest;
            }
            catch { }

            try
            {
                this.txtRedBC.Text = lstProdutos[0].perc_red_bc.ToString("0.00");
            }
            catch { }

            try
            {
                this.txtPesoBruto.Text = lstProdutos[0].peso_bruto.ToString();
            }
            catch { }

            try
            {
                this.txtPesoLiquido.Text = lstProdutos[0].peso_liquido.ToString();
            }
            catch { }

            
            if (lstProdutos[0].caminho_foto.ToString() != string.Empty)
            {
                this.lblCaminho.Text = lstProdutos[0].caminho_foto;
            }

            try
            {
                this.txtCaminho.Text = lstProdutos[0].caminho_diretorio;
            }
            catch { }

            try
            {
                this.txtEspecificacoes.Text = lstProdutos[0].especific_tecnica;
            }
            catch { }

            try
            {
                this.cboPaisOrigem.SelectedValue = lstProdutos[0].fk_cod_pais_fabr;
            }
            catch { }

            try
            {
                this.txtDadosFabricante.Text = lstProdutos[0].dados_fabricante;
            }
            catch { }

            try
            {
                this.txtPrecoMoedaOrig.Text = lstProdutos[0].preco_moeda_orig.ToString("0.0000");
            }
            catch { }

            try
            {
                this.cboMoedaOrigem.SelectedValue = lstProdutos[0].fk_moeda_origem;
            }
            catch { }

            try
            {
                this.txtCodProdANP.Text = lstProdutos[0].cod_prod_anp;
            }
            catch { }

            try
            {
                this.txtNomeProdutoANP.Text = lstProdutos[0].nome_prod_anp;
            }
            catch { }

            try
            {
                this.txtPercentualGLP.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais,lstProdutos[0].perc_glp);
            }
            catch { }


            try
            {
                this.txtPercentualGLGNn.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais,lstProdutos[0].perc_gnn);
            }
            catch { }

            try
            {
                this.txtPercentualGLGNi.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais,lstProdutos[0].perc_gni);
            }
            catch { }

            try
            {
                // The starting value is always formatted with 2 decimals, not with _CasasDecimais.
                this.txtValorPartida.Text = Utilitario.Instance.FormatarValorParaTexto(2,lstProdutos[0].vlr_partida);
            }
            catch { }

            try
            {
                // origem_merc is used as a position in the origin combo: "2" selects the third
                // entry. Text that is not a number, or a position past the end, leaves the combo
                // with no selection.
                this.cboOrigem.SelectedIndex = int.Parse(lstProdutos[0].origem_merc);
            }
            catch { this.cboOrigem.SelectedIndex = -1; }
            
            try
            {
                // Composition errors get their own message so the rest of the product still loads.
                PopularGridProdutoComposicao(lstProdutos[0].seq_cod_produto);
            }
            catch (Exception ex){

                MessageBox.Show("Erro ao carregar composição do produto..."+ex.Message ,"Atenção...",MessageBoxButtons.OK,MessageBoxIcon.Error);
            }

            // desativado "S" unchecks Active, and any other value (including null) checks it. The
            // handler is then called directly for the same reason as in LimparCampos.
            this.chkProdutoAtivo.Checked = lstProdutos[0].desativado != "S";
            this.chkProdutoAtivo_CheckedChanged(null,null);
            this.txtDesativadoMotivo.Text = lstProdutos[0].desativado_motivo;

            try
            {
                // A non-null vlr_pauta turns on ICMS pauta mode, and only then are the pauta value
                // and ST base reduction shown. Each goes through double.Parse and two decimals, so
                // 12.5 shows as "12.50".
                this.chkICMSPauta.Checked = lstProdutos[0].vlr_pauta!=null;
                
                if (this.chkICMSPauta.Checked)
                {
                    this.txtVlrPauta.Text = double.Parse(lstProdutos[0].vlr_pauta.ToString()).ToString("0.00");
                    this.txtPercRedBCSt.Text = double.Parse(lstProdutos[0].pRedBCST.ToString()).ToString("0.00");
                }
            }
            catch { }

            try
            {
                this.dtgListaPreco.AutoGenerateColumns = false;
                // The price list items come back as a DataSet filtered by company and product, and
                // the grid binds to its first table.
                this.dtgListaPreco.DataSource = ListaPrecoItensFacade.Instance.ListaListaPrecoItens(new ListaPrecoItens()
                    { fk_cod_emp = this._CodEmp,fk_seq_cod_produto=lstProdutos[0].seq_cod_produto }).Tables[0];


            }
            catch { }

            try {
                this.cboProducaoEscala.SelectedValue = lstProdutos[0].escala_relevante;
            }
            catch{ }

            this.txtCnpjFabricante.Text = lstProdutos[0].cnpj_fabricante;
            this.txtCodBeneficioFiscal.Text = lstProdutos[0].codigo_beneficio_fiscal;

            try
            {
                // With no conversion factor the box is left empty instead of showing a formatted
                // zero.
                if (lstProdutos[0].fator_conversao_unidade.HasValue)
                    this.txtFatorConversao.Text = Utilitario.Instance.FormatarValorParaTexto(this._CasasDecimais,lstProdutos[0].fator_conversao_unidade);
                else
                    this.txtFatorConversao.Text = "";
            }
            catch { }

            // Audit labels show who created and last changed the product and when, formatted by
            // the default ToString of the date values.
            this.lblCadastradoPor.Text = lstProdutos[0].criado_por;
            
            this.lblDataCadastro.Text = lstProdutos[0].dt_criacao.ToString();
            this.lblAlteradoPor.Text = lstProdutos[0].alterado_por;
            this.lblDataAlteracao.Text = lstProdutos[0].dt_alteracao.ToString();
            
        }


        


    }
}
