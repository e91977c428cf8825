/*
 * Saves a product from the edit form and manages the grid of items that make up a product's
 * composition. Salvar reads the form's fields into a new Produto and stops with a message on the
 * first required or inconsistent value, while many optional fields fail silently. It then flattens
 * the composition grid through PopularObjetoProdutoComposicao and passes the object to
 * ProdutoFacade.SalvarProduto. Insert versus update follows whether txtCodProd is enabled, which
 * NovoProduto turns on. The composition methods share _seq_cod_produto_composicao,
 * _cod_produto_composicao and _nome_grupo_composicao as the item being entered, and rebuild the
 * grid's DataTable when items are added or cleared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public partial class FrmProduto : Form
    {
        /// <summary>
        /// Builds a fresh Produto on each call, so nothing from an earlier save carries over, and
        /// each validation stops by a plain return that leaves the form as typed. Parse errors on
        /// most optional numeric boxes are swallowed one field at a time, leaving that property as
        /// a new Produto holds it. The unit, commissions, weights, pauta value and composition stop
        /// the save instead. Anything not caught locally, including the rethrow from the price
        /// check, ends in the outer handler that shows the exception message.
        /// </summary>
        private void Salvar()  // inclusão e alterar 
        {
            try
            {
                objProduto = new Produto();
                objProduto.fk_cod_emp = this._CodEmp;

                // Index 0 counts as the unselected entry of the family combo, so a family must be
                // chosen before any other field is checked.
                if (cboFamiliaProd.SelectedIndex == 0)
                {
                    MessageBox.Show("Seleciona a Família do produto!");
                    cboFamiliaProd.Focus();
                    return;
                }
                objProduto.fk_cod_grupo = cboFamiliaProd.SelectedValue.ToString();

                if (txtCodProd.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("Deve ser informado o código do produto!");
                    txtCodProd.Focus();
                    return;
                }
                objProduto.cod_produto = txtCodProd.Text.Trim();

                if (txtNomeProd.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("Deve ser informado o nome do produto!");
                    txtNomeProd.Focus();
                    return;
                }
                objProduto.nome_grupo = txtNomeProd.Text.Trim();

                objProduto.nome_tecnico = txtNomeTecnico.Text.Trim();

                // Flags are stored as "S"/"N" strings; CopiarTributacaoUltimoProdutoCadastrado
                // reads them back with the same encoding.
                objProduto.isento = chkIsentoICMS.Checked ? "S" : "N";
                objProduto.isento_ipi = chkIsentoIPI.Checked ? "S" : "N";

                objProduto.local_estoque = txtLocalEst.Text.Trim();
                objProduto.sub_local_estoque = txtSubLocal.Text.Trim();
                objProduto.local_gaveta = txtGaveta.Text.Trim();

                // The photo path comes from the picture box's ImageLocation, not from a text box.
                objProduto.caminho_foto = this.ImgProd.ImageLocation;

                try
                {
                    // Prefixing "0" lets an empty box parse as zero: "" becomes "0", and "12"
                    // becomes "012", which is 12. A minus sign gives "0-5", which does not parse.
                    // A parse failure here is ignored so that the checks for each weight below can
                    // say which one is invalid.
                    if (Double.Parse("0" + txtPesoBruto.Text.Trim()) < Double.Parse("0" + txtPesoLiquido.Text.Trim()))
                    {
                        MessageBox.Show("'Peso Bruto' não pode ser inferior ao 'Peso Líquido'!", "Atenção...");
                        return;
                    }
                }
                catch (Exception ex)
                { }

                // Unlike prices and profit percentages, a weight that does not parse stops the
                // save.
                try
                {
                    objProduto.peso_bruto = Double.Parse("0" + txtPesoBruto.Text.Trim());
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Peso Bruto inválido!", "Atenção...");
                    return;
                }

                try
                {
                    objProduto.peso_liquido = Double.Parse("0" + txtPesoLiquido.Text.Trim());
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Peso Líquido inválido!", "Atenção...");
                    return;
                }

                // Price order is enforced only when both boxes have text. If either does not
                // parse, the rethrow sends the exception to the outer handler, which shows its
                // message, and nothing is saved.
                if (txtPrecoVenda.Text.Trim().ToString() != string.Empty && txtPrecoMenorVenda.Text.Trim().ToString() != string.Empty)
                {
                    try
                    {
                        if (Double.Parse(txtPrecoVenda.Text.Trim().ToString()) < Double.Parse(txtPrecoMenorVenda.Text.Trim().ToString()))
                        {
                            MessageBox.Show("'Preço Venda' não pode ser inferior ao 'Preço Menor Venda'!", "Atenção...");
                            txtPrecoVenda.Focus();
                            // Switches to the sales tab so the focused box is visible.
                            tbcProduto.SelectedTab = tabVendas;
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        throw;
                    }
                }

                // Prices and profit percentages have no "0" prefix, so an empty or invalid box
                // throws and the property is simply left unset.
                try
                {
                    objProduto.preco_venda = Double.Parse(txtPrecoVenda.Text.Trim().ToString());
                }
                catch
                { }

                try
                {
                    objProduto.preco_menor_venda = Double.Parse(txtPrecoMenorVenda.Text.Trim().ToString());
                }
                catch
                { }

                try
                {
                    objProduto.perc_lucro_min = Double.Parse(txtPercLucroMin.Text.Trim());
                }
                catch
                { }

                try
                {
                    objProduto.perc_lucro_med = Double.Parse(txtPercLucroMed.Text.Trim());
                }
                catch
                { }

                try
                {
                    objProduto.perc_lucro_max = Double.Parse(txtPercLucroMax.Text.Trim());
                }
                catch
                { }

                // Writes the parsed percentages back formatted with two decimals in the current
                // culture, e.g. 12.5 shows as 12.50. The form changes this way even when a later
                // check stops the save.
                try
                {
                    txtPercLucroMed.Text = objProduto.perc_lucro_med.ToString("0.00");
                }
                catch (Exception ex)
                {
                }

                try
                {
                    txtPercLucroMax.Text = objProduto.perc_lucro_max.ToString("0.00");
                }
                catch (Exception ex)
                {}

                // NovoProduto enables the code box for a new product. A disabled box means an
                // existing product is being changed, so flag_inclusao is "S" only for an
                // inclusion.
                if ((txtCodProd.Enabled) == true)
                {
                    objProduto.flag_inclusao = "S";
                }
                else
                {
                    objProduto.flag_inclusao = "N";
                }

                // The NCM lookup runs before the required check further down, so an empty box goes
                // through NcmValida first. Any lookup failure is reported as a code that does not
                // exist.
                if (NcmValida() == false)
                {
                    MessageBox.Show("Código NCM não existe!", "Atenção...");
                    txtNCM.Focus();
                    return;
                }
                objProduto.ncm = txtNCM.Text.Trim();
                try
                {
                    // With no CEST selected, SelectedValue is null and ToString throws. The catch
                    // leaves cest unset, so CEST is optional.
                    objProduto.cest = cboCest.SelectedValue.ToString();
                }
                catch (Exception ex)
                {

                }

                // The barcode test uses the untrimmed text, so a box holding only spaces still
                // assigns an empty string.
                if (txtCodBarrasProduto.Text != string.Empty)
                {
                    objProduto.cod_barras = txtCodBarrasProduto.Text.Trim();
                }

                try
                {
                    // No selected unit gives a null SelectedValue, whose ToString throws; that
                    // failure is what produces the required-unit message.
                    objProduto.fk_cod_unidade = cboUddMedida.SelectedValue.ToString();
                }
                catch
                {
                    MessageBox.Show("É obrigatório informar a unidade de medida!", "Informação...");
                    cboUddMedida.Focus();
                    return;
                }

                try
                {
                    // With no selection in the tax unit combo, null is stored explicitly.
                    if (cboUddMedidaTributaria.SelectedIndex > -1)
                        objProduto.fk_cod_unidade_tributaria = cboUddMedidaTributaria.SelectedValue.ToString();
                    else
                        objProduto.fk_cod_unidade_tributaria = null;
                }
                catch
                {
                }

                try
                {
                    objProduto.sit_tributaria_IPI = cboSitTributIPI.SelectedValue.ToString();
                }
                catch
                { }

                try
                {
                    objProduto.sit_tributaria_ICMS = cboSitTributICMS.SelectedValue.ToString();
                }
                catch
                { }

                try
                {
                    // The PIS percentage is read only when a PIS situation value exists, so a
                    // typed percentage is ignored without one. COFINS below follows the same
                    // scheme.
                    if (cboSitTributPis.SelectedValue != null)
                    {
                        objProduto.sit_tributaria_Pis = cboSitTributPis.SelectedValue.ToString();
                        try
                        {
                            objProduto.percent_pis = Double.Parse("0" + txtPercPis.Text.Trim());
                        }
                        catch
                        { }
                    }
                }
                catch (Exception ex)
                {
                }

                try
                {
                    if (cboSitTributCofins.SelectedValue != null)
                    {
                        objProduto.sit_tributaria_Cofins = cboSitTributCofins.SelectedValue.ToString();
                        try
                        {
                            objProduto.percent_cofins = Double.Parse("0" + txtPercCofins.Text.Trim());
                        }
                        catch
                        { }
                    }
                }
                catch (Exception ex)
                {
                }

                #region Comissão
                // Commissions differ from the other percentages: an empty box means 0, and text
                // that does not parse stops the save instead of being skipped.
                try
                {
                    if (txtComissao.Text.Trim() != string.Empty)
                    {
                        objProduto.percent_comissao = Double.Parse(txtComissao.Text.Trim());
                    }
                    else
                    {
                        objProduto.percent_comissao = 0;
                    }
                }
                catch
                {
                    MessageBox.Show("Percentual de comissão do vendedor inválido!", "Informação...");
                    return;
                }

                try
                {
                    if (txtComissaoGerente.Text.Trim() != string.Empty)
                    {
                        objProduto.perc_comissao_gerente = Double.Parse(txtComissaoGerente.Text.Trim());
                    }
                    else
                    {
                        objProduto.perc_comissao_gerente = 0;
                    }
                }
                catch
                {
                    MessageBox.Show("Percentual de comissão do gerente inválido!", "Informação...");
                    return;
                }
                #endregion

                // Exempt products never send an ICMS or IPI percentage, whatever the box holds.
                if (chkIsentoICMS.Checked == false)
                {
                    try
                    {
                        objProduto.percent_icms = Double.Parse(txtICMS.Text.Trim());
                    }
                    catch
                    { }
                }

                if (chkIsentoIPI.Checked == false)
                {
                    try
                    {
                        objProduto.percent_ipi = Double.Parse(txtIPI.Text.Trim());
                    }
                    catch
                    { }
                }

                // Only a positive minimum stock is sent, so zero or empty leaves est_minimo unset.
                // Unlike the commission fields, an invalid value here shows a message but the save
                // goes on. Safety stock below works the same way.
                try
                {
                    if (Double.Parse("0" + txtEstoqueMinimo.Text.Trim()) > 0)
                    {
                        objProduto.est_minimo = Double.Parse("0" + txtEstoqueMinimo.Text.Trim());
                    }
                }
                catch
                {
                    MessageBox.Show("Estoque mínimo inválido!", "Informação...");
                }
                try
                {
                    if (Double.Parse("0" + txtEsoqueSegur.Text.Trim()) > 0)
                    {
                        objProduto.est_seguranca = Double.Parse("0" + txtEsoqueSegur.Text.Trim());
                    }
                }
                catch
                {
                    MessageBox.Show("Estoque de segurança inválido!", "Informação...");
                }

                try
                {
                    // Underscores are removed before parsing, and the positive check treats an empty
                    // or zero box as "no IVA" and leaves iva unset.
                    if (Double.Parse("0" + txtIVA.Text.Replace("_", "").Trim()) > 0)
                    {
                        objProduto.iva = Double.Parse("0" + txtIVA.Text.Replace("_", "").Trim());
                    }
                }
                catch
                {
                    MessageBox.Show("IVA inválido!", "Informação...");
                }

                // Reached only if NcmValida accepted the text, so this message appears only when
                // the lookup returns rows for an empty code.
                if (txtNCM.Text.ToString() == string.Empty)
                {
                    MessageBox.Show("Código do NCM é obrigatório!", "Informação...");
                    txtNCM.Focus();
                    return;
                }

                objProduto.especific_tecnica = txtEspecificacoes.Text.Trim();

                try
                {
                    objProduto.fk_cod_pais_fabr = cboPaisOrigem.SelectedValue.ToString();
                }
                catch
                { }
                objProduto.dados_fabricante = txtDadosFabricante.Text.Trim();

                try
                {
                    objProduto.fk_moeda_origem = int.Parse(cboMoedaOrigem.SelectedValue.ToString());
                }
                catch
                { }
                try
                {
                    objProduto.preco_moeda_orig = Double.Parse(txtPrecoMoedaOrig.Text.Trim());
                }
                catch
                { }

                #region Grid Itens da Embalagem
                // The composition grid is flattened into objProduto here. An error in it, such as
                // an empty cell, stops the save with the exception message.
                try
                {
                    PopularObjetoProdutoComposicao(ref objProduto);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Ocorreu o seguinte erro..." + ex.Message, "Atenção....", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                #endregion

                objProduto.cod_prod_anp = txtCodProdANP.Text.Trim();
                objProduto.nome_prod_anp = txtNomeProdutoANP.Text.Trim();

                try
                {
                    objProduto.perc_glp = Double.Parse(txtPercentualGLP.Text.Trim());
                }
                catch
                { }

                try
                {
                    objProduto.perc_gnn = Double.Parse(txtPercentualGLGNn.Text.Trim());
                }
                catch
                { }

                try
                {
                    objProduto.perc_gni = Double.Parse(txtPercentualGLGNi.Text.Trim());
                }
                catch
                { }

                try
                {
                    objProduto.vlr_partida = Double.Parse(txtValorPartida.Text.Trim());
                }
                catch
                { }

                // The stored origin is the combo's position, not its value: the third entry is
                // stored as "2", and no selection defaults to "0". The combo's item order
                // therefore has to line up with the origin codes.
                if (cboOrigem.SelectedIndex != -1)
                {
                    objProduto.origem_merc = cboOrigem.SelectedIndex.ToString();
                }
                else
                {
                    objProduto.origem_merc = "0";
                }

                // The check box means active, so the flag is inverted: checked stores desativado
                // "N". ConsultaProdutos filters on the same "N".
                objProduto.desativado = this.chkProdutoAtivo.Checked ? "N" : "S";
                // An empty reason leaves desativado_motivo unset rather than clearing it.
                if (!this.txtDesativadoMotivo.Text.Trim().Equals(string.Empty)) objProduto.desativado_motivo = this.txtDesativadoMotivo.Text.Trim();
                

                // The pauta value is required only when ICMS by pauta is checked; then an invalid
                // value stops the save and focuses the box.
                if (chkICMSPauta.Checked == true)
                {
                    try
                    {
                        objProduto.vlr_pauta = Double.Parse(txtVlrPauta.Text.Trim());
                    }
                    catch
                    {
                        MessageBox.Show("Valor da Pauta inválido!");
                        txtVlrPauta.Focus();
                        return;
                    }
                }

                objProduto.caminho_diretorio = txtCaminho.Text.Trim();

                // When the relevant-scale combo holds "N", a manufacturer CNPJ must remain after
                // TiraEspeciais. For any other value or no selection it is optional.
                if (cboProducaoEscala.SelectedValue != null)
                {
                    if (cboProducaoEscala.SelectedValue.ToString() == "N" && FuncoesGerais.Instance.TiraEspeciais(txtCnpjFabricante.Text) == string.Empty)
                    {
                        MessageBox.Show("CNPJ do Fabricante não informado!", "Atenção....", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                try
                {
                    // An empty selected value is stored as null; a null SelectedValue throws and
                    // leaves escala_relevante unset.
                    objProduto.escala_relevante = cboProducaoEscala.SelectedValue.ToString() == string.Empty ? null : cboProducaoEscala.SelectedValue.ToString();
                }
                catch
                { }

                try
                {
                    string sCnpjFabricante = FuncoesGerais.Instance.TiraEspeciais(txtCnpjFabricante.Text);
                    // A CNPJ that is empty after TiraEspeciais is stored as null instead of an
                    // empty string.
                    objProduto.cnpj_fabricante = sCnpjFabricante == string.Empty ? null : sCnpjFabricante;
                }
                catch
                { }

                try
                {
                    objProduto.codigo_beneficio_fiscal = txtCodBeneficioFiscal.Text == string.Empty ? null : txtCodBeneficioFiscal.Text;
                }
                catch
                { }

                try
                {
                    // An empty factor is stored as a null double; text that does not parse leaves
                    // the property unset.
                    objProduto.fator_conversao_unidade = string.IsNullOrEmpty(txtFatorConversao.Text) ? new Nullable<double>() : Double.Parse(txtFatorConversao.Text.Trim());
                }
                catch
                { }

                // Both audit fields get the current login on every save, whether inclusion or
                // change.
                objProduto.criado_por = _Login;
                objProduto.alterado_por = _Login;

                // The facade answers with a string: a number is read as the save result, and any
                // other text is shown as an error message.
                string ret = ProdutoFacade.Instance.SalvarProduto(objProduto);

                try
                {
                    // Traced: "15" parses and is positive, so the form is reset and success is
                    // shown. Non-numeric text fails int.Parse, is shown as is, and the method
                    // returns. "0" parses but is not positive, so no message appears and the
                    // method goes on to the refresh below.
                    if (int.Parse(ret) > 0)
                    {
                        if (txtCodProd.Enabled == true)
                        {
                            LimparCampos();
                        }
                        this.HabilitarCampos(txtCodProd.Enabled);
                        MessageBox.Show("Registro salvo com sucesso!", "Informação...");
                    }
                }
                catch
                {
                    MessageBox.Show(ret, "Informação...");
                    return;
                }

                // The filter values are saved before LimparCampos and restored after it and after
                // the tax copy, so the user's search stays in place.
                string auxCod = txtCodProdFiltro.Text;
                string auxDesc = txtNomeProdFiltro.Text;
                int auxfamilia = cboFamiliaFiltro.SelectedIndex;

                LimparCampos();
                this.CopiarTributacaoUltimoProdutoCadastrado();
                txtCodProdFiltro.Text = auxCod;
                txtNomeProdFiltro.Text = auxDesc;
                cboFamiliaFiltro.SelectedIndex = auxfamilia;
                dtGrdProduto.Visible = true;
                // The list is queried again only when it already has rows and some filter is set,
                // so a grid the user was browsing shows the saved changes.
                if (dtGrdProduto.Rows.Count > 0 && (txtCodProdFiltro.Text.Trim() != string.Empty ||
                      txtNomeProdFiltro.Text.Trim() != string.Empty || cboFamiliaFiltro.SelectedValue != null))
                {
                    this.ConsultaProdutos();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu o seguinte erro: " + ex.Message, "Atenção...");
            }
        }

        /// <summary>
        /// Toggles only the code box, which also switches Salvar between inclusion and change.
        /// </summary>
        private void HabilitarCampos(bool Habilita)
        {
            txtCodProd.Enabled = Habilita;
        }

        /// <summary>
        /// Enables and empties the code box for a new product, clears the form, hides the sales
        /// info group, then may prefill tax fields. The copy runs after LimparCampos, so the
        /// suggested tax values are the last thing written to the form.
        /// </summary>
        private void NovoProduto()
        {

            tbcProduto.SelectedTab = tabGeral;
            txtCodProd.Enabled = true;
            txtCodProd.Text = string.Empty;

            LimparCampos();
            cboFamiliaProd.Focus();
            grpInfVenda.Visible = false;

            this.CopiarTributacaoUltimoProdutoCadastrado();
        }

        /// <summary>
        /// Builds a filter Produto with only the non-empty criteria plus the company, so blank
        /// boxes do not restrict the list. The active-only check box sends desativado "N", the same
        /// encoding Salvar writes. Grid columns are predefined, so AutoGenerateColumns is off and
        /// bound columns take their fields by name. Any error hides the grid instead of showing a
        /// message.
        /// </summary>
        private void ConsultaProdutos()
        {
            try
            {
                Produto produto = new Produto();
                DataSet ds = new DataSet();

                if (!txtCodProdFiltro.Text.Trim().Equals(string.Empty))
                {
                    produto.cod_produto = txtCodProdFiltro.Text.Trim();
                }

                if (!txtNomeProdFiltro.Text.Trim().Equals(string.Empty))
                {
                    produto.nome_grupo = txtNomeProdFiltro.Text.Trim();
                }

                if (cboFamiliaFiltro.SelectedValue != null)
                {
                    produto.fk_cod_grupo = cboFamiliaFiltro.SelectedValue.ToString();
                }
                if (chkExibirProdutosAtivos.Checked) produto.desativado = "N";

                produto.fk_cod_emp = this._CodEmp;

                ds = ProdutoFacade.Instance.ListaProduto(produto);

                if (ds.Tables[0].Rows.Count > -1)
                {
                    this.dtGrdProduto.Visible = true;
                    this.dtGrdProduto.AutoGenerateColumns = false;
                    this.dtGrdProduto.DataSource = ds.Tables[0];
                }
                else
                {
                    this.dtGrdProduto.Visible = false;
                }
            }
            catch (Exception ErroNoEvento)
            {
                this.dtGrdProduto.Visible = false;
            }
        }

        private void CarregaNcm()
        {
            Ncm objVO = new Ncm();
            DataSet ds = NcmFacade.Instance.ListaNcm(objVO);

            if (ds.Tables[0].Rows.Count > 0)
            {

            }

        }

        /// <summary>
        /// Returns true when the facade lists at least one NCM for the trimmed code. Any exception,
        /// including a database failure, returns false, which Salvar reports as an unknown code.
        /// </summary>
        private bool NcmValida()
        {
            try
            {
                Ncm objVO = new Ncm();
                objVO.cod_ncm = txtNCM.Text.Trim();
                DataSet ds = NcmFacade.Instance.ListaNcm(objVO);

                return (ds.Tables[0].Rows.Count > 0);
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// Fills the IPI combo with a "..." placeholder first, whose value is whatever a new
        /// SituacaoTribut_IPI holds. Each loaded item's description is overwritten in place with
        /// its code in front: code "50" with description "abc" shows "50 - abc". The List copy
        /// holds the same objects, so the facade's items are the ones changed. Errors are swallowed
        /// and leave the combo as it was.
        /// </summary>
        private void CarregarSitTributIPI()
        {
            try
            {
                List<SituacaoTribut_IPI> lstVO = new List<SituacaoTribut_IPI>();
                List<SituacaoTribut_IPI> list = SituacaoTribut_IPIFacade.Instance.ListSituacaoTribut_IPI(new SituacaoTribut_IPI());
                lstVO = new List<SituacaoTribut_IPI>(list);

                List<SituacaoTribut_IPI> lstNovo = new List<SituacaoTribut_IPI>();
                SituacaoTribut_IPI objTrib = new SituacaoTribut_IPI();
                objTrib.descr = "...";
                lstNovo.Add(objTrib);

                foreach (SituacaoTribut_IPI obj in lstVO)
                {
                    obj.descr = obj.sit_tribut_ipi + " - " + obj.descr;
                    lstNovo.Add(obj);
                }

                this.cboSitTributIPI.DisplayMember = "descr";
                this.cboSitTributIPI.ValueMember = "sit_tribut_ipi";
                this.cboSitTributIPI.DataSource = lstNovo;
            }
            catch (Exception erro)
            {
            }
        }

        /// <summary>
        /// Uses the same placeholder and "code - description" display as the IPI loader, but asks
        /// for the ICMS situations of the current company.
        /// </summary>
        private void CarregarSitTributICMS()
        {
            try
            {
                List<SituacaoTribut_ICMS> lstVO = new List<SituacaoTribut_ICMS>();
                SituacaoTribut_ICMS obj = new SituacaoTribut_ICMS();
                obj.fk_cod_emp = this._CodEmp;
                List<SituacaoTribut_ICMS> list = SituacaoTribut_ICMSFacade.Instance.ListSituacaoTribut_ICMS(obj);
                lstVO = new List<SituacaoTribut_ICMS>(list);

                List<SituacaoTribut_ICMS> lstNovo = new List<SituacaoTribut_ICMS>();
                SituacaoTribut_ICMS objTrib = new SituacaoTribut_ICMS();
                objTrib.descr = "...";
                lstNovo.Add(objTrib);

                foreach (SituacaoTribut_ICMS obje in lstVO)
                {
                    obje.descr = obje.sit_tribut_icms + " - " + obje.descr;
                    lstNovo.Add(obje);
                }

                this.cboSitTributICMS.DisplayMember = "descr";
                this.cboSitTributICMS.ValueMember = "sit_tribut_icms";
                this.cboSitTributICMS.DataSource = lstNovo;
            }
            catch (Exception erro)
            {
            }

        }

        /// <summary>
        /// Checks the typed code with JaExisteProdutoCadastrado. When the code is free, focus moves
        /// on to the name; nothing here reserves the code, so a later save can still find it taken.
        /// When it is already used, the code is selected for retyping.
        /// </summary>
        private void ProdutoJaCadastrado()
        {

            Produto objVO = new Produto();
            objVO.cod_produto = txtCodProd.Text;

            if (ProdutoFacade.Instance.JaExisteProdutoCadastrado(objVO) == false)
            {
                MessageBox.Show("Código disponível até o momento!", "Informação...");
                txtNomeProd.Focus();
            }
            else
            {
                MessageBox.Show("Código de Produto já cadastrado para outro Produto!", "Atenção...");
                txtCodProd.Focus();
                txtCodProd.SelectAll();
            }
        }

        /// <summary>
        /// Loads PIS situations with the same pattern as IPI. The combo value is sit_tribut_pis,
        /// which Salvar tests to decide whether the PIS percentage is sent.
        /// </summary>
        private void CarregarSitTributPIS()
        {
            try
            {
                List<SituacaoTribut_Pis> lstVO = new List<SituacaoTribut_Pis>();
                List<SituacaoTribut_Pis> list = SituacaoTribut_PisFacade.Instance.ListSituacaoTribut_Pis(new SituacaoTribut_Pis());
                lstVO = new List<SituacaoTribut_Pis>(list);

                List<SituacaoTribut_Pis> lstNovo = new List<SituacaoTribut_Pis>();
                SituacaoTribut_Pis objTrib = new SituacaoTribut_Pis();
                objTrib.descr = "...";
                lstNovo.Add(objTrib);

                foreach (SituacaoTribut_Pis obj in lstVO)
                {
                    obj.descr = obj.sit_tribut_pis + " - " + obj.descr;
                    lstNovo.Add(obj);
                }

                this.cboSitTributPis.DisplayMember = "descr";
                this.cboSitTributPis.ValueMember = "sit_tribut_pis";
                this.cboSitTributPis.DataSource = lstNovo;
            }
            catch (Exception erro)
            {
            }

        }

        /// <summary>
        /// Loads COFINS situations with the same placeholder and display pattern. Salvar reads
        /// percent_cofins only when this combo has a value.
        /// </summary>
        private void CarregarSitTributCofins()
        {
            try
            {
                List<SituacaoTribut_Cofins> lstVO = new List<SituacaoTribut_Cofins>();
                List<SituacaoTribut_Cofins> list = SituacaoTribut_CofinsFacade.Instance.ListSituacaoTribut_Cofins(new SituacaoTribut_Cofins());
                lstVO = new List<SituacaoTribut_Cofins>(list);

                List<SituacaoTribut_Cofins> lstNovo = new List<SituacaoTribut_Cofins>();
                SituacaoTribut_Cofins objTrib = new SituacaoTribut_Cofins();
                objTrib.descr = "...";
                lstNovo.Add(objTrib);

                foreach (SituacaoTribut_Cofins obj in lstVO)
                {
                    obj.descr = obj.sit_tribut_cofins + " - " + obj.descr;
                    lstNovo.Add(obj);
                }

                this.cboSitTributCofins.DisplayMember = "descr";
                this.cboSitTributCofins.ValueMember = "sit_tribut_cofins";
                this.cboSitTributCofins.DataSource = lstNovo;
            }
            catch (Exception erro)
            {
            }
        }

        /// <summary>
        /// Acts only when the company's sugerir_tributacao_produto is "S" in any case, and copies
        /// tax settings from the first product ListProdutoCopiaTributacao returns. The company list
        /// is indexed at 0 without a check, so an empty list throws out of this method to the
        /// caller.
        /// </summary>
        private void CopiarTributacaoUltimoProdutoCadastrado()
        {
            Empresa objEmpresa = new Empresa();
            objEmpresa.cod_emp = this._CodEmp;
            List<Empresa> lstEmpresa = EmpresaFacade.Instance.ListEmpresa(objEmpresa);
            if (lstEmpresa[0].sugerir_tributacao_produto.ToUpper() == "S")
            {
                Produto objProd = new Produto();
                objProd.fk_cod_emp = this._CodEmp;
                List<Produto> prod = ProdutoFacade.Instance.ListProdutoCopiaTributacao(objProd);

                if (prod.Count > 0)
                {
                    try
                    {
                        // Each combo is set in its own try, so a code missing from one combo does
                        // not stop the others.
                        cboSitTributIPI.SelectedValue = prod[0].sit_tributaria_IPI;
                    }
                    catch
                    {
                    }

                    try
                    {
                        cboSitTributICMS.SelectedValue = prod[0].sit_tributaria_ICMS;
                    }
                    catch
                    {
                    }

                    try
                    {
                        cboSitTributPis.SelectedValue = prod[0].sit_tributaria_Pis;
                    }
                    catch
                    {
                    }

                    try
                    {
                        cboSitTributCofins.SelectedValue = prod[0].sit_tributaria_Cofins;
                    }
                    catch
                    {
                    }

                    // These assignments share one try, so a failure partway, such as a null
                    // isento, leaves the remaining boxes unchanged.
                    try
                    {
                        this.txtIVA.Text = prod[0].iva.ToString();
                        this.chkIsentoICMS.Checked = prod[0].isento.Equals("S");
                        this.chkIsentoIPI.Checked = prod[0].isento_ipi.Equals("S");
                        this.txtICMS.Text = prod[0].percent_icms.ToString();
                        this.txtIPI.Text = prod[0].percent_ipi.ToString();
                        this.txtPercPis.Text = prod[0].percent_pis.ToString();
                        this.txtPercCofins.Text = prod[0].percent_cofins.ToString();
                        this.txtRedBC.Text = prod[0].perc_red_bc.ToString();
                    }
                    catch
                    {
                    }

                }

            }
        }

        #region Itens de Composição do Produto
        /// <summary>
        /// Opens the product search modally, seeded with the current description and the company.
        /// When a product comes back, its sequence, code and name become the pending composition
        /// item in the shared fields. A null sequence leaves the entry untouched. The sequence must
        /// be an integer string, or int.Parse throws out of this method.
        /// </summary>
        private void ConsultaProdutoComposicao()
        {
            frmConsultaProdutoNome frmConProd = new frmConsultaProdutoNome(txtDescricaoProduto.Text.ToString().Trim(), _CodEmp);
            frmConProd.ShowDialog();

            if (frmConProd._ret_seq_cod_produto != null)
            {
                _seq_cod_produto_composicao = int.Parse(frmConProd._ret_seq_cod_produto);
                _cod_produto_composicao = frmConProd._ret_codigo;
                _nome_grupo_composicao = frmConProd._ret_descricao.ToString();

                txtCodProduto.Text = _cod_produto_composicao;
                txtDescricaoProduto.Text = _nome_grupo_composicao;
            }
        }

        /// <summary>
        /// Returns an empty table whose column names match those the other composition methods use
        /// to read the grid. EndEdit commits any cell still being edited before the caller copies
        /// or replaces the grid's rows.
        /// </summary>
        private System.Data.DataTable CriarTabelaProdutoComposicao()
        {
            DataTable dt = new System.Data.DataTable();

            dt.Columns.Add("cod_produto_filho", typeof(string));
            dt.Columns.Add("nome_grupo_filho", typeof(string));
            dt.Columns.Add("qtde", typeof(double));
            dt.Columns.Add("prod_filho", typeof(int));

            dtgProdutoComposicao.EndEdit();

            return dt;
        }

        /// <summary>
        /// Removes one grid row; an out-of-range index is shown in a message instead of thrown.
        /// </summary>
        private void ExcluirProdutoComposicao(Int32 linhaGrid)
        {
            try
            {
                dtgProdutoComposicao.Rows.Remove(dtgProdutoComposicao.Rows[linhaGrid]);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu o seguinte erro..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Moves a grid row into the entry boxes for editing. Values are read first and the row is
        /// removed last, so a null cell throws before removal and the row stays. Once removed, the
        /// row is back only when the item is added again.
        /// </summary>
        private void EditarProdutoComposicao(Int32 linhaGrid)
        {
            try
            {
                _seq_cod_produto_composicao = int.Parse(dtgProdutoComposicao["prod_filho", linhaGrid].Value.ToString());
                _cod_produto_composicao = dtgProdutoComposicao["cod_produto_filho", linhaGrid].Value.ToString();
                _nome_grupo_composicao = dtgProdutoComposicao["nome_grupo_filho", linhaGrid].Value.ToString();

                txtCodProduto.Text = _cod_produto_composicao;
                txtDescricaoProduto.Text = _nome_grupo_composicao;
                txtQtde.Text = dtgProdutoComposicao["qtde", linhaGrid].Value.ToString();

                dtgProdutoComposicao.Rows.Remove(dtgProdutoComposicao.Rows[linhaGrid]);

                txtQtde.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu o seguinte erro..." + ex.Message, "Atenção....", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Resets the pending item and rebinds the grid to an empty table, which drops every row
        /// currently shown.
        /// </summary>
        private void LimparCamposProdutoComposicao()
        {
            _seq_cod_produto_composicao = null;
            _cod_produto_composicao = string.Empty;
            _nome_grupo_composicao = string.Empty;

            txtCodProduto.Text = string.Empty;
            txtDescricaoProduto.Text = string.Empty;
            txtQtde.Text = string.Empty;

            dtgProdutoComposicao.DataSource = this.CriarTabelaProdutoComposicao();
        }

        /// <summary>
        /// Binds the grid to the composition stored for the given parent sequence; errors are
        /// rethrown to the caller.
        /// </summary>
        private void PopularGridProdutoComposicao(int? iSecCodProduto)
        {
            try
            {
                ProdutoComposicao objVO = new ProdutoComposicao();
                objVO.prod_pai = iSecCodProduto;
                DataSet ds = ProdutoComposicaoFacade.Instance.ListaProdutoComposicaoDS(objVO);

                dtgProdutoComposicao.AutoGenerateColumns = false;
                dtgProdutoComposicao.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Flattens the grid into two parallel pipe-separated strings in row order. Rows (10,
        /// "2,5") and (14, "1") give "|10|14" and "|2.5|1", then the leading pipe is cut, leaving
        /// "10|14" and "2.5|1". Commas become dots, so quantities reach the facade with a dot as
        /// decimal separator. With no rows both properties are left as they were.
        /// </summary>
        private void PopularObjetoProdutoComposicao(ref Produto objVO)
        {
            try
            {
                if (dtgProdutoComposicao.RowCount > 0)
                {
                    foreach (DataGridViewRow itemGridReg in dtgProdutoComposicao.Rows)
                    {
                        objVO.relacao_prod_filho += "|" + dtgProdutoComposicao["prod_filho", itemGridReg.Index].Value.ToString();
                        objVO.relacao_qtde += "|" + dtgProdutoComposicao["qtde", itemGridReg.Index].Value.ToString().Replace(",", ".");
                    }

                    objVO.relacao_prod_filho = objVO.relacao_prod_filho.Substring(1, objVO.relacao_prod_filho.Length - 1);
                    objVO.relacao_qtde = objVO.relacao_qtde.Substring(1, objVO.relacao_qtde.Length - 1);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void CarregarItensSelecionados( List<Produto> list)
        {
            try
            {
                

            }
            catch
            { }
        }

        /// <summary>
        /// Adds items by rebuilding: current grid rows are copied into a new table, the new items
        /// are appended, the grid is cleared through LimparCamposProdutoComposicao, and then it is
        /// bound to the merged table. The order matters, since clearing after binding would empty
        /// the grid. No duplicate check is made, so a product already listed appears twice.
        /// </summary>
        private void NovosItensNoGridProdutoComposicao(List<ProdutoComposicao> lstVO)
        {
            try
            {
                DataTable dt = CriarTabelaProdutoComposicao();

                foreach (DataGridViewRow itemGridReg in dtgProdutoComposicao.Rows)
                {
                    DataRow dtGridRow = dt.NewRow();
                    dtGridRow["cod_produto_filho"] = dtgProdutoComposicao["cod_produto_filho", itemGridReg.Index].Value;
                    dtGridRow["nome_grupo_filho"] = dtgProdutoComposicao["nome_grupo_filho", itemGridReg.Index].Value;
                    dtGridRow["qtde"] = dtgProdutoComposicao["qtde", itemGridReg.Index].Value;
                    dtGridRow["prod_filho"] = dtgProdutoComposicao["prod_filho", itemGridReg.Index].Value;
                    dt.Rows.Add(dtGridRow);
                }

                foreach (ProdutoComposicao objVO in lstVO)
                {
                    DataRow dtRow = dt.NewRow();
                    dtRow["cod_produto_filho"] = objVO.cod_produto_filho;
                    dtRow["nome_grupo_filho"] = objVO.nome_grupo_filho;
                    dtRow["qtde"] = objVO.qtde;
                    dtRow["prod_filho"] = objVO.prod_filho;
                    dt.Rows.Add(dtRow);
                }

                LimparCamposProdutoComposicao();

                dtgProdutoComposicao.AutoGenerateColumns = false;
                dtgProdutoComposicao.DataSource = dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion Itens de Composição do Produto

    }
}
