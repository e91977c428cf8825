/*
 * Event handlers and helpers for the purchase-order screen, a partial of frmPedidoComprasNew. The
 * buttons search, print, cancel, confirm or reverse, copy, email and delete an order, and each
 * reads the order number from txtDocumento. Status-dependent behaviour comes from the shared field
 * _status_pedido, compared with PedidoCompras.StatusCompra values, while _CodEmp and _CodForn
 * scope every lookup. LimparTela resets the header, the buttons and the item grid and then calls
 * LimparItem, which empties the item-edit area. PesquisarProduto fills that area from the first
 * matching product and then recalculates taxes.
 */
using DrasaZa.business;
using DrasaZa.controller;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace VendaBalcao
{
    public partial class frmPedidoComprasNew : Form
    {
        /// <summary>
        /// Both clearing calls run before the dialog opens, so the screen is already empty even if
        /// the user closes the list without choosing. Any exception inside the try is caught and
        /// ignored, including a parse of a non-numeric code, and the screen then stays cleared.
        /// </summary>
        private void btnPesquisarPedido_Click(object sender, EventArgs e)
        {
            // ZERA OS DADOS SE NÃO NÃO REINICIALIZA CORRETAMENTE
            Limpar_Campos_RazaoSocial_UF_Cli();
            LimparTela();

            try
            {
                frmPedidoComprasLista frm = new frmPedidoComprasLista(_CodEmp, _CasasDecimais);
                frm.ShowDialog();

                // A null _CodPedido means the list dialog returned without a selection, and
                // nothing is loaded.
                if (frm._CodPedido != null)
                {
                    txtDocumento.Text = frm._CodPedido.ToString();
                    // The code goes through ToString and int.Parse, so a returned 1520 becomes
                    // _codPed = 1520 and the text "1520" in the document box, ready for
                    // CarregarPedidoCompras.
                    _codPed = int.Parse(frm._CodPedido.ToString());

                    CarregarPedidoCompras();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Recalcula os itens ao marcar se vai calcular impostos
        /// </summary>
        private void chkCalcularImpostos_CheckedChanged(object sender, EventArgs e)
        {
            // The three accumulators start at zero and are passed by ref, but this handler does
            // not use whatever CalcularItensGrid writes back into them. Only the recalculation of
            // the grid rows takes effect.
            double vlr, desc, aliq;
            vlr = 0;
            desc = 0;
            aliq = 0;

            CalcularItensGrid(ref vlr, ref desc, ref aliq);
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // The document box must hold a numeric order number, because it is parsed and passed
            // with the Modelo_1_Padrao layout and false as the last argument.
            frmRelPedidoCompras frmPedido = new frmRelPedidoCompras(_CodEmp, int.Parse(txtDocumento.Text.Trim()), PedidoCompras.TipoRelPedidoCompras.Modelo_1_Padrao, false);
            frmPedido.ShowDialog();   
        }

        private void btnCancelarPedido_Click(object sender, EventArgs e)
        {
            // CarregarStatus runs after CancelarPedido so the status display reflects
            // _status_pedido as it stands once the cancel call has returned.
            CancelarPedido();
            CarregarStatus(_status_pedido);
        }

        /// <summary>
        /// The button toggles. An order already Efetivado is reversed by saving it back with status
        /// Aberto, and any other status goes to EfetivarPedido.
        /// </summary>
        private void btnEfetivarPedido_Click(object sender, EventArgs e)
        {
            // SE TIVER EFETIVADO DEVE SER REALIZADO O ESTORNO
            if (_status_pedido == (int)PedidoCompras.StatusCompra.Efetivado)
            {
                // The reversal needs an explicit Yes, and answering No leaves the order unchanged.
                if (MessageBox.Show("Confirma o estorno do Pedido de Compras?", "Efetivação", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    SalvarPedidoCompras(PedidoCompras.StatusCompra.Aberto);
            }

            else
            {
                EfetivarPedido();
            }
        }

        /// <summary>
        /// The copy first asks the facade to save a bare order that has only the company set, and
        /// the returned string is taken as the new order number. The screen then switches to that
        /// number and saves again with status Aberto.
        /// </summary>
        private void btnCopiarPedido_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Confirma cópia do Pedido de Compras?", "Copiar", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    PedidoCompras pedido = new PedidoCompras();
                    pedido.fk_cod_emp = _CodEmp;
                    pedido.cod_pedido = null;   // A CLASSE É INICIALIZADA COM 0 - DEVE SER INICIALIZADO COM NULL

                    // A numeric retorno is the new order number. A non-numeric one makes int.Parse
                    // below throw, and the inner catch then shows retorno itself as the message,
                    // so the facade's text doubles as its error report.
                    string retorno = PedidoComprasFacade.Instance.SalvarPedidoCompras(pedido);

                    try
                    {
                        if (retorno != null)
                        {
                            // docant keeps the source number so the user can stay on it. For
                            // example, copying 100 into new order 250 and answering No restores
                            // 100 and reloads it, while answering Yes reloads 250.
                            int docant = int.Parse(txtDocumento.Text.ToString());
                            txtDocumento.Text = (int.Parse(retorno)).ToString();
                            // SalvarPedidoCompras is called while the document box holds the new
                            // number and _status_pedido is already Aberto.
                            _status_pedido = (int)PedidoCompras.StatusCompra.Aberto; 
                            SalvarPedidoCompras(PedidoCompras.StatusCompra.Aberto);

                            if (MessageBox.Show("Foi gerado o Pedido de Compras nº " + (int.Parse(retorno)).ToString() + ". Deseja visualizar?", "Pedido de Compras", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                txtDocumento.Text = docant.ToString();

                            CarregarPedidoCompras();
                        }
                    }
                    catch
                    {
                        // This catch handles failures after the facade returned, for example the
                        // number parses above, and ends the handler without reaching the generic
                        // error below.
                        MessageBox.Show(retorno);
                        return;
                    }
                }
            }
            catch
            {
                // This catch covers exceptions thrown outside the inner try, such as during the
                // confirmation or the first facade save.
                MessageBox.Show("Erro ao gerar cópia do Pedido de Compras!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Email requires a supplier code greater than zero. The email form receives the
            // company, the supplier and the parsed document number.
            if (_CodForn <= 0)
                MessageBox.Show("Deve ser informado o fornecedor para enviar o email!");
            else
            {
                frmPedidoComprasEnvioEmail frmEmail = new frmPedidoComprasEnvioEmail(_CodEmp, _CodForn, int.Parse(txtDocumento.Text.Trim()));
                frmEmail.ShowDialog();
            }
        }

        /// <summary>
        /// Icons are refreshed only when no product is being edited, that is, when txtProduto is
        /// empty. The grid must have columns named editar and excluir.
        /// </summary>
        private void dtgItens_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (txtProduto.Text.Trim() == string.Empty)
            {
                // Adding items, on either tab, is possible only while the order is Aberto.
                btnAdicionar.Visible = (_status_pedido == (int)PedidoCompras.StatusCompra.Aberto);
                btnAdicionarTabTributo.Visible = btnAdicionar.Visible;

                foreach (DataGridViewRow row in dtgItens.Rows)
                {
                    // Open orders get edit and delete icons on every row. Any other status gets a
                    // view icon and a disabled-delete icon, so rows become read-only in
                    // appearance.
                    if (_status_pedido == (int)PedidoCompras.StatusCompra.Aberto)
                    {
                        row.Cells["editar"].Value = ResourceImages.Ico_Editar;
                        row.Cells["excluir"].Value = ResourceImages.Ico_Excluir;
                    }
                    else
                    {
                        row.Cells["editar"].Value = ResourceImages.Ico_Visualizar;
                        row.Cells["excluir"].Value = ResourceImages.Ico_Excluir_des;
                    }
                }
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            ExcluirPedido();
        }

        private void btnPesqContato_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a code of exactly zero is rejected here. Focus moves to the supplier name
                // box so the user can pick a supplier first.
                if (_CodForn == 0)
                {
                    MessageBox.Show("Informe o fornecedor antes de selecionar o contato!", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtNomeFantasiaForn.Focus();
                    return;
                }

                // The supplier code is converted through ToString and int.Parse to build the
                // contact lookup.
                frmConsultaFornecedorContatos frm = new frmConsultaFornecedorContatos((int.Parse(_CodForn.ToString())));
                frm.ShowDialog();

                // A null _cod_contato means no contact was chosen, and the current contact is then
                // kept. Otherwise _fk_cod_contato is stored before PesquisarContato runs.
                if (frm._cod_contato != null)
                {
                    _fk_cod_contato = frm._cod_contato;
                    PesquisarContato();
                }
            }
            catch (Exception ctt)
            {
                MessageBox.Show("Erro ao pesquisar contato..." + ctt.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnIncluirContato_Click(object sender, EventArgs e)
        {
            try
            {
                if (_CodForn == 0)
                {
                    MessageBox.Show("Informe o fornecedor antes de cadastrar o contato!", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtNomeFantasiaForn.Focus();
                    return;
                }

                // The supplier form opens with a null second argument. PesquisarContato runs after
                // it closes whatever the user did, so new contacts appear in the list.
                FrmFornecedor frmCnt = new FrmFornecedor(_CodEmp, (string)null, _CodUsuario, _CasasDecimais);
                frmCnt.ShowDialog();

                PesquisarContato();
            }
            catch (Exception ctt)
            {
                MessageBox.Show("Erro ao incluir contato..." + ctt.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtCnpjCpf_Leave(object sender, EventArgs e)
        {
            // On leave, the supplier CNPJ/CPF box text is replaced in place by the Utilitario
            // formatting of itself.
            txtCnpjCpfForn.Text = Utilitario.Instance.FormataCnpjCpf(txtCnpjCpfForn.Text);
        }

        private void txtp_icms_Leave_1(object sender, EventArgs e)
        {
            // Leaving the ICMS percentage box and pressing the calculate button both run the same
            // CalcularImpostos.
            CalcularImpostos();
        }

        private void btnCalcularImpostos_Click(object sender, EventArgs e)
        {
            CalcularImpostos();
        }

        /// <summary>
        /// Limpa campos Razao social e UF do Fornecedor
        /// </summary>
         private void Limpar_Campos_RazaoSocial_UF_Cli()
        {
            // LimparTela does not touch these two boxes, so the search handler clears them
            // separately.
            txtUF_For.Text = string.Empty;
            txtRazaoSocialForn.Text = string.Empty;
        }

         /// <summary>
         /// Limpa os dados da tela
         /// </summary>
         private void LimparTela()
         {
             // Setting Checked to false raises chkCalcularImpostos_CheckedChanged if the box was
             // checked, which recalculates the old grid before it is replaced below.
             chkCalcularImpostos.Checked = false;

             // The order-action buttons stay hidden until an order is loaded.
             btnSplitImprimir.Visible = false;
             btnCancelarPedido.Visible = false;
             btnEfetivarPedido.Visible = false;
             btnCopiarPedido.Visible = false;
             btnEnviarEmail.Visible = false;
             btnExcluir.Visible = false;

             txtDocumento.Text = string.Empty;
             // The order date defaults to today in day/month/year form.
             txtData.Text = DateTime.Now.ToString("dd/MM/yyyy");
             txtCnpjCpfForn.Text = string.Empty;
             txtNomeFantasiaForn.Text = string.Empty;

             // The total label shows zero formatted with _CasasDecimais decimals.
             lblTotalCupom.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, 0);

             // The grid gets a fresh empty table with the full item schema from CriarTabela.
             dtgItens.DataSource = CriarTabela();

             lblCadastradoPor.Text = string.Empty;
             lblAlteradoPor.Text = string.Empty;

             // Any exception from clearing the payment-condition selection is ignored, so the
             // reset continues.
             try { cboCondPagto.SelectedIndex = -1; }
             catch { }

             // The number box and the load button are re-enabled, the status display is reset with
             // null, and _tem_informar_numero goes back to 0.
             txtDocumento.Enabled = true;
             btnCarregar.Enabled = true;
             CarregarStatus(null);
             _tem_informar_numero = 0;
             // Focusing and selecting the number box lets the user type an order number straight
             // away.
             txtDocumento.Focus();
             txtDocumento.SelectAll();
             txtValorFrete.Text = string.Empty;
             txtValorSeguro.Text = string.Empty;
             txtOutrasDesp.Text = string.Empty;
             cboRespFrete.SelectedIndex = -1;             

             btnSugestaoCompras.Visible = false;
             cmbContato.DataSource = null;

             // LimparItem runs last so the item-edit area is also empty after a full reset.
             LimparItem();
         }

         /// <summary>
         /// Limpa os dados da Edição do Item
         /// </summary>
         private void LimparItem()
         {
             try
             {
                 txtCFOP.Text = string.Empty;                                                         

                // Any failure while picking the default CFOP is ignored, so the rest of the item
                // fields are still cleared.
                SelecionaDefaultCFOP();
             }
             catch
             {
             }

             txtProduto.Text = string.Empty;
             txtCodigo.Text = string.Empty;
             txtCodProduto.Text = string.Empty;
             txtQtde.Text = string.Empty;
             txtUnitario.Text = string.Empty;
             txtDtEntrega.Text = string.Empty;             

             txtp_icms.Text = string.Empty;
             txtp_ipi.Text = string.Empty;
             txtDescontoItem.Text = string.Empty;

             txtICMSST.Text = string.Empty;
             txtvlrICMS.Text = string.Empty;
             txtBaseICMS.Text = string.Empty;
             txtVlrIPI.Text = string.Empty;

             // A value of 0 marks that no product is selected. PesquisarProduto sets it again when
             // a product is found.
             _fk_seq_cod_produto = 0;
             txtIVA.Text = string.Empty;

             txtBaseICMS.Text = string.Empty;
             txtBaseIPI.Text = string.Empty;
             txtBasePIS.Text = string.Empty;
             txtBaseCofins.Text = string.Empty;
             txtVlrIPI.Text = string.Empty;
             txtVlrPis.Text = string.Empty;
             txtVlrCofins.Text = string.Empty;
             txtPercPIS.Text = string.Empty;
             txtPercCofins.Text = string.Empty;
             txtvlrICMS.Text = string.Empty;
             txtAliqReaisCofins.Text = string.Empty;
             txtAliqReaisPIS.Text = string.Empty;

             try
             {
                 // Index 0 selects the first entry of each tax-situation combo. Only the ICMS
                 // combo's assignment is guarded by a try.
                 cboSitTributICMS.SelectedIndex = 0;
             }
             catch { }
             cboSitTributIPI.SelectedIndex = 0;
             cboSitTributPis.SelectedIndex = 0;
             cboSitTributCofins.SelectedIndex = 0;
         }

         /// <summary>
         /// Carrega o combo do CFOP
         /// </summary>
         private void CarregarComboCFOP()
         {
             try
             {
                 CFOP cfop = new CFOP();
                 // A null cod_cfop is the filter handed to CFOPFacade.ObterDS, whose result is
                 // kept in dsCFOP.
                 cfop.cod_cfop = null;
               
                 dsCFOP = CFOPFacade.Instance.ObterDS(cfop);

                 DataTable t = new DataTable("tbCFOP");
                 t.Columns.AddRange(new DataColumn[] { new DataColumn("cod_tipo"), new DataColumn("cod_cfop"), new DataColumn("dsc_cfop"), new DataColumn("detalhe_cfop"), new DataColumn("gera_dupl"), new DataColumn("msg_rodape"), new DataColumn("gera_icms"), new DataColumn("gera_ipi"), new DataColumn("nao_soma_em_produtos"), new DataColumn("fk_cod_plano"), new DataColumn("reduzida"), new DataColumn("desc_conta"), new DataColumn("fk_id_agrup_estoque"), new DataColumn("cta_cont_reduzida"), new DataColumn("exibe_lei_transparencia") });
                 t.Rows.Add(0, "", "...");

                 foreach (DataRow row in dsCFOP.Tables[0].Rows)
                 {
                     t.Rows.Add(row["cod_tipo"], row["cod_cfop"], row["cod_tipo"] + " - " + row["dsc_cfop"], row["detalhe_cfop"], row["gera_dupl"], row["msg_rodape"], row["gera_icms"], row["gera_ipi"], row["nao_soma_em_produtos"], row["fk_cod_plano"], row["reduzida"], row["desc_conta"], row["fk_id_agrup_estoque"], row["cta_cont_reduzida"], row["exibe_lei_transparencia"]);
                 }

                 // The combo shows dsc_cfop, uses cod_tipo as its value, is bound to the first
                 // table of dsCFOP, and starts on its first row.
                 cboCfop.DisplayMember = "dsc_cfop";
                 cboCfop.ValueMember = "cod_tipo";

                 cboCfop.DataSource = dsCFOP.Tables[0];
                 cboCfop.SelectedIndex = 0;

             }
             catch (Exception erro)
             {
                 // Load errors are shown as a warning with the exception message and are not
                 // rethrown.
                 MessageBox.Show("Erro ao carregar CFOP..." + erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
             }
         }

         /// <summary>
         /// Cria a tabela dos itens do pedido
         /// </summary>
         /// <returns></returns>
         private DataTable CriarTabela()
         {
             // The table has the full item schema and no rows. Quantities and costs are Decimal,
             // monetary and percentage values Double, dates DateTime, and codes String or Int32.
             DataTable table = new DataTable();

             DataColumn nome_produto = new DataColumn("nome_produto", typeof(System.String));
             DataColumn fk_cod_unidade = new DataColumn("fk_cod_unidade", typeof(System.String));
             DataColumn qtde = new DataColumn("qtde", typeof(System.Decimal));
             DataColumn dt_entrega = new DataColumn("dt_entrega", typeof(System.DateTime));
             DataColumn fk_cod_cc = new DataColumn("fk_cod_cc", typeof(System.String));
             DataColumn unitario = new DataColumn("unitario", typeof(System.Double));
             DataColumn perc_ipi = new DataColumn("perc_ipi", typeof(System.Double));
             DataColumn status = new DataColumn("status", typeof(System.Int32));
             DataColumn perc_icems = new DataColumn("perc_icems", typeof(System.Double));
             DataColumn fk_cod_sub_cc = new DataColumn("fk_cod_sub_cc", typeof(System.String));
             DataColumn fk_cod_cotacao = new DataColumn("fk_cod_cotacao", typeof(System.Int32));
             DataColumn fk_cod_item_cotacao = new DataColumn("fk_cod_item_cotacao", typeof(System.Int32));
             DataColumn tipo_baixa = new DataColumn("tipo_baixa", typeof(System.String));
             DataColumn dt_baixa = new DataColumn("dt_baixa", typeof(System.DateTime));
             DataColumn baixado_por = new DataColumn("baixado_por", typeof(System.String));
             DataColumn fk_numr_op = new DataColumn("fk_numr_op", typeof(System.String));

             DataColumn vlr_ipi = new DataColumn("vlr_ipi", typeof(System.Double));
             DataColumn vlr_icms = new DataColumn("vlr_icms", typeof(System.Double));
             DataColumn total = new DataColumn("total", typeof(System.Double));
             DataColumn cod_cfop = new DataColumn("cod_cfop", typeof(System.String));
             DataColumn fk_seq_cod_produto = new DataColumn("fk_seq_cod_produto", typeof(System.String));
             DataColumn fk_cod_kit = new DataColumn("fk_cod_kit", typeof(System.String));
             DataColumn cod_barras = new DataColumn("cod_barras", typeof(System.String));
             DataColumn perc_desconto = new DataColumn("perc_desconto", typeof(System.Double));
             DataColumn desconto = new DataColumn("desconto", typeof(System.Double));
             DataColumn base_icms_st = new DataColumn("base_icms_st", typeof(System.Double));
             DataColumn vlr_icms_st = new DataColumn("vlr_icms_st", typeof(System.Double));
             DataColumn sit_tributaria_ICMS = new DataColumn("sit_tributaria_ICMS", typeof(System.String));
             DataColumn iva = new DataColumn("iva", typeof(System.Double));
             DataColumn origem = new DataColumn("origem", typeof(System.String));
             DataColumn perc_red_bc = new DataColumn("perc_red_bc", typeof(System.Double));
             DataColumn base_icms = new DataColumn("base_icms", typeof(System.Double));
             DataColumn perc_icms_st = new DataColumn("perc_icms_st", typeof(System.Double));
             DataColumn cod_produto = new DataColumn("cod_produto", typeof(System.String));
             DataColumn sit_tributaria_ipi = new DataColumn("sit_tributaria_ipi", typeof(System.String));
             DataColumn base_ipi = new DataColumn("base_ipi", typeof(System.Double));
             DataColumn sit_tributaria_pis = new DataColumn("sit_tributaria_pis", typeof(System.String));
             DataColumn vlr_aliq_pis = new DataColumn("vlr_aliq_pis", typeof(System.Double));
             DataColumn base_pis = new DataColumn("base_pis", typeof(System.Double));
             DataColumn perc_pis = new DataColumn("perc_pis", typeof(System.Double));
             DataColumn vlr_pis = new DataColumn("vlr_pis", typeof(System.Double));
             DataColumn sit_tributaria_cofins = new DataColumn("sit_tributaria_cofins", typeof(System.String));
             DataColumn vlr_aliq_cofins = new DataColumn("vlr_aliq_cofins", typeof(System.Double));
             DataColumn base_cofins = new DataColumn("base_cofins", typeof(System.Double));
             DataColumn perc_cofins = new DataColumn("perc_cofins", typeof(System.Double));
             DataColumn vlr_cofins = new DataColumn("vlr_cofins", typeof(System.Double));
             DataColumn qtde_confronto = new DataColumn("qtde_confronto", typeof(System.Decimal));
             DataColumn fk_id_estoque = new DataColumn("fk_id_estoque", typeof(System.Int32));
             DataColumn fk_cod_orcamento = new DataColumn("fk_cod_orcamento", typeof(System.Int32));
             DataColumn fk_item_orcamento = new DataColumn("fk_item_orcamento", typeof(System.Int32));
             DataColumn item_pedido = new DataColumn("item_pedido", typeof(System.Int32));
             DataColumn vlr_custo_produto = new DataColumn("vlr_custo_produto", typeof(System.Decimal));
             DataColumn perc_lucro = new DataColumn("perc_lucro", typeof(System.Decimal));
             DataColumn perc_lucro_ini = new DataColumn("perc_lucro_ini", typeof(System.Decimal));
             DataColumn perc_lucro_fim = new DataColumn("perc_lucro_fim", typeof(System.Decimal));
             DataColumn obs_entrega = new DataColumn("obs_entrega", typeof(System.String));
             DataColumn qtde_recebida = new DataColumn("qtde_recebida", typeof(System.Decimal));
             DataColumn seq_item_compras = new DataColumn("seq_item_compras", typeof(System.Int32));

             // The table's column order comes from this Add sequence, not from the declaration
             // order above. Names must match what the rest of the form reads by name, including
             // the spelling perc_icems.
             table.Columns.Add(nome_produto);
             table.Columns.Add(qtde);
             table.Columns.Add(unitario);
             table.Columns.Add(perc_icems);
             table.Columns.Add(vlr_icms);
             table.Columns.Add(total);
             table.Columns.Add(cod_cfop);
             table.Columns.Add(fk_seq_cod_produto);
             table.Columns.Add(fk_cod_kit);
             table.Columns.Add(cod_barras);
             table.Columns.Add(perc_desconto);
             table.Columns.Add(desconto);
             table.Columns.Add(base_icms_st);
             table.Columns.Add(vlr_icms_st);
             table.Columns.Add(sit_tributaria_ICMS);
             table.Columns.Add(iva);
             table.Columns.Add(origem);
             table.Columns.Add(perc_red_bc);
             table.Columns.Add(base_icms);
             table.Columns.Add(perc_icms_st);
             table.Columns.Add(cod_produto);
             table.Columns.Add(sit_tributaria_ipi);
             table.Columns.Add(perc_ipi);
             table.Columns.Add(vlr_ipi);
             table.Columns.Add(base_ipi);
             table.Columns.Add(sit_tributaria_pis);
             table.Columns.Add(vlr_aliq_pis);
             table.Columns.Add(base_pis);
             table.Columns.Add(perc_pis);
             table.Columns.Add(vlr_pis);
             table.Columns.Add(sit_tributaria_cofins);
             table.Columns.Add(vlr_aliq_cofins);
             table.Columns.Add(base_cofins);
             table.Columns.Add(perc_cofins);
             table.Columns.Add(vlr_cofins);
             table.Columns.Add(dt_entrega);
             table.Columns.Add(qtde_confronto);
             table.Columns.Add(fk_id_estoque);
             table.Columns.Add(status);
             table.Columns.Add(fk_cod_orcamento);
             table.Columns.Add(fk_item_orcamento);
             table.Columns.Add(item_pedido);
             table.Columns.Add(vlr_custo_produto);
             table.Columns.Add(perc_lucro);
             table.Columns.Add(perc_lucro_ini);
             table.Columns.Add(perc_lucro_fim);
             table.Columns.Add(obs_entrega);
             table.Columns.Add(fk_cod_cc);
             table.Columns.Add(fk_cod_sub_cc);
             table.Columns.Add(fk_cod_unidade);
             table.Columns.Add(fk_cod_cotacao);
             table.Columns.Add(fk_cod_item_cotacao);
             table.Columns.Add(tipo_baixa);
             table.Columns.Add(dt_baixa);
             table.Columns.Add(baixado_por);
             table.Columns.Add(fk_numr_op);
             table.Columns.Add(qtde_recebida);
             table.Columns.Add(seq_item_compras);

             // EndEdit commits any pending cell edit in the grid before the caller assigns this
             // table as its DataSource.
             dtgItens.EndEdit();

             return table;
         }

         /// <summary>
         /// Pesquisar o produto no banco
         /// </summary>
         private void PesquisarProduto()
         {
             // The discount box is reset to "0,00", in comma-decimal form, before every lookup.
             txtDescontoItem.Text = "0,00";
             Produto produto = new Produto();

             try
             {
                 // Each filled box adds one filter. The barcode and product code are trimmed, the
                 // name is only checked for being empty, and the name goes into nome_grupo.
                 if (txtCodigo.Text.Trim() != string.Empty)
                     produto.cod_barras = txtCodigo.Text.ToString();
             }
             catch { }

             if (txtProduto.Text != string.Empty)
                 produto.nome_grupo = txtProduto.Text.ToString();

             if (txtCodProduto.Text.Trim() != string.Empty)
                produto.cod_produto = txtCodProduto.Text.Trim();

             produto.fk_cod_emp = _CodEmp;

             // ListProduto receives the filter scoped to _CodEmp, and only the first product in
             // the list is used.
             List<Produto> list = ProdutoFacade.Instance.ListProduto(produto);
             try
             {
                 if (list.Count > 0)
                 {
                     // Everything from here to the CFOP and price lookup sits inside a catch-all
                     // try, so a failure midway leaves the fields filled up to that point.
                     txtProduto.Text = list[0].nome_grupo.ToString();
                     txtCodigo.Text = list[0].cod_barras.ToString();
                     txtCodProduto.Text = list[0].cod_produto;
                     cboUnidade.SelectedValue = list[0].fk_cod_unidade;
                     // _fk_seq_cod_produto must be set before BuscaCFOPImpostoAliquotaUFFornecedor
                     // and the last-purchase price lookup, because both use it.
                     _fk_seq_cod_produto = int.Parse((list[0].seq_cod_produto.ToString()));  // GUARDO PARA BUSCAR IMPOSTOS
                    _tipo_item = 0;

                    BuscaCFOPImpostoAliquotaUFFornecedor();

                     // The unit price is the last purchase value for this product, company and
                     // supplier, formatted with _CasasDecimais decimals. A supplier code of 0 is
                     // passed through unchanged.
                     txtUnitario.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, Utilitario.Instance.RetornaUltimoValorCompra(_fk_seq_cod_produto, _CodEmp, int.Parse(_CodForn.ToString())));
                 }
             }
             catch { }

             // CalcularImpostos runs whether or not a product was found, so the tax fields always
             // reflect the current item-edit values.
             CalcularImpostos();            
         }
    }
}
