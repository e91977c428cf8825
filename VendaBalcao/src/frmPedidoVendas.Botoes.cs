/*
 * Event handlers for the buttons and fields of a form that edits either a sales order or a sales
 * quote, chosen by the shared mode field _Tela. Most handlers read shared state (_CodEmp,
 * _CodUsuario, _status_pedido_venda, lstPV, lstEmp, and the number in txtDocumento), open a modal
 * dialog, and read the dialog's public result fields after ShowDialog returns. When a dialog
 * returns a document, the handler writes its number into txtDocumento and reloads the form through
 * btnCarregar_Click or CarregarPedidoVendas. Facade calls that create documents return a string: a
 * numeric one is parsed as the new number, and any other string is shown to the user as a message.
 * The report menu items open the report form with a fixed layout model, then offer to store that
 * model as the company's default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.controller;
using DrasaZa.business;
using System.Data.SqlClient;
using Microsoft.Reporting.WinForms;
using System.Data.Common;
using System.Net.Mail;

namespace VendaBalcao
{
    public partial class frmPedidoVendas : Form
    {        private void btnPesquisarPedido_Click(object sender, EventArgs e)
        {
            // The client fields and the whole screen are cleared before the search dialog opens,
            // so cancelling the dialog leaves an empty form rather than the previous document.
            Limpar_Campos_RazaoSocial_UF_Cli();
            LimparTela();
            _tipo_operacao = TpOperacao.Pesquisar_Nota;
            if (_Tela== ConfigTelaFrmPedidoVendas.OrcamentoVendas)
            {
                try
                {
                    // The quote layout is applied before the dialog opens and again in the finally
                    // block, so it is restored whether loading succeeds, throws, or the dialog is
                    // cancelled. Any exception is swallowed by the empty catch.
                    FormatarTelaParaOrcamento();
                    frmOrcamentoVendasLista f = new frmOrcamentoVendasLista(_CodEmp,false,_CasasDecimais,_CodUsuario);
                    f.ShowDialog();

                    // A null _CodOrcamento means the list dialog closed without a selection.
                    // Otherwise its number is put into txtDocumento and the load handler is called
                    // directly with null arguments.
                    if (f._CodOrcamento != null)
                    {
                        txtDocumento.Text = f._CodOrcamento.ToString();
                        btnCarregar_Click(null, null);
                    }
                }
                catch{}
                finally
                {
                    FormatarTelaParaOrcamento();
                }
            }
            else if (_Tela == ConfigTelaFrmPedidoVendas.PedidoVendas)
            {
                try
                {
                    // The order list receives the permission type looked up for this form's Name,
                    // together with the user's master flag and effectivation permission.
                    frmPedidoVendasLista f = new frmPedidoVendasLista(_CodEmp, _comissao_gerente, _CodUsuario,
                                                                    _cnpj_emp, string.Empty, _controle_pesagem.ToString(),
                                                                    _UsuarioMaster, _TipoPermissaoEfetivar, Utilitario.Instance.PermissaoAcessoGetTipoPermissao(_CodEmp, _CodUsuario, this.Name), _CasasDecimais);
                    f._telaChamada = true;
                    f.ShowDialog();

                    if (f._pedidoRetornado != null)
                    {
                        // The returned order is loaded first, and only then is _codPed set, by
                        // parsing the string form of the returned value.
                        txtDocumento.Text = f._pedidoRetornado.ToString();
                        btnCarregar_Click(null, null);
                        _codPed = int.Parse(f._pedidoRetornado.ToString());
                    }
                }
                catch { }

            }
        }

        
        
        private void chkCalcularImpostos_CheckedChanged(object sender, EventArgs e)
        {
            // These running totals are filled by reference, but nothing reads them afterwards. The
            // call is made only for its effect of recalculating the item grid when the tax
            // checkbox changes.
            double vlrTotalNota = 0;
            double vlrTotalComIPI = 0;
            double vlrTotalComST = 0;

            CalcularItensGrid(ref vlrTotalNota, ref vlrTotalComIPI,ref vlrTotalComST);
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
        }

        private void btnGerarNF_Click(object sender, EventArgs e)
        {
            // Only order mode asks for confirmation here. If the user answers No in order mode,
            // the else-if below is false, so nothing happens except the status refresh at the end.
            // Quote mode skips this prompt and uses its own checks and confirmation.
            if (_Tela == ConfigTelaFrmPedidoVendas.PedidoVendas && MessageBox.Show("Confirma a geração da Nota Fiscal?", "Gerar NF", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    // The button stays hidden while the invoice is generated. Each failure path
                    // below shows it again: a cancelled company choice, a non-numeric return, or
                    // an exception.
                    btnGerarNF.Visible = false;

                    PedidoVendas pv = new PedidoVendas();
                    pv.cod_pedido = int.Parse(txtDocumento.Text.Trim());
                    pv.fk_cod_emp = _CodEmp;

                    // By default the invoice is issued by the same company that owns the order.
                    // The block below can replace it with another company.
                    pv.fk_cod_emp_destino = _CodEmp;

                    // permitir selecionar a empresa para gerar a nf
                    if (lstEmp[0].gerar_nf_outra_emp.ToUpper().Equals("S"))
                    {
                        frmPedido_Vendas_Sel_Emp_Nota frmEmpPedVenda = new frmPedido_Vendas_Sel_Emp_Nota();
                        frmEmpPedVenda.ShowDialog();
                        
                        // A null selection means the user closed the company dialog without
                        // choosing one. Generation is aborted and the button is shown again.
                        if (frmEmpPedVenda._EmpresaSelecionada != null)
                        {
                            pv.fk_cod_emp_destino = int.Parse(frmEmpPedVenda._EmpresaSelecionada.ToString());
                        }
                        else
                        {
                            btnGerarNF.Visible = true;
                            return;
                        }
                    }


                    // The facade returns the invoice number as text on success. Any other text is
                    // treated as an error message by the catch below.
                    string retorno = PedidoVendasFacade.Instance.GerarNotaFiscal(pv);

                    try
                    {
                        // If the return is not numeric, int.Parse throws here, control jumps to
                        // the inner catch, and the returned text is shown as the message. This
                        // step also expects lstPV to hold the loaded order.
                        lstPV[0].nota_gerada = int.Parse(retorno);
                        lblNotaFiscal.Text = "NF Gerada: " + int.Parse(retorno).ToString();

                        // After a successful invoice, the editing, deleting, printing,
                        // effectivating and duplicate-saving actions are hidden. Only copy and
                        // email remain visible.
                        btnSalvar.Visible = false;
                        btnExcluir.Visible = false;
                        btnGerarNF.Visible = false;
                        btnSplitImprimir.Visible = false;
                        btnEfetivarPedido.Visible = false;
                        btnCopiarPedido.Visible = true;
                        btnEnviarEmail.Visible = true;
                        btnSalvarDuplicatas.Visible = false;

                        btnCopiarPedido.Text = "Copiar Pedido";

                        MessageBox.Show("Nota Fiscal nº " + int.Parse(retorno).ToString() + " gerada com sucesso!");

                        // Se foi digitado o pedido numa empresa e gerado a NF em outra empresa, o pedido é recarregado
                        if (pv.fk_cod_emp != pv.fk_cod_emp_destino)
                        {
                            try
                            {
                                // The reload has its own try/catch. A reload error is therefore
                                // shown on its own and does not reach the inner catch, which would
                                // show the invoice number as an error and make the button visible
                                // again.
                                CarregarPedidoVendas();
                            }
                            catch (Exception exRecarregar)
                            {
                                MessageBox.Show(exRecarregar.Message);
                            }
                        }
                    }
                    catch
                    {
                        MessageBox.Show(retorno);
                        btnGerarNF.Visible = true;
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    btnGerarNF.Visible = true;
                }
            }
            else if (_Tela == ConfigTelaFrmPedidoVendas.OrcamentoVendas)
            {
                // Only users with permission type "T" may effectivate a quote. Other users return
                // silently, which also skips the status refresh at the end of the method.
                if (_TipoPermissao != "T")
                    return;

                if (dtgItens.Rows.Count <= 0)
                    return;

                //checa se existem produtos inativos dentro do orçamento
                Orcamento_Itens_Vendas orc = new Orcamento_Itens_Vendas();
                // txtDocumento must hold a numeric quote number. Setting listar_inativos to "S"
                // asks the facade for the quote's inactive items, and any returned item blocks
                // effectivation.
                orc.cod_orcamento = int.Parse(txtDocumento.Text.Trim());
                orc.fk_cod_emp = _CodEmp;
                orc.listar_inativos = "S";

                List<Orcamento_Itens_Vendas> lstOrc = Orcamento_Itens_Vendas_Facade.Instance.ListOrcamento_Itens_Vendas(orc);

                if (lstOrc.Count > 0)
                {
                    MessageBox.Show("Existem produto(s) inativo(s) que impedem a efetivação do " + _titulo + "!");

                    // The blocking items are passed to a dialog that lists them, and the quote is
                    // left unchanged.
                    frmPedido_VendasMsgProdInativo frmMsgProdInat = new frmPedido_VendasMsgProdInativo(lstOrc);

                    frmMsgProdInat.ShowDialog();
                }
                else
                {
                    if (MessageBox.Show("Confirma a efetivação do Orçamento de Vendas?", "Efetivar", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;

                    // The status of the form and of each row is saved before it is overwritten. If
                    // an error happens before the save completes, the previous values can be put
                    // back.
                    var statusAnterior = _status_pedido_venda;
                    List<object> statusLinhas = new List<object>();
                    bool salvou = false;
                    try
                    {
                        foreach (DataGridViewRow linha in dtgItens.Rows)
                        {
                            statusLinhas.Add(linha.Cells["status"].Value);
                            // Every row is marked Efetivado in the grid before saving, so the save
                            // call persists the new status for all items.
                            linha.Cells["status"].Value = (int) Orcamento_Vendas.StatusOrcamento.Efetivado;
                        }

                        _status_pedido_venda = (int)Orcamento_Vendas.StatusOrcamento.Efetivado;


                        SalvarPedidoVendas();
                        // salvou becomes true only after the save succeeds. If the reload steps
                        // after it throw, the rollback is skipped because the new status is
                        // already stored. Example: if the save throws, salvou stays false and rows
                        // and form status are restored. If CarregarGridPedido throws, only the
                        // error message appears.
                        salvou = true;

                        CarregarPedidoVendas();

                        CarregarGridPedido();
                    }
                    catch (Exception ie) 
                    { 
                        if (!salvou)
                        {
                            _status_pedido_venda = statusAnterior;
                            // The loop stops at the smaller of the saved list and the current row
                            // count, so it never indexes past either one if the grid changed
                            // during the failed attempt.
                            for (int i = 0; i < statusLinhas.Count && i < dtgItens.Rows.Count; i++)
                                dtgItens.Rows[i].Cells["status"].Value = statusLinhas[i];
                        }
                        MessageBox.Show("Erro ao efetivar Orçamento de Vendas..." + ie.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop); 
                    }
                }
            }

            // The status display is refreshed on both branches when they run to the end. Early
            // returns bypass this call.
            CarregarStatus(_status_pedido_venda);
        }

        private void cmbCentroCusto_SelectedIndexChanged(object sender, EventArgs e)
        {
            CarregarSubCentroCusto();
        }

        private void txtValorFrete_Leave(object sender, EventArgs e)
        {
            // The check on e lets code call this handler with null event args without
            // recalculating taxes and the grid. A real Leave event always supplies args.
            if (e != null)
            {
                CalcularImpostos();
                ReCalcularItensGrid();
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // The report form receives the number parsed from txtDocumento and the current mode,
            // with no fixed layout model.
            frmRelPedidoVendas f = new frmRelPedidoVendas(_CodEmp, _CasasDecimais, int.Parse(txtDocumento.Text.Trim()), null, null, null, false, _Tela,_CodUsuario);
            f.ShowDialog();
        }

        private void txtNCCliente_Leave(object sender, EventArgs e)
        {
            AtualizaControlePesagem();
        }

        private void btnCancelarPedido_Click(object sender, EventArgs e)
        {
            if (_Tela == ConfigTelaFrmPedidoVendas.PedidoVendas)
            {
                CancelarPedido();
            }
            else if (_Tela == ConfigTelaFrmPedidoVendas.OrcamentoVendas)
            {
                // iCodOrcamento stays null when the user answers No to full generation, and the
                // generate-order dialog then opens without a quote number.
                int? iCodOrcamento = null;

                if (MessageBox.Show("Deseja fazer a geração do pedido integral dos produtos contidos no orçamento selecionado?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Only a quote still in the open status is rejected. The quote must be
                    // effectivated before a full order can be generated from it.
                    if (_status_pedido_venda == (int)Orcamento_Vendas.StatusOrcamento.EmAberto) //Em Aberto
                    {
                        MessageBox.Show("É necessário Efetivar o Orçamento para gerar o Pedido de Vendas!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Question);
                        return;
                    }

                    iCodOrcamento = int.Parse(txtDocumento.Text);
                }

                frmOrcamentoVendasGerarPedido frmOrcGerPed = new frmOrcamentoVendasGerarPedido(_CodEmp, _CodUsuario,_CasasDecimais,iCodOrcamento);
                frmOrcGerPed.ShowDialog();

                if(frmOrcGerPed._gerou_pedido)
                {
                    // The form is reloaded only when the dialog reports that an order was
                    // generated and a document number is present.
                    if (txtDocumento.Text.Trim() != string.Empty)
                        CarregarPedidoVendas();
                }
            }

            CarregarStatus(_status_pedido_venda);
        }

        private void btnEfetivarPedido_Click(object sender, EventArgs e)
        {
            // A document that is not yet effective goes through effectivation. An effective one is
            // offered a reversal back to the open status instead.
            if (_status_pedido_venda != (int)StatusVenda.Efetivo) //Finalizado
            {

                if (MessageBox.Show("Confirma a efetivação do " + _titulo + "?", "Efetivação", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Fazer a verificação para ver se o limite de credito é suficiente
                    if (!ClienteTemCredito())
                    {
                        return;
                    }


                    // Master users and users with effectivation permission "T" effectivate
                    // directly. Everyone else needs the master approval dialog to return _liberado
                    // as true.
                    if (_UsuarioMaster == "S" || _TipoPermissaoEfetivar.ToUpper() == "T")
                    {
                        EfetivarPedido();
                    }
                    else
                    {
                        frmAprovacaoMaster f_aprov_master = new frmAprovacaoMaster(_CodEmp);
                        f_aprov_master.ShowDialog();

                        if (f_aprov_master._liberado)
                        {
                            EfetivarPedido();
                        }
                    }
                }
            }
            else
            {
                if (MessageBox.Show("Confirma o estorno do Pedido de Vendas?", "Efetivação", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // _estornou is raised only around the save that writes the open status, and
                    // lowered right after it returns.
                    _estornou = true;
                    SalvarPedidoVendas(StatusVenda.Aberto); //Status para desfaturar
                    _estornou = false;
                }
            }
        }

        private void btnCopiarPedido_Click(object sender, EventArgs e)
        {
            if(_Tela == ConfigTelaFrmPedidoVendas.PedidoVendas)
            {
                try
                {
                    if (MessageBox.Show("Confirma cópia do Pedido de Vendas?", "Copiar", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        PedidoVendas pedidoVenda = new PedidoVendas();

                        pedidoVenda.fk_cod_emp = _CodEmp;
                        pedidoVenda.cod_pedido = int.Parse(txtDocumento.Text.Trim());

                        // The facade returns the new order number as text, or a message when the
                        // copy fails.
                        string retorno = PedidoVendasFacade.Instance.GerarCopiaPedido(pedidoVenda);

                        try 
                        {
                            // If the returned text is not numeric, int.Parse throws into the inner
                            // catch, which shows the text and returns. The outer catch covers a
                            // non-numeric txtDocumento and facade exceptions with a generic
                            // message.
                            if (MessageBox.Show("Foi gerado o Pedido de Vendas nº " + int.Parse(retorno).ToString() + ". Deseja visualizar?", "Pedido de Vendas", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                // The copy is loaded only if the user asks to view it. Otherwise
                                // the original document stays on screen.
                                txtDocumento.Text = int.Parse(retorno).ToString();
                                CarregarPedidoVendas();
                            }
                        }
                        catch 
                        {
                            MessageBox.Show(retorno);
                            return;
                        }
                    }
                }
                catch
                {
                    MessageBox.Show("Erro ao gerar cópia do Pedido de Vendas!");
                }
            }
            else if (_Tela == ConfigTelaFrmPedidoVendas.OrcamentoVendas)
            {
                try
                {
                    if (MessageBox.Show("Confirma cópia do Orçamento de Vendas?", "Copiar", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        Orcamento_Vendas orcamentoVenda = new Orcamento_Vendas();

                        orcamentoVenda.fk_cod_emp = _CodEmp;
                        orcamentoVenda.cod_orcamento = int.Parse(txtDocumento.Text.Trim());

                        // Quote copies follow the same pattern as order copies: numeric text is
                        // the new quote number, and anything else is shown as a message by the
                        // inner catch.
                        string retorno = Orcamento_Vendas_Facade.Instance.GerarCopiaOrcamento(orcamentoVenda);

                        try
                        {
                            if (MessageBox.Show("Foi gerado o Orçamento de Vendas nº " + int.Parse(retorno).ToString() + ". Deseja visualizar?", "Pedido de Vendas", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                txtDocumento.Text = int.Parse(retorno).ToString();
                                CarregarPedidoVendas();
                            }
                        }
                        catch
                        {
                            MessageBox.Show(retorno);
                            return;
                        }
                    }
                }
                catch
                {
                    MessageBox.Show("Erro ao gerar cópia do Pedido de Vendas!");
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // A client code of zero or less blocks sending. The email dialog receives the first
            // loaded document and the first company record, so both lists must already be filled.
            if (_fk_cod_clie <= 0)
            {
                MessageBox.Show("Deve ser informado o cliente para enviar o email!");
                return;
            }

            frmPedidoVendasEnvioEmail frmPedEmailEnvio = new frmPedidoVendasEnvioEmail(lstPV[0], _fk_cod_clie, _CasasDecimais, lstEmp[0], _Tela, _CodUsuario);
            frmPedEmailEnvio.ShowDialog();
        }

        private void tabDados_Click(object sender, EventArgs e)
        {

        }

        private void btnComissaoLiberar_Click(object sender, EventArgs e)
        {
            // A product code must be present before commissions can change. The new percentages
            // are written back only when the dialog reports _aprovado.
            if (txtCodProduto.Text.Equals(string.Empty))
            {
                MessageBox.Show("Informe o produto antes de alterar a comissão");
            }
            else
            {
                frmComissaoLiberar f = new frmComissaoLiberar(_CodEmp, _comissao_gerente, txtComissaoGerente.Text, txtComissaoVendedor.Text);
                f.ShowDialog();

                if (f._aprovado)
                {
                    txtComissaoVendedor.Text = f._percComissaoVendedor.ToString();
                    txtComissaoGerente.Text = f._percComissaoGerente.ToString();
                }
                
            }
        }

        private void lblNCCliente_Click(object sender, EventArgs e)
        {

        }

        private void txtNCFazenda_TextChanged(object sender, EventArgs e)
        {

        }

        private void lblNCFazenda_Click(object sender, EventArgs e)
        {

        }

        private void txtNCCliente_TextChanged(object sender, EventArgs e)
        {

        }

        private void dtgItens_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Nothing is adjusted while txtProduto has text. In quote mode, the quote layout is
            // reapplied after each binding.
            if (txtProduto.Text.Trim() == string.Empty)
            {
                if (_Tela == ConfigTelaFrmPedidoVendas.OrcamentoVendas)
                    FormatarTelaParaOrcamento();
                else if (_Tela == ConfigTelaFrmPedidoVendas.PedidoVendas)
                {
                    // In order mode, the add buttons and the row icons depend on the status. Open
                    // orders get edit and delete icons; any other status gets a view icon and a
                    // disabled delete icon.
                    btnAdicionar.Visible = _status_pedido_venda == (int)StatusVenda.Aberto;
                    btnAdicionarTabTributo.Visible = btnAdicionar.Visible;
                    foreach (DataGridViewRow linha in dtgItens.Rows)
                    {
                        if (_status_pedido_venda == (int)StatusVenda.Aberto)
                        {
                            linha.Cells["editar"].Value = ResourceImages.Ico_Editar;
                            linha.Cells["excluir"].Value = ResourceImages.Ico_Excluir;
                        }
                        else
                        {
                            linha.Cells["editar"].Value = ResourceImages.Ico_Visualizar;
                            linha.Cells["excluir"].Value = ResourceImages.Ico_Excluir_des;
                        }
                    }
                } 
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // Deletion is fully delegated to ExcluirPedido.
            ExcluirPedido();
        }

        private void txtLote_KeyDown(object sender, KeyEventArgs e)
        {            
        }

        private void txtLote_Leave(object sender, EventArgs e)
        {            
            // Leaving the lot field runs the same lot search as the lot search button.
            BuscarLote();
        }


        private void modelo1_Click(object sender, EventArgs e)
        {            
            // The report opens with layout model 1. After it closes, the company record is read
            // again into a local lstEmp that hides the form's field of the same name.
            frmRelPedidoVendas f = new frmRelPedidoVendas(_CodEmp, _CasasDecimais, int.Parse(txtDocumento.Text.Trim()), null, null, null, false, _Tela, Empresa.TipoRelPedidoVendas.Modelo_1_Padrao, _CodUsuario);
            f.ShowDialog();

            try
            {
                Empresa emp = new Empresa();
                emp.cod_emp = _CodEmp;

                List<Empresa> lstEmp = EmpresaFacade.Instance.ListEmpresa(emp);

                int? tipo_rel_ped = lstEmp[0].tipo_rel_pedido_vendas;
                // A lifted comparison between a null int? and an int is always unequal, so a
                // company without a stored default also gets the offer. Example: stored 2 and
                // model 1 gives the prompt; stored 1 does not.
                if ((tipo_rel_ped != (int)Empresa.TipoRelPedidoVendas.Modelo_1_Padrao) || (tipo_rel_ped == null))
                    if (MessageBox.Show("Deseja tornar este modelo de relatório, como o modelo padrão para os relatórios de vendas?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        SalvarImprimirContextMenuStrip(Empresa.TipoRelPedidoVendas.Modelo_1_Padrao, lstEmp);
            }
            catch { }
        }

        private void modeloComICMS_Click(object sender, EventArgs e)
        {
            // The same report-then-offer-default pattern as layout model 1, using the model with
            // ICMS.
            frmRelPedidoVendas f = new frmRelPedidoVendas(_CodEmp, _CasasDecimais, int.Parse(txtDocumento.Text.Trim()), null, null, null, false, _Tela, Empresa.TipoRelPedidoVendas.Modelo_10_PadraoComICMS, _CodUsuario);
            f.ShowDialog();

            try
            {
                Empresa emp = new Empresa();
                emp.cod_emp = _CodEmp;

                List<Empresa> lstEmp = EmpresaFacade.Instance.ListEmpresa(emp);

                int? tipo_rel_ped = lstEmp[0].tipo_rel_pedido_vendas;
                if ((tipo_rel_ped != (int)Empresa.TipoRelPedidoVendas.Modelo_10_PadraoComICMS) || (tipo_rel_ped == null))
                    if (MessageBox.Show("Deseja tornar este modelo de relatório, como o modelo padrão para os relatórios de vendas?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        SalvarImprimirContextMenuStrip(Empresa.TipoRelPedidoVendas.Modelo_10_PadraoComICMS, lstEmp);
            }
            catch { }
        }

        private void modelo2_Click(object sender, EventArgs e)
        {
            // The same pattern, with the layout model that has three addresses.
            frmRelPedidoVendas f = new frmRelPedidoVendas(_CodEmp, _CasasDecimais, int.Parse(txtDocumento.Text.Trim()), null, null, null, false, _Tela, Empresa.TipoRelPedidoVendas.Modelo_2_Com3Enderecos, _CodUsuario);
            f.ShowDialog();

            try
            {
                Empresa emp = new Empresa();
                emp.cod_emp = _CodEmp;

                List<Empresa> lstEmp = EmpresaFacade.Instance.ListEmpresa(emp);

                int? tipo_rel_ped = lstEmp[0].tipo_rel_pedido_vendas;
                if ((tipo_rel_ped != (int)Empresa.TipoRelPedidoVendas.Modelo_2_Com3Enderecos) || (tipo_rel_ped == null))                                    
                    if (MessageBox.Show("Deseja tornar este modelo de relatório, como o modelo padrão para os relatórios de vendas?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        SalvarImprimirContextMenuStrip(Empresa.TipoRelPedidoVendas.Modelo_2_Com3Enderecos, lstEmp);
            }
            catch { }
        }

        private void txtVlrDesconto_TextChanged(object sender, EventArgs e)
        {
            // The discount is recalculated on every keystroke in the discount value field.
            CalcularDesconto();
        }

        private void btnContasReceber_Click(object sender, EventArgs e)
        {
            try
            {
                // The receivables form is opened with this order's number already in its search
                // field, and its search runs before it is shown. It opens on the matching entries.
                frmContasReceber frmContRec = new frmContasReceber(_CodEmp, _CodUsuario,_CasasDecimais,_UsuarioMaster);
                frmContRec.txtPedidoConsulta.Text = this.txtDocumento.Text;
                frmContRec.btnPesquisaLancto_Click(null, null);
                frmContRec.ShowDialog();
            }
            catch (Exception ex) 
            { 
                MessageBox.Show("Erro ao carregar tela do Contas a Receber..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop); 
            }
        }

        /// <summary>
        /// Shows the receivables button only in order mode, and only when the facade lists at least
        /// one receivable for the given order. In quote mode, or if the lookup throws, the button
        /// keeps its current visibility.
        /// </summary>
        private void BtnContasReceberVisible(int? iCodPedido)
        {
            try
            {
                if (_Tela == ConfigTelaFrmPedidoVendas.PedidoVendas)
                {
                    ContasReceber cRec = new ContasReceber();
                    cRec.fk_cod_emp = _CodEmp;
                    cRec.fk_cod_pedido = iCodPedido;

                    List<ContasReceber> lstContasReciver = ContasReceberFacade.Instance.ListContasReceber(cRec);

                    btnContasReceber.Visible = lstContasReciver.Count > 0;
                }
            }
            catch { }
        }

        private void modeloItensComFoto_Click(object sender, EventArgs e)
        {
            // The same report-then-offer-default pattern, with the layout model whose items
            // include photos.
            frmRelPedidoVendas f = new frmRelPedidoVendas(_CodEmp, _CasasDecimais, int.Parse(txtDocumento.Text.Trim()), null, null, null, false, _Tela, Empresa.TipoRelPedidoVendas.Modelo_3_ItensComFoto, _CodUsuario);
            f.ShowDialog();

            try
            {
                Empresa emp = new Empresa();
                emp.cod_emp = _CodEmp;

                List<Empresa> lstEmp = EmpresaFacade.Instance.ListEmpresa(emp);

                int? tipo_rel_ped = lstEmp[0].tipo_rel_pedido_vendas;
                if ((tipo_rel_ped != (int)Empresa.TipoRelPedidoVendas.Modelo_3_ItensComFoto) || (tipo_rel_ped == null))
                    if (MessageBox.Show("Deseja tornar este modelo de relatório, como o modelo padrão para os relatórios de vendas?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        SalvarImprimirContextMenuStrip(Empresa.TipoRelPedidoVendas.Modelo_3_ItensComFoto, lstEmp);
            }
            catch { }
        }

      

        private void btnPesqContato_Click(object sender, EventArgs e)
        {
            try
            {
                // A contact can be picked only after a client is set. Otherwise focus returns to
                // the client field.
                if (_fk_cod_clie == 0 || _fk_cod_clie == 0)
                {
                    MessageBox.Show("Informe o cliente antes de selecionar o contato!", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtCliente.Focus();
                    return;
                }
                frmConsultaClienteContatos frmCadCliCon = new frmConsultaClienteContatos(int.Parse(_fk_cod_clie.ToString()));
                frmCadCliCon.ShowDialog();

                // A null _cod_contato means no contact was chosen. Otherwise the contact code is
                // stored and its details are loaded.
                if (frmCadCliCon._cod_contato != null)
                {
                    _fk_cod_contato = frmCadCliCon._cod_contato;
                    PesquisarContato();
                }
            }
            catch (Exception ex) 
            { 
                MessageBox.Show("Erro ao pesquisar contato..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop); 
            }
        }

        private void btnIncluirContato_Click(object sender, EventArgs e)
        {
            try
            {
                if (_fk_cod_clie == 0)
                {
                    MessageBox.Show("Informe o cliente antes de cadastrar o contato!", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtCliente.Focus();
                    return;
                }
                frmCliente frmCli = new frmCliente(_CodEmp, txtCliente.Text, _CasasDecimais, txtCnpjCpf.Text, _CodUsuario, int.Parse(_fk_cod_clie.ToString()));
                // The client form opens in contact-inclusion mode for the current client. A
                // returned code is used only when it is neither null nor zero.
                frmCli._incluir_contato = true;
                frmCli.ShowDialog();

                if ((frmCli._ret_cod_contato != null) && (frmCli._ret_cod_contato != 0))
                {
                    _fk_cod_contato = frmCli._ret_cod_contato;
                    PesquisarContato();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao incluir contato..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop); 
            }
        }

        private void modeloEspecificProd_Click(object sender, EventArgs e)
        {
            // This layout model, like the one in the next handler, only opens the report and never
            // offers to become the company default.
            frmRelPedidoVendas f = new frmRelPedidoVendas(_CodEmp, _CasasDecimais, int.Parse(txtDocumento.Text.Trim()), null, null, null, false, _Tela, Empresa.TipoRelPedidoVendas.Modelo_4_EspecificProc, _CodUsuario);
            f.ShowDialog();
        }

        private void modeloComEspecificaçãoDoProdutoMod2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRelPedidoVendas f = new frmRelPedidoVendas(_CodEmp, _CasasDecimais, int.Parse(txtDocumento.Text.Trim()), null, null, null, false, _Tela, Empresa.TipoRelPedidoVendas.Modelo_9_EspecificProd_Mod2 , _CodUsuario);
            f.ShowDialog();
        }

        private void cboListaPreco_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Choosing a price list also selects the payment condition tied to it. If the
                // lookup or parse fails, for example with no selected value, the first payment
                // condition is selected instead.
                cboCondPagto.SelectedValue = Utilitario.Instance.RetornaCondPagtoListaPreco(int.Parse(cboListaPreco.SelectedValue.ToString())).ToString();
                // The price search button is shown only when a list past index 0 is selected and a
                // product is set (_fk_seq_cod_produto is not zero).
                btnPesqListaPreco.Visible = (cboListaPreco.SelectedIndex > 0 && _fk_seq_cod_produto != 0? true: false);
            }
            catch
            {
                try
                {
                    cboCondPagto.SelectedIndex = 0;
                    btnPesqListaPreco.Visible = (cboListaPreco.SelectedIndex > 0 && _fk_seq_cod_produto != 0 ? true : false);
                }
                catch
                { }
            }
        }

        private void txtCnpjCpf_Leave(object sender, EventArgs e)
        {
            txtCnpjCpf.Text = Utilitario.Instance.FormataCnpjCpf(txtCnpjCpf.Text);
        }

        private void btnInfAdicionais_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaComplementar frmConComp = new frmConsultaComplementar();
                frmConComp.ShowDialog();

                // A non-empty description from the dialog is appended to the observations, on a
                // new line when the field already has text. The dialog is disposed explicitly
                // afterwards.
                if (frmConComp._descricao != String.Empty)
                {
                    if (!txtObservacoes.Text.Equals(String.Empty))
                    {
                        txtObservacoes.Text += "\r\n";
                    }
                    txtObservacoes.Text += frmConComp._descricao;
                }
                frmConComp.Dispose();

            }
            catch
            { }
        }

        private void txtp_icms_Leave_1(object sender, EventArgs e)
        {
            // Leaving the ICMS rate field recalculates taxes only, without recalculating the item
            // grid as the freight field does.
            CalcularImpostos();
        }

        private void modeloSemDadosEmp_Click(object sender, EventArgs e)
        {
            // The same report-then-offer-default pattern, with the layout model that omits company
            // data.
            frmRelPedidoVendas f = new frmRelPedidoVendas(_CodEmp, _CasasDecimais, int.Parse(txtDocumento.Text.Trim()), null, null, null, false, _Tela, Empresa.TipoRelPedidoVendas.Modelo_5_Padrao_Sem_Dados_Emp, _CodUsuario);
            f.ShowDialog();

            try 
            {
                Empresa emp = new Empresa();
                emp.cod_emp = _CodEmp;

                List<Empresa> lstEmp = EmpresaFacade.Instance.ListEmpresa(emp);

                int? tipo_rel_ped = lstEmp[0].tipo_rel_pedido_vendas;
                if ((tipo_rel_ped != (int)Empresa.TipoRelPedidoVendas.Modelo_5_Padrao_Sem_Dados_Emp) || (tipo_rel_ped == null))
                    if (MessageBox.Show("Deseja tornar este modelo de relatório, como o modelo padrão para os relatórios de vendas?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        SalvarImprimirContextMenuStrip(Empresa.TipoRelPedidoVendas.Modelo_5_Padrao_Sem_Dados_Emp, lstEmp);
            }
            catch { }
        }
        

        private void btnPesqLote_Click(object sender, EventArgs e)
        {
            BuscarLote();
        }

        private void btnPesqListaPreco_Click(object sender, EventArgs e)
        {
            // The button runs the same price search that its visibility rule in the price list
            // handler allows.
            BuscarPreco();
        }

        private void btnCalcularImpostos_Click(object sender, EventArgs e)
        {
            CalcularImpostos();
        }

        private void btnPesqTransp_Click(object sender, EventArgs e)
        {
            ConsultarTransportadora();
        }

        private void txtTransportadora_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the carrier field runs the same search as the carrier search
            // button.
            if(e.KeyCode == Keys.Return)
            {
                ConsultarTransportadora(); 
            } 
        }
    }
}
