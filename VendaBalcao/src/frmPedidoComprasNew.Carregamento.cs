/*
 * Loads a saved purchase order into the form and fills its item grid. CarregarPedidoCompras parses
 * the number typed in txtDocumento, fetches the order header through PedidoComprasFacade and
 * copies its fields into the form's controls and fields. It then calls CarregarGridPedido, which
 * fetches the saved items for the same number and company, adds in any extra items it was given,
 * and binds them as a DataTable to dtgItens. CarregarStatus turns the numeric status into the
 * status label's text and colour. All three share the form's fields, such as _CodEmp,
 * _status_pedido and lstPV, with the rest of the partial class.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DrasaZa.business;
using System.Drawing;
using DrasaZa.controller;

namespace VendaBalcao
{
    public partial class frmPedidoComprasNew : Form
    {
        /// <summary>
        /// Builds the item grid from the saved items of the order in txtDocumento plus the optional
        /// lstItens, then recalculates taxes and formats the grid; any exception ends in a single
        /// warning box.
        /// </summary>
        private void CarregarGridPedido(List<PedidoItensCompras> lstItens)
        {
            try
            {
                // Stays null when the document box is empty, so the grid is then built from
                // lstItens alone.
                List<PedidoItensCompras> lstPedidoItensCompras = null;

                if (!string.IsNullOrEmpty(txtDocumento.Text))
                {
                    PedidoItensCompras item = new PedidoItensCompras();
                    // int.Parse throws on a non-numeric document number, which jumps to the outer
                    // catch and shows the load error.
                    item.cod_pedido = int.Parse(txtDocumento.Text.ToString());
                    item.fk_cod_emp = _CodEmp;

                    lstPedidoItensCompras = PedidoItensComprasFacade.Instance.ListPedidoItensCompras(item);
                }

                //Verificando se existem produtos repetidos
                if (lstItens != null)
                {
                    // When both sources exist, items are merged by cod_produto, so a product
                    // appears once in the grid.
                    if (lstPedidoItensCompras != null)
                    {
                        foreach (var obj in lstItens)
                        {
                            // FindIndex returns the first saved item with the same product code,
                            // or -1 when there is none.
                            int index = lstPedidoItensCompras.FindIndex(delegate(PedidoItensCompras p)
                            {
                                return p.cod_produto == obj.cod_produto;
                            });

                            // A product already in the order gets the incoming qtde_comprar added
                            // to its qtde, for example saved qtde 5 plus qtde_comprar 3 gives 8. A
                            // new product is appended as it is and keeps its own qtde.
                            if (index >= 0)
                                lstPedidoItensCompras[index].qtde += obj.qtde_comprar;
                            else
                                lstPedidoItensCompras.Add(obj);
                        }
                    }
                    else
                        lstPedidoItensCompras = lstItens;
                }

                // CriarTabela supplies the column layout that every dr[...] assignment below
                // relies on.
                DataTable dt = CriarTabela();


                // Holds the line total of the current row; it is overwritten on every pass of the
                // loop.
                double valor = 0;

                //Adicionando itens a tabela que servira de dataSource para a grid.
                for (int i = 0; i < lstPedidoItensCompras.Count; i++)
                {
                    // Line total is unit price times quantity, for example 2.5 × 4 = 10. Both
                    // values go through ToString and double.Parse, so they are read in the current
                    // culture's number format.
                    valor = double.Parse(lstPedidoItensCompras[i].unitario.ToString()) * double.Parse(lstPedidoItensCompras[i].qtde.ToString());

                    DataRow dr = dt.NewRow();

                    // If lstItens was null and the document box was empty, the list is still null,
                    // the loop's Count throws and the outer catch reports it.
                    dr["nome_produto"] = lstPedidoItensCompras[i].nome_produto.ToString();
                    dr["cod_produto"] = lstPedidoItensCompras[i].cod_produto;

                    // Each optional column is set in its own try, so one bad or missing value
                    // leaves that cell empty or at its default and the other columns still load.
                    try
                    {
                        // Quantity is always shown with 3 decimals, while prices and totals use
                        // _CasasDecimais.
                        dr["qtde"] = Utilitario.Instance.FormatarValorParaTexto(3, lstPedidoItensCompras[i].qtde);
                    }
                    catch { }
                    try
                    {
                        dr["unitario"] = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, lstPedidoItensCompras[i].unitario);
                    }
                    catch { }

                    try { dr["perc_icems"] = lstPedidoItensCompras[i].percent_icms.ToString(); }
                    catch { }
                    try { dr["perc_icms_st"] = lstPedidoItensCompras[i].perc_icms_st.ToString(); }
                    catch { }
                    // "#,##0.00" produces grouped text with two decimals in the current culture.
                    try { dr["vlr_icms"] = double.Parse(lstPedidoItensCompras[i].vlr_icms.ToString()).ToString("#,##0.00"); }
                    catch { }
                    try { dr["perc_ipi"] = lstPedidoItensCompras[i].percent_ipi.ToString(); }
                    catch { }
                    try { dr["fk_cod_unidade"] = lstPedidoItensCompras[i].fk_cod_unidade.ToString(); }
                    catch { }
                    try { dr["dt_entrega"] = lstPedidoItensCompras[i].dt_entrega.ToString(); }
                    catch { }
                    try { dr["vlr_ipi"] = double.Parse(lstPedidoItensCompras[i].vlr_ipi.ToString()).ToString("#,##0.00"); }
                    catch { dr["vlr_ipi"] = 0; }
                    try { dr["total"] = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, valor); }
                    catch { }
                    try { dr["cod_cfop"] = lstPedidoItensCompras[i].cod_cfop.ToString(); }
                    catch { }
                    // desconto has no try of its own, so a failure here aborts the whole load
                    // through the outer catch. It is shown with four decimals.
                    dr["desconto"] = double.Parse(lstPedidoItensCompras[i].desconto.ToString()).ToString("#,##0.0000");
                    try { dr["iva"] = double.Parse(lstPedidoItensCompras[i].iva.ToString()); }
                    catch { dr["iva"] = 0; }
                    try { dr["base_icms_st"] = double.Parse(lstPedidoItensCompras[i].base_icms_st.ToString()).ToString("#,##0.00"); }
                    catch { dr["base_icms_st"] = "0,00"; }
                    try { dr["vlr_icms_st"] = double.Parse(lstPedidoItensCompras[i].vlr_icms_st.ToString()).ToString("#,##0.00"); }
                    catch { dr["vlr_icms_st"] = "0,00"; }
                    try { dr["sit_tributaria_ICMS"] = lstPedidoItensCompras[i].sit_tributaria_ICMS.ToString(); }
                    catch { }
                    // The product sequence code is stored apart from cod_produto.
                    try { dr["fk_seq_cod_produto"] = lstPedidoItensCompras[i].fk_seq_cod_produto.ToString(); }//COD PRODUTO
                    catch { }
                    try { dr["perc_red_bc"] = lstPedidoItensCompras[i].perc_red_bc; }
                    catch { dr["perc_red_bc"] = "0"; }
                    try { dr["origem"] = lstPedidoItensCompras[i].origem; }
                    catch { dr["origem"] = "0"; }
                    try { dr["base_icms"] = lstPedidoItensCompras[i].base_icms; }
                    catch { dr["base_icms"] = "0"; }
                    // Overwrites the perc_icms_st text set earlier with the raw value, or "0" if
                    // reading it fails.
                    try { dr["perc_icms_st"] = lstPedidoItensCompras[i].perc_icms_st; }
                    catch { dr["perc_icms_st"] = "0"; }
                    try { dr["sit_tributaria_ipi"] = lstPedidoItensCompras[i].sit_tributaria_IPI; }
                    catch { dr["sit_tributaria_ipi"] = ""; }
                    try { dr["base_ipi"] = lstPedidoItensCompras[i].base_ipi; }
                    catch { dr["base_ipi"] = "0,00"; }
                    try { dr["perc_ipi"] = lstPedidoItensCompras[i].percent_ipi; }
                    catch { dr["perc_ipi"] = "0,00"; }
                    try { dr["vlr_ipi"] = lstPedidoItensCompras[i].vlr_ipi; }
                    catch { dr["vlr_ipi"] = "0,00"; }
                    try { dr["sit_tributaria_pis"] = lstPedidoItensCompras[i].sit_tributaria_PIS; }
                    catch { dr["sit_tributaria_pis"] = ""; }
                    try { dr["vlr_aliq_pis"] = lstPedidoItensCompras[i].vlr_aliq_pis; }
                    catch { dr["vlr_aliq_pis"] = "0,00"; }
                    try { dr["base_pis"] = lstPedidoItensCompras[i].base_pis; }
                    catch { dr["base_pis"] = "0,00"; }
                    try { dr["perc_pis"] = lstPedidoItensCompras[i].perc_pis; }
                    catch { dr["perc_pis"] = "0,00"; }
                    try { dr["vlr_pis"] = lstPedidoItensCompras[i].vlr_pis; }
                    catch { dr["vlr_pis"] = "0,00"; }
                    try { dr["sit_tributaria_cofins"] = lstPedidoItensCompras[i].sit_tributaria_Cofins; }
                    catch { dr["sit_tributaria_cofins"] = ""; }
                    try { dr["vlr_aliq_cofins"] = lstPedidoItensCompras[i].vlr_aliq_cofins; }
                    catch { dr["vlr_aliq_cofins"] = "0,00"; }
                    try { dr["base_cofins"] = lstPedidoItensCompras[i].base_cofins; }
                    catch { dr["base_cofins"] = "0,00"; }
                    try { dr["perc_cofins"] = lstPedidoItensCompras[i].perc_cofins; }
                    catch { dr["perc_cofins"] = "0,00"; }
                    try { dr["vlr_cofins"] = lstPedidoItensCompras[i].vlr_cofins; }
                    catch { dr["vlr_cofins"] = "0,00"; }
                    // item_pedido goes through ToString and int.Parse, so a non-integer value
                    // leaves the cell empty.
                    try { dr["item_pedido"] = int.Parse(lstPedidoItensCompras[i].item_pedido.ToString()); }
                    catch { }
                    try { dr["obs_entrega"] = lstPedidoItensCompras[i].obs.ToString(); }
                    catch { }
                    try { dr["fk_cod_cc"] = lstPedidoItensCompras[i].fk_cod_cc.ToString().Trim(); }
                    catch { }
                    try { dr["fk_cod_sub_cc"] = lstPedidoItensCompras[i].fk_cod_sub_cc.ToString().Trim(); }
                    catch { }
                    try { dr["status"] = lstPedidoItensCompras[i].status.ToString(); }
                    catch { }
                    try { dr["seq_item_compras"] = lstPedidoItensCompras[i].seq_item_compras.ToString(); }
                    catch { }

                    // The row is added only after all columns are set, so each row appears in the
                    // table complete.
                    dt.Rows.Add(dr);
                }

                // Pumps pending window messages before and after the bind so the form can repaint.
                Application.DoEvents();

                // Replacing DataSource discards whatever rows the grid showed before, so the grid
                // always shows the freshly merged list.
                dtgItens.DataSource = dt;

                Application.DoEvents();

                //Recalcula os impostos dos itens do grid.
                double vlr_imposto = 0, aliq_estadual = 0, base_st = 0;

                // Recalculation runs on the rows that were just bound, so its results depend on
                // the formatted cell values written above.
                CalcularItensGrid(ref vlr_imposto, ref aliq_estadual, ref base_st);

                FormatarGrid();
            }

            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar os itens do pedido: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Loads the order header for the number in txtDocumento, sets controls and button
        /// visibility from its status and the user's permissions, then loads the items and
        /// contacts.
        /// </summary>
        private void CarregarPedidoCompras()
        {
            PedidoCompras pv = new PedidoCompras();

            try { pv.fk_cod_emp = _CodEmp; }
            catch { }
            try
            {
                // A non-numeric number shows a message, reselects the box and returns before any
                // query, leaving the form as it was.
                pv.cod_pedido = int.Parse(txtDocumento.Text.ToString());
                _codPed = int.Parse(pv.cod_pedido.ToString());
            }
            catch
            {
                MessageBox.Show("Número do documento inválido!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDocumento.Focus();
                txtDocumento.SelectAll();
                return;
            }

            // Only the first returned record is used. An empty list shows "not found" at the
            // bottom.
            lstPV = PedidoComprasFacade.Instance.ListPedidoCompras(pv);

            if (lstPV.Count > 0)
            {
                try
                {
                    // calcula_imposto is compared case-insensitively against "S". A null value
                    // throws and the checkbox keeps its current state.
                    chkCalcularImpostos.Checked = ((lstPV[0].calcula_imposto.ToUpper() == "S"));
                }
                catch { }

                // Unlike most fields, the creation date is not wrapped, so an exception here goes
                // to the caller.
                txtData.Text = lstPV[0].dt_criacao.ToString("dd/MM/yyyy");

                try
                {
                    txtNomeFantasiaForn.Text = lstPV[0].nome_fant_forn.ToString();
                    txtCnpjCpfForn.Text = lstPV[0].cnpj_forn.ToString();

                    try { txtRazaoSocialForn.Text = lstPV[0].razao_soc_forn; }
                    catch { }
                }
                catch { }
                try { _CodForn = int.Parse(lstPV[0].fk_cod_forn.ToString()); }
                catch { }

                _uf_fornecedor = lstPV[0].uf_fornecedor;
                txtUF_For.Text = _uf_fornecedor;

                try
                {
                    // A contra_apresentacao order selects the form's _ContraApresentacao entry
                    // instead of its payment condition. A failure clears the selection.
                    if (lstPV[0].contra_apresentacao != "S")
                    {
                        cboCondPagto.SelectedValue = lstPV[0].seq_cod_pgto.ToString();
                    }
                    else
                    {
                        cboCondPagto.SelectedValue = _ContraApresentacao;
                    }
                }
                catch { cboCondPagto.SelectedIndex = -1; }

                _fk_cod_contato = lstPV[0].fk_cod_contato;

                try
                {
                    // If the status cannot be parsed, the order is treated as open, and the value
                    // is written back to lstPV[0] so the visibility checks below also see it as
                    // open.
                    _status_pedido = int.Parse(lstPV[0].status.ToString());

                    CarregarStatus(_status_pedido);
                }
                catch
                {
                    _status_pedido = PedidoCompras.StatusCompra.Aberto.GetHashCode();
                    lstPV[0].status = PedidoCompras.StatusCompra.Aberto.GetHashCode().ToString();
                }

                HabilitaCampos(true);

                // Save is offered only for open orders. Effectivating also needs permission "T" or
                // a master user.
                btnSalvar.Visible = ((lstPV[0].status.ToString() == PedidoCompras.StatusCompra.Aberto.GetHashCode().ToString()));
                btnEfetivarPedido.Visible = ((lstPV[0].status.ToString() == PedidoCompras.StatusCompra.Aberto.GetHashCode().ToString()) && (_TipoPermissao == "T" || _UsuarioMaster == "S"));
                // The same button reverses the order when its status is already Efetivado.
                btnEfetivarPedido.Text = ((lstPV[0].status.ToString() == PedidoCompras.StatusCompra.Efetivado.GetHashCode().ToString()) ? "Estornar Pedido" : "Efetivar Pedido");
                btnSplitImprimir.Visible = true;
                btnCopiarPedido.Visible = (_TipoPermissao == "T");
                btnEnviarEmail.Visible = (lstPV[0].status.ToString() != PedidoCompras.StatusCompra.Cancelado.GetHashCode().ToString());
                btnCancelarPedido.Visible = (_TipoPermissao == "T");

                //Pedido Cancelado continua com os botões invisíveis.
                if (lstPV[0].status.ToString() == PedidoCompras.StatusCompra.Cancelado.GetHashCode().ToString())
                {
                    btnSalvar.Visible = false;
                    btnCancelarPedido.Visible = false;
                    btnEfetivarPedido.Visible = false;
                }

                // Called with null so the grid comes only from the saved items of the number still
                // in txtDocumento. It must run before the box is cleared or changed.
                CarregarGridPedido(null);

                // Locks the number and the load button so the loaded order cannot be swapped
                // without resetting the form.
                txtDocumento.Enabled = false;
                btnCarregar.Enabled = false;
                btnSalvar.Enabled = true;
                cboCondPagto.Focus();

                lblCadastradoPor.Text = lstPV[0].criado_por;
                lblAlteradoPor.Text = lstPV[0].alterado_por;

                double valor;
                // Each charge is shown with two decimals. A failure leaves that box unchanged.
                try { valor = lstPV[0].vlr_frete; valor = double.Parse(valor.ToString()); txtValorFrete.Text = valor.ToString("0.00"); }
                catch { }

                try { valor = lstPV[0].vlr_seguro; valor = double.Parse(valor.ToString()); txtValorSeguro.Text = valor.ToString("0.00"); }
                catch { }

                try { valor = lstPV[0].vlr_outras_despesas; valor = double.Parse(valor.ToString()); txtOutrasDesp.Text = valor.ToString("0.00"); }
                catch { }

                try
                {
                    // resp_frete holds the enum's integer value as text. It is matched to a fixed
                    // combo position 0 to 4, so those positions must stay in this order. Any other
                    // value clears the selection.
                    if (lstPV[0].resp_frete == RespFrete.Emitente_0.GetHashCode().ToString())
                    {
                        cboRespFrete.SelectedIndex = 0;
                    }
                    else if (lstPV[0].resp_frete == RespFrete.Destinatario_1.GetHashCode().ToString())
                    {
                        cboRespFrete.SelectedIndex = 1;
                    }
                    else if (lstPV[0].resp_frete == RespFrete.Terceiros_2.GetHashCode().ToString())
                    {
                        cboRespFrete.SelectedIndex = 2;
                    }
                    else if (lstPV[0].resp_frete == RespFrete.Sem_Frete_9.GetHashCode().ToString())
                    {
                        cboRespFrete.SelectedIndex = 3;
                    }
                    else if (lstPV[0].resp_frete == RespFrete.Emitente_Vlr_Contabil.GetHashCode().ToString())
                    {
                        cboRespFrete.SelectedIndex = 4;
                    }
                    else
                    {
                        cboRespFrete.SelectedIndex = -1;
                    }
                }
                catch
                {
                    cboRespFrete.SelectedIndex = -1;
                }

                txtObservacao.Text = lstPV[0].observacao;


                // The total comes from the stored header, not from a sum of the grid rows.
                lblTotalCupom.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, lstPV[0].total_pedido);

                // Uses _status_pedido, which is set to open when the stored status could not be
                // parsed.
                if (_status_pedido == PedidoCompras.StatusCompra.Aberto.GetHashCode())
                    btnSugestaoCompras.Visible = true;
                else
                    btnSugestaoCompras.Visible = false;

                // The contact list must be filled before the stored contact is selected.
                // FindString matches by prefix and returns -1, meaning no selection, when nothing
                // matches.
                CarregarContatos();

                if (!string.IsNullOrEmpty(lstPV[0].contato))
                    cmbContato.SelectedIndex = cmbContato.FindString(lstPV[0].contato);
            }
            else
            {
                MessageBox.Show("Pedido de Compras não encontrado!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtDocumento.Focus();
                txtDocumento.SelectAll();
            }
        }

        /// <summary>
        /// Sets lblStatus from the numeric status by comparing it with the integer values of
        /// PedidoCompras.StatusCompra.
        /// </summary>
        private void CarregarStatus(int? status)
        {
            if (status == PedidoCompras.StatusCompra.Aberto.GetHashCode())
            {
                lblStatus.Text = "1 - ABERTO";
                lblStatus.ForeColor = Color.Gold;
            }
            else if (status == PedidoCompras.StatusCompra.Efetivado.GetHashCode())
            {
                lblStatus.Text = "2 - EFETIVADO";
                lblStatus.ForeColor = Color.Black;
            }
            else if (status == PedidoCompras.StatusCompra.Encerrado.GetHashCode())
            {
                lblStatus.Text = "3 - ENCERRADO";
                lblStatus.ForeColor = Color.YellowGreen;
            }
            else if (status == PedidoCompras.StatusCompra.Cancelado.GetHashCode())
            {
                lblStatus.Text = "4 - CANCELADO";
                lblStatus.ForeColor = Color.DimGray;
            }
            else if (status == PedidoCompras.StatusCompra.Recebimento_Parcial.GetHashCode())
            {
                lblStatus.Text = "5 - RECEBIMENTO PARCIAL";
                lblStatus.ForeColor = Color.YellowGreen;
            }
            else if (status == 0 || status == null)
            {
                lblStatus.Text = "1 - ABERTO";
                lblStatus.ForeColor = Color.Gold;
                _status_pedido = PedidoCompras.StatusCompra.Aberto.GetHashCode();
            }
            else
            {
                lblStatus.Text = "";
                lblStatus.ForeColor = Color.AliceBlue;
            }
        }
    }
}
