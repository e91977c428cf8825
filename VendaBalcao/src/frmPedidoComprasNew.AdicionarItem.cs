/*
 * Adds one item line to a purchase order grid and loads the supplier chosen for the order.
 * AdicionarItemPV rebuilds the whole item list each time it runs. It copies every row already in
 * dtgItens, cell by cell, into a new table from CriarTabela. It then builds one more row from the
 * entry controls (quantity, unit price, ICMS/IPI/PIS/COFINS fields, delivery and cost-centre
 * selections) and from form fields set elsewhere, appends it and binds the table back to the grid.
 * Almost every value sits in its own try/catch with a fallback, so a blank or unparsable field is
 * defaulted or skipped instead of stopping the row. PesquisarFornecedor queries FornecedorFacade
 * by the stored supplier code, or by the digits typed in the CNPJ/CPF box. It fills the supplier
 * fields and _uf_fornecedor, turns away a deactivated supplier by resetting _CodForn to 0, and
 * reveals the purchase-suggestion button.
 */
namespace VendaBalcao
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using DrasaZa.controller;
    using DrasaZa.business;
    using BoletoNet;
    using DrasaZa;

    public partial class frmPedidoComprasNew : Form
    {
        /// <summary>
        /// Appends the item currently typed in the entry controls to dtgItens. The grid's own rows
        /// are the only source for the items already entered, so they are read back and copied
        /// before the new row is added. Money columns are formatted with _CasasDecimais decimals
        /// and quantities with 3, through Utilitario.FormatarValorParaTexto. Afterwards focus moves
        /// to the payment-condition combo.
        /// </summary>
        private void AdicionarItemPV()
        {
            // Any exception that escapes the inner handlers ends here and is swallowed. Because
            // the DataSource is only replaced near the end, such a failure leaves the grid exactly
            // as it was and adds no item.
            try
            {
                // With auto-generation off, binding the rebuilt table creates no extra grid
                // columns. Only columns already defined on the grid display data, even though the
                // table carries many more fields.
                this.dtgItens.AutoGenerateColumns = false;

                // Gross value of the new item, quantity times unit price, before discount. For
                // example 3 × 12.50 gives 37.5. If either box fails to parse, the value stays 0.
                double ValorBruto = 0;

                try
                {
                    ValorBruto = double.Parse(this.txtQtde.Text.ToString()) * double.Parse(this.txtUnitario.Text.ToString());
                }
                catch
                { }
                
                // A fresh table is created on every call, so the existing items must be copied
                // into it below or they would disappear from the grid when it is rebound.
                DataTable dt = CriarTabela();
                // When the grid is empty, the copy is skipped and the table will hold only the new
                // item.
                if (this.dtgItens.Rows.Count >= 1)
                {
                    DataRow dwExistente;

                    for (int i = 0; i < this.dtgItens.Rows.Count; i++)
                    {
                        // Each grid row becomes one new table row. Every column is copied inside
                        // its own try, because reading .Value.ToString() on a null cell, or
                        // looking up a cell name the grid lacks, throws. The catch then stores the
                        // listed default, or nothing at all when the catch is empty.
                        dwExistente = dt.NewRow();

                        try
                        {
                            dwExistente["nome_produto"] = this.dtgItens.Rows[i].Cells["nome_produto"].Value.ToString();
                        }
                        catch
                        {
                            dwExistente["nome_produto"] = "";
                        }

                        try
                        {
                            dwExistente["cod_produto"] = this.dtgItens.Rows[i].Cells["cod_produto"].Value.ToString();
                        }
                        catch
                        {
                            dwExistente["cod_produto"] = "";
                        }
                        try
                        {
                            // Quantities are re-parsed and re-formatted with 3 decimals, so a grid
                            // value such as "2" is stored again in the same text format that the
                            // new row uses.
                            dwExistente["qtde"] = Utilitario.Instance.FormatarValorParaTexto(3, double.Parse(this.dtgItens.Rows[i].Cells["qtde"].Value.ToString()));
                        }
                        catch
                        {
                            // An unreadable quantity is stored as null instead of zero, so the
                            // copied row keeps no quantity rather than a false one.
                            dwExistente["qtde"] = null;
                        }
                        try
                        {
                            // Unit price and total use _CasasDecimais decimals. An unreadable
                            // value falls back to a formatted zero, so these two columns always
                            // receive text in the same format.
                            dwExistente["unitario"] = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, double.Parse(this.dtgItens.Rows[i].Cells["unitario"].Value.ToString()));
                        }
                        catch
                        {
                            dwExistente["unitario"] = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, double.Parse("0"));
                        }
                        try
                        {
                            dwExistente["perc_icems"] = this.dtgItens.Rows[i].Cells["perc_icems"].Value.ToString();
                        }
                        catch
                        {
                            dwExistente["perc_icems"] = 0;
                        }
                        try
                        {
                            dwExistente["perc_icms_st"] = this.dtgItens.Rows[i].Cells["perc_icms_st"].Value.ToString();
                        }
                        catch
                        {
                            dwExistente["perc_icms_st"] = 0;
                        }
                        try
                        {
                            // "#,##0.00" follows the current culture's separators. double.Parse in
                            // the same culture accepts the group separator, so on the next call
                            // the formatted text parses back to the same number.
                            dwExistente["vlr_icms"] = double.Parse(this.dtgItens.Rows[i].Cells["vlr_icms"].Value.ToString()).ToString("#,##0.00");
                        }
                        catch
                        {
                            dwExistente["vlr_icms"] = 0;
                        }
                        try
                        {
                            dwExistente["perc_ipi"] = this.dtgItens.Rows[i].Cells["perc_ipi"].Value.ToString();
                        }
                        catch
                        {
                            dwExistente["perc_ipi"] = 0;
                        }

                        try
                        {
                            dwExistente["vlr_ipi"] = double.Parse(this.dtgItens.Rows[i].Cells["vlr_ipi"].Value.ToString()).ToString("#,##0.00");
                        }
                        catch
                        {
                            dwExistente["vlr_ipi"] = 0;
                        }

                        try
                        {
                            dwExistente["total"] = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, double.Parse(this.dtgItens.Rows[i].Cells["total"].Value.ToString()));
                        }
                        catch
                        {
                            dwExistente["total"] = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, double.Parse("0"));
                        }

                        try
                        {
                            dwExistente["cod_cfop"] = this.dtgItens.Rows[i].Cells["cod_cfop"].Value.ToString();
                        }
                        catch
                        {
                            dwExistente["cod_cfop"] = "";
                        }
                        try
                        {
                            // fk_seq_cod_produto links the line to its product record. It is null
                            // when the cell is empty, which the new row never produces, since it
                            // always takes it from _fk_seq_cod_produto.
                            dwExistente["fk_seq_cod_produto"] = this.dtgItens.Rows[i].Cells["fk_seq_cod_produto"].Value.ToString();
                        }
                        catch
                        {
                            dwExistente["fk_seq_cod_produto"] = null;
                        }

                        try
                        {
                            dwExistente["fk_cod_kit"] = this.dtgItens.Rows[i].Cells["fk_cod_kit"].Value.ToString();
                        }
                        catch
                        {
                            dwExistente["fk_cod_kit"] = null;
                        }
                        try
                        {
                            dwExistente["cod_barras"] = this.dtgItens.Rows[i].Cells["cod_barras"].Value.ToString();
                        }
                        catch
                        { }

                        try
                        {
                            // Discount keeps 4 decimals, more than the money columns, so the
                            // precision of a small discount survives repeated copying.
                            dwExistente["desconto"] = double.Parse(this.dtgItens.Rows[i].Cells["desconto"].Value.ToString()).ToString("#,##0.0000");
                        }
                        catch
                        {
                            dwExistente["desconto"] = 0;
                        }

                        try
                        {
                            dwExistente["base_icms_st"] = double.Parse(this.dtgItens.Rows[i].Cells["base_icms_st"].Value.ToString()).ToString("#,##0.00");
                        }
                        catch
                        { }

                        try
                        {
                            dwExistente["vlr_icms_st"] = double.Parse(this.dtgItens.Rows[i].Cells["vlr_icms_st"].Value.ToString()).ToString("#,##0.00");
                        }
                        catch
                        {
                            dwExistente["vlr_icms_st"] = 0;
                        }
                        try
                        {
                            dwExistente["sit_tributaria_ICMS"] = this.dtgItens.Rows[i].Cells["sit_tributaria_ICMS"].Value.ToString();
                        }
                        catch
                        { }

                        try
                        {
                            dwExistente["iva"] = double.Parse(this.dtgItens.Rows[i].Cells["iva"].Value.ToString()).ToString("#,##0.00");
                        }
                        catch
                        {
                            dwExistente["iva"] = 0;
                        }
                        try
                        {
                            dwExistente["origem"] = this.dtgItens.Rows[i].Cells["origem"].Value.ToString();
                        }
                        catch
                        {
                            // Origin, and most of the tax fields below, default to the text "0"
                            // instead of being left empty, so these columns always hold a value.
                            dwExistente["origem"] = "0";
                        }

                        try
                        {
                            dwExistente["perc_red_bc"] = this.dtgItens.Rows[i].Cells["perc_red_bc"].Value.ToString();
                        }
                        catch
                        {
                            dwExistente["perc_red_bc"] = "0";
                        }
                        try
                        {
                            dwExistente["base_icms"] = this.dtgItens.Rows[i].Cells["base_icms"].Value.ToString();
                        }
                        catch
                        {
                            dwExistente["base_icms"] = "0";
                        }

                        try
                        {
                            dwExistente["cod_produto"] = this.dtgItens.Rows[i].Cells["cod_produto"].Value.ToString();
                        }
                        catch
                        { }
                        try
                        {
                            dwExistente["sit_tributaria_ipi"] = this.dtgItens.Rows[i].Cells["sit_tributaria_ipi"].Value.ToString();
                        }
                        catch
                        {
                            dwExistente["sit_tributaria_ipi"] = "0";
                        }
                        try
                        {
                            dwExistente["base_ipi"] = this.dtgItens.Rows[i].Cells["base_ipi"].Value.ToString();
                        }
                        catch
                        {
                            dwExistente["base_ipi"] = "0";
                        }
                        try
                        {
                            dwExistente["perc_ipi"] = this.dtgItens.Rows[i].Cells["perc_ipi"].Value.ToString();
                        }
                        catch
                        {
                            dwExistente["perc_ipi"] = "0";
                        }
                        try
                        {
                            dwExistente["vlr_ipi"] = this.dtgItens.Rows[i].Cells["vlr_ipi"].Value.ToString();
                        }
                        catch
                        {
                            dwExistente["vlr_ipi"] = "0";
                        }
                        try
                        {
                            dwExistente["sit_tributaria_pis"] = this.dtgItens.Rows[i].Cells["sit_tributaria_pis"].Value.ToString();
                        }
                        catch
                        {
                            dwExistente["sit_tributaria_pis"] = "0";
                        }
                        try
                        {
                            dwExistente["vlr_aliq_pis"] = this.dtgItens.Rows[i].Cells["vlr_aliq_pis"].Value.ToString();
                        }
                        catch
                        {
                            dwExistente["vlr_aliq_pis"] = "0";
                        }
                        try
                        {
                            dwExistente["base_pis"] = this.dtgItens.Rows[i].Cells["base_pis"].Value.ToString();
                        }
                        catch
                        {
                            dwExistente["base_pis"] = "0";
                        }
                        try
                        {
                            dwExistente["perc_pis"] = this.dtgItens.Rows[i].Cells["perc_pis"].Value.ToString();
                        }
                        catch
                        {
                            dwExistente["perc_pis"] = "0";
                        }
                        try
                        {
                            dwExistente["vlr_pis"] = this.dtgItens.Rows[i].Cells["vlr_pis"].Value.ToString();
                        }
                        catch
                        {
                            dwExistente["vlr_pis"] = "0";
                        }
                        try
                        {
                            dwExistente["sit_tributaria_cofins"] = this.dtgItens.Rows[i].Cells["sit_tributaria_cofins"].Value.ToString();
                        }
                        catch
                        {
                            dwExistente["sit_tributaria_cofins"] = "0";
                        }
                        try
                        {
                            dwExistente["vlr_aliq_cofins"] = this.dtgItens.Rows[i].Cells["vlr_aliq_cofins"].Value.ToString();
                        }
                        catch
                        {
                            dwExistente["vlr_aliq_cofins"] = "0";
                        }
                        try
                        {
                            dwExistente["base_cofins"] = this.dtgItens.Rows[i].Cells["base_cofins"].Value.ToString();
                        }
                        catch
                        {
                            dwExistente["base_cofins"] = "0";
                        }
                        try
                        {
                            dwExistente["perc_cofins"] = this.dtgItens.Rows[i].Cells["perc_cofins"].Value.ToString();
                        }
                        catch
                        {
                            dwExistente["perc_cofins"] = "0";
                        }
                        try
                        {
                            dwExistente["vlr_cofins"] = this.dtgItens.Rows[i].Cells["vlr_cofins"].Value.ToString();
                        }
                        catch
                        {
                            dwExistente["vlr_cofins"] = "0";
                        }

                        try
                        {
                            dwExistente["dt_entrega"] = this.dtgItens.Rows[i].Cells["dt_entrega"].Value.ToString();
                        }
                        catch
                        { }

                        try
                        {
                            dwExistente["qtde_confronto"] = this.dtgItens.Rows[i].Cells["qtde_confronto"].Value.ToString();
                        }
                        catch
                        { }

                        try
                        {
                            dwExistente["perc_comissao_gerente"] = this.dtgItens.Rows[i].Cells["perc_comissao_gerente"].Value.ToString();
                        }
                        catch
                        { }

                        try
                        {
                            dwExistente["perc_comissao_vendedor"] = this.dtgItens.Rows[i].Cells["perc_comissao_vendedor"].Value.ToString();
                        }
                        catch
                        { }
                        try
                        {
                            dwExistente["fk_id_estoque"] = this.dtgItens.Rows[i].Cells["fk_id_estoque"].Value.ToString();
                        }
                        catch
                        {
                            dwExistente["fk_id_estoque"] = "0";
                        }

                        try
                        {
                            // Both budget keys go through int.Parse, so a non-numeric cell falls
                            // back: fk_cod_orcamento becomes 0 and fk_item_orcamento becomes 1.
                            dwExistente["fk_cod_orcamento"] = int.Parse(this.dtgItens.Rows[i].Cells["fk_cod_orcamento"].Value.ToString());
                        }
                        catch
                        {
                            dwExistente["fk_cod_orcamento"] = int.Parse("0");
                        }
                        try
                        {
                            dwExistente["fk_item_orcamento"] = int.Parse(this.dtgItens.Rows[i].Cells["fk_item_orcamento"].Value.ToString());
                        }
                        catch
                        {
                            dwExistente["fk_item_orcamento"] = int.Parse("1");
                        }

                        try
                        {
                            // From here on, several cells are copied as their raw object with no
                            // ToString or parsing, so the value keeps whatever type the grid
                            // holds.
                            dwExistente["perc_desconto"] = this.dtgItens.Rows[i].Cells["perc_desconto"].Value;
                        }
                        catch
                        { }
                        try
                        {
                            dwExistente["status"] = this.dtgItens.Rows[i].Cells["status"].Value;
                        }
                        catch
                        { }
                        try
                        {
                            dwExistente["perc_icms_st"] = this.dtgItens.Rows[i].Cells["perc_icms_st"].Value;
                        }
                        catch
                        { }
                        try
                        {
                            // Cost and margin fields are parsed as double with an empty catch. A
                            // cell that is empty or not numeric leaves the column at the new row's
                            // default.
                            dwExistente["vlr_custo_produto"] = double.Parse(this.dtgItens.Rows[i].Cells["vlr_custo_produto"].Value.ToString());
                        }
                        catch
                        { }
                        try
                        {
                            dwExistente["perc_lucro"] = double.Parse(this.dtgItens.Rows[i].Cells["perc_lucro"].Value.ToString());
                        }
                        catch
                        { }
                        try
                        {
                            dwExistente["perc_lucro_ini"] = double.Parse(this.dtgItens.Rows[i].Cells["perc_lucro_ini"].Value.ToString());
                        }
                        catch
                        { }
                        try
                        {
                            dwExistente["perc_lucro_fim"] = double.Parse(this.dtgItens.Rows[i].Cells["perc_lucro_fim"].Value.ToString());
                        }
                        catch
                        { }
                        try
                        {
                            dwExistente["perc_lucro_fim"] = double.Parse(this.dtgItens.Rows[i].Cells["perc_lucro_fim"].Value.ToString());
                        }
                        catch
                        { }
                        try
                        {
                            dwExistente["obs_entrega"] = this.dtgItens.Rows[i].Cells["obs_entrega"].Value;
                        }
                        catch
                        { }

                        try
                        {
                            dwExistente["fk_cod_unidade"] = this.dtgItens.Rows[i].Cells["fk_cod_unidade"].Value;
                        }
                        catch
                        { }

                        try
                        {
                            dwExistente["fk_cod_cotacao"] = this.dtgItens.Rows[i].Cells["fk_cod_cotacao"].Value;
                        }
                        catch
                        { }

                        try
                        {
                            dwExistente["fk_cod_item_cotacao"] = this.dtgItens.Rows[i].Cells["fk_cod_item_cotacao"].Value;
                        }
                        catch
                        { }

                        try
                        {
                            dwExistente["tipo_baixa"] = this.dtgItens.Rows[i].Cells["tipo_baixa"].Value;
                        }
                        catch
                        { }

                        try
                        {
                            dwExistente["dt_baixa"] = this.dtgItens.Rows[i].Cells["dt_baixa"].Value;
                        }
                        catch
                        { }

                        try
                        {
                            dwExistente["baixado_por"] = this.dtgItens.Rows[i].Cells["baixado_por"].Value;
                        }
                        catch
                        { }
                        try
                        {
                            dwExistente["fk_numr_op"] = this.dtgItens.Rows[i].Cells["fk_numr_op"].Value;
                        }
                        catch
                        { }

                        try
                        {
                            dwExistente["fk_cod_cc"] = this.dtgItens.Rows[i].Cells["fk_cod_cc"].Value;
                        }
                        catch
                        { }
                        try
                        {
                            dwExistente["fk_cod_sub_cc"] = this.dtgItens.Rows[i].Cells["fk_cod_sub_cc"].Value;
                        }
                        catch
                        { }
                        try
                        {
                            dwExistente["qtde_recebida"] = this.dtgItens.Rows[i].Cells["qtde_recebida"].Value.ToString();
                        }
                        catch
                        { }

                        // The copied row is added only after all its columns are set, so each
                        // existing item keeps its position in the rebuilt list.
                        dt.Rows.Add(dwExistente);
                    }
                }

                // The row for the item being added is filled from the entry controls and from form
                // fields such as _fk_cod_cotacao and _tipo_baixa.
                DataRow dw = dt.NewRow();

                try
                {
                    dw["nome_produto"] = this.txtProduto.Text.ToString();
                }
                catch
                { }

                try
                {
                    dw["cod_produto"] = this.txtCodProduto.Text.ToString();
                }
                catch
                { }

                try
                {
                    // Same 3-decimal quantity format as the copied rows. If the quantity box does
                    // not parse, the column is left unset.
                    dw["qtde"] = Utilitario.Instance.FormatarValorParaTexto(3, double.Parse(this.txtQtde.Text));
                }
                catch
                { }

                try
                {
                    dw["unitario"] = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, double.Parse(this.txtUnitario.Text.ToString()));
                }
                catch
                { }

                try
                {
                    // Origin stores the combo's position, not its value: the third entry becomes
                    // "2", and no selection gives "-1".
                    dw["origem"] = this.cboOrigem.SelectedIndex.ToString();
                }
                catch
                { }

                // ICMS value and base and the IPI value start at zero. The steps below overwrite
                // them only when the tax situation and the text boxes allow, so an exempt or
                // failed case still leaves a number.
                dw["vlr_icms"] = (int)0;
                dw["base_icms"] = (int)0;
                dw["vlr_ipi"] = (int)0;

                try
                {
                    // For the six ST_ICMS and CSOSN_ICMS situations listed, the ICMS-ST base,
                    // value and rate are copied along with the ICMS rate. For every other
                    // situation only the ICMS rate is taken. A null SelectedValue throws in the
                    // comparison, and the empty catch below then skips both branches.
                    if (this.cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.ST_ICMS.Instance.Tributada_Com_Cobranca_de_ICMS_por_Subst_Tribut_10 ||
                        this.cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.ST_ICMS.Instance.Com_Reducao_de_base_de_Calculo_e_Cobranca_de_ICMS_por_Subst_Tribut_70 ||
                        this.cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.ST_ICMS.Instance.Isenta_Nao_Tributada_Cobranca_ICMS_ST_30 ||
                        this.cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN201 ||
                        this.cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN101 ||
                        this.cboSitTributICMS.SelectedValue.ToString() == DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN202)
                    {
                        try
                        {
                            dw["base_icms_st"] = this.txtBaseICMSST.Text.ToString();
                        }
                        catch
                        { }

                        try
                        {
                            dw["vlr_icms_st"] = this.txtVlrICMSSt.Text.ToString();
                        }
                        catch
                        { }

                        try
                        {
                            dw["perc_icms_st"] = this.txtICMSST.Text.ToString();
                        }
                        catch
                        { }
                        try
                        {
                            dw["perc_icems"] = this.txtp_icms.Text.ToString();
                        }
                        catch
                        { }

                    }
                    else
                    {
                        // For these situations no ST fields are taken, so base_icms_st and
                        // vlr_icms_st keep the new row's defaults.
                        try
                        {
                            dw["perc_icems"] = this.txtp_icms.Text.ToString();
                        }
                        catch
                        { }
                    }
                }
                catch
                {

                }
                try
                {
                    // The ICMS value and base are filled for every situation except the four
                    // listed here. For those four they stay at the zeros set above.
                    if (this.cboSitTributICMS.SelectedValue.ToString() != DrasaZa.business.SituacaoTribut_ICMS.ST_ICMS.Instance.Isenta_Nao_Tributada_Cobranca_ICMS_ST_30 &&
                        this.cboSitTributICMS.SelectedValue.ToString() != DrasaZa.business.SituacaoTribut_ICMS.ST_ICMS.Instance.ICMS_Cobrado_Anteriormente_por_Subst_Tribut_60 &&
                        this.cboSitTributICMS.SelectedValue.ToString() != DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN202 &&
                        this.cboSitTributICMS.SelectedValue.ToString() != DrasaZa.business.SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN500)
                    {
                        try
                        {
                            // Prefixing "0" turns an empty box into "0", which parses as zero.
                            // "15,5" becomes "015,5", which is still 15.5. Text that cannot parse,
                            // such as "-3" becoming "0-3", throws and leaves both zeros in place.
                            dw["vlr_icms"] = double.Parse("0" + this.txtvlrICMS.Text.Trim());
                            dw["base_icms"] = double.Parse("0" + this.txtBaseICMS.Text.Trim());
                        }
                        catch
                        { }
                    }
                }
                catch
                {
                    // Reached when SelectedValue is null. It writes the same zero that is already
                    // stored.
                    dw["vlr_icms"] = 0;
                }

                try
                {
                    // perc_icms_st is taken from txtICMSST for every tax situation, so it also
                    // applies outside the ST branch above.
                    dw["perc_icms_st"] = this.txtICMSST.Text.ToString();
                }
                catch
                { }

                try
                {
                    dw["perc_ipi"] = this.txtp_ipi.Text.ToString();
                }
                catch
                { }

                try
                {
                    dw["vlr_ipi"] = double.Parse(((ValorBruto - double.Parse(this.txtDescontoItem.Text.ToString())) * double.Parse(this.txtp_ipi.Text.ToString()) / 100).ToString()).ToString("#,##0.00");
                }
                catch
                {
                    dw["vlr_ipi"] = 0;
                }

                try
                {
                    // Total is the gross value ValorBruto, with no discount taken off. For example
                    // 3 × 12.50 is formatted as 37.50 with two decimals. The discount is kept in
                    // its own column.
                    dw["total"] = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, ValorBruto);
                }
                catch
                {
                    dw["total"] = 0;
                }

                try
                {
                    // CFOP stores the combo's SelectedValue. With no selection, ToString throws
                    // and the column stays unset.
                    dw["cod_cfop"] = this.cboCfop.SelectedValue.ToString();
                }
                catch
                { }

                // Unlike its neighbours, this assignment has no try of its own. Any exception here
                // abandons the whole addition through the outer catch, and the grid does not
                // change.
                dw["fk_seq_cod_produto"] = _fk_seq_cod_produto.ToString();

                // cod_produto is assigned again, this time trimmed, so the row keeps the code
                // without surrounding spaces.
                dw["cod_produto"] = this.txtCodProduto.Text.Trim();

                try
                {
                    dw["cod_barras"] = this.txtCodigo.Text.ToString();
                }
                catch
                { }
                try
                {
                    // Discount is formatted with 4 decimals, as for the copied rows. If the box
                    // does not parse, the discount is stored as 0.
                    dw["desconto"] = double.Parse(this.txtDescontoItem.Text.ToString()).ToString("#,##0.0000");
                }
                catch
                {
                    dw["desconto"] = (int)0;
                }
                try
                {
                    dw["sit_tributaria_ICMS"] = this.cboSitTributICMS.SelectedValue.ToString();
                }
                catch
                { }

                try
                {
                    // The "0" prefix makes an empty IVA box read as zero; the catch handles text
                    // that still fails to parse.
                    dw["iva"] = double.Parse("0" + this.txtIVA.Text.Trim());
                }
                catch
                {
                    dw["iva"] = 0;
                }

                try
                {
                    // Base-reduction percent is written only when the box has text. If it is
                    // blank, the column stays at the row's default; if it does not parse, the
                    // column becomes "0".
                    if (txtRedICMS.Text.Trim() != string.Empty)
                    {
                        dw["perc_red_bc"] = double.Parse(this.txtRedICMS.Text.Trim());
                    }
                }
                catch
                {
                    dw["perc_red_bc"] = "0";
                }

                try
                {
                    dw["sit_tributaria_ipi"] = this.cboSitTributIPI.SelectedValue.ToString();
                }
                catch
                { }

                try
                {
                    dw["base_ipi"] = double.Parse(this.txtBaseIPI.Text.Trim());
                }
                catch
                {
                    dw["base_ipi"] = "0";
                }

                try
                {
                    // vlr_ipi is assigned here from txtVlrIPI, or "0" when that text does not
                    // parse. This is the IPI value the row keeps.
                    dw["vlr_ipi"] = double.Parse(this.txtVlrIPI.Text.Trim());
                }
                catch
                {
                    dw["vlr_ipi"] = "0";
                }

                try
                {
                    // PIS and COFINS follow one pattern: the situation comes from its combo's
                    // SelectedValue, and the rate in reais, base, percent and value are each
                    // parsed, with "0" when parsing fails.
                    dw["sit_tributaria_pis"] = this.cboSitTributPis.SelectedValue.ToString();
                }
                catch
                { }

                try
                {
                    dw["vlr_aliq_pis"] = double.Parse(this.txtAliqReaisPIS.Text.Trim());
                }
                catch
                {
                    dw["vlr_aliq_pis"] = "0";
                }
                try
                {
                    dw["base_pis"] = double.Parse(this.txtBasePIS.Text.Trim());
                }
                catch
                {
                    dw["base_pis"] = "0";
                }
                try
                {
                    dw["perc_pis"] = double.Parse(this.txtPercPIS.Text.Trim());
                }
                catch
                {
                    dw["perc_pis"] = "0";
                }
                try
                {
                    dw["vlr_pis"] = double.Parse(this.txtVlrPis.Text.Trim());
                }
                catch
                {
                    dw["vlr_pis"] = "0";
                }
                try
                {
                    dw["sit_tributaria_cofins"] = this.cboSitTributCofins.SelectedValue.ToString();
                }
                catch
                {
                    dw["sit_tributaria_cofins"] = "0";
                }

                try
                {
                    dw["vlr_aliq_cofins"] = double.Parse(this.txtAliqReaisCofins.Text.Trim());
                }
                catch
                {
                    dw["vlr_aliq_cofins"] = "0";
                }
                try
                {
                    dw["base_cofins"] = double.Parse(this.txtBaseCofins.Text.Trim());
                }
                catch
                {
                    dw["base_cofins"] = "0";
                }
                try
                {
                    // No Trim is needed here, because double.Parse's default number style already
                    // accepts leading and trailing white space.
                    dw["perc_cofins"] = double.Parse(this.txtPercCofins.Text);
                }
                catch
                {
                    dw["perc_cofins"] = "0";
                }
                try
                {
                    dw["vlr_cofins"] = double.Parse(this.txtVlrCofins.Text.Trim());
                }
                catch
                {
                    dw["vlr_cofins"] = "0";
                }
                try
                {
                    // The delivery date is parsed in the current culture. An empty or partly
                    // filled box throws, and the column is left without a date.
                    dw["dt_entrega"] = DateTime.Parse(this.txtDtEntrega.Text);
                }
                catch
                { }

                try
                {
                    dw["obs_entrega"] = this.txtObsEntrega.Text.Trim();
                }
                catch
                { }

                try
                {
                    // A cost centre or sub cost centre that is not selected stores null, instead
                    // of letting ToString throw on the missing value.
                    dw["fk_cod_cc"] = this.cmbCentroCusto.SelectedValue == null ? null : this.cmbCentroCusto.SelectedValue.ToString();
                }
                catch
                { }

                try
                {
                    dw["fk_cod_sub_cc"] = this.cmbSubCentroCusto.SelectedValue == null ? null : this.cmbSubCentroCusto.SelectedValue.ToString();
                }
                catch
                { }

                try
                {
                    dw["fk_cod_unidade"] = this.cboUnidade.SelectedValue.ToString();
                }
                catch
                { }
                // Quotation, write-off and production-order links come from form fields set
                // elsewhere, so whatever they hold at this moment goes into the new row.
                try
                {
                    dw["fk_cod_cotacao"] = this._fk_cod_cotacao;
                }
                catch
                { }

                try
                {
                    dw["fk_cod_item_cotacao"] = this._fk_cod_item_cotacao;
                }
                catch
                { }

                try
                {
                    dw["tipo_baixa"] = this._tipo_baixa;
                }
                catch
                { }

                try
                {
                    dw["dt_baixa"] = this._dt_baixa;
                }
                catch
                { }

                try
                {
                    dw["baixado_por"] = this._baixado_por;
                }
                catch
                { }
                try
                {
                    dw["fk_numr_op"] = this._fk_numr_op;
                }
                catch
                { }
           
                try
                {
                    // Received quantity is stored as trimmed text, not parsed.
                    dw["qtde_recebida"] = this.txtQtdeRecebida.Text.Trim();
                }
                catch
                { }


                // The new row goes after all copied rows, so it is always the last line of the
                // grid.
                dt.Rows.Add(dw);

                // Binding the new table replaces the previous list entirely. Any grid column whose
                // name has no matching table field will appear empty.
                this.dtgItens.DataSource = dt;

                this.dtgItens.Refresh();

                // Focus moves to the payment-condition combo after the item is added.
                this.cboCondPagto.Focus();

            }
            catch 
            { }
        }

        /// <summary>
        /// Loads the supplier for the order and shows its data. It searches by CNPJ/CPF when the
        /// box holds any digits, and otherwise by the stored code _CodForn. Nothing here catches
        /// exceptions, so a failure in the parse or in the query reaches the caller.
        /// </summary>
        private void PesquisarFornecedor()
        {
            // This object serves only as the search filter passed to ListFornecedor.
            var _Fornecedor = new Fornecedor();

            List<Fornecedor> objForn;

            // The stored code is the default key, used when the document box is empty.
            _Fornecedor.cod_forn = int.Parse(this._CodForn.ToString());

            // Mask literals are removed before testing for content. In a MaskedTextBox mask, ','
            // stands for the culture's group separator and '/' for its date separator, so the
            // shown text may contain '.', ',', '-', '/' or '_' placeholders. An untouched mask
            // reduces to an empty string.
            if (this.txtCnpjCpfForn.Text.ToString().Replace("_", "").Replace("-", "").Replace(".", "").Replace(",", "").Replace("/", "").Trim() != string.Empty)
            {
                // The code is cleared so the query filters by document number alone and does not
                // need both to match.
                _Fornecedor.cod_forn = null;
                _Fornecedor.cnpj_forn = this.txtCnpjCpfForn.Text.ToString().Replace("_", "").Replace("-", "").Replace(".", "").Replace(",", "").Replace("/", "").Trim();
            }

            // Only the first match is used below.
            objForn = FornecedorFacade.Instance.ListFornecedor(_Fornecedor);

            // With no match, nothing on the form changes, and _CodForn keeps whatever value it
            // had.
            if (objForn.Count > 0)
            {
               
                // A supplier flagged desativado "S" is refused with a warning. None of its data is
                // loaded.
                if (objForn[0].desativado == "S")
                {
                    MessageBox.Show("O fornecedor encontra-se desativado no cadastro! Não é possível associar o fornecedor...", "Fornecedor desativado", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Resetting the code means later steps do not treat the refused supplier as
                    // selected.
                    this._CodForn = 0;
                }
                else
                {
                    // The mask is chosen before the text is assigned, so the digits are laid out
                    // in the right pattern. More than 11 characters, after removing '.' and '-',
                    // gets the CNPJ layout; exactly 11 trimmed characters gets the CPF layout.
                    // When no case matches, the mask already set stays as it is.
                    if (objForn[0].cnpj_forn.ToString().Trim().Replace(".", "").Replace("-", "").Length > 11)
                    {
                        this.txtCnpjCpfForn.Mask = "00,000,000/0000-00";
                    }
                    else if (objForn[0].cnpj_forn.ToString().Trim().Length == 11)
                    {
                        this.txtCnpjCpfForn.Mask = "000,000,000-00";
                    }
                    else if (objForn[0].cnpj_forn.ToString().Trim().Substring(0, 3).ToUpper() == "EXP")
                    {
                        // A value beginning with "EXP" (in any letter case) gets no mask, so its
                        // letters are not blocked by digit placeholders.
                        this.txtCnpjCpfForn.Mask = "";
                    }

                    // The supplier's state is kept in _uf_fornecedor as well as being shown in
                    // txtUF_For.
                    _uf_fornecedor = objForn[0].uf;

                    this.txtNomeFantasiaForn.Text = objForn[0].nome_fant_forn.ToString();
                    this.txtCnpjCpfForn.Text = objForn[0].cnpj_forn.ToString();
                    // A null or blank e-mail is stored as an empty string, so later reads of
                    // _email_fornecedor get "" instead of null.
                    this._email_fornecedor = objForn[0].email == null || objForn[0].email.Trim() == string.Empty ? "" : objForn[0].email;

                    this.txtRazaoSocialForn.Text = objForn[0].razao_soc_forn;
                    this.txtUF_For.Text = objForn[0].uf;

                    // The purchase-suggestion button appears only after an active supplier has
                    // been loaded.
                    this.btnSugestaoCompras.Visible = true;
                }

            }

        }

    }
}
