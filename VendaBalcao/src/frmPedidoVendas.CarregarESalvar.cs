/*
 * Runs the load, save, status and item-entry steps of a screen that serves both sales orders and
 * sales quotes, and the mode in _Tela picks which facade is used at each step. A quote is loaded
 * by copying its header into a PedidoVendas through OrcamentoParaPedido, so one set of field
 * assignments serves both modes. Items live in a DataTable built by CriarTabela and bound to
 * dtgItens. btnAdicionar_Click writes rows into it through Atribuir, and CarregarGridPedido fills
 * it from the stored items by matching column names. Saving turns the grid into relation strings
 * through PrepararItensGrid, sends them with the header to the facade, writes the returned number
 * into txtDocumento and reloads through CarregarPedidoVendas. Shared fields such as _codPed,
 * _fk_cod_clie, _fk_cod_transp and _status_pedido_venda carry the loaded document between these
 * methods, and CarregarStatus turns the status into the buttons the user may press.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Loading, saving, status and small lookups of the order/quote screen that the other parts call.
    /// </summary>
    public partial class frmPedidoVendas : Form
    {
        #region Totais e descontos

        /// <summary>
        /// Sums quantity × unit price over all item rows.
        /// </summary>
        private double RetornaVlrTotalProdutos()
        {
            // Running sum; it starts at zero, so an empty grid returns 0.
            double vlrTotal = 0;
            foreach (DataGridViewRow prod in dtgItens.Rows)
            {
                // Each row is parsed in its own try, so a row whose qtde or unitario is null or
                // not a number adds nothing and the loop goes on. For example, rows 2 × 10 and 3 ×
                // 5 plus one broken row return 35.
                try
                {
                    // double.Parse reads the cell text with the current culture, so the grid's
                    // number format must match it.
                    vlrTotal += double.Parse(prod.Cells["qtde"].Value.ToString()) * double.Parse(prod.Cells["unitario"].Value.ToString());
                }
                catch { }
            }
            return vlrTotal;
        }

        /// <summary>
        /// Item discount: cboDesconto index 0 takes a percentage of quantity × unit price, index 1
        /// an amount. The result goes to txtDescontoItem.
        /// </summary>
        private void CalcularDesconto()
        {
            try
            {
                // Prefixing "0" lets an empty box read as zero ("" becomes "0", "5" becomes "05").
                // Text that still fails to parse, such as "-5" becoming "0-5", falls into the
                // catch and clears the discount. For example, quantity 3 and unit price 10 give an
                // item total of 30.
                double dTotalItem = double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtUnitario.Text.Trim());
                double dDesconto = 0;

                // Index 0 is a percentage of the item total: 10% of 30 gives 3. Index 1 takes the
                // typed amount as it is, whatever the item total. Any other index, including no
                // selection (-1), leaves the discount at 0.
                if (cboDesconto.SelectedIndex == 0)
                    dDesconto = dTotalItem * double.Parse("0" + txtDescontoPerc.Text.Trim()) / 100;
                else if (cboDesconto.SelectedIndex == 1)
                    dDesconto = double.Parse("0" + txtDescontoValor.Text.Trim());

                // A zero discount leaves the box empty rather than showing "0.00", and a positive
                // one is written with two decimals ("3.00").
                txtDescontoItem.Text = dDesconto > 0 ? dDesconto.ToString("0.00") : string.Empty;
            }
            catch
            {
                // A failed parse clears the discount box instead of leaving an old value beside
                // new quantities.
                txtDescontoItem.Text = string.Empty;
            }
        }

        /// <summary>
        /// With the box ticked, recalculates the taxes of the item being edited.
        /// </summary>
        private void CalcularImpostos()
        {
            // With the box unticked nothing is recalculated, and the tax boxes keep whatever
            // values they already hold. When ticked, the four calculations always run in this
            // order, ending with ICMS.
            if (chkCalcularImpostos.Checked)
            {
                CalcularIPI();
                CalcularCofins();
                CalcularPis();
                CalcularICMS();
            }
        }

        /// <summary>
        /// ICMS of every grid row: base is the line total less its discount (reduced by perc_red_bc
        /// when set), value is base × perc_icems. Rows whose situation carries no own ICMS get zero.
        /// </summary>
        private void CalcularICMSGrid()
        {
            // Goes over every item row, whether it came from the database or was just added, and
            // writes the results back into the row as text.
            foreach (DataGridViewRow item in dtgItens.Rows)
            {
                try
                {
                    // A null situation becomes an empty string. That matches none of the four
                    // exempt codes below, so such a row is taxed with the normal formula.
                    string sST = item.Cells["sit_tributaria_ICMS"].Value == null ? string.Empty : item.Cells["sit_tributaria_ICMS"].Value.ToString();

                    // For these four ICMS situations, compared with the values held by
                    // ST_ICMS.Instance, the row gets a base and value of "0" and the formula below
                    // is skipped.
                    if (sST == SituacaoTribut_ICMS.ST_ICMS.Instance.Isenta_40
                        || sST == SituacaoTribut_ICMS.ST_ICMS.Instance.Nao_Tributada_41
                        || sST == SituacaoTribut_ICMS.ST_ICMS.Instance.ICMS_Cobrado_Anteriormente_por_Subst_Tribut_60
                        || sST == SituacaoTribut_ICMS.ST_ICMS.Instance.Isenta_Nao_Tributada_Cobranca_ICMS_ST_30)
                    {
                        item.Cells["base_icms"].Value = "0";
                        item.Cells["vlr_icms"].Value = "0";
                        continue;
                    }

                    // Concatenating "0" with the cell object turns a null cell into "0" and reads
                    // a filled cell through its ToString. For example, qtde 2, unitario 50 and
                    // desconto 10 give a base of 90.
                    double dBase = double.Parse("0" + item.Cells["qtde"].Value) * double.Parse("0" + item.Cells["unitario"].Value)
                                   - double.Parse("0" + item.Cells["desconto"].Value);

                    // A reduction above zero cuts the base by that percentage: with perc_red_bc
                    // 20, the base of 90 becomes 90 - 18 = 72. Zero or an empty cell leaves the
                    // base whole.
                    double dRed = double.Parse("0" + item.Cells["perc_red_bc"].Value);
                    if (dRed > 0)
                        dBase = dBase - (dBase * dRed / 100);

                    // Both results are stored as two-decimal text. A row that throws anywhere in
                    // this block keeps the base and value it had before, because the catch only
                    // moves on to the next row.
                    item.Cells["base_icms"].Value = dBase.ToString("0.00");
                    // The ICMS value is base × perc_icems / 100: for example, 72 × 18 / 100 =
                    // 12.96, written as "12.96".
                    item.Cells["vlr_icms"].Value = (dBase * double.Parse("0" + item.Cells["perc_icems"].Value) / 100).ToString("0.00");
                }
                catch { }
            }
        }

        /// <summary>
        /// Fills the commission boxes of the item from the percentages given; empty values take the
        /// percentage of the seller and manager chosen in the combos, then the seller's commission
        /// is recalculated.
        /// </summary>
        private void PreencheComissao(string sPercVendedor, string sPercGerente)
        {
            // Only an empty string takes the fallback; a null argument is not equal to
            // string.Empty and is written to the box as it is.
            try
            {
                // The fallback applies only when the combo's selected item is a Representante.
                // With no selection, or an entry of another type, the percentage stays empty.
                if (sPercVendedor == string.Empty && cboVendedor.SelectedItem is Representante)
                    sPercVendedor = Convert.ToString(((Representante)cboVendedor.SelectedItem).percent_comissao);
                if (sPercGerente == string.Empty && cboGerente.SelectedItem is Representante)
                    sPercGerente = Convert.ToString(((Representante)cboGerente.SelectedItem).percent_comissao);

                // Both boxes are written before the seller's commission is recalculated, so that
                // call finds the percentages just set.
                txtComissaoVendedor.Text = sPercVendedor;
                txtComissaoGerente.Text = sPercGerente;

                CalcularComissaoVendedor(false);
            }
            catch { }
        }

        #endregion

        #region Status e tela

        /// <summary>
        /// Shows the status already held in _status_pedido_venda.
        /// </summary>
        private void CarregarStatus()
        {
            CarregarStatus(_status_pedido_venda);
        }

        /// <summary>
        /// Shows the status of the document. Quotes use Orcamento_Vendas.StatusOrcamento, orders
        /// StatusVenda; no status means a new, open document.
        /// </summary>
        private void CarregarStatus(int? status)
        {
            // A missing status and 0 both mean a new document. The value is turned into Aberto and
            // stored back in _status_pedido_venda, so later checks in other methods see a non-zero
            // open status.
            if (status == null || status == 0)
            {
                status = (int)StatusVenda.Aberto;
                _status_pedido_venda = (int)status;
            }

            // The colour and the closed marker are reset before the switch, so a previously shown
            // Encerrado order does not leave its picture on a document with another status.
            lblStatus.ForeColor = Color.Black;
            pcbStatusEncerrado.Visible = false;
            lblStatusEncerrado.Visible = false;

            // In quote mode the same integer is read through StatusOrcamento, so one stored number
            // means different labels in the two modes. A value outside the listed cases blanks the
            // label.
            if (_Tela == ConfigTelaFrmPedidoVendas.OrcamentoVendas)
            {
                switch ((Orcamento_Vendas.StatusOrcamento)status)
                {
                    case Orcamento_Vendas.StatusOrcamento.EmAberto: lblStatus.Text = "1 - EM ABERTO"; lblStatus.ForeColor = Color.Gold; break;
                    case Orcamento_Vendas.StatusOrcamento.Efetivado: lblStatus.Text = "2 - ENCERRADO"; lblStatus.ForeColor = Color.YellowGreen; break;
                    case Orcamento_Vendas.StatusOrcamento.Cancelado: lblStatus.Text = "3 - CANCELADO"; lblStatus.ForeColor = Color.DimGray; break;
                    case Orcamento_Vendas.StatusOrcamento.Aguardando_Conversao_em_Pedido_de_Venda: lblStatus.Text = "4 - AGUARDANDO GERAÇÃO DO PEDIDO"; break;
                    case Orcamento_Vendas.StatusOrcamento.AguardandoConfirmacao: lblStatus.Text = "5 - AGUARDANDO CONFIRMAÇÃO"; break;
                    case Orcamento_Vendas.StatusOrcamento.PreOrcamento: lblStatus.Text = "6 - PRÉ-ORÇAMENTO"; break;
                    default: lblStatus.Text = string.Empty; break;
                }
            }
            else
            {
                // Order statuses; only Aberto, Encerrado and Cancelado change the label colour,
                // and the others keep the black set above.
                switch ((StatusVenda)status)
                {
                    case StatusVenda.Aberto: lblStatus.Text = "1 - ABERTO"; lblStatus.ForeColor = Color.Gold; break;
                    // Encerrado is the only status that also shows the closed picture and its
                    // label.
                    case StatusVenda.Encerrado:
                        lblStatus.Text = "2 - ENCERRADO"; lblStatus.ForeColor = Color.YellowGreen;
                        pcbStatusEncerrado.Visible = true;
                        lblStatusEncerrado.Visible = true;
                        break;
                    case StatusVenda.Cancelado: lblStatus.Text = "3 - CANCELADO"; lblStatus.ForeColor = Color.DimGray; break;
                    case StatusVenda.Efetivo: lblStatus.Text = "4 - EFETIVADO"; break;
                    case StatusVenda.Nota_Gerada_Outra_Empresa: lblStatus.Text = "5 - NOTA GERADA EM OUTRA EMPRESA"; break;
                    default: lblStatus.Text = string.Empty; break;
                }
            }

            // Only an open order can be changed; the effect button reverses an effected one. On a
            // quote the same button turns it into an order, which its handler allows once the quote
            // is effected (waiting to become an order).
            bool bAberto = status == (int)StatusVenda.Aberto;
            // Save and Add are visible only while the status equals StatusVenda.Aberto's value; on
            // a quote the quote status number is compared with that same value.
            btnSalvar.Visible = bAberto;
            btnAdicionar.Visible = bAberto;
            // Cancel needs a document number in txtDocumento. On a quote it also needs the status
            // Aguardando_Conversao_em_Pedido_de_Venda; on an order it needs the open status. A
            // new, unsaved document never shows it.
            btnCancelarPedido.Visible = txtDocumento.Text.Trim() != string.Empty && (_Tela == ConfigTelaFrmPedidoVendas.OrcamentoVendas
                ? status == (int)Orcamento_Vendas.StatusOrcamento.Aguardando_Conversao_em_Pedido_de_Venda : bAberto);
            // Only an effected order shows "Estornar"; on a quote the text always stays
            // "Efetivar", whatever the status.
            btnEfetivarPedido.Text = status == (int)StatusVenda.Efetivo && _Tela != ConfigTelaFrmPedidoVendas.OrcamentoVendas ? "Estornar" : "Efetivar";
        }

        /// <summary>
        /// The same screen serves quotes: the title changes and the order-only actions (invoice,
        /// receivables, installments, weighing) are hidden.
        /// </summary>
        private void FormatarTelaParaOrcamento()
        {
            // Replace changes the title only if it still holds "Pedido de Vendas". A second call
            // finds nothing to replace, so running this twice does no harm.
            this.Text = this.Text.Replace("Pedido de Vendas", "Orçamento de Vendas");
            lblDocumento.Text = "Orçamento:";
            // Invoice, receivables and installment buttons are hidden, and lblNotaFiscal with
            // them, because a quote has none of these.
            btnGerarNF.Visible = false;
            btnContasReceber.Visible = false;
            btnCalcularDuplicatas.Visible = false;
            btnSalvarDuplicatas.Visible = false;
            lblNotaFiscal.Visible = false;
            legendaOrcamentoGroupBox.Visible = true;
            btnCadastrarPV.Text = "Novo Orçamento";
            // On a quote the cancel button turns the quote into an order (btnCancelarPedido_Click).
            btnCancelarPedido.Text = "Gerar Pedido";
        }

        #endregion

        #region Combos

        /// <summary>
        /// The list always begins with a "..." entry that has no cod_cc, so index 0 is a blank
        /// choice. Saving treats SelectedIndex 0 as no cost centre (fk_cod_cc null).
        /// </summary>
        private void CarregarCentroCusto()
        {
            try
            {
                List<CentroCusto> lst = new List<CentroCusto>();
                lst.Add(new CentroCusto() { nome_cc = "..." });
                lst.AddRange(CentroCustoFacade.Instance.ListCentroCusto(new CentroCusto()));

                // DisplayMember and ValueMember are set before DataSource so the first binding
                // already uses them. Any error is swallowed and leaves the combo as it was.
                cmbCentroCusto.DisplayMember = "nome_cc";
                cmbCentroCusto.ValueMember = "cod_cc";
                cmbCentroCusto.DataSource = lst;
            }
            catch { }
        }

        /// <summary>
        /// Sub cost centres depend on the centre chosen in cmbCentroCusto, and the list again
        /// starts with a "..." entry that saving reads as none.
        /// </summary>
        private void CarregarSubCentroCusto()
        {
            try
            {
                List<SubCentroCusto> lst = new List<SubCentroCusto>();
                lst.Add(new SubCentroCusto() { nome_cc = "..." });

                // With no centre value selected, only the "..." entry is listed.
                if (cmbCentroCusto.SelectedValue != null)
                    lst.AddRange(SubCentroCustoFacade.Instance.ListSubCentroCusto(new SubCentroCusto() { fk_cod_cc = cmbCentroCusto.SelectedValue.ToString() }));

                cmbSubCentroCusto.DisplayMember = "nome_cc";
                cmbSubCentroCusto.ValueMember = "sub_cod_cc";
                cmbSubCentroCusto.DataSource = lst;
            }
            catch { }
        }

        /// <summary>
        /// Banks are listed for the current company (_CodEmp) after a "..." entry. On save,
        /// ValorCombo turns the selected seq_banco into fk_seq_banco, or null when it is not a
        /// positive number.
        /// </summary>
        private void CarregarBanco()
        {
            try
            {
                List<Banco> lst = new List<Banco>();
                lst.Add(new Banco() { nome_banco = "..." });
                lst.AddRange(BancoFacade.Instance.ListBanco(new Banco() { fk_cod_emp = _CodEmp }));

                cboBanco.DisplayMember = "nome_banco";
                cboBanco.ValueMember = "seq_banco";
                cboBanco.DataSource = lst;
            }
            catch { }
        }

        /// <summary>
        /// Lists the vehicles of the chosen carrier into cboVeiculoTransp.
        /// </summary>
        private void CarregarVeiculosTransp()
        {
            try
            {
                // The combo is emptied first, so without a carrier it ends empty instead of
                // keeping the vehicles of a carrier chosen earlier.
                cboVeiculoTransp.DataSource = null;
                // No carrier in _fk_cod_transp means no vehicles to list.
                if (_fk_cod_transp == null) return;

                TransportadoraVeiculo filtro = new TransportadoraVeiculo();
                filtro.fk_cod_transp = _fk_cod_transp;
                // The list is kept in lstVeiculosTrans as well as bound to the combo.
                lstVeiculosTrans = TransportadoraVeiculosFacade.Instance.ListTransportadoraVeiculo(filtro);

                cboVeiculoTransp.DisplayMember = "placa";
                // The vehicle's item is the value: saving reads it back through ValorCombo into
                // item_transp, and loading selects it from pv.item_transp.
                cboVeiculoTransp.ValueMember = "item";
                cboVeiculoTransp.DataSource = lstVeiculosTrans;
            }
            catch { }
        }

        private void txtCFOP_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Only a complete four-character code is pushed into the combo, so typing "510"
                // does nothing and the fourth digit selects the CFOP. A code not in the list is
                // caught and ignored.
                if (txtCFOP.Text.Trim().Length == 4)
                    cboCfop.SelectedValue = txtCFOP.Text.Trim();
            }
            catch { }
        }

        private void cboCfop_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // During binding SelectedValue can still be the DataRowView of the row, and
                // writing that into the text box would put the row's type name there. Otherwise
                // the combo's code is written back, which is the same text when the change came
                // from txtCFOP_TextChanged.
                if (cboCfop.SelectedValue != null && !(cboCfop.SelectedValue is DataRowView))
                    txtCFOP.Text = cboCfop.SelectedValue.ToString();

                // The CFOP's tax settings are looked up on every selection change, even when the
                // text box was left untouched.
                BuscaCFOPImposto();
            }
            catch { }
        }

        #endregion

        #region Menu de impressão

        /// <summary>
        /// Marks in the print menu the report model saved for the company.
        /// </summary>
        private void CarregarImprimirContextMenuStrip()
        {
            try
            {
                // The report model stored on the first company of lstEmp. A null value falls back
                // to Modelo_1_Padrao. An empty list throws, and the catch leaves the menu as it
                // was.
                int? modelo = lstEmp[0].tipo_rel_pedido_vendas;
                _enumTipoRelPedidoVendas = modelo == null ? Empresa.TipoRelPedidoVendas.Modelo_1_Padrao : (Empresa.TipoRelPedidoVendas)modelo;

                // Pairs each print menu item with the model it stands for, so a single loop can
                // set all the check marks.
                Dictionary<ToolStripMenuItem, Empresa.TipoRelPedidoVendas> itens = new Dictionary<ToolStripMenuItem, Empresa.TipoRelPedidoVendas>();
                itens.Add(modelo1, Empresa.TipoRelPedidoVendas.Modelo_1_Padrao);
                itens.Add(modelo2, Empresa.TipoRelPedidoVendas.Modelo_2_Com3Enderecos);
                itens.Add(modeloItensComFoto, Empresa.TipoRelPedidoVendas.Modelo_3_ItensComFoto);
                itens.Add(modeloEspecificProd, Empresa.TipoRelPedidoVendas.Modelo_4_EspecificProc);
                itens.Add(modeloSemDadosEmp, Empresa.TipoRelPedidoVendas.Modelo_5_Padrao_Sem_Dados_Emp);
                itens.Add(modeloComFotosEComEspecificaçãoDoProdutoToolStripMenuItem, Empresa.TipoRelPedidoVendas.Modelo_6_ItensComFotoComEspecificProd);
                itens.Add(modeloComProspeccao, Empresa.TipoRelPedidoVendas.Modelo_7_Prospeccao);
                itens.Add(modelo8, Empresa.TipoRelPedidoVendas.Modelo_8_Com2Enderecos);
                itens.Add(modeloComEspecificaçãoDoProdutoMod2ToolStripMenuItem, Empresa.TipoRelPedidoVendas.Modelo_9_EspecificProd_Mod2);
                itens.Add(modeloComICMS, Empresa.TipoRelPedidoVendas.Modelo_10_PadraoComICMS);
                itens.Add(ExpedicaoDoPedido, Empresa.TipoRelPedidoVendas.Modelo_11_OrdemExpedicao);
                itens.Add(modelo12, Empresa.TipoRelPedidoVendas.Modelo_12_Padrao_ComCanhoto);
                itens.Add(modeloCanhotoSemDadosEmp, Empresa.TipoRelPedidoVendas.Modelo_13_Padrao_ComCanhoto_Sem_Dados_Emp);

                // The item whose model equals the saved one is checked and all others are
                // unchecked. A saved value that matches none leaves every item unchecked.
                foreach (KeyValuePair<ToolStripMenuItem, Empresa.TipoRelPedidoVendas> par in itens)
                    par.Key.Checked = par.Value == _enumTipoRelPedidoVendas;
            }
            catch { }
        }

        /// <summary>
        /// Saves the chosen report model as the company default and marks it in the menu.
        /// </summary>
        private void SalvarImprimirContextMenuStrip(Empresa.TipoRelPedidoVendas enumTipoRel, List<Empresa> lstEmpresa)
        {
            try
            {
                // The first company object is changed in place, so the caller's list also holds
                // the new model after this call, even when saving fails.
                Empresa objEmpresa = lstEmpresa[0];
                objEmpresa.tipo_rel_pedido_vendas = (int)enumTipoRel;

                // A null return means the company was saved; any other text is an error message
                // and is shown through the catch.
                string strRetorno = EmpresaFacade.Instance.SalvarEmpresa(objEmpresa);
                if (strRetorno != null) throw new Exception(strRetorno);

                // The menu is re-marked from lstEmp, not from lstEmpresa, so the check marks
                // follow lstEmp's first company.
                CarregarImprimirContextMenuStrip();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao salvar configurações do botão imprimir..." + ex.Message);
            }
        }

        #endregion

        #region Pesquisas

        private void btnCarregar_Click(object sender, EventArgs e)
        {
            // Loading needs a number typed in txtDocumento; CarregarPedidoVendas then checks that
            // it is an integer.
            if (txtDocumento.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe o número do documento!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDocumento.Focus();
                return;
            }
            CarregarPedidoVendas();
        }

        private void PesquisarContato()
        {
            try
            {
                // Looks up the contact by the client code and contact code already held by the
                // form.
                List<ClienteContatos> lClienteContatos = ClienteContatosFacade.Instance.ListClienteContatos(new ClienteContatos(this._fk_cod_clie, this._fk_cod_contato));
                // An empty result is turned into an error carrying both codes, which the catch
                // shows, and the contact fields keep their old text.
                if (lClienteContatos.Count == 0)
                    throw new Exception(string.Format("Contato não encontrado. {0} {1}", this._fk_cod_clie.ToString(), this._fk_cod_contato.ToString()));

                // Only the first contact found fills the name, area code and phone boxes.
                txtNomeContato.Text = lClienteContatos[0].nome_contato;
                txtDdd.Text = lClienteContatos[0].ddd_contato;
                txtTelefone.Text = lClienteContatos[0].telefone_contato;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar contato..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the price list chooser for the product in edition and takes the chosen price.
        /// </summary>
        private void BuscarPreco()
        {
            try
            {
                // The chosen price list's value is parsed as an int. With no list selected,
                // SelectedValue is null, the call throws and the catch ends the method without any
                // message.
                frmPedidoVendasListaPreco frm = new frmPedidoVendasListaPreco(int.Parse(cboListaPreco.SelectedValue.ToString()), _fk_seq_cod_produto, _CasasDecimais, cboListaPreco.Text, txtCodProduto.Text + " - " + txtProduto.Text, _CodEmp);
                frm.ShowDialog();
                // A null _ret_Valor means the dialog closed without a choice, and the unit price
                // stays as it was. A chosen price is written with _CasasDecimais decimals.
                if (frm._ret_Valor != null)
                    txtUnitario.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, frm._ret_Valor);
            }
            catch { }
        }

        /// <summary>
        /// Looks up the stock lots of the product in edition. The lot typed in txtLote is checked
        /// against them; with no lot typed and more than one available, the lots are listed.
        /// </summary>
        private void BuscarLote()
        {
            // Without a loaded product (_fk_seq_cod_produto 0) there is nothing to look up.
            if (_fk_seq_cod_produto == 0) return;
            try
            {
                Estoque filtro = new Estoque();
                filtro.fk_cod_emp = _CodEmp;
                // The order number is passed only when a saved order is loaded (_codPed not 0),
                // and null is passed otherwise.
                List<Estoque> lst = EstoqueFacade.Instance.ListEstoquePMELotes(filtro, 'S', null, _codPed == 0 ? (int?)null : _codPed, _fk_seq_cod_produto);

                string sLote = txtLote.Text.Trim();
                if (sLote != string.Empty)
                {
                    // The typed lot is matched after trimming and ignoring case, so " l123 " finds
                    // "L123". Lots stored as null are skipped.
                    Estoque achado = lst.Find(x => x.lote != null && x.lote.Trim().Equals(sLote, StringComparison.OrdinalIgnoreCase));
                    // An unknown lot is cleared together with _IdEstoque, so the item cannot be
                    // added carrying a stock id from an earlier lookup.
                    if (achado == null)
                    {
                        MessageBox.Show("Lote não encontrado para este produto!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtLote.Text = string.Empty;
                        _IdEstoque = null;
                        return;
                    }
                    // The matching stock entry's id is kept in _IdEstoque, and btnAdicionar_Click
                    // writes it into fk_id_estoque.
                    _IdEstoque = achado.id;
                }
                else if (lst.Count == 1)
                {
                    // With no lot typed and exactly one available, that lot and its id are taken
                    // without asking.
                    txtLote.Text = lst[0].lote;
                    _IdEstoque = lst[0].id;
                }
                else if (lst.Count > 1)
                {
                    // With several lots only a list is shown: nothing is chosen and _IdEstoque
                    // keeps its value. With no lots and an empty box, nothing happens at all.
                    string sLotes = string.Empty;
                    foreach (Estoque est in lst)
                        sLotes += est.lote + "\r\n";
                    MessageBox.Show("Lotes disponíveis:\r\n" + sLotes, "Lotes", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao buscar lote..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// With credit control on, the order total plus the client's open receivables must fit in
        /// the client's credit limit; otherwise a master user may release it.
        /// </summary>
        private bool ClienteTemCredito()
        {
            // With credit control off, and always on quotes, the check passes without any lookup.
            if (!_ControlaLimiteCredito || _Tela == ConfigTelaFrmPedidoVendas.OrcamentoVendas)
                return true;

            try
            {
                List<Cliente> lst = ClienteFacade.Instance.ListCliente(new Cliente() { cod_clie = _fk_cod_clie });
                // A client that is not found passes the check.
                if (lst.Count == 0) return true;

                double dLimite = lst[0].limite_credito;
                // Dots are removed as thousand separators before parsing, so "1.234,56" becomes
                // "1234,56", which reads as 1234.56 under a culture that uses a comma for
                // decimals.
                double dTotal = double.Parse("0" + lblTotalCupom.Text.Replace(".", "").Trim());

                ContasReceber filtro = new ContasReceber();
                filtro.fk_cod_emp = _CodEmp;
                filtro.fk_cod_clie = _fk_cod_clie;
                double dEmAberto = 0;
                // Open receivables are those of this client and company with no payment date; a
                // null valor_receber counts as 0.
                foreach (ContasReceber cr in ContasReceberFacade.Instance.ListContasReceber(filtro))
                {
                    if (cr.data_pagamento == null)
                        dEmAberto += cr.valor_receber ?? 0;
                }

                // For example, with a limit of 10000 and 7000 open, an order of 2500 gives 9500
                // and passes, while an order of 3500 gives 10500 and goes to the master approval.
                if (dTotal + dEmAberto <= dLimite)
                    return true;

                MessageBox.Show(string.Format("Limite de crédito do cliente excedido!\r\nLimite: {0:#,##0.00}\r\nEm aberto: {1:#,##0.00}\r\nPedido: {2:#,##0.00}", dLimite, dEmAberto, dTotal),
                    "Limite de Crédito", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // After the warning, a master user may release the order, and the dialog's
                // _liberado decides the result.
                frmAprovacaoMaster f = new frmAprovacaoMaster(_CodEmp);
                f.ShowDialog();
                return f._liberado;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao verificar o limite de crédito..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Any failure in the lookups blocks the sale by returning false.
                return false;
            }
        }

        /// <summary>
        /// Saves the weighing of the items: the client's and the farm's quantities typed in the
        /// weighing boxes go to every item of the loaded order.
        /// </summary>
        private void AtualizaControlePesagem()
        {
            // Runs only with weighing control on and a saved document number in txtDocumento.
            if (!_controle_pesagem || txtDocumento.Text.Trim() == string.Empty) return;
            try
            {
                PedidoItensVendas obj = new PedidoItensVendas();
                obj.fk_cod_emp = _CodEmp;
                // The order number comes from txtDocumento, and the two boxes' text is sent as it
                // is for every item of that order.
                obj.cod_pedido = int.Parse(txtDocumento.Text.Trim());
                obj.controle_pesagem = txtQtdeCliente.Text.Trim();
                obj.controle_pesagem_fazenda = txtQtdeFazenda.Text.Trim();

                string sRetorno = PedidoItensVendasFacade.Instance.ControlePesagemSalvar(obj);
                // An empty or numeric return means success. Any other text is shown as a message,
                // and nothing on the screen is changed.
                if (!string.IsNullOrEmpty(sRetorno) && !int.TryParse(sRetorno, out int _))
                    MessageBox.Show(sRetorno, "Controle de Pesagem");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao salvar o controle de pesagem..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Carregar

        /// <summary>
        /// Loads the document whose number is in txtDocumento: header, items, status and, for
        /// orders, the installments.
        /// </summary>
        private void CarregarPedidoVendas()
        {
            // A number that is not an integer stops the load before any query.
            int iCodigo;
            if (!int.TryParse(txtDocumento.Text.Trim(), out iCodigo))
            {
                MessageBox.Show("Número do documento inválido!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                PedidoVendas pv;
                // In quote mode the quote is read and copied into a PedidoVendas, so every
                // assignment below serves both kinds of document.
                if (_Tela == ConfigTelaFrmPedidoVendas.OrcamentoVendas)
                {
                    List<Orcamento_Vendas> lstOrc = Orcamento_Vendas_Facade.Instance.ListOrcamento_Vendas(new Orcamento_Vendas() { fk_cod_emp = _CodEmp, cod_orcamento = iCodigo });
                    if (lstOrc.Count == 0)
                    {
                        MessageBox.Show("Orçamento de Vendas não encontrado");
                        return;
                    }
                    pv = OrcamentoParaPedido(lstOrc[0]);
                }
                else
                {
                    List<PedidoVendas> lst = PedidoVendasFacade.Instance.ListPedidoVenda(new PedidoVendas() { fk_cod_emp = _CodEmp, cod_pedido = iCodigo });
                    if (lst.Count == 0)
                    {
                        MessageBox.Show("Pedido de Vendas não encontrado");
                        return;
                    }
                    pv = lst[0];
                    // the list's objects leave out the substitute's IE and the third and fourth salesmen: read from the order's row
                    DataRow drPedido = PedidoVendasFacade.Instance.ListaPedidoVendasDS(new PedidoVendas() { fk_cod_emp = _CodEmp, cod_pedido = iCodigo }).Tables[0].Rows[0];
                    pv.IEsubtribut = Convert.ToString(drPedido["iesubtribut"]);
                    // The as int? cast gives null for DBNull, so an empty column leaves the
                    // salesman unset.
                    pv.fk_cod_vendedor3 = drPedido["fk_cod_vendedor_3"] as int?;
                    pv.fk_cod_vendedor4 = drPedido["fk_cod_vendedor_4"] as int?;
                }

                // lstPV is replaced by a list holding only the loaded header, and the shared
                // fields below are what other methods read, for example _codPed in BuscarLote and
                // _fk_cod_clie in the credit check.
                lstPV = new List<PedidoVendas>() { pv };
                _codPed = iCodigo;
                _fk_cod_clie = pv.fk_cod_clie;
                _fk_cod_transp = pv.fk_cod_transp;
                _fk_cod_contato = pv.fk_cod_contato;
                // A null stored status is treated as open.
                _status_pedido_venda = pv.status ?? (int)StatusVenda.Aberto;
                _uf_cliente = pv.uf;
                _origem_orcamento = pv.origem_orcamento;

                txtCliente.Text = pv.nome_fant_clie;
                // The order carries no razão social: it is the customer's, as PesquisarCliente shows it.
                List<Cliente> lstCli = pv.fk_cod_clie == 0 ? new List<Cliente>() : ClienteFacade.Instance.ListCliente(new Cliente() { cod_clie = pv.fk_cod_clie });
                txtRazao_Social.Text = lstCli.Count > 0 ? lstCli[0].razao_soc_clie : string.Empty;
                txtCnpjCpf.Text = pv.fk_cpf_cnpj_clie;
                txtUF_Cli.Text = pv.uf;
                txtDdd.Text = pv.ddd;
                txtTelefone.Text = pv.telefone;
                txtNomeContato.Text = pv.nome_contato;
                // DateTime.MinValue stands for no date and shows an empty box.
                txtData.Text = pv.dt_emissao == DateTime.MinValue ? string.Empty : pv.dt_emissao.ToString("dd/MM/yyyy");
                txtValorFrete.Text = pv.vlr_frete.ToString("0.00");
                txtValorSeguro.Text = pv.vlr_seguro.ToString("0.00");
                txtOutrasDesp.Text = pv.outras_desp.ToString("0.00");
                txtObservacoes.Text = pv.observacao;
                txtNumPedCompra.Text = pv.numr_ped_compra;
                txtIESubTribut.Text = pv.IEsubtribut;
                txtQtdeCliente.Text = pv.controle_pesagem;
                txtQtdeFazenda.Text = pv.controle_pesagem_fazenda;
                txtMotorista.Text = pv.motorista_transp;
                // Weights are shown with three decimals; a null weight leaves its box empty.
                txtPesoBruto.Text = pv.peso_bruto == null ? string.Empty : ((double)pv.peso_bruto).ToString("0.000");
                txtPesoLiquido.Text = pv.peso_liquido == null ? string.Empty : ((double)pv.peso_liquido).ToString("0.000");
                txtVolume.Text = pv.volume == null ? string.Empty : pv.volume.ToString();
                // Flags are stored as "S"; any other value, including null, leaves the box
                // unticked.
                chkConsumidorFinal.Checked = pv.consumidor_final == "S";
                chkCalcularImpostos.Checked = pv.calcula_imposto == "S";
                chkComporBaseImpostos.Checked = pv.despesa_compor_bc == "S";
                lblOrigemOrcamento.Text = string.IsNullOrEmpty(pv.origem_orcamento) ? string.Empty : "Orçamento: " + pv.origem_orcamento;
                // No invoice is stored as 0 and no date as DateTime.MinValue (the dates are not nullable).
                lblNotaFiscal.Text = pv.nota_gerada == null || pv.nota_gerada == 0 ? string.Empty : "Nota Fiscal: " + pv.nota_gerada;
                lblCadastradoPor.Text = "Cadastrado por: " + pv.criado_por + " " + (pv.dt_criacao == DateTime.MinValue ? string.Empty : pv.dt_criacao.ToString());
                lblAlteradoPor.Text = "Alterado por: " + pv.alterado_por + " " + (pv.dt_alteracao == DateTime.MinValue ? string.Empty : pv.dt_alteracao.ToString());

                // The combo's values are the terms' cod_pgto as text, so the stored code is matched as text.
                try { cboCondPagto.SelectedValue = Convert.ToString(pv.fk_cod_pgto); } catch { }
                // Each combo is set in its own try, so a value missing from one combo does not
                // stop the others from being filled.
                try { cboVendedor.SelectedValue = pv.fk_cod_vendedor; } catch { }
                try { cboGerente.SelectedValue = pv.cod_gerente; } catch { }
                try { cboVendedor3.SelectedValue = pv.fk_cod_vendedor3; } catch { }
                try { cboVendedor4.SelectedValue = pv.fk_cod_vendedor4; } catch { }
                try { cboListaPreco.SelectedValue = pv.fk_id_lista_preco; } catch { }
                try { if (pv.fk_cod_cc != null) cmbCentroCusto.SelectedValue = pv.fk_cod_cc; } catch { }
                try { if (pv.fk_sub_cod_cc != null) cmbSubCentroCusto.SelectedValue = pv.fk_sub_cod_cc; } catch { }
                try { if (pv.resp_frete != null) cboRespFrete.SelectedValue = pv.resp_frete; } catch { }
                try { if (pv.fk_seq_banco != null) cboBanco.SelectedValue = pv.fk_seq_banco; } catch { }
                // tipo_comissao is stored starting at 1 and the combo index starts at 0: "1"
                // selects index 0. Saving adds 1 back.
                try { if (pv.tipo_comissao != null) cboTipoComissao.SelectedIndex = int.Parse(pv.tipo_comissao) - 1; } catch { }

                // The vehicle is selected only after ConsultarTransportadora has run for the
                // loaded carrier.
                if (_fk_cod_transp != null)
                {
                    ConsultarTransportadora((int)_fk_cod_transp);
                    try { cboVeiculoTransp.SelectedValue = pv.item_transp; } catch { }
                }

                // Items are loaded after the header, because CarregarGridPedido reads the document
                // number from txtDocumento.
                CarregarGridPedido();

                // Installments and the receivables button exist only for orders.
                if (_Tela != ConfigTelaFrmPedidoVendas.OrcamentoVendas)
                {
                    CarregarDuplicatas(iCodigo);
                    BtnContasReceberVisible(iCodigo);
                }

                // The total shown is the stored total_pedido, not a sum of the grid.
                lblTotalCupom.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, pv.total_pedido);

                // The loaded number is locked so it cannot be retyped over a document already on
                // screen.
                txtDocumento.Enabled = false;
                btnCarregar.Enabled = false;
                // Fields are editable and Delete is offered only while the document is open.
                HabilitaCampos(_status_pedido_venda == (int)StatusVenda.Aberto);
                btnExcluir.Visible = _status_pedido_venda == (int)StatusVenda.Aberto;
                // The invoice button shows only on orders that have no invoice, where none is
                // stored as null or 0.
                btnGerarNF.Visible = _Tela != ConfigTelaFrmPedidoVendas.OrcamentoVendas && (pv.nota_gerada == null || pv.nota_gerada == 0);
                btnEfetivarPedido.Visible = true;
                btnCopiarPedido.Visible = true;
                btnEnviarEmail.Visible = true;
                btnSplitImprimir.Visible = true;

                // Called last because it sets the visibility of Save, Add and Cancel, and that
                // must win over the settings made above.
                CarregarStatus(_status_pedido_venda);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar o documento..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Header of a quote in the shape of an order, so both load through the same fields.
        /// </summary>
        private PedidoVendas OrcamentoParaPedido(Orcamento_Vendas orc)
        {
            // Builds a new PedidoVendas from the quote. Fields with no quote counterpart, such as
            // IEsubtribut, the third and fourth salesmen, the bank and nota_gerada, keep the
            // PedidoVendas defaults.
            PedidoVendas pv = new PedidoVendas();
            pv.fk_cod_emp = orc.fk_cod_emp;
            pv.cod_pedido = orc.cod_orcamento;
            // The quote's validity date fills the emission date, so in quote mode txtData shows
            // the validity, and saving writes it back into dt_validade.
            pv.dt_emissao = orc.dt_validade;
            pv.total_pedido = orc.total_orcamento;
            pv.total_prod = orc.total_prod;
            // A quote with no client leaves fk_cod_clie at the order's default.
            if (orc.fk_cod_clie != null) pv.fk_cod_clie = (int)orc.fk_cod_clie;
            pv.fk_cpf_cnpj_clie = orc.fk_cpf_cnpj_clie;
            pv.nome_fant_clie = orc.nome_fant_clie;
            pv.tipo_comissao = orc.tipo_comissao;
            pv.consumidor_final = orc.consumidor_final;
            pv.calcula_imposto = orc.calcula_imposto;
            pv.uf = orc.uf;
            pv.status = orc.status;
            pv.fk_cod_contato = orc.fk_cod_contato;
            pv.nome_contato = orc.nome_contato;
            pv.fk_id_lista_preco = orc.fk_id_lista_preco;
            pv.ddd = orc.ddd;
            pv.telefone = orc.telefone;
            pv.contato = orc.contato;
            pv.observacao = orc.observacao;
            pv.fk_cod_vendedor = orc.fk_cod_vendedor;
            pv.cod_gerente = orc.cod_gerente;
            pv.fk_cod_pgto = orc.fk_cod_pgto;
            pv.fk_cod_transp = orc.fk_cod_transp;
            pv.fk_cod_cc = orc.fk_cod_cc;
            pv.fk_sub_cod_cc = orc.fk_sub_cod_cc;
            pv.numr_ped_compra = orc.numr_ped_compra;
            pv.email = orc.email;
            pv.resp_frete = orc.resp_frete;
            pv.despesa_compor_bc = orc.despesa_compor_bc;
            pv.vlr_frete = orc.vlr_frete;
            pv.vlr_seguro = orc.vlr_seguro;
            pv.outras_desp = orc.outras_desp;
            pv.peso_bruto = orc.peso_bruto;
            pv.peso_liquido = orc.peso_liquido;
            pv.volume = orc.volume;
            pv.criado_por = orc.criado_por;
            pv.dt_criacao = orc.dt_criacao;
            pv.alterado_por = orc.alterado_por;
            pv.dt_alteracao = orc.dt_alteracao;
            return pv;
        }

        /// <summary>
        /// Fills the item grid from the document's items. Every column of the item table takes the
        /// value of the result column of the same name; the unit price comes from vlr_unitario and
        /// the line total is recomputed.
        /// </summary>
        private void CarregarGridPedido()
        {
            try
            {
                DataSet ds;
                // Quote items and order items come from different facades. Both are read by the
                // document number in txtDocumento, which must be a valid integer here.
                if (_Tela == ConfigTelaFrmPedidoVendas.OrcamentoVendas)
                    ds = Orcamento_Itens_Vendas_Facade.Instance.ObterDSItens(new Orcamento_Itens_Vendas() { fk_cod_emp = _CodEmp, cod_orcamento = int.Parse(txtDocumento.Text.Trim()) });
                else
                    ds = PedidoItensVendasFacade.Instance.ListItensPedido(new PedidoItensVendas() { fk_cod_emp = _CodEmp, cod_pedido = int.Parse(txtDocumento.Text.Trim()) });

                // The grid's table comes from CriarTabela, so the grid always has the same columns
                // whatever the source returns.
                DataTable dtb = CriarTabela();
                if (ds != null && ds.Tables.Count > 0)
                {
                    DataTable origem = ds.Tables[0];
                    foreach (DataRow r in origem.Rows)
                    {
                        DataRow dtr = dtb.NewRow();
                        foreach (DataColumn col in dtb.Columns)
                        {
                            // Each grid column takes the source column of the same name by
                            // default.
                            string sOrigem = col.ColumnName;
                            // The source may call the unit price vlr_unitario, so that column
                            // fills unitario when no unitario exists.
                            if (sOrigem == "unitario" && !origem.Columns.Contains("unitario")) sOrigem = "vlr_unitario";
                            // Quote items number their lines in item_orcamento, which fills
                            // item_pedido when the source has no item_pedido.
                            if (sOrigem == "item_pedido" && !origem.Columns.Contains("item_pedido") && origem.Columns.Contains("item_orcamento")) sOrigem = "item_orcamento";
                            // A source without the column, or a DBNull value, leaves the grid cell
                            // empty.
                            if (!origem.Columns.Contains(sOrigem) || r[sOrigem] == DBNull.Value) continue;
                            // Values are converted to the grid column's type. A value that does
                            // not convert is dropped and leaves the cell empty, and the row is
                            // still added.
                            try { dtr[col.ColumnName] = Convert.ChangeType(r[sOrigem], col.DataType); }
                            catch { }
                        }
                        try
                        {
                            // The line total is always recomputed from quantity and price: 3 ×
                            // 12.5 gives 37.5. An empty qtde or unitario makes the conversion
                            // throw and leaves total empty.
                            dtr["total"] = Convert.ToDouble(dtr["qtde"]) * Convert.ToDouble(dtr["unitario"]);
                        }
                        catch { }
                        dtb.Rows.Add(dtr);
                    }
                }

                // Binding the new table replaces whatever rows the grid showed before.
                dtgItens.DataSource = dtb;

                // The three totals start at zero and are passed by reference to CalcularItensGrid.
                Double total_produtos = 0;
                Double total_icms = 0;
                Double total_ipi = 0;
                CalcularItensGrid(ref total_produtos, ref total_icms, ref total_ipi);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar os itens..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Salvar, efetivar, cancelar, excluir

        /// <summary>
        /// Saves the document on screen. With no status given the current one is kept. Unless
        /// _SalvarSemCritica is set, a client and at least one item are required. Quotes save
        /// through Orcamento_Vendas_Facade, orders through PedidoVendasFacade; the returned number
        /// is put in txtDocumento and the document is loaded again.
        /// </summary>
        public void SalvarPedidoVendas(StatusVenda? status = null)
        {
            // With _SalvarSemCritica set, the client and item checks are skipped, and so are the
            // success message and the reload at the end.
            if (!_SalvarSemCritica)
            {
                // A client code of 0 or below means none was chosen.
                if (_fk_cod_clie <= 0)
                {
                    MessageBox.Show("Informe o cliente!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtCliente.Focus();
                    return;
                }
                if (dtgItens.Rows.Count == 0)
                {
                    MessageBox.Show("Informe ao menos um item!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtCodProduto.Focus();
                    return;
                }
            }

            // A silent save recalculates the grid first, because the relation strings and totals
            // below are read from it.
            if (_SalvarSemCritica && dtgItens.Rows.Count > 0)
                ReCalcularItensGrid();

            // One relation string per item field; PrepararItensGrid fills them all by reference
            // from the grid rows.
            string strTotal_produtos = string.Empty, strTotal_icms = string.Empty, strTotal_ipi = string.Empty, strTotal_desconto = string.Empty,
                strCfop = string.Empty, strQtde = string.Empty, strUnitario = string.Empty, strP_ipi = string.Empty, strP_icms = string.Empty, strCod_Produto = string.Empty,
                strCod_kit = string.Empty, strDesconto = string.Empty, strBaseICMSST = string.Empty, strVlrICMSST = string.Empty, strST = string.Empty,
                strRelacaoDescProduto = string.Empty, strOrigem = string.Empty, strPercRedBC = string.Empty, strBaseICMS = string.Empty, strVlrICMS = string.Empty,
                strPercICMS_ST = string.Empty, strNrDI = string.Empty, strDtDI = string.Empty, strVlrBCII = string.Empty, strVlrDespAduan = string.Empty, strVlrII = string.Empty,
                strVlrIOF = string.Empty, strSTIPI = string.Empty, strBaseIPI = string.Empty, strVlrIPI = string.Empty, strSTPis = string.Empty, strBasePis = string.Empty,
                strVlrAliqPis = string.Empty, strPercPis = string.Empty, strVlrPis = string.Empty, strSTCofins = string.Empty, strBaseCofins = string.Empty, strVlrAliqCofins = string.Empty,
                strPercCofins = string.Empty, strVlrCofins = string.Empty, strTaxaSiscomex = string.Empty, strPercII = string.Empty, strxLocDesemb = string.Empty, strUFDesemb = string.Empty,
                strdDesemb = string.Empty, strIVA = string.Empty, strPercDesconto = string.Empty, strDtEntrega = string.Empty, strQtdeFazenda = string.Empty, strComissaoGerente = string.Empty,
                strComissaoVendedor = string.Empty, strIdEstoque = string.Empty, strStatusItem = string.Empty, strFkCodOrcamento = string.Empty, strFkItemOrcamento = string.Empty,
                strVlrCustoProduto = string.Empty, strPercLucro = string.Empty, strPercLucroIni = string.Empty, strPercLucroFim = string.Empty, strObsEntrega = string.Empty,
                strVlrComissaoGerente = string.Empty, strVlrComissaoVendedor = string.Empty, strPercComissaoVendedor3 = string.Empty, strVlrComissaoVendedor3 = string.Empty,
                strPercComissaoVendedor4 = string.Empty, strVlrComissaoVendedor4 = string.Empty, strCnae = string.Empty, strPercCargaMedia = string.Empty, strPRedBCST = string.Empty, strVlrPauta = string.Empty,
                strCenqIPI = string.Empty, strRefCFOP = string.Empty, strKitAut = string.Empty, strItem_escala_relevante = string.Empty, strItem_cnpj_fabricante = string.Empty, strItem_codigo_beneficio_fiscal = string.Empty;

            // The facades take the items as these relation strings, not as objects, so a field not
            // passed here is not saved.
            PrepararItensGrid(ref strTotal_produtos, ref strTotal_icms, ref strTotal_ipi, ref strTotal_desconto,
                ref strCfop, ref strQtde, ref strUnitario, ref strP_ipi, ref strP_icms, ref strCod_Produto,
                ref strCod_kit, ref strDesconto, ref strBaseICMSST, ref strVlrICMSST, ref strST,
                ref strRelacaoDescProduto, ref strOrigem, ref strPercRedBC, ref strBaseICMS, ref strVlrICMS,
                ref strPercICMS_ST, ref strNrDI, ref strDtDI, ref strVlrBCII, ref strVlrDespAduan, ref strVlrII,
                ref strVlrIOF, ref strSTIPI, ref strBaseIPI, ref strVlrIPI, ref strSTPis, ref strBasePis,
                ref strVlrAliqPis, ref strPercPis, ref strVlrPis, ref strSTCofins, ref strBaseCofins, ref strVlrAliqCofins,
                ref strPercCofins, ref strVlrCofins, ref strTaxaSiscomex, ref strPercII, ref strxLocDesemb, ref strUFDesemb,
                ref strdDesemb, ref strIVA, ref strPercDesconto, ref strDtEntrega, ref strQtdeFazenda, ref strComissaoGerente,
                ref strComissaoVendedor, ref strIdEstoque, ref strStatusItem, ref strFkCodOrcamento, ref strFkItemOrcamento,
                ref strVlrCustoProduto, ref strPercLucro, ref strPercLucroIni, ref strPercLucroFim, ref strObsEntrega,
                ref strVlrComissaoGerente, ref strVlrComissaoVendedor, ref strPercComissaoVendedor3, ref strVlrComissaoVendedor3,
                ref strPercComissaoVendedor4, ref strVlrComissaoVendedor4, ref strCnae, ref strPercCargaMedia, ref strPRedBCST, ref strVlrPauta,
                ref strCenqIPI, ref strRefCFOP, ref strKitAut, ref strItem_escala_relevante, ref strItem_cnpj_fabricante, ref strItem_codigo_beneficio_fiscal);

            // Product total is the sum of quantity × unit price, without discounts.
            double dTotalProdutos = RetornaVlrTotalProdutos();
            double dTotalDesconto = 0;
            double dTotalIPI = 0;
            double dTotalICMSST = 0;
            // Discount, IPI and ICMS ST are summed over the rows; a cell that does not parse adds
            // nothing.
            foreach (DataGridViewRow row in dtgItens.Rows)
            {
                try { dTotalDesconto += double.Parse("0" + row.Cells["desconto"].Value); } catch { }
                try { dTotalIPI += double.Parse("0" + row.Cells["vlr_ipi"].Value); } catch { }
                try { dTotalICMSST += double.Parse("0" + row.Cells["vlr_icms_st"].Value); } catch { }
            }
            double dFrete = double.Parse("0" + txtValorFrete.Text.Trim());
            double dSeguro = double.Parse("0" + txtValorSeguro.Text.Trim());
            double dOutras = double.Parse("0" + txtOutrasDesp.Text.Trim());
            // Order total = products - discount + IPI + ICMS ST + freight + insurance + other
            // costs. For example, 1000 - 50 + 100 + 30 + 20 + 0 + 0 = 1100.
            double dTotalPedido = dTotalProdutos - dTotalDesconto + dTotalIPI + dTotalICMSST + dFrete + dSeguro + dOutras;

            // An explicit status wins. Otherwise the current one is kept, and 0 (a new document)
            // becomes Aberto.
            int? iStatus = status.HasValue ? (int)status.Value : (_status_pedido_venda == 0 ? (int)StatusVenda.Aberto : _status_pedido_venda);
            int? iCodigo = null;
            // An empty number is sent as null, which stands for a new document.
            if (txtDocumento.Text.Trim() != string.Empty) iCodigo = int.Parse(txtDocumento.Text.Trim());

            DateTime dtEmissao;
            // A date that does not parse is replaced by the current date and time.
            if (!DateTime.TryParse(txtData.Text, out dtEmissao)) dtEmissao = DateTime.Now;

            string sRetorno;
            try
            {
                if (_Tela == ConfigTelaFrmPedidoVendas.OrcamentoVendas)
                {
                    Orcamento_Vendas orc = new Orcamento_Vendas();
                    orc.fk_cod_emp = _CodEmp;
                    orc.cod_orcamento = iCodigo;
                    orc.fk_cod_clie = _fk_cod_clie;
                    // On quotes an explicit order status is first mapped by StatusOrcamentoDe:
                    // Efetivo, for example, becomes Aguardando_Conversao_em_Pedido_de_Venda.
                    // Without one, the current status is kept and 0 becomes EmAberto.
                    orc.status = status.HasValue ? (int)StatusOrcamentoDe(status.Value) : (_status_pedido_venda == 0 ? (int)Orcamento_Vendas.StatusOrcamento.EmAberto : _status_pedido_venda);
                    orc.dt_validade = dtEmissao;
                    orc.criado_por = _CodUsuario;
                    orc.alterado_por = _CodUsuario;
                    // The payment term is sent as 0 when nothing is selected; otherwise its value
                    // goes through Convert.ToInt32.
                    orc.fk_cod_pgto = cboCondPagto.SelectedValue == null ? 0 : Convert.ToInt32(cboCondPagto.SelectedValue);
                    orc.fk_cod_vendedor = ValorCombo(cboVendedor);
                    orc.cod_gerente = ValorCombo(cboGerente);
                    orc.fk_cod_transp = _fk_cod_transp;
                    orc.fk_cod_contato = _fk_cod_contato;
                    orc.fk_id_lista_preco = ValorCombo(cboListaPreco);
                    // Index 0 is the "..." entry and is sent as null.
                    orc.fk_cod_cc = cmbCentroCusto.SelectedIndex > 0 ? Convert.ToString(cmbCentroCusto.SelectedValue) : null;
                    orc.fk_sub_cod_cc = cmbSubCentroCusto.SelectedIndex > 0 ? Convert.ToString(cmbSubCentroCusto.SelectedValue) : null;
                    orc.resp_frete = cboRespFrete.SelectedValue == null ? null : cboRespFrete.SelectedValue.ToString();
                    // The commission type is stored starting at 1: combo index 0 becomes "1".
                    orc.tipo_comissao = cboTipoComissao.SelectedIndex >= 0 ? (cboTipoComissao.SelectedIndex + 1).ToString() : null;
                    orc.consumidor_final = chkConsumidorFinal.Checked ? "S" : "N";
                    orc.calcula_imposto = chkCalcularImpostos.Checked ? "S" : "N";
                    orc.despesa_compor_bc = chkComporBaseImpostos.Checked ? "S" : "N";
                    orc.vlr_frete = dFrete;
                    orc.vlr_seguro = dSeguro;
                    orc.outras_desp = dOutras;
                    // Empty weight and volume boxes are saved as 0.
                    orc.peso_bruto = double.Parse("0" + txtPesoBruto.Text.Trim());
                    orc.peso_liquido = double.Parse("0" + txtPesoLiquido.Text.Trim());
                    orc.volume = double.Parse("0" + txtVolume.Text.Trim());
                    orc.observacao = txtObservacoes.Text;
                    orc.numr_ped_compra = txtNumPedCompra.Text.Trim();
                    orc.ddd = txtDdd.Text.Trim();
                    orc.telefone = txtTelefone.Text.Trim();
                    orc.total_prod = dTotalProdutos;
                    orc.total_orcamento = dTotalPedido;

                    // The item relation strings built by PrepararItensGrid, assigned to the
                    // quote's own property names.
                    orc.relacao_produto = strCod_Produto;
                    orc.relacao_KitProduto = strCod_kit;
                    orc.relacao_qtde = strQtde;
                    orc.relacao_vlrunitario = strUnitario;
                    orc.relacao_CFOP = strCfop;
                    orc.relacao_PercICMS = strP_icms;
                    orc.relacao_VlrICMS = strTotal_icms;
                    orc.relacao_PercIPI = strP_ipi;
                    orc.relacao_VlrIPI = strTotal_ipi;
                    orc.relacao_status = strStatusItem;
                    orc.relacao_base_icms_st = strBaseICMSST;
                    orc.relacao_vlr_icms_st = strVlrICMSST;
                    orc.relacao_sit_tributaria_ICMS = strST;
                    orc.relacao_perc_red_bc = strPercRedBC;
                    orc.relacao_base_icms = strBaseICMS;
                    orc.relacao_origem = strOrigem;
                    orc.relacao_desconto = strDesconto;
                    orc.relacao_perc_icms_st = strPercICMS_ST;
                    orc.relacao_sit_tributaria_IPI = strSTIPI;
                    orc.relacao_base_ipi = strBaseIPI;
                    orc.relacao_sit_tributaria_PIS = strSTPis;
                    orc.relacao_base_pis = strBasePis;
                    orc.relacao_vlr_aliq_pis = strVlrAliqPis;
                    orc.relacao_perc_pis = strPercPis;
                    orc.relacao_vlr_pis = strVlrPis;
                    orc.relacao_sit_tributaria_Cofins = strSTCofins;
                    orc.relacao_base_cofins = strBaseCofins;
                    orc.relacao_vlr_aliq_cofins = strVlrAliqCofins;
                    orc.relacao_perc_cofins = strPercCofins;
                    orc.relacao_vlr_cofins = strVlrCofins;
                    orc.relacao_iva = strIVA;
                    orc.relacao_qtde_confronto = strQtdeFazenda;
                    orc.relacao_perc_desconto = strPercDesconto;
                    orc.relacao_perc_comissao_vendedor = strComissaoVendedor;
                    orc.relacao_perc_comissao_gerente = strComissaoGerente;
                    orc.relacao_dsc_produto = strRelacaoDescProduto;
                    orc.relacao_fk_id_estoque = strIdEstoque;
                    orc.relacao_dt_entrega = strDtEntrega;
                    orc.relacao_vlr_custo_produto = strVlrCustoProduto;
                    orc.relacao_perc_lucro = strPercLucro;
                    orc.relacao_perc_lucro_ini = strPercLucroIni;
                    orc.relacao_perc_lucro_fim = strPercLucroFim;
                    orc.relacao_obs_entrega = strObsEntrega;
                    orc.relacao_pRedBCST = strPRedBCST;
                    orc.relacao_vlr_pauta = strVlrPauta;
                    orc.relacao_cenq_ipi = strCenqIPI;
                    orc.relacao_ref_cfop = strRefCFOP;
                    orc.relacao_vlr_comissao_vendedor = strVlrComissaoVendedor;
                    orc.relacao_vlr_comissao_gerente = strVlrComissaoGerente;
                    orc.relacao_item_escala_relevante = strItem_escala_relevante;
                    orc.relacao_item_cnpj_fabricante = strItem_cnpj_fabricante;
                    orc.relacao_item_codigo_beneficio_fiscal = strItem_codigo_beneficio_fiscal;
                    // Links each item to the quote and quote item it came from.
                    orc.relacao_cod_orcamento = strFkCodOrcamento;
                    orc.relacao_item_orcamento = strFkItemOrcamento;

                    // Returns the saved number, or an error text, as read below.
                    sRetorno = Orcamento_Vendas_Facade.Instance.SalvarOrcamentoVendas(orc);
                }
                else
                {
                    // Installments are saved only with orders, and only when the grid has rows.
                    string strRelacaoNrDupl = string.Empty, strRelacaoVlrParcela = string.Empty, strRelacaoDtVencto = string.Empty, strRelacaoFormaPagto = string.Empty;
                    // A false result from PrepararDuplicatas ends the save before anything is
                    // sent.
                    if (dtgDuplicatas.Rows.Count > 0 && !PrepararDuplicatas(ref strRelacaoNrDupl, ref strRelacaoVlrParcela, ref strRelacaoDtVencto, ref strRelacaoFormaPagto))
                        return;

                    PedidoVendas pv = new PedidoVendas();
                    pv.fk_cod_emp = _CodEmp;
                    pv.cod_pedido = iCodigo;
                    pv.fk_cod_clie = _fk_cod_clie;
                    pv.status = iStatus;
                    pv.dt_emissao = dtEmissao;
                    pv.criado_por = _CodUsuario;
                    pv.alterado_por = _CodUsuario;
                    // The master user who released the credit limit is saved with the order.
                    pv.liberado_por = _UsuarioMasterLiberaCredito;
                    pv.fk_cod_pgto = ValorCombo(cboCondPagto);
                    pv.fk_cod_vendedor = ValorCombo(cboVendedor);
                    pv.cod_gerente = ValorCombo(cboGerente);
                    pv.fk_cod_vendedor3 = ValorCombo(cboVendedor3);
                    pv.fk_cod_vendedor4 = ValorCombo(cboVendedor4);
                    pv.fk_cod_transp = _fk_cod_transp;
                    pv.item_transp = ValorCombo(cboVeiculoTransp);
                    pv.motorista_transp = txtMotorista.Text.Trim();
                    pv.fk_cod_contato = _fk_cod_contato;
                    pv.fk_id_lista_preco = ValorCombo(cboListaPreco);
                    pv.fk_seq_banco = ValorCombo(cboBanco);
                    pv.fk_cod_cc = cmbCentroCusto.SelectedIndex > 0 ? Convert.ToString(cmbCentroCusto.SelectedValue) : null;
                    pv.fk_sub_cod_cc = cmbSubCentroCusto.SelectedIndex > 0 ? Convert.ToString(cmbSubCentroCusto.SelectedValue) : null;
                    pv.resp_frete = cboRespFrete.SelectedValue == null ? null : cboRespFrete.SelectedValue.ToString();
                    pv.tipo_comissao = cboTipoComissao.SelectedIndex >= 0 ? (cboTipoComissao.SelectedIndex + 1).ToString() : null;
                    pv.contra_apresentacao = _ContraApresentacao;
                    pv.consumidor_final = chkConsumidorFinal.Checked ? "S" : "N";
                    pv.calcula_imposto = chkCalcularImpostos.Checked ? "S" : "N";
                    pv.despesa_compor_bc = chkComporBaseImpostos.Checked ? "S" : "N";
                    pv.IEsubtribut = txtIESubTribut.Text.Trim();
                    pv.vlr_frete = dFrete;
                    pv.vlr_seguro = dSeguro;
                    pv.outras_desp = dOutras;
                    pv.desconto = dTotalDesconto;
                    pv.peso_bruto = double.Parse("0" + txtPesoBruto.Text.Trim());
                    pv.peso_liquido = double.Parse("0" + txtPesoLiquido.Text.Trim());
                    pv.volume = double.Parse("0" + txtVolume.Text.Trim());
                    pv.observacao = txtObservacoes.Text;
                    pv.numr_ped_compra = txtNumPedCompra.Text.Trim();
                    pv.ddd = txtDdd.Text.Trim();
                    pv.telefone = txtTelefone.Text.Trim();
                    // Weighing quantities are sent only with weighing control on; otherwise they
                    // are null.
                    pv.controle_pesagem = _controle_pesagem ? txtQtdeCliente.Text.Trim() : null;
                    pv.controle_pesagem_fazenda = _controle_pesagem ? txtQtdeFazenda.Text.Trim() : null;
                    pv.total_prod = dTotalProdutos;
                    pv.total_pedido = dTotalPedido;

                    pv.relacao_produto = strCod_Produto;
                    pv.relacao_kitproduto = strCod_kit;
                    pv.relacao_qtde = strQtde;
                    pv.relacao_vlrunitario = strUnitario;
                    pv.relacao_CFOP = strCfop;
                    pv.relacao_percicms = strP_icms;
                    pv.relacao_vlricms = strTotal_icms;
                    pv.relacao_percipi = strP_ipi;
                    pv.relacao_vlripi = strTotal_ipi;
                    pv.relacao_desconto = strDesconto;
                    pv.relacao_base_icms_st = strBaseICMSST;
                    pv.relacao_vlr_icms_st = strVlrICMSST;
                    pv.relacao_sit_tributaria_ICMS = strST;
                    pv.relacao_desc_produto = strRelacaoDescProduto;
                    pv.relacao_origem = strOrigem;
                    pv.relacao_perc_red_bc = strPercRedBC;
                    pv.relacao_base_icms = strBaseICMS;
                    pv.relacao_vlr_icms = strVlrICMS;
                    pv.relacao_perc_icms_st = strPercICMS_ST;
                    pv.relacao_STIPI = strSTIPI;
                    pv.relacao_BaseIPI = strBaseIPI;
                    pv.relacao_STPis = strSTPis;
                    pv.relacao_BasePis = strBasePis;
                    pv.relacao_VlrAliqPis = strVlrAliqPis;
                    pv.relacao_PercPis = strPercPis;
                    pv.relacao_VlrPis = strVlrPis;
                    pv.relacao_STCofins = strSTCofins;
                    pv.relacao_BaseCofins = strBaseCofins;
                    pv.relacao_VlrAliqCofins = strVlrAliqCofins;
                    pv.relacao_PercCofins = strPercCofins;
                    pv.relacao_VlrCofins = strVlrCofins;
                    pv.relacao_iva = strIVA;
                    pv.relacao_perc_desconto = strPercDesconto;
                    pv.relacao_DataEntrega = strDtEntrega;
                    pv.relacao_qtde_confronto = strQtdeFazenda;
                    pv.relacao_perc_comissao_vendedor = strComissaoVendedor;
                    pv.relacao_perc_comissao_gerente = strComissaoGerente;
                    pv.relacao_fk_id_estoque = strIdEstoque;
                    pv.relacao_status = strStatusItem;
                    pv.relacao_fk_cod_orcamento = strFkCodOrcamento;
                    pv.relacao_fk_item_orcamento = strFkItemOrcamento;
                    pv.relacao_vlr_custo_produto = strVlrCustoProduto;
                    pv.relacao_perc_lucro = strPercLucro;
                    pv.relacao_perc_lucro_ini = strPercLucroIni;
                    pv.relacao_perc_lucro_fim = strPercLucroFim;
                    pv.relacao_obs_entrega = strObsEntrega;
                    pv.relacao_vlr_comissao_gerente = strVlrComissaoGerente;
                    pv.relacao_vlr_comissao_vendedor = strVlrComissaoVendedor;
                    pv.relacao_perc_comissao_vendedor_3 = strPercComissaoVendedor3;
                    pv.relacao_vlr_comissao_vendedor_3 = strVlrComissaoVendedor3;
                    pv.relacao_perc_comissao_vendedor_4 = strPercComissaoVendedor4;
                    pv.relacao_vlr_comissao_vendedor_4 = strVlrComissaoVendedor4;
                    pv.relacao_cnae = strCnae;
                    pv.relacao_perc_carga_media = strPercCargaMedia;
                    pv.relacao_pRedBCST = strPRedBCST;
                    pv.relacao_vlr_pauta = strVlrPauta;
                    pv.relacao_cenq_ipi = strCenqIPI;
                    pv.relacao_ref_cfop = strRefCFOP;
                    pv.relacao_item_escala_relevante = strItem_escala_relevante;
                    pv.relacao_item_cnpj_fabricante = strItem_cnpj_fabricante;
                    pv.relacao_item_codigo_beneficio_fiscal = strItem_codigo_beneficio_fiscal;
                    pv.relacao_duplicatas = strRelacaoNrDupl;
                    pv.relacao_valores_dupl = strRelacaoVlrParcela;
                    pv.relacao_venctos_dupl = strRelacaoDtVencto;
                    pv.relacao_forma_pagto = strRelacaoFormaPagto;

                    // Returns the order number, or an error text.
                    sRetorno = PedidoVendasFacade.Instance.SalvarPedidoVendas(pv);
                }
            }
            catch (Exception ex)
            {
                // An exception ends the save: the number, status and screen are left unchanged.
                MessageBox.Show("Erro ao salvar..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            int iRetorno;
            // An empty return or a number counts as success; any other text is an error and stops
            // here, before the status changes.
            if (!string.IsNullOrEmpty(sRetorno) && !int.TryParse(sRetorno, out iRetorno))
            {
                MessageBox.Show("Ocorreu o seguinte erro: " + sRetorno, "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The returned number goes into txtDocumento, so a new document gets its number and
            // the reload below finds it.
            if (!string.IsNullOrEmpty(sRetorno))
                txtDocumento.Text = sRetorno.Trim();

            // The kept status follows the save: a quote with an explicit status keeps the mapped
            // quote status, and everything else keeps iStatus.
            _status_pedido_venda = _Tela == ConfigTelaFrmPedidoVendas.OrcamentoVendas && status.HasValue ? (int)StatusOrcamentoDe(status.Value) : (iStatus ?? (int)StatusVenda.Aberto);

            if (!_SalvarSemCritica)
            {
                MessageBox.Show("Registro salvo com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Reloading from the database refreshes the items, totals, buttons and status
                // exactly as they were stored.
                CarregarPedidoVendas();
            }
        }

        /// <summary>
        /// The quote status an order action stands for: effecting a quote leaves it waiting to be
        /// turned into an order.
        /// </summary>
        private static Orcamento_Vendas.StatusOrcamento StatusOrcamentoDe(StatusVenda status)
        {
            // Maps an order action to a quote status: Cancelado to Cancelado, Encerrado to
            // Efetivado, and anything else, including Aberto, to EmAberto.
            switch (status)
            {
                // Effecting a quote leaves it waiting to be turned into an order.
                case StatusVenda.Efetivo: return Orcamento_Vendas.StatusOrcamento.Aguardando_Conversao_em_Pedido_de_Venda;
                case StatusVenda.Cancelado: return Orcamento_Vendas.StatusOrcamento.Cancelado;
                case StatusVenda.Encerrado: return Orcamento_Vendas.StatusOrcamento.Efetivado;
                default: return Orcamento_Vendas.StatusOrcamento.EmAberto;
            }
        }

        /// <summary>
        /// Selected value of a combo as an int, or null when nothing (or the "..." entry) is chosen.
        /// </summary>
        private int? ValorCombo(ComboBox cbo)
        {
            try
            {
                // Nothing selected gives null.
                if (cbo.SelectedValue == null) return null;
                int i;
                // Only a positive integer counts: "12" gives 12, while "0", an empty value or
                // "abc" give null. This keeps the "..." entries out of the saved keys.
                if (int.TryParse(cbo.SelectedValue.ToString(), out i) && i > 0) return i;
            }
            catch { }
            return null;
        }

        /// <summary>
        /// Approves the document: every open item becomes effected and the document is saved with
        /// the effected status.
        /// </summary>
        private void EfetivarPedido()
        {
            try
            {
                // Items with an empty or open status become effected and are written as text;
                // items with any other status, such as cancelled ones, keep it.
                foreach (DataGridViewRow prod in dtgItens.Rows)
                {
                    if (prod.Cells["status"].Value == null || prod.Cells["status"].Value.ToString() == string.Empty
                        || prod.Cells["status"].Value.ToString() == ((int)StatusVenda.Aberto).ToString())
                        prod.Cells["status"].Value = ((int)StatusVenda.Efetivo).ToString();
                }

                // On a quote this status is mapped to Aguardando_Conversao_em_Pedido_de_Venda by
                // the save.
                SalvarPedidoVendas(StatusVenda.Efetivo);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao efetivar..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs even after an error, showing whatever _status_pedido_venda holds at that point.
            CarregarStatus(_status_pedido_venda);
        }

        private void CancelarPedido()
        {
            try
            {
                // A quote is cancelled by saving it with the Cancelado status; an order goes
                // through CancelarPedidoVendas instead.
                if (_Tela == ConfigTelaFrmPedidoVendas.OrcamentoVendas)
                {
                    SalvarPedidoVendas(StatusVenda.Cancelado);
                    return;
                }

                PedidoVendas pv = new PedidoVendas();
                pv.fk_cod_emp = _CodEmp;
                // An empty or non-numeric document number throws here and is reported by the
                // catch.
                pv.cod_pedido = int.Parse(txtDocumento.Text.Trim());

                string sRetorno = PedidoVendasFacade.Instance.CancelarPedidoVendas(pv);
                int iRet;
                // Same convention as saving: an empty or numeric return means success, and other
                // text is shown as the error.
                if (!string.IsNullOrEmpty(sRetorno) && !int.TryParse(sRetorno, out iRet))
                {
                    MessageBox.Show(sRetorno, _titulo);
                    return;
                }
                // The reload that follows replaces this value with the status stored for the
                // order.
                _status_pedido_venda = (int)StatusVenda.Cancelado;
                CarregarPedidoVendas();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao cancelar..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ExcluirPedido()
        {
            // Without a loaded document there is nothing to delete.
            if (txtDocumento.Text.Trim() == string.Empty) return;
            // Asks for confirmation, naming the document with _titulo.
            if (MessageBox.Show("Confirma a exclusão do " + _titulo.Trim() + "?", "Exclusão", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            try
            {
                string sRetorno;
                if (_Tela == ConfigTelaFrmPedidoVendas.OrcamentoVendas)
                    sRetorno = Orcamento_Vendas_Facade.Instance.ExcluirOrcamentoVendas(new Orcamento_Vendas() { fk_cod_emp = _CodEmp, cod_orcamento = int.Parse(txtDocumento.Text.Trim()) });
                else
                    sRetorno = PedidoVendasFacade.Instance.ExcluirPedidoVendas(new PedidoVendas() { fk_cod_emp = _CodEmp, cod_pedido = int.Parse(txtDocumento.Text.Trim()) });

                // Here only an empty return counts as success, unlike saving, where a number also
                // does.
                if (string.IsNullOrEmpty(sRetorno))
                {
                    // After deleting, the screen is cleared and the fields are locked.
                    LimparTela();
                    HabilitaCampos(false);
                }
                else
                {
                    MessageBox.Show(sRetorno, _titulo);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao excluir..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Botões que iniciam a tela

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            // Clears the shared state of any loaded document before starting a new one.
            LimparTela();
            txtDocumento.Text = string.Empty;
            _codPed = 0;
            // Status 0 means new; CarregarStatus(null) then turns it into Aberto and shows Save
            // and Add.
            _status_pedido_venda = 0;
            lstPV = new List<PedidoVendas>();
            HabilitaCampos(true);
            CarregarStatus(null);
            txtCnpjCpf.Focus();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            SalvarPedidoVendas();
        }

        private void btnPesqCli_Click(object sender, EventArgs e)
        {
            // The customer search dialog hands back the chosen code; the fields are filled from it.
            frmConsultaCliente frm = new frmConsultaCliente(Utilitario.Instance.RetornaVendedorFaturamento(_CodUsuario, _CodEmp));
            // Closing the search without OK changes nothing.
            if (frm.ShowDialog() != DialogResult.OK) return;
            _fk_cod_clie = frm._ret_cod_clie;
            // The tax id box is cleared, so PesquisarCliente runs with the chosen code held in
            // _fk_cod_clie.
            txtCnpjCpf.Text = string.Empty;
            PesquisarCliente();
        }

        private void txtCnpjCpf_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The code is reset to 0 before searching, so the search runs on the typed tax id.
                _fk_cod_clie = 0;
                PesquisarCliente();
            }
        }

        /// <summary>
        /// The editar column loads the row into the item fields (and takes it out of the grid until
        /// it is added again); the excluir column removes the row.
        /// </summary>
        private void dtgItens_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks come with an index of -1 and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            string sColuna = dtgItens.Columns[e.ColumnIndex].Name;
            // Status 0 (new) or open allows changes; any other status lets the row be viewed but
            // not changed.
            bool bSomenteConsulta = _status_pedido_venda != 0 && _status_pedido_venda != (int)StatusVenda.Aberto;

            if (sColuna == "editar")
            {
                // EditarItens gets the view-only flag along with the row.
                EditarItens(e.RowIndex, bSomenteConsulta);
            }
            else if (sColuna == "excluir" && !bSomenteConsulta)
            {
                if (MessageBox.Show("Confirma a exclusão do item?", "Exclusão", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
                // After the row is removed, the totals and weights are recomputed from the rows
                // that remain.
                Utilitario.Instance.RemoverLinha(dtgItens, e.RowIndex);
                ReCalcularItensGrid();
                CalcularPesoLiquido_e_PesoBruto();
            }
        }

        private void txtCodProduto_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter loads the product typed.
            if (e.KeyCode == Keys.Enter)
                CarregarProdutoItem();
        }

        private void txtCodProduto_Leave(object sender, EventArgs e)
        {
            // Leaving the box loads the product only when none is loaded yet, so leaving after a
            // product was loaded does not reset the price typed since.
            if (txtCodProduto.Text.Trim() != string.Empty && _fk_seq_cod_produto == 0)
                CarregarProdutoItem();
        }

        /// <summary>
        /// The product search button: the shared product picker, searched by the code and name typed, as the
        /// pre-quote screen's button opens it; the product picked fills the item fields as its code typed does.
        /// </summary>
        private void btnPesqProduto_Click(object sender, EventArgs e)
        {
            // The picker searches by the code and name typed, and is told whether the user is a
            // master user.
            frmConsultaProdutoNome frm = new frmConsultaProdutoNome(txtCodProduto.Text.Trim(), txtProduto.Text.Trim(), _CodEmp, _UsuarioMaster == "S");
            frm.ShowDialog();
            // A null bar code means no product was picked.
            if (frm._ret_cod_barras != null)
            {
                // The chosen code is loaded exactly as if it had been typed, then focus moves to
                // the unit price.
                txtCodProduto.Text = frm._ret_codigo;
                CarregarProdutoItem();
                txtUnitario.Focus();
            }
        }

        /// <summary>
        /// The "+" buttons beside the customer, product, payment term and carrier open their registration screens,
        /// as on the pre-quote and service order screens; a new payment term is then listed in its combo.
        /// </summary>
        private void btnIncluirCliente_Click(object sender, EventArgs e)
        {
            try
            {
                // No customer with the typed name and tax id: the registration opens filled with them.
                if (ClienteFacade.Instance.ListCliente(new Cliente() { cpf_cnpj_clie = txtCnpjCpf.Text, nome_fant_clie = txtCliente.Text }).Count == 0)
                    new frmCliente(_CodEmp, txtCliente.Text, _CasasDecimais, txtCnpjCpf.Text, _CodUsuario, _fk_cod_clie).ShowDialog();
                else
                    new frmCliente(_CodEmp, _CodUsuario, _CasasDecimais).ShowDialog();
            }
            catch (Exception)
            {
                // Any error opening the client registration shows this message.
                MessageBox.Show("Erro ao acessar cadastro de clientes!", "Erro");
            }
        }

        private void btnIncluirProduto_Click(object sender, EventArgs e)
        {
            // Product registration gets _comissao_gerente and is disposed once it closes.
            FrmProduto frmProd = new FrmProduto(_CodEmp, _comissao_gerente, _CodUsuario, _CasasDecimais);
            frmProd.ShowDialog();
            frmProd.Dispose();
        }

        private void btnIncluirCondPagto_Click(object sender, EventArgs e)
        {
            try
            {
                new frmCondicaoPagamento(_CodEmp, _CodUsuario).ShowDialog();
                // The payment terms combo is reloaded, so a term just registered can be chosen.
                CarregarComboPagamento();
            }
            catch (Exception)
            {
                MessageBox.Show("Erro ao acessar cadastro de condição de pagamento!", "Erro");
            }
        }

        private void btnIncluirTransportadora_Click(object sender, EventArgs e)
        {
            frmTransportadora frmTransp = new frmTransportadora(_CodUsuario, _CodEmp);
            frmTransp.ShowDialog();
            // The carrier form is disposed when it closes; nothing on this screen is reloaded.
            frmTransp.Dispose();
        }

        /// <summary>
        /// Fills the item fields with the product whose code is in txtCodProduto: name, price, bar
        /// code and its tax situations and rates, then the rates of its NCM for the chosen CFOP.
        /// </summary>
        private void CarregarProdutoItem()
        {
            try
            {
                // The product is looked up by company and the code typed.
                List<Produto> lst = ProdutoFacade.Instance.ListProduto(new Produto() { fk_cod_emp = _CodEmp, cod_produto = txtCodProduto.Text.Trim() });
                if (lst.Count == 0)
                {
                    MessageBox.Show("Produto não encontrado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Not found resets the product id, so btnAdicionar_Click refuses to add the
                    // item.
                    _fk_seq_cod_produto = 0;
                    return;
                }

                Produto p = lst[0];
                // A disabled product stops here and leaves the product already loaded in place.
                if (p.desativado == "S")
                {
                    MessageBox.Show("O produto encontra-se desativado no cadastro.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // A null seq_cod_produto gives 0, which the other methods read as no product.
                _fk_seq_cod_produto = p.seq_cod_produto ?? 0;
                // Kit is cleared, so the item is a single product.
                _fk_cod_kit = string.Empty;
                _cod_cest = p.cest;
                // The lowest sale price is kept for the check in btnAdicionar_Click.
                _preco_menor_venda = p.preco_menor_venda;
                _isento_icms = p.isento;
                _isento_ipi = p.isento_ipi;
                _iva = p.iva;

                // txtProduto takes the product's nome_grupo.
                txtProduto.Text = p.nome_grupo;
                txtCodigo.Text = p.cod_barras;
                txtUnitario.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, p.preco_venda);
                // The quantity defaults to 1 only when the box is empty; a quantity typed earlier
                // is kept.
                if (txtQtde.Text.Trim() == string.Empty) txtQtde.Text = "1";

                // Each situation combo is set in its own try, so a code missing from one combo
                // leaves only that combo unchanged.
                try { cboSitTributICMS.SelectedValue = p.sit_tributaria_ICMS; } catch { }
                try { cboSitTributIPI.SelectedValue = p.sit_tributaria_IPI; } catch { }
                try { cboSitTributPis.SelectedValue = p.sit_tributaria_Pis; } catch { }
                try { cboSitTributCofins.SelectedValue = p.sit_tributaria_Cofins; } catch { }
                txtp_icms.Text = p.percent_icms.ToString("0.00");
                txtp_ipi.Text = p.percent_ipi.ToString("0.00");
                txtPercPIS.Text = p.percent_pis.ToString("0.00");
                txtPercCofins.Text = p.percent_cofins.ToString("0.00");
                txtRedICMS.Text = p.perc_red_bc.ToString("0.00");
                txtIVA.Text = p.iva.ToString("0.00");
                txtVlrPauta.Text = p.vlr_pauta == null ? string.Empty : ((double)p.vlr_pauta).ToString("0.00");
                txtPercRedST.Text = p.pRedBCST == null ? string.Empty : ((double)p.pRedBCST).ToString("0.00");

                // The NCM rates run after the product's own rates are filled. Discount and taxes
                // are then computed from the boxes as they end up.
                CarregarAliquotasNCM();
                CalcularDesconto();
                CalcularImpostos();
                // The price-list button shows only with a list chosen (index above 0) and a
                // product loaded.
                btnPesqListaPreco.Visible = cboListaPreco.SelectedIndex > 0 && _fk_seq_cod_produto != 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar o produto..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds the item in the item fields to the grid, recalculates the taxes and totals and
        /// clears the item fields. The unit price may not go under the product's lowest price.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            double dQtde, dUnitario;
            // An item needs a product or a kit.
            if (_fk_seq_cod_produto == 0 && _fk_cod_kit == string.Empty)
            {
                MessageBox.Show("Informe o produto!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCodProduto.Focus();
                return;
            }
            // Quantity must be a number above zero.
            if (!double.TryParse(txtQtde.Text.Trim(), out dQtde) || dQtde <= 0)
            {
                MessageBox.Show("Informe a quantidade!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtQtde.Focus();
                return;
            }
            if (!double.TryParse(txtUnitario.Text.Trim(), out dUnitario) || dUnitario <= 0)
            {
                MessageBox.Show("Informe o valor unitário!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtUnitario.Focus();
                return;
            }
            // A lowest price of 0 turns the check off. For example, with a lowest price of 9.90, a
            // unit price of 9.50 is refused.
            if (_preco_menor_venda > 0 && dUnitario < _preco_menor_venda)
            {
                MessageBox.Show("O valor unitário é menor que o menor preço de venda do produto (" + _preco_menor_venda.ToString("#,##0.00") + ")!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtUnitario.Focus();
                return;
            }
            // A CFOP is needed either in the box or in the combo.
            if (txtCFOP.Text.Trim() == string.Empty && cboCfop.SelectedValue == null)
            {
                MessageBox.Show("Informe o CFOP!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cboCfop.Focus();
                return;
            }

            // Discount and taxes are recomputed from the boxes before the row is built, so the row
            // holds current values.
            CalcularDesconto();
            CalcularImpostos();

            // A grid not yet bound gets a new empty table with the item columns.
            DataTable dt = dtgItens.DataSource as DataTable;
            if (dt == null)
            {
                dt = CriarTabela();
                dtgItens.DataSource = dt;
            }

            DataRow r = dt.NewRow();
            Atribuir(r, "cod_produto", txtCodProduto.Text.Trim());
            Atribuir(r, "nome_produto", txtProduto.Text.Trim());
            Atribuir(r, "qtde", dQtde);
            Atribuir(r, "unitario", dUnitario);
            Atribuir(r, "total", dQtde * dUnitario);
            Atribuir(r, "cod_barras", txtCodigo.Text.Trim());
            // Product id 0 becomes null, which Atribuir leaves empty.
            Atribuir(r, "fk_seq_cod_produto", _fk_seq_cod_produto == 0 ? null : _fk_seq_cod_produto.ToString());
            Atribuir(r, "fk_cod_kit", _fk_cod_kit);
            Atribuir(r, "cod_cest", _cod_cest);
            // A typed CFOP wins over the combo's value.
            Atribuir(r, "cod_cfop", txtCFOP.Text.Trim() != string.Empty ? txtCFOP.Text.Trim() : Convert.ToString(cboCfop.SelectedValue));
            Atribuir(r, "dsc_cfop", cboCfop.Text);
            Atribuir(r, "ref_cfop", Utilitario.Instance.ObterReferenciaCFOP(cboCfop.Text));
            // Text values are converted by Atribuir to the column's type, and empty boxes leave
            // their cells empty.
            Atribuir(r, "desconto", txtDescontoItem.Text);
            Atribuir(r, "perc_desconto", txtDescontoPerc.Text);
            Atribuir(r, "valor_desconto", txtDescontoValor.Text);
            Atribuir(r, "sit_tributaria_ICMS", cboSitTributICMS.SelectedValue);
            Atribuir(r, "perc_icems", txtp_icms.Text);
            Atribuir(r, "base_icms", txtBaseICMS.Text);
            Atribuir(r, "vlr_icms", txtvlrICMS.Text);
            Atribuir(r, "perc_red_bc", txtRedICMS.Text);
            Atribuir(r, "iva", txtIVA.Text);
            Atribuir(r, "perc_icms_st", txtICMSST.Text);
            Atribuir(r, "base_icms_st", txtBaseICMSST.Text);
            Atribuir(r, "vlr_icms_st", txtVlrICMSSt.Text);
            Atribuir(r, "pRedBCST", txtPercRedST.Text);
            Atribuir(r, "vlr_pauta", txtVlrPauta.Text);
            Atribuir(r, "sit_tributaria_ipi", cboSitTributIPI.SelectedValue);
            Atribuir(r, "perc_ipi", txtp_ipi.Text);
            Atribuir(r, "base_ipi", txtBaseIPI.Text);
            Atribuir(r, "vlr_ipi", txtVlrIPI.Text);
            Atribuir(r, "cenq_ipi", cboEnqIPI.SelectedValue);
            Atribuir(r, "sit_tributaria_pis", cboSitTributPis.SelectedValue);
            Atribuir(r, "perc_pis", txtPercPIS.Text);
            Atribuir(r, "base_pis", txtBasePIS.Text);
            Atribuir(r, "vlr_aliq_pis", txtAliqReaisPIS.Text);
            Atribuir(r, "vlr_pis", txtVlrPis.Text);
            Atribuir(r, "sit_tributaria_cofins", cboSitTributCofins.SelectedValue);
            Atribuir(r, "perc_cofins", txtPercCofins.Text);
            Atribuir(r, "base_cofins", txtBaseCofins.Text);
            Atribuir(r, "vlr_aliq_cofins", txtAliqReaisCofins.Text);
            Atribuir(r, "vlr_cofins", txtVlrCofins.Text);
            Atribuir(r, "perc_comissao_vendedor", txtComissaoVendedor.Text);
            Atribuir(r, "vlr_comissao_vendedor", txtVlrComissaoVendedor.Text);
            Atribuir(r, "perc_comissao_gerente", txtComissaoGerente.Text);
            Atribuir(r, "vlr_comissao_gerente", txtVlrComissaoGerente.Text);
            Atribuir(r, "perc_comissao_vendedor_3", txtPercComissaoVendedor3.Text);
            Atribuir(r, "vlr_comissao_vendedor_3", txtVlrComissaoVendedor3.Text);
            Atribuir(r, "perc_comissao_vendedor_4", txtPercComissaoVendedor4.Text);
            Atribuir(r, "vlr_comissao_vendedor_4", txtVlrComissaoVendedor4.Text);
            // A delivery date is stored only when the mask is complete.
            Atribuir(r, "dt_entrega", txtDtEntrega.MaskCompleted ? txtDtEntrega.Text : null);
            Atribuir(r, "qtde_confronto", txtQtdeFazenda.Text);
            Atribuir(r, "lote", txtLote.Text.Trim());
            Atribuir(r, "fk_id_estoque", _IdEstoque);
            Atribuir(r, "obs_entrega", txtObsEntrega.Text);
            // The item status defaults to open when _StatusItem is null.
            Atribuir(r, "status", _StatusItem ?? (int)StatusVenda.Aberto);
            Atribuir(r, "fk_cod_orcamento", _fk_cod_orcamento);
            Atribuir(r, "fk_item_orcamento", _fk_item_orcamento);
            Atribuir(r, "item_escala_relevante", cboProducaoEscala.SelectedValue);
            Atribuir(r, "item_cnpj_fabricante", txtCnpjFabricante.Text);
            Atribuir(r, "item_codigo_beneficio_fiscal", txtCodBeneficioFiscal.Text.Trim());
            Atribuir(r, "cnae", txtCNAE.Text);
            Atribuir(r, "perc_carga_media", txtPercCargaMedia.Text);
            // Only after all the values are set is the row added to the bound table and shown in
            // the grid.
            dt.Rows.Add(r);

            // Totals and weights are recomputed, then the item fields are cleared for the next
            // item.
            ReCalcularItensGrid();
            CalcularPesoLiquido_e_PesoBruto();
            LimparItem();
            txtCodProduto.Focus();
        }

        /// <summary>
        /// Puts a value in a column of the item table, converted to the column's type; empty text
        /// or a value that does not convert leaves the column empty.
        /// </summary>
        private static void Atribuir(DataRow r, string sColuna, object valor)
        {
            // A column not in the table, or a null value, leaves the row untouched.
            if (!r.Table.Columns.Contains(sColuna) || valor == null) return;
            // Blank text leaves the cell empty instead of failing the conversion.
            if (valor is string && ((string)valor).Trim() == string.Empty) return;
            try
            {
                // Convert.ChangeType reads text with the current culture. Text that does not
                // convert, such as "abc" for a numeric column, is dropped and the cell stays
                // empty.
                r[sColuna] = Convert.ChangeType(valor, r.Table.Columns[sColuna].DataType);
            }
            catch { }
        }

        #endregion
    }
}
