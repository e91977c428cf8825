/*
 * Saves the purchase order being edited on the form. It picks a status, checks the order number,
 * items, payment condition and supplier, and stops with a message box at the first check that
 * fails. It then totals the grid with CalcularItensGrid and flattens the item data with
 * PrepararItensGrid into the many relacao_* fields of one PedidoCompras, which goes to
 * PedidoComprasFacade.SalvarPedidoCompras. After the save it writes grid product names back, shows
 * the new number, sets the buttons and reloads through CarregarPedidoCompras. It reads and writes
 * form state such as _status_pedido, _CodEmp, _CodUsuario and _SalvarSemCritica.
 */
using System;
using System.Windows.Forms;
using DrasaZa.controller;
using DrasaZa.business;
using System.Collections.Generic;
using WinControls.ListView;
using System.Linq;
using Clipboard = System.Windows.Forms.Clipboard;
using Microsoft.Reporting.WinForms;
using UniNFSeLibrary;
using UniNFSeLibrary.Servicos.Tipos;

namespace VendaBalcao
{
    public partial class frmPedidoComprasNew : Form
    {
        #region Salvar Pedido de Compras
        /// <summary>
        /// Builds and saves the order from the current form values; status may be null, and is
        /// stored as the numeric code of the enum member, turned to text.
        /// </summary>
        public void SalvarPedidoCompras(PedidoCompras.StatusCompra? status)
        {
            PedidoCompras pedidoCompras = new PedidoCompras();

            pedidoCompras.fk_cod_emp = _CodEmp;
            // The literal 0 converts to the enum, so a status passed with value 0 counts as no
            // status: _status_pedido is used if it is non-zero, and Aberto if it is not.
            if (status != null && status != 0)
                pedidoCompras.status = status.GetHashCode().ToString();
            else if (_status_pedido != 0)
                pedidoCompras.status = _status_pedido.ToString();
            else
                pedidoCompras.status = PedidoCompras.StatusCompra.Aberto.GetHashCode().ToString();

            try
            {
                // A blank document box leaves cod_pedido untouched; only a typed number is copied
                // into the order.
                if (txtDocumento.Text.Trim() != String.Empty)
                {
                    // Text such as "12A" makes int.Parse throw, and the catch shows a message and
                    // leaves before any other check runs.
                    pedidoCompras.cod_pedido = int.Parse(txtDocumento.Text.Trim());
                }
            }
            catch
            {
                MessageBox.Show("Número do Pedido de Compras Inválido!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (dtgItens.Rows.Count <= 0)
            {
                MessageBox.Show("Nenhum item informado. Verifique!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Index 0 is rejected like no selection, so the first entry of the combo counts as a
            // placeholder and not as a real condition.
            if (cboCondPagto.SelectedIndex == -1 || cboCondPagto.SelectedIndex == 0)
            {
                MessageBox.Show("Deve ser informada a condição de pagamento. Verifique!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            try
            {
                // The special value in _ContraApresentacao sets the contra_apresentacao flag
                // instead of a numeric seq_cod_pgto; a value that does not parse leaves
                // seq_cod_pgto unset without any message.
                if (cboCondPagto.SelectedValue.ToString() != _ContraApresentacao)
                {
                    pedidoCompras.seq_cod_pgto = int.Parse(cboCondPagto.SelectedValue.ToString());
                }
                else
                {
                    pedidoCompras.contra_apresentacao = "S";
                }
            }
            catch { }

            // The box is disabled here, before the supplier lookup, so it stays disabled even when
            // that lookup returns early.
            txtDocumento.Enabled = false;

            Fornecedor fornecedor = new Fornecedor();
            // Mask characters are stripped before the lookup, e.g. "11.111.111/1111-11" becomes
            // "11111111111111".
            fornecedor.cnpj_forn = txtCnpjCpfForn.Text.ToString().Replace(".", "").Replace(",", "").Replace("-", "").Replace("/", "").Replace("_", "");
            List<Fornecedor> listaFornecedor = FornecedorFacade.Instance.ListFornecedor(fornecedor);
            // With no match the save stops and focus moves to the supplier name; when several
            // suppliers match, only the first one is used.
            if (listaFornecedor.Count == 0)
            {
                MessageBox.Show("Fornecedor não encontrado! Efetue o cadastro do fornecedor!", "Atenção...");
                txtNomeFantasiaForn.Focus();
                return;
            }
            else
            {
                try
                {
                    // If the code does not parse, fk_cod_forn stays unset and the save goes on.
                    pedidoCompras.fk_cod_forn = int.Parse(listaFornecedor[0].cod_forn.ToString());
                }
                catch { }
            }

            double vlr_total_prod = 0, vlr_icms = 0, vlr_ipi = 0;
            // Both zeroed totals are filled by CalcularItensGrid through ref: product total, ICMS
            // and IPI.
            CalcularItensGrid(ref vlr_total_prod, ref vlr_icms, ref vlr_ipi);

            // Each string starts empty and is filled from the grid rows by PrepararItensGrid; the
            // values are then copied unchanged into the matching relacao_* fields below.
            string aliq_icms = string.Empty, vlr_icms_relacao = string.Empty, data_entrega = string.Empty, qtde_relacao = string.Empty,
    aliq_ipi = string.Empty, unit_relacao = string.Empty, vlr_unit_total = string.Empty, cfop = string.Empty, vlr_unit_desconto = string.Empty,
     id_imp = string.Empty, base_im = string.Empty, vlr_icms_correto = string.Empty, ipi_base = string.Empty,
     ipi_vlr = string.Empty, ipi_aliq = string.Empty, pis_base = string.Empty, pis_aliq = string.Empty, pis_vlr = string.Empty,
     cofins_base = string.Empty, cofins_aliq = string.Empty, cofins_vlr = string.Empty, cod_produto = string.Empty, unidade = string.Empty, origem = string.Empty,
     cod_cc = string.Empty, iss_aliq = string.Empty, iss_vlr = string.Empty, ipi_pis_cofins = string.Empty, processo_cotacao = string.Empty,
     item_processo_cotacao = string.Empty, tipo_baixa = string.Empty,
     base_icms_st = string.Empty, vlr_icms_st = string.Empty, aliq_icms_st = string.Empty, red_base_calc = string.Empty, cod_subcc = string.Empty,
     dt_baixa = string.Empty, baixado_por = string.Empty, obs_entrega = string.Empty, iva = string.Empty, cod_op = string.Empty,
     ipi_st = string.Empty, pis_st = string.Empty, pis_perc = string.Empty, cofins_st = string.Empty, cofins_perc = string.Empty, status_item = string.Empty;

            PrepararItensGrid(ref vlr_unit_total, ref vlr_icms_relacao, ref ipi_aliq, ref iss_aliq, ref cfop, ref qtde_relacao, ref unit_relacao, ref aliq_ipi, ref aliq_icms,
                ref cod_produto, ref vlr_unit_desconto, ref base_icms_st, ref vlr_icms_st, ref id_imp, ref origem, ref red_base_calc, ref base_im, ref vlr_icms_correto, ref aliq_icms_st,
                ref ipi_st, ref ipi_base, ref ipi_vlr, ref pis_st, ref pis_base, ref pis_aliq, ref pis_perc, ref pis_vlr, ref cofins_st, ref cofins_base, ref cofins_aliq, ref cofins_perc,
                ref cofins_vlr, ref iva, ref data_entrega, ref cod_cc, ref cod_subcc, ref unidade, ref processo_cotacao, ref item_processo_cotacao, ref tipo_baixa, ref dt_baixa,
                ref baixado_por, ref cod_op, ref status_item, ref obs_entrega);

            try
            {
                try
                {
                    // The flag is reset to 0 on every save attempt.
                    _tem_informar_numero = 0;
                    
                    try
                    {
                        // The number is parsed a second time, here without Trim; on failure the
                        // message is shown and the method returns.
                        if (txtDocumento.Text.Trim() != String.Empty)
                        {
                            pedidoCompras.cod_pedido = int.Parse(txtDocumento.Text);
                        }
                    }  
                    catch
                    {
                        MessageBox.Show("Número do Pedido de Compras informado inválido!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                catch
                {
                    pedidoCompras.cod_pedido = null;

                }

                pedidoCompras.calcula_imposto = chkCalcularImpostos.Checked ? "S" : "N";
                // The date is parsed from the text box; text that is not a valid date throws, and
                // the outer catch reports it.
                pedidoCompras.dt_criacao = DateTime.Parse(txtData.Text.ToString());
                pedidoCompras.nome_fant_forn = txtNomeFantasiaForn.Text.ToString().Trim().ToUpper();
                // Only "/", "." and "-" are removed here, unlike the lookup above, which also
                // strips "," and "_".
                pedidoCompras.cnpj_forn = txtCnpjCpfForn.Text.ToString().Replace("/", "").Replace(".", "").Replace("-", "");
                // The total is rounded by formatting it with _CasasDecimais places and parsing the
                // text back; a total of zero or less is stored as 0.
                pedidoCompras.total_prod = vlr_total_prod > 0 ? double.Parse(Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, vlr_total_prod)) : 0;
                // Negative or zero tax totals are stored as 0.
                pedidoCompras.total_icms = vlr_icms > 0 ? vlr_icms : 0;
                pedidoCompras.total_ipi = vlr_ipi > 0 ? vlr_ipi : 0;
                pedidoCompras.relacao_CFOP = cfop;
                pedidoCompras.relacao_percent_icms = aliq_icms;
                pedidoCompras.relacao_percent_ipi = aliq_ipi;
                pedidoCompras.relacao_qtde = qtde_relacao;
                pedidoCompras.relacao_vlricms = vlr_icms_relacao;
                pedidoCompras.relacao_iva = iva;
                pedidoCompras.relacao_vlr_ipi = ipi_vlr;
                pedidoCompras.relacao_desconto = vlr_unit_desconto;
                pedidoCompras.relacao_unitario = unit_relacao;
                pedidoCompras.relacao_base_icms_st = base_icms_st;
                pedidoCompras.relacao_vlr_icms_st = vlr_icms_st;
                pedidoCompras.relacao_sit_tributaria_ICMS = id_imp;
                pedidoCompras.relacao_perc_red_bc = red_base_calc;
                pedidoCompras.relacao_origem = origem;
                pedidoCompras.relacao_base_icms = base_im;
                pedidoCompras.relacao_vlr_icms = vlr_icms_correto;
                pedidoCompras.relacao_perc_icms_st = aliq_icms_st;
                pedidoCompras.relacao_STIPI = ipi_st;
                pedidoCompras.relacao_BaseIPI = ipi_base;
                pedidoCompras.relacao_STPis = pis_st;
                pedidoCompras.relacao_BasePis = pis_base;
                pedidoCompras.relacao_VlrAliqPis = pis_aliq;
                pedidoCompras.relacao_PercPis = pis_perc;
                pedidoCompras.relacao_VlrPis = pis_vlr;
                pedidoCompras.relacao_STCofins = cofins_st;
                pedidoCompras.relacao_BaseCofins = cofins_base;
                pedidoCompras.relacao_VlrAliqCofins = cofins_aliq;
                pedidoCompras.relacao_PercCofins = cofins_perc;
                pedidoCompras.relacao_VlrCofins = cofins_vlr;
                pedidoCompras.relacao_dt_entrega = data_entrega;
                pedidoCompras.relacao_fk_seq_cod_produto = cod_produto;
                pedidoCompras.relacao_fk_cod_cc = cod_cc;
                pedidoCompras.relacao_fk_cod_sub_cc = cod_subcc;
                pedidoCompras.relacao_fk_cod_unidade = unidade;
                pedidoCompras.relacao_fk_cod_cotacao = processo_cotacao;
                pedidoCompras.relacao_fk_cod_item_cotacao = item_processo_cotacao;
                pedidoCompras.relacao_tipo_baixa = tipo_baixa;
                pedidoCompras.relacao_dt_baixa = dt_baixa;
                pedidoCompras.relacao_baixado_por = baixado_por;
                pedidoCompras.relacao_fk_numr_op = cod_op;
                pedidoCompras.relacao_status = status_item;
                pedidoCompras.relacao_obs_entrega = obs_entrega;

                try
                {
                    // Blank or invalid freight, insurance or other-expense text leaves that value
                    // unset, with no message.
                    pedidoCompras.vlr_frete = double.Parse(txtValorFrete.Text.Trim());
                }
                catch { }

                try
                {
                    pedidoCompras.vlr_seguro = double.Parse(txtValorSeguro.Text.Trim());
                }
                catch { }

                try
                {
                    pedidoCompras.vlr_outras_despesas = double.Parse(txtOutrasDesp.Text.Trim());
                }
                catch { }

                try
                {
                    // Combo positions 0 to 4 map to the RespFrete codes in this order; index -1 or
                    // any higher index leaves resp_frete unset.
                    if (cboRespFrete.SelectedIndex == 0)
                        pedidoCompras.resp_frete = RespFrete.Emitente_0.GetHashCode().ToString();
                    else if (cboRespFrete.SelectedIndex == 1)
                        pedidoCompras.resp_frete = RespFrete.Destinatario_1.GetHashCode().ToString();
                    else if (cboRespFrete.SelectedIndex == 2)
                        pedidoCompras.resp_frete = RespFrete.Terceiros_2.GetHashCode().ToString();
                    else if (cboRespFrete.SelectedIndex == 3)
                        pedidoCompras.resp_frete = RespFrete.Sem_Frete_9.GetHashCode().ToString();
                    else if (cboRespFrete.SelectedIndex == 4)
                        pedidoCompras.resp_frete = RespFrete.Emitente_Vlr_Contabil.GetHashCode().ToString();
                }
                catch
                {
                    // If reading the selection fails, the combo is cleared.
                    cboRespFrete.SelectedIndex = -1;
                }

                try
                {
                    // The order total is read back from the total label's text, not recomputed
                    // here; text that does not parse leaves it unset.
                    pedidoCompras.total_pedido = double.Parse(lblTotalCupom.Text.ToString());
                }
                catch
                {
                }

                pedidoCompras.observacao = txtObservacao.Text;
                
                // The current user is stored as both creator and last editor on every save.
                pedidoCompras.criado_por = _CodUsuario;
                pedidoCompras.alterado_por = _CodUsuario;
                string resultado = string.Empty;

                // The contact text is saved only when an entry in the list is selected.
                if (cmbContato.SelectedValue != null)
                {
                    pedidoCompras.contato = cmbContato.Text;
                }

                // The facade answers with a string; a numeric answer is taken as the saved order
                // number.
                resultado = PedidoComprasFacade.Instance.SalvarPedidoCompras(pedidoCompras);                    
               
               // An empty answer skips the name updates and the number display, but the code still
               // goes on to the buttons and the success message.
               if (resultado != string.Empty)
               {
               // ATUALIZA NOME DO PRODUTO
               try
               {
                    // For each grid row that has a name, the product record is renamed through
                    // AlterarNomeProduto with the row's product code.
                    foreach (DataGridViewRow dgw in dtgItens.Rows)
                    {
                         if (dgw.Cells["nome_produto"].Value != (object)string.Empty)
                         {
                              String codproduto = dgw.Cells["fk_seq_cod_produto"].Value.ToString();
                              String nomeproduto = dgw.Cells["nome_produto"].Value.ToString();

                              Utilitario.Instance.AlterarNomeProduto(int.Parse(codproduto), nomeproduto);
                         }
                    }   

                    // A non-numeric answer makes this parse throw; the renames above have already
                    // run by then, and the catch shows the answer as an error text.
                    txtDocumento.Text = int.Parse(resultado).ToString();
                    txtDocumento.Enabled = false;
               }
               catch
               {
                         MessageBox.Show("Ocorreu o seguinte erro: " + resultado, "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                         return;
               }
               }
                btnEfetivarPedido.Visible = (pedidoCompras.status.ToString() == PedidoCompras.StatusCompra.Aberto.GetHashCode().ToString());
                // Visibility set here depends on _status_pedido being Aberto or Efetivado, and
                // this assignment is the last one made before the method ends.
                btnEfetivarPedido.Visible = (_status_pedido == PedidoCompras.StatusCompra.Aberto.GetHashCode() || _status_pedido == PedidoCompras.StatusCompra.Efetivado.GetHashCode());
                // An order already Efetivado gets the label for reversing it instead of confirming
                // it.
                btnEfetivarPedido.Text = (_status_pedido.ToString() == PedidoCompras.StatusCompra.Efetivado.GetHashCode().ToString() ? "Estornar Pedido" : "Efetivar Pedido");
                btnSplitImprimir.Visible = true;
                btnCancelarPedido.Visible = true;
                // The order is reloaded after the buttons are set, so the form shows the saved
                // data.
                CarregarPedidoCompras();

                // The message word comes from the status argument, not from _status_pedido; with
                // no argument it reads "cadastrado".
                string msg = "cadastrado";
                if (status != null && status == PedidoCompras.StatusCompra.Efetivado)
                    msg = "efetivado";
                else if (status != null && status == PedidoCompras.StatusCompra.Cancelado)
                    msg = "cancelado";

                // When _SalvarSemCritica is set, a successful save shows no message.
                if (!_SalvarSemCritica)
                    MessageBox.Show("Pedido de Compras " + msg + " com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
            catch (Exception erro)
            {
                // Any exception not handled above ends up here, for example an invalid date or a
                // failing facade call.
                MessageBox.Show("Ocorreu o seguinte erro ao salvar: " + erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

        }
        #endregion
    }
}
