/*
 * Manages the goods-receipt form's purchase-cost update, the installments (duplicatas) grid, the
 * lookup dialogs and validation for CFOP and the ICMS/IPI/PIS/COFINS tax situations, and the
 * enabling of the form's fields. CalcularDuplicatas clears dtgDuplicatas and refills it from the
 * selected payment condition, then CalcularTotalDuplicatas sums the grid into lblTotalDuplicatas.
 * SalvarDuplicatas reads the same grid columns back, joins them into delimited strings and hands
 * them to the duplicata facade, while CarregarDuplicatas reloads saved rows into that grid. The
 * methods share the form's fields: _CodEmp scopes most queries, _IdRecebto and lstRecebto identify
 * the receipt, and _CodTipoCFOP holds the validated CFOP type. Most methods catch their own
 * exceptions and either show a MessageBox or ignore the error.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Reporting.WinForms;
using System.Net.Http;
using DrasaZa.business;
using DrasaZa.controller;

using System.Management;

using UniNFSeLibrary;
using UniNFSeLibrary.Modelos;
using UniNFSeLibrary.Exceptions;
using System.Net.Security;
using DrasaZa;

namespace VendaBalcao
{
    public partial class frmRecebimentoMercadoriaPME_NewFinal : Form
    {
        /// <summary>
        /// Builds a list of products whose purchase cost is new or has changed for the items in
        /// lstItemRecebto, then opens a dialog where the user confirms the update. The unit cost is
        /// unitario plus the item's extra charges divided by qtde. Freight joins those charges only
        /// when the freight-responsibility combo is on the Emitente position or
        /// chkComporBaseImpostos is ticked. Example: unitario 10, frete 6, seguro 0, outras 0,
        /// ICMS-ST 2, IPI 2, qtde 4 gives 10 + 10/4 = 12.5 with freight, or 10 + 4/4 = 11 without
        /// it.
        /// </summary>
        private void AtualizarCustoProduto()
        {
            try
            {
                List<DrasaZa.business.CustoProduto> lCustoProdutoUpdate = new List<DrasaZa.business.CustoProduto>();
                double vCustoUnitario;
                foreach (DrasaZa.business.RecebtoMercadoriaItens itemRecebto in lstItemRecebto)
                {
                    // Queries the cost table once per received item, filtered by company and
                    // product; when it returns several rows, only the first is compared below.
                    List<DrasaZa.business.CustoProduto> lCustoProduto = CustoProdutoFacade.Instance.ListCustoProduto(new DrasaZa.business.CustoProduto(_CodEmp, DrasaZa.business.CustoProduto.FlagTipoPesq.PesqNoCustoProduto)
                    {
                        fk_seq_cod_produto = itemRecebto.fk_seq_cod_produto
                    }
                    );
                    // The product has no cost record yet, so it is always proposed, with
                    // vlr_compra 0 as the current cost and no rounding or comparison applied.
                    if (lCustoProduto.Count <= 0)
                    {
                        // GetHashCode on an enum returns its underlying value, so this checks
                        // whether the combo's selected position equals the Emitente member's
                        // number.
                        if (cboRespFrete.SelectedIndex == DrasaZa.business.RecebtoMercadoria.RespFrete.Emitente.GetHashCode() || chkComporBaseImpostos.Checked)
                        {
                            lCustoProdutoUpdate.Add(new DrasaZa.business.CustoProduto()
                            {
                                fk_seq_cod_produto = itemRecebto.fk_seq_cod_produto,
                                cod_produto = itemRecebto.cod_produto,
                                nome_produto = itemRecebto.nome_produto,
                                vlr_compra = 0,
                                vlr_compra_novo = itemRecebto.unitario + (itemRecebto.vlr_frete_item + itemRecebto.vlr_seguro_item + itemRecebto.outras_desp_item + itemRecebto.vlr_icms_st + itemRecebto.vlr_ipi) / itemRecebto.qtde
                            }
                            );
                        }
                        else
                        {
                            lCustoProdutoUpdate.Add(new DrasaZa.business.CustoProduto()
                            {
                                fk_seq_cod_produto = itemRecebto.fk_seq_cod_produto,
                                cod_produto = itemRecebto.cod_produto,
                                nome_produto = itemRecebto.nome_produto,
                                vlr_compra = 0,
                                vlr_compra_novo = itemRecebto.unitario + (itemRecebto.vlr_seguro_item + itemRecebto.outras_desp_item + itemRecebto.vlr_icms_st + itemRecebto.vlr_ipi) / itemRecebto.qtde
                            }
                            );
                        }
                    }
                    else
                    {
                        // The product already has a cost, so the new cost is computed first and
                        // only proposed if it differs from the stored vlr_compra.
                        vCustoUnitario = 0;
                        if (cboRespFrete.SelectedIndex == DrasaZa.business.RecebtoMercadoria.RespFrete.Emitente.GetHashCode() || chkComporBaseImpostos.Checked)
                            vCustoUnitario = itemRecebto.unitario + (itemRecebto.vlr_frete_item + itemRecebto.vlr_seguro_item + itemRecebto.outras_desp_item + itemRecebto.vlr_icms_st + itemRecebto.vlr_ipi) / itemRecebto.qtde;
                        else
                            vCustoUnitario = itemRecebto.unitario + (itemRecebto.vlr_seguro_item + itemRecebto.outras_desp_item + itemRecebto.vlr_icms_st + itemRecebto.vlr_ipi) / itemRecebto.qtde;

                        // arredondar de acordo com a quantidade de casas decimais configurado....................
                        try
                        {
                            // Formats the cost with _CasasDecimais decimal places and parses it
                            // back, so tiny floating-point differences do not trigger an update.
                            // If parsing fails, the catch keeps the unrounded value. The rounded
                            // value is used only in the comparison below.
                            string query = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, vCustoUnitario);
                            vCustoUnitario = double.Parse(query);
                        }
                        catch { };
                        // atualizar apenas se o novo custo for diferente do custo atual...
                        if (lCustoProduto[0].vlr_compra != vCustoUnitario)
                        {
                            // Same freight rule as above; the entry recomputes vlr_compra_novo
                            // from the item's fields using that rule.
                            if (cboRespFrete.SelectedIndex == DrasaZa.business.RecebtoMercadoria.RespFrete.Emitente.GetHashCode() || chkComporBaseImpostos.Checked)
                            {
                                // Keeps the stored vlr_compra next to the proposed value so the
                                // confirmation dialog can show the old and the new cost; code and
                                // name come from the cost record rather than the receipt item.
                                lCustoProdutoUpdate.Add(new DrasaZa.business.CustoProduto()
                                        {
                                            fk_seq_cod_produto = itemRecebto.fk_seq_cod_produto,
                                            cod_produto = lCustoProduto[0].cod_produto,
                                            nome_produto = lCustoProduto[0].nome_produto,
                                            vlr_compra = lCustoProduto[0].vlr_compra,
                                            vlr_compra_novo = itemRecebto.unitario + (itemRecebto.vlr_frete_item + itemRecebto.vlr_seguro_item + itemRecebto.outras_desp_item + itemRecebto.vlr_icms_st + itemRecebto.vlr_ipi) / itemRecebto.qtde
                                        }
                                       );
                            }
                            else
                            {
                                lCustoProdutoUpdate.Add(new DrasaZa.business.CustoProduto()
                                        {
                                            fk_seq_cod_produto = itemRecebto.fk_seq_cod_produto,
                                            cod_produto = lCustoProduto[0].cod_produto,
                                            nome_produto = lCustoProduto[0].nome_produto,
                                            vlr_compra = lCustoProduto[0].vlr_compra,
                                            vlr_compra_novo = itemRecebto.unitario + (itemRecebto.vlr_seguro_item + itemRecebto.outras_desp_item + itemRecebto.vlr_icms_st + itemRecebto.vlr_ipi) / itemRecebto.qtde
                                        }
                                       );

                            }
                        }
                    }
                }

                // abrir tela para confirmar atualizar custos desses itens....
                if (lCustoProdutoUpdate.Count > 0)
                {
                    // The dialog opens only when at least one product needs a change, so a receipt
                    // whose costs all match shows nothing.
                    try
                    {
                        frmRecebimentoMercadoriaPMECustoProduto frm = new frmRecebimentoMercadoriaPMECustoProduto(_CodEmp,_Login,_CasasDecimais,lCustoProdutoUpdate,_TipoLancto);
                        frm.ShowDialog();
                    }
                    catch(Exception exc)
                    {
                        // Rethrown with a prefix, so the outer catch shows both messages in one
                        // error box.
                        throw new Exception("Erro ao carregar tela para Atualização do Custo do Produto..." + exc.Message);
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("Erro ao atualizar Custo do Produto..." + exc.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Saves all installment rows of dtgDuplicatas as a single RecebtoMercadoriasDuplic record
        /// made of three parallel delimited strings: numbers and values joined by "|", due dates
        /// joined by ",". Example: rows with values "1.000,00" and "500,00" give "1000.00|500.00"
        /// after the separator conversion below, and the dates become yyyyMMdd texts joined by a
        /// comma.
        /// </summary>
        private void SalvarDuplicatas()
        {
            try
            {
                // Returns without saving when the payment-condition combo has no selection (-1) or
                // is on its first entry (0).
                if (cboCondPagto.SelectedIndex < 1)
                {
                    return;
                }
                RecebtoMercadoriasDuplic duplicata = new RecebtoMercadoriasDuplic();
                duplicata.fk_cod_emp = _CodEmp;
                // _IdRecebto goes through ToString and int.Parse; if it holds no number, the parse
                // throws and the outer catch reports it.
                duplicata.fk_id_receb = int.Parse(_IdRecebto.ToString());

                foreach (DataGridViewRow row in dtgDuplicatas.Rows)
                {
                    // Skips the grid's placeholder row for new entries, which holds no values.
                    if (!row.IsNewRow)
                    {
                        if (!string.IsNullOrEmpty(duplicata.relacao_numr_dupl))
                            duplicata.relacao_numr_dupl += "|";
                        // Column positions 1, 2 and 3 (number, due date, value) must match the
                        // order in which CalcularDuplicatas adds cells; a null cell here throws
                        // and aborts the whole save.
                        duplicata.relacao_numr_dupl += row.Cells[1].Value.ToString();

                        // o último caracter é a separação entre datas
                        if (!string.IsNullOrEmpty(duplicata.relacao_dt_vencimento))
                            duplicata.relacao_dt_vencimento += ",";
                        // The date text is parsed with the current culture and rewritten as
                        // yyyyMMdd, so the stored format does not depend on how the grid displays
                        // dates.
                        duplicata.relacao_dt_vencimento += DateTime.Parse(row.Cells[2].Value.ToString()).ToString("yyyyMMdd");

                        if (!string.IsNullOrEmpty(duplicata.relacao_valor_pagar))
                            duplicata.relacao_valor_pagar += "|";
                        // Values keep their grid text, such as "1.234,56". The next step strips
                        // the dots and turns commas into dots, giving "1234.56". With no rows the
                        // string stays null and that step throws, so the catch shows an error
                        // instead of saving.
                        duplicata.relacao_valor_pagar += row.Cells[3].Value.ToString();
                    }
                }
                // replace para converter valor
                duplicata.relacao_valor_pagar = duplicata.relacao_valor_pagar.Replace(".", "").Replace(",", ".");

                // The facade returns null on success and an error text otherwise; a non-null
                // result becomes an exception shown by the catch below.
                string erro = RecebtoMercadoriasDuplicFacade.Instance.SalvarRecebtoDupl(duplicata);
                if (erro != null)
                    throw new Exception("Erro ao gerar duplicatas. " + erro);
            }
            catch (Exception exc)
            {
                MessageBox.Show("Erro ao salvar..." + exc.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Opens the purchase-order item list for the selected supplier, optionally filtered by the
        /// order number typed in txtCodPedCompra, and passes the chosen items to
        /// IncluirItensPedido. A supplier (_CodForn) is required; any other error in this method is
        /// silently ignored.
        /// </summary>
        private void PesquisarPedidoCompras()
        {
            int? idCodNF = null;
            try
            {
                if (_CodForn != null)
                {
                    #region O numerador da nota.....
                    if (!string.IsNullOrEmpty(txtCodPedCompra.Text.Trim()))
                    {
                        try
                        {
                            // A non-numeric order number stops the search with a message and puts
                            // the focus back on the field; an empty field leaves idCodNF null, so
                            // the list is not filtered by order.
                            idCodNF = int.Parse(txtCodPedCompra.Text.Trim());
                        }
                        catch
                        {
                            MessageBox.Show("Número do Pedido de Compras inválido!");
                            txtCodPedCompra.Focus();
                            return;
                        }
                    }
                    #endregion
                    // Supplier and company codes are converted through ToString and int.Parse
                    // because the dialog's constructor takes plain ints.
                    frmRecebimentoPedidoLista frm = new frmRecebimentoPedidoLista(int.Parse(_CodForn.ToString()), int.Parse(_CodEmp.ToString()), idCodNF);
                    frm.ShowDialog();
                    try
                    {
                        // Items are added only when the user selected at least one; any exception
                        // while adding them is swallowed without a message.
                        if (frm.lstSelecionados.Count > 0)
                        {
                            IncluirItensPedido(frm.lstSelecionados);
                        }
                    }
                    catch { }
                }
                else
                {
                    MessageBox.Show("Deve ser informado o fornecedor para selecionar itens de Pedido de Compras!");
                    txtNomeFantasiaForn.Focus();
                    return;
                }
            }
            catch { }
        }
        /// <summary>
        /// Opens the CFOP search dialog seeded with the current text; a non-null _CodTipo on return
        /// means a CFOP was chosen. The choice then fills the field and sets _CodTipoCFOP, which
        /// Pesquisar_CFOP also maintains when the code is typed.
        /// </summary>
        private void Pesquisar_CFOP_form()
        {
            try
            {
                #region Pesquisa do Cadastro de CFOP
                frmBuscaCFOP frm = new frmBuscaCFOP();
                frm._CodCFOP = txtCFOPEntrada.Text.Trim();
                frm.ShowDialog();
                if (frm._CodTipo != null)
                {
                    _CodTipoCFOP = frm._CodTipo;
                    txtCFOPEntrada.Text = frm._CodCFOP;

                    // A new ToolTip is created each time a selection is made, and it shows the
                    // chosen CFOP's description on the field.
                    ToolTip tt = new ToolTip();
                    tt.SetToolTip(txtCFOPEntrada, frm._Descricao);
                }
                #endregion
            }
            catch { }
        }
        /// <summary>
        /// Opens the ICMS tax-situation search, scoped to the company through _CodEmp, seeded with
        /// the typed code; a non-empty code on return replaces the field text and sets its
        /// description as a tooltip.
        /// </summary>
        private void Pesquisar_ST_ICMS_form()
        {
            try
            {
                frmBuscaSitTributICMS frm = new frmBuscaSitTributICMS(_CodEmp);
                frm._CodSitTributICMS = txtSitTributICMS.Text.Trim();
                frm.ShowDialog();
                if (!string.IsNullOrEmpty(frm._CodSitTributICMS))
                {
                    txtSitTributICMS.Text = frm._CodSitTributICMS;

                    ToolTip tt = new ToolTip();
                    tt.SetToolTip(txtSitTributICMS, frm._DescSitTributICMS);
                }
            }
            catch { }
        }
        /// <summary>
        /// Same pattern as the ICMS lookup for the IPI tax situation, without a company filter.
        /// </summary>
        private void Pesquisar_ST_IPI_form()
        {
            try
            {
                frmBuscaSitTributIPI frm = new frmBuscaSitTributIPI();
                frm._CodSitTributIPI = txtSitTributIPI.Text.Trim();
                frm.ShowDialog();
                if (!string.IsNullOrEmpty(frm._CodSitTributIPI))
                {
                    txtSitTributIPI.Text = frm._CodSitTributIPI;

                    ToolTip tt = new ToolTip();
                    tt.SetToolTip(txtSitTributIPI, frm._DescSitTributIPI);
                }
            }
            catch { }
        }
        /// <summary>
        /// Same pattern for the PIS tax situation; the dialog is not scoped to the company.
        /// </summary>
        private void Pesquisar_ST_PIS_form()
        {
            try
            {

                frmBuscaSitTributPIS frm = new frmBuscaSitTributPIS();
                frm._CodSitTributPIS = txtSitTributPIS.Text.Trim();
                frm.ShowDialog();
                if (!string.IsNullOrEmpty(frm._CodSitTributPIS))
                {
                    txtSitTributPIS.Text = frm._CodSitTributPIS;

                    ToolTip tt = new ToolTip();
                    tt.SetToolTip(txtSitTributPIS, frm._DescSitTributPIS);
                }
            }
            catch { }
        }
        /// <summary>
        /// Same pattern for the COFINS tax situation; closing the dialog without a choice leaves
        /// the field unchanged.
        /// </summary>
        private void Pesquisar_ST_COFINS_form()
        {
            try
            {
                frmBuscaSitTributCOFINS frm = new frmBuscaSitTributCOFINS();
                frm._CodSitTributCOFINS = txtSitTributCofins.Text.Trim();
                frm.ShowDialog();
                if (!string.IsNullOrEmpty(frm._CodSitTributCOFINS))
                {
                    txtSitTributCofins.Text = frm._CodSitTributCOFINS;

                    ToolTip tt = new ToolTip();
                    tt.SetToolTip(txtSitTributCofins, frm._DescSitTributCOFINS);
                }
            }
            catch { }
        }
        /// <summary>
        /// Reloads the saved installments of the first receipt in lstRecebto into dtgDuplicatas; an
        /// empty lstRecebto throws and is reported by the catch.
        /// </summary>
        private void CarregarDuplicatas()
        {
            try
            {
                RecebtoMercadoriasDuplic filter = new RecebtoMercadoriasDuplic();
                filter.fk_id_receb = int.Parse(lstRecebto[0].id.ToString());

                DataSet ds = RecebtoMercadoriasDuplicFacade.Instance.ListaRecebtoDuplicata(filter);

                // Atualizar grid com os dados encontrados...........
                dtgDuplicatas.AutoGenerateColumns = false;
                // The grid shows the table's rows here (bound on Windows; under Mono its own rows, as Mono's bound grid
                // turned a typed installment into blank rows); LimparGridDuplicatas detaches it before removing rows.
                Utilitario.Instance.CarregarGrid(dtgDuplicatas, ds.Tables[0]);

                // Runs after the grid is filled because the delete icon has to be set on each
                // loaded row.
                FormatarGridDuplicatas();
                cboCondPagto.SelectedIndex = cboCondPagto.SelectedIndex;
            }
            catch (Exception exc)
            {
                MessageBox.Show("Erro ao carregar duplicatas..." + exc.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Puts the delete icon into the excluir_duplicatas cell of every row, including the
        /// placeholder row; the column must exist under that name or the catch shows a warning.
        /// </summary>
        private void FormatarGridDuplicatas()
        {
            try
            {
                foreach (DataGridViewRow row in dtgDuplicatas.Rows)
                {
                    row.Cells["excluir_duplicatas"].Value = ResourceImages.Ico_Excluir;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("Erro ao formatar DataGridGrid Duplicatas..." + exc.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Sums the valor_pagar column and writes the total with thousands grouping and two
        /// decimals. Each value is parsed with the current culture, and cells that are empty or
        /// fail to parse, such as the placeholder row, are skipped rather than stopping the sum.
        /// </summary>
        private void CalcularTotalDuplicatas()
        {
            try
            {
                double totalDuplicatas = 0;
                foreach (DataGridViewRow row in dtgDuplicatas.Rows)
                {
                    try { totalDuplicatas += double.Parse(row.Cells["valor_pagar"].Value.ToString()); }
                    catch { }
                }
                lblTotalDuplicatas.Text = totalDuplicatas.ToString("#,##0.00");
            }
            catch (Exception exc)
            {
                MessageBox.Show("Erro ao calcular valor total das duplicatas..." + exc.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Empties dtgDuplicatas so CalcularDuplicatas can add fresh unbound rows; without removing
        /// the data source first, the rows could not be added or removed one by one.
        /// </summary>
        private void LimparGridDuplicatas()
        {
            try
            {
                dtgDuplicatas.DataSource = null;
                // Removes rows from the last to the first so earlier indices stay valid, skipping
                // the placeholder row, which cannot be removed.
                for (int i = (dtgDuplicatas.Rows.Count - 1); i >= 0; i--) { if (!dtgDuplicatas.Rows[i].IsNewRow) dtgDuplicatas.Rows.RemoveAt(i); }
            }
            catch (Exception exc)
            {
                MessageBox.Show("Erro ao selecionar limpar duplicatas..." + exc.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Enables or disables the header, item, tax, installment, batch and totals controls
        /// together for editing or read-only viewing. Search buttons are hidden rather than
        /// disabled, and most controls follow bHabilitar. txtProduto instead follows a company
        /// setting.
        /// </summary>
        private void FormatarTela(bool bHabilitar)
        {
            // campos principais
            txtNF.Enabled = bHabilitar;
            dtpEmissaoNF.Enabled = bHabilitar;
            cboRespFrete.Enabled = bHabilitar;
            cboCondPagto.Enabled = bHabilitar;
            chkMaterialTerceiro.Enabled = bHabilitar;
            cboTipoMaterialTerceiros.Enabled = bHabilitar;
            txtDiasParaRetorno.Enabled = bHabilitar;
            txtNomeFantasiaForn.Enabled = bHabilitar;
            txtCnpjCpfForn.Enabled = bHabilitar;
            btnPesquisaForn.Visible = bHabilitar;
            btnPesqTipoDocto.Visible = bHabilitar;
            txtCFOPEntrada.Enabled = bHabilitar;
            btnPesqCFOP.Visible = bHabilitar;
            txtCodPedCompra.Enabled = bHabilitar;
            btnPesqPedCompra.Visible = bHabilitar;

            // Item do Recebimento
            txtCodProduto.Enabled = bHabilitar;

            // Whether the product description can be edited comes from the company setting alone,
            // so it can stay editable even when the rest of the screen is locked.
            txtProduto.Enabled = Utilitario.Instance.PermiteEditarDescProduto(_CodEmp);

            btnPesqProduto.Visible = bHabilitar;
            txtQtde.Enabled = bHabilitar;
            txtVlrUnitario.Enabled = bHabilitar;
            txtDescontoItem.Enabled = bHabilitar;
            txtSitTributICMS.Enabled = bHabilitar;
            btnPesqSitTributICMS.Visible = bHabilitar;
            txtBaseICMS.Enabled = bHabilitar;
            txtp_icms.Enabled = bHabilitar;
            txtvlrICMS.Enabled = bHabilitar;
            txtBaseICMSST.Enabled = bHabilitar;
            txtICMSST.Enabled = bHabilitar;
            txtRedICMS.Enabled = bHabilitar;
            txtIVA.Enabled = bHabilitar;
            txtSitTributIPI.Enabled = bHabilitar;
            btnPesqSitTributIPI.Visible = bHabilitar;
            txtBaseIPI.Enabled = bHabilitar;
            txtp_ipi.Enabled = bHabilitar;
            txtVlrIPI.Enabled = bHabilitar;
            txtSitTributPIS.Enabled = bHabilitar;
            btnPesqSitTributPIS.Visible = bHabilitar;
            txtBasePIS.Enabled = bHabilitar;
            txtPercPIS.Enabled = bHabilitar;
            txtAliqReaisPIS.Enabled = bHabilitar;
            txtVlrPis.Enabled = bHabilitar;
            txtSitTributCofins.Enabled = bHabilitar;
            btnPesqSitTributCofins.Visible = bHabilitar;
            txtBaseCofins.Enabled = bHabilitar;
            txtPercCofins.Enabled = bHabilitar;
            txtAliqReaisCofins.Enabled = bHabilitar;
            txtVlrCofins.Enabled = bHabilitar;
            cmbCentroCusto.Enabled = bHabilitar;
            cmbSubCentroCusto.Enabled = bHabilitar;
            cboOrigem.Enabled = bHabilitar;

            // Abas....
            cboCondPagto.Enabled = bHabilitar;
            dtgDuplicatas.AllowUserToAddRows = bHabilitar;
            dtgDuplicatas.Enabled = bHabilitar;
            // EditMode is changed only when enabling; when disabling, the grid is already switched
            // off by Enabled.
            if (bHabilitar)
                dtgDuplicatas.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            // The delete column is shown or hidden only when the grid has rows.
            if (dtgDuplicatas.Rows.Count > 0)
                dtgDuplicatas.Columns["excluir_duplicatas"].Visible = bHabilitar;
            btnCalcularDuplicatas.Visible = bHabilitar;

            dgvLote.AllowUserToAddRows = bHabilitar;
            dgvLote.Enabled = bHabilitar;
            if (dgvLote.Rows.Count > 0)
            {
                dgvLote.Columns["excluir_lote"].Visible = bHabilitar;
            };

            // The edit and delete columns of the item grid change when the grid has rows, or when
            // no NF number is filled in yet.
            if(dtgItens.Rows.Count > 0 || string.IsNullOrEmpty(txtNF.Text))
            {
                dtgItens.Columns["editar"].Visible = bHabilitar;
                dtgItens.Columns["excluir"].Visible = bHabilitar;
            }


            // calculos totais
            txtTotBaseICMS.Enabled = bHabilitar;
            txtTotVlrICMS.Enabled = bHabilitar;
            txtTotBaseICMS.Enabled = bHabilitar;
            txtTotVlrICMSST.Enabled = bHabilitar;
            txtVlrTotProdutos.Enabled = bHabilitar;
            txtVlrFrete.Enabled = bHabilitar;
            txtVlrSeguro.Enabled = bHabilitar;
            txtVlrDesconto.Enabled = bHabilitar;
            txtOutrasDespesas.Enabled = bHabilitar;
            txtTotVlrIPI.Enabled = bHabilitar;
            txtTotalNota.Enabled = bHabilitar;
        }
        /// <summary>
        /// Checks that the typed CFOP exists and is an entry code, then stores its type in
        /// _CodTipoCFOP and its description as a tooltip. A first digit of 5 or more marks an
        /// outgoing operation, so "5102" is rejected while "1102" is accepted. An empty field
        /// clears _CodTipoCFOP.
        /// </summary>
        private void Pesquisar_CFOP()
        {
            try
            {
                if (!string.IsNullOrEmpty(txtCFOPEntrada.Text.Trim()))
                {
                    #region Validar se a CFOP é válida....
                    DrasaZa.business.CFOP filter = new CFOP();
                    filter.cod_cfop = txtCFOPEntrada.Text.Trim();
                    DataSet ds = CFOPFacade.Instance.ListaCFOP(filter);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        try
                        {
                            // Only the first digit of the stored code is parsed; a code that
                            // cannot be parsed falls into the empty catch, leaving _CodTipoCFOP
                            // unchanged and giving no message.
                            if (int.Parse(ds.Tables[0].Rows[0]["cod_cfop"].ToString().Substring(0, 1)) >= 5)
                            {
                                MessageBox.Show("CFOP de entrada inválida!");
                                txtCFOPEntrada.Focus();
                                return;
                            }
                            // _CodTipoCFOP is set only after the entry check passes, so a rejected
                            // code keeps the previous type.
                            _CodTipoCFOP = int.Parse(ds.Tables[0].Rows[0]["cod_tipo"].ToString());

                            ToolTip tt = new ToolTip();
                            tt.SetToolTip(txtCFOPEntrada, ds.Tables[0].Rows[0]["dsc_cfop"].ToString());
                        }
                        catch { };
                    }
                    else
                    {
                        // Unknown codes keep the focus on the field so the user corrects it before
                        // moving on.
                        MessageBox.Show("CFOP inválida!");
                        txtCFOPEntrada.Focus();
                        return;
                    }
                    #endregion
                }
                else
                {
                    // Blank or whitespace-only input clears the stored type so no stale CFOP type
                    // remains.
                    _CodTipoCFOP = null;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("Erro ao pesquisar CFOP! Detalhe: " + exc.Message);
                txtCFOPEntrada.Focus();
            }
        }
        /// <summary>
        /// Validates the typed ICMS tax situation for this company, replacing the text with the
        /// stored code and showing its description as a tooltip. An unknown code shows a message
        /// and refocuses; blank input is normalised to an empty string.
        /// </summary>
        private void Pesquisar_ST_ICMS()
        {
            try
            {
                if (!string.IsNullOrEmpty(txtSitTributICMS.Text.Trim()))
                {
                    #region Validar se a Situação Tributária de ICMS  é válida....
                    DrasaZa.business.SituacaoTribut_ICMS filter = new SituacaoTribut_ICMS();
                    filter.fk_cod_emp = _CodEmp;
                    filter.sit_tribut_icms = txtSitTributICMS.Text.Trim();
                    List<DrasaZa.business.SituacaoTribut_ICMS> lstSitTribut = SituacaoTribut_ICMSFacade.Instance.ListSituacaoTribut_ICMS(filter);
                    if (lstSitTribut.Count > 0)
                    {
                        // Rewrites the field with the code as stored, using the first match when
                        // the query returns several.
                        txtSitTributICMS.Text = lstSitTribut[0].sit_tribut_icms;

                        ToolTip tt = new ToolTip();
                        tt.SetToolTip(txtSitTributICMS, lstSitTribut[0].descr);
                    }
                    else
                    {
                        MessageBox.Show("Situação Tributária de ICMS inválida!");
                        txtSitTributICMS.Focus();
                        return;
                    }
                    #endregion
                }
                else
                {
                    txtSitTributICMS.Text = string.Empty;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("Erro ao pesquisar situação tributária de ICMS! Detalhe: " + exc.Message);
                txtSitTributICMS.Focus();
            }
        }
        /// <summary>
        /// Same validation as the ICMS method for the IPI tax situation, except the query is not
        /// filtered by company.
        /// </summary>
        private void Pesquisar_ST_IPI()
        {
            try
            {
                if (!string.IsNullOrEmpty(txtSitTributIPI.Text.Trim()))
                {
                    #region Validar se a Situação Tributária de IPI  é válida....
                    DrasaZa.business.SituacaoTribut_IPI filter = new SituacaoTribut_IPI();
                    filter.sit_tribut_ipi = txtSitTributIPI.Text.Trim();
                    List<DrasaZa.business.SituacaoTribut_IPI> lstSitTribut = SituacaoTribut_IPIFacade.Instance.ListSituacaoTribut_IPI(filter);
                    if (lstSitTribut.Count > 0)
                    {
                        txtSitTributIPI.Text = lstSitTribut[0].sit_tribut_ipi;

                        ToolTip tt = new ToolTip();
                        tt.SetToolTip(txtSitTributIPI, lstSitTribut[0].descr);
                    }
                    else
                    {
                        MessageBox.Show("Situação Tributária de IPI inválida!");
                        txtSitTributIPI.Focus();
                        return;
                    }
                    #endregion
                }
                else
                {
                    txtSitTributIPI.Text = string.Empty;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("Erro ao pesquisar situação tributária de IPI! Detalhe: " + exc.Message);
                txtSitTributIPI.Focus();
            }
        }
        /// <summary>
        /// Same validation for the PIS tax situation, again without a company filter; only the
        /// first matching row is used.
        /// </summary>
        private void Pesquisar_ST_PIS()
        {
            try
            {
                if (!string.IsNullOrEmpty(txtSitTributPIS.Text.Trim()))
                {
                    #region Validar se a Situação Tributária de PIS  é válida....
                    DrasaZa.business.SituacaoTribut_Pis filter = new SituacaoTribut_Pis();
                    filter.sit_tribut_pis = txtSitTributPIS.Text.Trim();
                    List<DrasaZa.business.SituacaoTribut_Pis> lstSitTribut = SituacaoTribut_PisFacade.Instance.ListSituacaoTribut_Pis(filter);
                    if (lstSitTribut.Count > 0)
                    {
                        txtSitTributPIS.Text = lstSitTribut[0].sit_tribut_pis;

                        ToolTip tt = new ToolTip();
                        tt.SetToolTip(txtSitTributPIS, lstSitTribut[0].descr);
                    }
                    else
                    {
                        MessageBox.Show("Situação Tributária de PIS inválida!");
                        txtSitTributPIS.Focus();
                        return;
                    }
                    #endregion
                }
                else
                {
                    txtSitTributPIS.Text = string.Empty;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("Erro ao pesquisar situação tributária de PIS! Detalhe: " + exc.Message);
                txtSitTributPIS.Focus();
            }
        }
        /// <summary>
        /// Same validation for the COFINS tax situation; whitespace-only input is cleared to an
        /// empty string.
        /// </summary>
        private void Pesquisar_ST_COFINS()
        {
            try
            {
                if (!string.IsNullOrEmpty(txtSitTributCofins.Text.Trim()))
                {
                    #region Validar se a Situação Tributária de COFINS  é válida....
                    DrasaZa.business.SituacaoTribut_Cofins filter = new SituacaoTribut_Cofins();
                    filter.sit_tribut_cofins = txtSitTributCofins.Text.Trim();
                    List<DrasaZa.business.SituacaoTribut_Cofins> lstSitTribut = SituacaoTribut_CofinsFacade.Instance.ListSituacaoTribut_Cofins(filter);
                    if (lstSitTribut.Count > 0)
                    {
                        txtSitTributCofins.Text = lstSitTribut[0].sit_tribut_cofins;

                        ToolTip tt = new ToolTip();
                        tt.SetToolTip(txtSitTributCofins, lstSitTribut[0].descr);
                    }
                    else
                    {
                        MessageBox.Show("Situação Tributária de COFINS inválida!");
                        txtSitTributCofins.Focus();
                        return;
                    }
                    #endregion
                }
                else
                {
                    txtSitTributCofins.Text = string.Empty;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("Erro ao pesquisar situação tributária de COFINS! Detalhe: " + exc.Message);
                txtSitTributCofins.Focus();
            }
        }
        /// <summary>
        /// Maps a supplier's outgoing CFOP and ICMS situation to the entry CFOP configured for that
        /// supplier. It first looks up the outgoing CFOP's cod_tipo, then queries the supplier
        /// table by supplier, exit type, CST and company. If that finds nothing, it runs the query
        /// again with the CST cleared. The result is fk_cod_cfop_entrada when found, otherwise the
        /// exit type itself. Any failure, such as an unknown CFOP or a null supplier, returns null.
        /// </summary>
        private int? RetornaCFOPEntrada(string sCFOP, int? iCodForn, string sCST)
        {
            try
            {
                DrasaZa.business.CFOP filter = new CFOP();
                filter.cod_cfop = sCFOP;
                // Indexing [0] throws when the CFOP does not exist; the catch turns that into a
                // null result.
                int? iTipoSaida = CFOPFacade.Instance.ListCFOP(filter)[0].cod_tipo;

                DrasaZa.business.FornecedorCfop filterFornCFOP = new FornecedorCfop();
                filterFornCFOP.fk_cod_forn = int.Parse(iCodForn.ToString());
                filterFornCFOP.fk_cod_cfop_saida = int.Parse(iTipoSaida.ToString());
                filterFornCFOP.st_icms_saida = sCST;
                filterFornCFOP.fk_cod_emp = _CodEmp;
                DataSet dsFornCFOP = FornecedorCfopFacade.Instance.ObterDS(filterFornCFOP);
                // The second query with st_icms_saida set to null lets a supplier rule without a
                // CST still apply when no rule matches the exact CST.
                if (dsFornCFOP.Tables[0].Rows.Count == 0)
                {
                    filterFornCFOP.st_icms_saida = null;
                    dsFornCFOP = FornecedorCfopFacade.Instance.ObterDS(filterFornCFOP);
                }
                if (dsFornCFOP.Tables[0].Rows.Count > 0)
                {
                    return int.Parse(dsFornCFOP.Tables[0].Rows[0]["fk_cod_cfop_entrada"].ToString());
                }
                return iTipoSaida;
            }
            catch { return null; }
        }
        /// <summary>
        /// Looks up the entry ICMS situation configured for the supplier, exit CFOP type, CST and
        /// company, and returns st_icms_entrada from the first match. Unlike RetornaCFOPEntrada
        /// there is no retry without the CST. With no match the given CST is returned unchanged,
        /// and any exception returns null.
        /// </summary>
        private string RetornaCSTEntrada(string sCFOP, int? iCodForn, string sCST)
        {
            try
            {
                DrasaZa.business.CFOP filter = new CFOP();
                filter.cod_cfop = sCFOP;
                int? iTipoSaida = CFOPFacade.Instance.ListCFOP(filter)[0].cod_tipo;

                DrasaZa.business.FornecedorCfop filterFornCFOP = new FornecedorCfop();
                filterFornCFOP.fk_cod_forn = int.Parse(iCodForn.ToString());
                filterFornCFOP.fk_cod_cfop_saida = int.Parse(iTipoSaida.ToString());
                filterFornCFOP.st_icms_saida = sCST;
                filterFornCFOP.fk_cod_emp = _CodEmp;
                DataSet dsFornCFOP = FornecedorCfopFacade.Instance.ObterDS(filterFornCFOP);
                if (dsFornCFOP.Tables[0].Rows.Count > 0)
                {
                    return dsFornCFOP.Tables[0].Rows[0]["st_icms_entrada"].ToString();
                }
                return sCST;
            }
            catch { return null; }
        }
        /// <summary>
        /// Regenerates the installment grid from the selected payment condition and the note total.
        /// With no selection the grid is cleared and the total label set to "0,00".
        /// </summary>
        private void CalcularDuplicatas()
        {
            if (cboCondPagto.SelectedValue == null)
            {
                lblTotalDuplicatas.Text = "0,00";
                LimparGridDuplicatas();
            }
            else
            {
                // obtém os itens da condição de pagamento...
                #region Obtem a condição de pagamento
                CondicaoPagamentoItem itemFilter = new CondicaoPagamentoItem();
                // Fetches the payment condition's items, each with a number of days and a
                // percentage of the total.
                itemFilter.cod_pgto = int.Parse(cboCondPagto.SelectedValue.ToString());
                List<CondicaoPagamentoItem> listaItens = CondicaoPagamentoItemFacade.Instance.ListCondicaoPagamentoItem(itemFilter);
                #endregion

                RecebtoMercadoriasDuplic filterDupl = new RecebtoMercadoriasDuplic();
                filterDupl.fk_cod_emp = _CodEmp;
                try
                {
                    // A receipt that has not been saved yet may have no _IdRecebto; the parse
                    // failure is ignored.
                    filterDupl.fk_id_receb = int.Parse(_IdRecebto.ToString());
                }
                catch { }

                // limpar grid de duplicatas
                LimparGridDuplicatas();

                // Every generated installment carries the NF number from txtNF as its number.
                string nf = txtNF.Text.Trim();
                string vencimento;
                double valor;

                // cria os itens de duplicata de acordo com a condição de pagamento...
                if (listaItens.Count > 0)
                {
                    foreach (DrasaZa.business.CondicaoPagamentoItem item in listaItens)
                    {
                        // Each due date is the issue date plus the item's days. Example: total
                        // "1000,00" with items (30 days, 50%) and (60 days, 50%) gives two rows of
                        // 500,00, due 30 and 60 days after issue.
                        vencimento = dtpEmissaoNF.Value.AddDays(item.dias).ToString("dd/MM/yyyy");
                        // Prefixing "0" lets an empty total parse as 0 instead of throwing; the
                        // text is parsed with the current culture.
                        valor = double.Parse("0" + txtTotalNota.Text) * item.percentual / 100;

                        // The cells are, in order, the image column (null), number, due date and
                        // formatted value, the same positions SalvarDuplicatas reads back.
                        dtgDuplicatas.Rows.Add(null, nf, vencimento, valor.ToString("#,##0.00"));
                    }
                }
                else
                {
                    #region Obtem a condição de pagamento e verifica se tem vencimento dia fixo
                    // No per-item schedule: the condition is used only if it has a fixed due day,
                    // a non-zero number of installments and a non-zero day.
                    CondicaoPagamento filter = new CondicaoPagamento();
                    filter.cod_pgto = cboCondPagto.SelectedValue.ToString();
                    CondicaoPagamento contaPagto = CondicaoPagamentoFacade.Instance.ListCondicaoPagamento(filter)[0];

                    // Returns with the grid already cleared and without recalculating the total,
                    // so lblTotalDuplicatas keeps its previous text.
                    if (contaPagto.vencimentoDiaFixo == null || contaPagto.vencimentoDiaFixo == false || (contaPagto.qtdParcelas ?? 0) == 0 || (contaPagto.diaFixo ?? 0) == 0) return;
                    #endregion

                    #region Calcular valor e data das duplicatas...
                    DateTime dataIncial = dtpEmissaoNF.Value;
                    // Utilitario computes the dates and amounts for the installment count, the
                    // note total (empty text counts as 0), the issue date and the fixed day of the
                    // month.
                    List<Tuple<DateTime, double>> duplicatasVencimentoDiaFixo = Utilitario.Instance.CalcularItensCondicaoPagamentoVencimentoDiaFixo(contaPagto.qtdParcelas.Value, double.Parse("0" + txtTotalNota.Text), dataIncial, contaPagto.diaFixo.Value);
                    foreach (Tuple<DateTime, double> tupla in duplicatasVencimentoDiaFixo)
                    {
                        DateTime dataVencimento = tupla.Item1;
                        valor = tupla.Item2;

                        dtgDuplicatas.Rows.Add(null, nf, dataVencimento.ToString("dd/MM/yyyy"), valor.ToString("#,##0.00"));
                    }
                    #endregion
                }

                // exibe em tela o somatorio das duplicatas
                CalcularTotalDuplicatas();
            }
        }
        private void txtCFOPEntrada_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
