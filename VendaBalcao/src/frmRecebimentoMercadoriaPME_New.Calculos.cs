/*
 * Part of the goods-receipt form: it computes one item's PIS, COFINS, IPI and ICMS from the item
 * text boxes, totals the invoice from the item list, and spreads freight, insurance and other
 * expenses across items in proportion to their product value. It also compares each item's landed
 * unit cost with the stored product cost, builds the installment strings for the payment
 * condition, and maps a supplier's output CFOP and CST to entry ones. The methods share
 * lstItemRecebto, cboRespFrete and _CodEmp. AtualizarTotaisItens reads txtVlrTotProdutos, which
 * TotalizarNota writes. AtualizarCustoProduto uses the per-item freight, insurance and
 * other-expense shares that AtualizarTotaisItens stores.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using System.Linq;
using System.Runtime.CompilerServices;


namespace VendaBalcao
{
    public partial class frmRecebimentoMercadoriaPME_New : Form
    {
        #region Funções Auxiliares

        /// <summary>
        /// Adds a combo column to dgvLote that lists every category returned for an empty filter.
        /// It shows the "categoria" text and stores the "id" in each lot's fk_id_categoria. Each
        /// call adds another column.
        /// </summary>
        private void CarregarComboGridCategoria()
        {
            List<Categoria> lstCategoria = new List<Categoria>();
            // The list created on the line above is replaced by the facade's result.
            lstCategoria = CategoriaFacade.Instance.ListCategoria(new Categoria());
            DataGridViewComboBoxColumn fk_id_categoria = new DataGridViewComboBoxColumn();
            fk_id_categoria.DataSource = lstCategoria;
            fk_id_categoria.ValueMember = "id";
            fk_id_categoria.DisplayMember = "categoria";
            fk_id_categoria.DataPropertyName = "fk_id_categoria";
            fk_id_categoria.Name = "fk_id_categoria";
            fk_id_categoria.DefaultCellStyle.ForeColor = Color.Black;
            // Sets only where the column appears on screen; its index in the Columns collection is
            // still the next free one.
            fk_id_categoria.DisplayIndex = 7;
            fk_id_categoria.HeaderText = "Categoria";
            dgvLote.Columns.Add(fk_id_categoria);
        }

        /// <summary>
        /// Gives the lot grid a fresh, empty lstAuxRecebtoLote and binds it through bindSrcLote, so
        /// later edits to that list show in the grid.
        /// </summary>
        private void LimparGridLote()
        {
            lstAuxRecebtoLote = new List<RecebtoMercadoriaItensLote>();
            dgvLote.AutoGenerateColumns = false;
            // The grid is first pointed at a throwaway empty list, so it drops its link to the
            // previous source before it is bound to bindSrcLote again below.
            dgvLote.DataSource = new List<RecebtoMercadoriaItensLote>();
            bindSrcLote.DataSource = lstAuxRecebtoLote;
            // false tells bound controls that only the data changed, not the column layout.
            bindSrcLote.ResetBindings(false);
            dgvLote.AutoGenerateColumns = false;
            dgvLote.DataSource = bindSrcLote;
        }

        /// <summary>
        /// Closes the gap in item numbering after item iItem is removed, in both the item list and
        /// the lot list. Example: items 1,2,3,4 with iItem = 2 become 1,3→2,4→3. Entries numbered
        /// iItem themselves are left unchanged here, so the caller must deal with them.
        /// </summary>
        private void ReordenarListasItensLotes(int iItem)
        {
            foreach (RecebtoMercadoriaItens item in lstItemRecebto)
            {
                if (item.item > iItem) { item.item -= 1; }
            }

            foreach (RecebtoMercadoriaItensLote item in lstRecebtoLote)
            {
                if (item.item > iItem) { item.item -= 1; }
            }
        }

        #endregion

        #region Cálculos

        #region Cálculo PIS

        /// <summary>
        /// Fills the PIS base and value for the current item. Nothing is done when no PIS situation
        /// is selected. For percentage rates, the value is base × txtPercPIS / 100. For the
        /// per-unit rate, the value is txtAliqReaisPIS × quantity. For the listed non-taxed
        /// situations both fields are zeroed. Any parse error ends the method silently, and fields
        /// already written keep their new text.
        /// </summary>
        private void CalcularPis()
        {
            try
            {
                if (cboSitTributPis.SelectedValue != null)
                {
                    // Any situation other than the per-unit-of-measure rate takes this percentage
                    // branch.
                    if (cboSitTributPis.SelectedValue.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Oper_Tribut_Alíq_Unid_Med_Prod)
                    {
                        // 49 / 53 / 54 / 56 / 73 /74 /75 / 98 / 99

                        if (cboSitTributPis.SelectedValue.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_Isenta_Contribuicao &&
                            cboSitTributPis.SelectedValue.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_sem_Incidencia_da_Contribuicao &&
                            cboSitTributPis.SelectedValue.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_com_Suspensao_da_Contribuicao &&
                            cboSitTributPis.SelectedValue.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_de_Aquisicao_sem_Direito_a_Credito &&
                            cboSitTributPis.SelectedValue.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_de_Aquisicao_com_Isencao &&
                            cboSitTributPis.SelectedValue.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_de_Aquisicao_com_Suspensao &&
                            cboSitTributPis.SelectedValue.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_de_Aquisicao_a_Aliquota_Zero &&
                            cboSitTributPis.SelectedValue.ToString() != SituacaoTribut_Pis.ST_PIS.Instance.Operacao_de_Aquisicao_sem_Incidencia_da_Contribuicao)
                        {

                            // The base is derived only when the box is empty, so a base the user
                            // typed is kept. To recompute it, a caller must clear txtBasePIS
                            // first.
                            if (txtBasePIS.Text == string.Empty)
                            {
                                // Prefixing "0" lets an empty box parse as zero. Example: qty 10,
                                // unit 5, discount 2 gives a base of 48.00.
                                txtBasePIS.Text = (double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtVlrUnitario.Text.Trim()) - double.Parse("0" + txtDescontoItem.Text.Trim())).ToString("0.00");
                            }
                            // Example: base 48 at 1.65% gives 0.792, shown as "0.79".
                            txtVlrPis.Text = (double.Parse("0" + txtBasePIS.Text.Trim()) * double.Parse("0" + txtPercPIS.Text.Trim()) / 100).ToString("0.00");
                        }
                        else
                        {
                            txtBasePIS.Text = "0,00";
                            txtVlrPis.Text = "0,00";
                        }
                    }
                    else
                    {
                        //Caso o campo 'Trib' esteja valendo 3: (Operação Tributável (alíquota diferenciada))
                        if (txtQtde.Text.Trim() != string.Empty && txtVlrUnitario.Text != string.Empty)
                        {
                            if (txtBasePIS.Text == string.Empty)
                            {
                                txtBasePIS.Text = (double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtVlrUnitario.Text.Trim()) - double.Parse("0" + txtDescontoItem.Text.Trim())).ToString("0.00");
                            }
                            // Per-unit rate: the value ignores the base and is the amount per unit
                            // × quantity. Example: 0.10 × 10 units = 1.00. The base above is still
                            // filled for display.
                            txtVlrPis.Text = (double.Parse("0" + txtAliqReaisPIS.Text.Trim()) * double.Parse("0" + txtQtde.Text.Trim())).ToString("0.00");
                        }
                    }
                }
            }
            catch { }
        }

        #endregion

        #region Cálculo COFINS

        /// <summary>
        /// Works like CalcularPis, but on the COFINS controls. Unlike the PIS percentage branch, it
        /// also requires quantity and unit price to be filled before computing.
        /// </summary>
        private void CalcularCofins()
        {
            try
            {
                if (cboSitTributCofins.SelectedValue != null)
                {
                    if (cboSitTributCofins.SelectedValue.ToString() != SituacaoTribut_Cofins.ST_Cofins.Instance.Oper_Tribut_Alíq_Unid_Med_Prod)
                    {
                        // 49 / 53 / 54 / 56 / 73 /74 /75 / 98 / 99

                        if (cboSitTributCofins.SelectedValue.ToString() != SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_Isenta_Contribuicao &&
                            cboSitTributCofins.SelectedValue.ToString() != SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_sem_Incidencia_da_Contribuicao &&
                            cboSitTributCofins.SelectedValue.ToString() != SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_com_Suspensao_da_Contribuicao &&
                            cboSitTributCofins.SelectedValue.ToString() != SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_de_Aquisicao_sem_Direito_a_Credito &&
                            cboSitTributCofins.SelectedValue.ToString() != SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_de_Aquisicao_com_Isencao &&
                            cboSitTributCofins.SelectedValue.ToString() != SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_de_Aquisicao_com_Suspensao &&
                            cboSitTributCofins.SelectedValue.ToString() != SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_de_Aquisicao_a_Aliquota_Zero &&
                            cboSitTributCofins.SelectedValue.ToString() != SituacaoTribut_Cofins.ST_Cofins.Instance.Operacao_de_Aquisicao_sem_Incidencia_da_Contribuicao)
                        {
                            // With an empty quantity or unit price, neither COFINS field is
                            // touched.
                            if (txtQtde.Text.Trim() != string.Empty && txtVlrUnitario.Text != string.Empty)
                            {
                                if (txtBaseCofins.Text == string.Empty)
                                {
                                    txtBaseCofins.Text = (double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtVlrUnitario.Text.Trim()) - double.Parse("0" + txtDescontoItem.Text.Trim())).ToString("0.00");
                                }
                                // Example: base 48 at 7.6% gives 3.648, shown as "3.65".
                                txtVlrCofins.Text = (double.Parse("0" + txtBaseCofins.Text.Trim()) * double.Parse("0" + txtPercCofins.Text.Trim()) / 100).ToString("0.00");
                            }
                        }
                        else
                        {
                            txtBaseCofins.Text = "0,00";
                            txtVlrCofins.Text = "0,00";
                        }
                    }
                    else
                    {
                        //Caso o campo 'Trib' esteja valendo 3: (Operação Tributável (alíquota diferenciada))
                        if (txtQtde.Text.Trim() != string.Empty && txtVlrUnitario.Text != string.Empty)
                        {
                            if (txtBaseCofins.Text == string.Empty)
                            {
                                txtBaseCofins.Text = (double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtVlrUnitario.Text.Trim()) - double.Parse("0" + txtDescontoItem.Text.Trim())).ToString("0.00");
                            }
                            // Example: 0.50 per unit × 10 units = 5.00.
                            txtVlrCofins.Text = (double.Parse("0" + txtAliqReaisCofins.Text.Trim()) * double.Parse("0" + txtQtde.Text.Trim())).ToString("0.00");
                        }
                    }
                }
            }
            catch { }
        }

        #endregion

        #region Cálculo IPI

        /// <summary>
        /// Fills the IPI base and value. Only situation 50 derives a base. For any other selected
        /// situation, the value is computed from whatever base is already in txtBaseIPI. With no
        /// situation selected, both fields are set to zero.
        /// </summary>
        private void CalcularIPI()
        {
            try
            {
                if (cboSitTributIPI.SelectedValue != null)
                {
                    if (cboSitTributIPI.SelectedValue.ToString() == SituacaoTribut_IPI.ST_IPI.Instance.Saida_Tributada_50)
                    {
                        Double Total = 0;

                        try
                        {
                            // Item subtotal, net of discount.
                            Total = (double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtVlrUnitario.Text.Trim()) - double.Parse("0" + txtDescontoItem.Text.Trim()));
                            try
                            {
                                if (double.Parse("0" + txtp_ipi.Text.Trim()) > 0)
                                {
                                    // The base is grown by the IPI rate itself before it is
                                    // stored. Example: subtotal 50 at 10% gives a base of 55.00.
                                    Total += Total * double.Parse("0" + txtp_ipi.Text.Trim()) / 100;
                                }
                                if (txtBaseIPI.Text == string.Empty)
                                {
                                    // As with the other taxes, a base already in the box is kept.
                                    txtBaseIPI.Text = Total.ToString("0.00");
                                }
                            }
                            catch
                            {
                                // If the rate text fails to parse, the base is overwritten with
                                // the net subtotal even when the box already held a value.
                                txtBaseIPI.Text = Total.ToString("0.00");
                            }
                        }
                        catch
                        {
                            // If the subtotal itself fails to parse, Total is still 0, so the base
                            // becomes 0.00.
                            txtBaseIPI.Text = Total.ToString("0.00");
                        }
                    }

                    // Example: base 55 at 10% gives 5.50. When the base or rate is empty, the
                    // value is 0.00.
                    txtVlrIPI.Text = (double.Parse("0" + txtBaseIPI.Text.Trim()) * double.Parse("0" + txtp_ipi.Text.Trim()) / 100).ToString("0.00");
                }
                else
                {
                    txtBaseIPI.Text = "0.00";
                    txtVlrIPI.Text = "0.00";
                }
            }
            catch { }
        }

        #endregion

        #region Cálculo do ICMS

        /// <summary>
        /// Fills the ICMS base and value according to the selected situation, which is either a
        /// normal CST or a Simples Nacional CSOSN. The groups are: reduced base; substitution (ST);
        /// full taxation; and the CSOSNs 101/102, which are zeroed. Any other situation leaves both
        /// fields untouched. Errors are swallowed, both per step and overall.
        /// </summary>
        private void CalcularICMS()
        {
            try
            {
                double dbl_Subtotal = 0;
                double dbl_SubtotalBase = 0;
                double dbl_VlrBaseSubs = 0;

                if (cboSitTributICMS.SelectedValue != null)
                {
                    if (cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Com_Reducao_de_Base_de_Calculo_20 ||
                        cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN103 ||
                        cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN203 ||
                        cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN300 ||
                        cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN400 ||
                        cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN500)
                    {
                        // The reduced-base group keeps a base the user typed and derives one only
                        // when the box is empty.
                        if (txtBaseICMS.Text == string.Empty)
                        {
                            dbl_Subtotal = double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtVlrUnitario.Text.Trim()) - double.Parse("0" + txtDescontoItem.Text.Trim());
                            // The reduction is a percentage taken off the subtotal. Example:
                            // subtotal 100 with 20% reduction gives a base of 80.00, and 18% of
                            // that gives 14.40.
                            txtBaseICMS.Text = (((100 - double.Parse("0" + txtRedICMS.Text.Trim())) / 100) * dbl_Subtotal).ToString("0.00");
                        }
                        txtvlrICMS.Text = (double.Parse("0" + txtBaseICMS.Text.Trim()) * double.Parse("0" + txtp_icms.Text.Trim()) / 100).ToString("0.00");
                    }
                    else if (cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Tributada_Com_Cobranca_de_ICMS_por_Subst_Tribut_10 ||
                             cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Com_Reducao_de_base_de_Calculo_e_Cobranca_de_ICMS_por_Subst_Tribut_70 ||
                             cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Isenta_Nao_Tributada_Cobranca_ICMS_ST_30 ||
                             cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN201 ||
                             cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN202)
                    {
                        // The three locals are reset because each ST case rebuilds them from the
                        // text boxes.
                        dbl_Subtotal = 0;
                        dbl_SubtotalBase = 0;
                        dbl_VlrBaseSubs = 0;

                        if ((cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Tributada_Com_Cobranca_de_ICMS_por_Subst_Tribut_10 ||
                             cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Isenta_Nao_Tributada_Cobranca_ICMS_ST_30 ||
                             cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN201))
                        {
                            //Trib 10 ou Trib 30
                            dbl_Subtotal = double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtVlrUnitario.Text.Trim());
                            try
                            {
                                // No "0" prefix here: an empty discount box throws, the throw is
                                // ignored, and the subtotal stays undiscounted.
                                dbl_Subtotal -= double.Parse(txtDescontoItem.Text.Trim());
                            }
                            catch { }
                        }
                        else
                        {
                            //Trib 70
                            dbl_Subtotal = double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtVlrUnitario.Text.Trim()) - double.Parse("0" + txtDescontoItem.Text.Trim());
                            // CST 70 also applies the base reduction. Example: 100 with 20% gives
                            // 80.
                            dbl_Subtotal = ((100 - double.Parse("0" + txtRedICMS.Text.Trim())) * (dbl_Subtotal)) / 100;
                        }

                        // Keeps the own-ICMS base before the IVA margin is added below.
                        dbl_SubtotalBase = (dbl_Subtotal);

                        try
                        {
                            if (double.Parse("0" + txtIVA.Text.Trim()) > 0)
                            {
                                // Adds the value-added margin on top of the own-ICMS base.
                                // Example: 100 with IVA 40 becomes 140.
                                dbl_Subtotal = dbl_Subtotal + (dbl_Subtotal * double.Parse("0" + txtIVA.Text.Trim()) / 100);
                            }
                        }
                        catch { }

                        try
                        {
                            // The own-ICMS base is written only for companies outside the Simples
                            // regime and situations other than CST 30. Otherwise txtBaseICMS is
                            // left unchanged.
                            if (!Utilitario.Instance.EmpresaSimples(_CodEmp) && cboSitTributICMS.SelectedValue.ToString() != SituacaoTribut_ICMS.ST_ICMS.Instance.Isenta_Nao_Tributada_Cobranca_ICMS_ST_30)
                            {
                                txtBaseICMS.Text = dbl_SubtotalBase.ToString("0.00");
                            }
                        }
                        catch { }

                        try
                        {
                            dbl_VlrBaseSubs = 0;
                            //Formula de Calculo de ICMS ST
                            dbl_VlrBaseSubs += dbl_Subtotal * (double.Parse("0" + txtICMSST.Text.Trim())) / 100 - dbl_SubtotalBase * (double.Parse("0" + txtp_icms.Text.Trim()) / 100);

                            // The own-ICMS value is written under the same condition. Example:
                            // base 100 at 12% gives 12.00.
                            if (!Utilitario.Instance.EmpresaSimples(_CodEmp) && cboSitTributICMS.SelectedValue.ToString() != SituacaoTribut_ICMS.ST_ICMS.Instance.Isenta_Nao_Tributada_Cobranca_ICMS_ST_30)
                            {
                                txtvlrICMS.Text = (dbl_SubtotalBase * double.Parse("0" + txtp_icms.Text.Trim()) / 100).ToString("0.00");
                            }
                        }
                        catch { }
                    }
                    else if (cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.ST_ICMS.Instance.Trib_integral_00 ||
                        cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN900)
                    {
                        //Tributação Integral - Trib 00 
                        try
                        {
                            // Full taxation always recomputes the base and overwrites any typed
                            // value, unlike the reduced-base branch.
                            dbl_Subtotal = double.Parse("0" + txtQtde.Text.Trim()) * double.Parse("0" + txtVlrUnitario.Text.Trim()) - double.Parse("0" + txtDescontoItem.Text.Trim());
                            txtBaseICMS.Text = dbl_Subtotal.ToString("0.00");
                            txtvlrICMS.Text = (double.Parse("0" + txtBaseICMS.Text.Trim()) * double.Parse("0" + txtp_icms.Text.Trim()) / 100).ToString("0.00");
                        }
                        catch { }
                    }
                    else if (cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN102 ||
                             cboSitTributICMS.SelectedValue.ToString() == SituacaoTribut_ICMS.CSOSN_ICMS.Instance.ICMSSN101)
                    {
                        // CSOSN 101 and 102 carry no ICMS on this screen, so both fields are
                        // zeroed.
                        txtBaseICMS.Text = "0,00";
                        txtvlrICMS.Text = "0,00";
                    }
                }
            }
            catch { }
        }
        #endregion

        #region Cálculo dos Impostos

        /// <summary>
        /// Runs the four item tax calculations in this order. None of them reads another's result,
        /// so the order only affects which fields are already updated if one of them stops early.
        /// </summary>
        private void CalcularImpostos()
        {
            CalcularIPI();
            CalcularCofins();
            CalcularPis();
            CalcularICMS();
        }

        #endregion

        #region Cálculo Totalizador

        /// <summary>
        /// Totals the invoice from the stored items, not from the item text boxes. The result is
        /// product value + IPI + ICMS ST − discounts + insurance + other expenses, plus freight
        /// only when the issuer pays it. Example: products 100, IPI 10, ST 5, discount 2, insurance
        /// 3, other 1, issuer freight 4 gives 121.00.
        /// </summary>
        private void TotalizarNota()
        {
            double TotBaseICMS = 0;
            double TotVlrICMS = 0;
            double TotBaseICMSST = 0;
            double TotVlrICMSST = 0;
            double dbl_VlrTotProdutos = 0;
            double dbl_VlrDesconto = 0;
            double dblTotVlrIPI = 0;
            double dbl_VlrTotalNota = 0;
            double dbl_VlrFreteTotal = 0;
            double dbl_VlrSeguroTotal = 0;
            double dbl_VlrOutrasDespTotal = 0;

            // Parsed without the "0" prefix: an empty or invalid box throws, and the amount stays
            // 0.
            try { dbl_VlrFreteTotal = double.Parse(txtVlrFrete.Text); }
            catch { }
            try { dbl_VlrOutrasDespTotal = double.Parse(txtOutrasDespesas.Text); }
            catch { }
            try { dbl_VlrSeguroTotal = double.Parse(txtVlrSeguro.Text); }
            catch { }

            foreach (RecebtoMercadoriaItens nota in lstItemRecebto)
            {
                TotBaseICMS += nota.base_icms;
                TotVlrICMS += nota.vlr_icms;
                TotBaseICMSST += nota.base_icms_st;
                TotVlrICMSST += nota.vlr_icms_st;
                // Product value is unit × quantity before discount. AtualizarTotaisItens uses this
                // same basis for its shares.
                dbl_VlrTotProdutos += nota.unitario * nota.qtde;
                dbl_VlrDesconto += nota.desconto;
                dblTotVlrIPI += nota.vlr_ipi;
            }

            // Freight paid by anyone other than the issuer is not part of the invoice total.
            if (cboRespFrete.SelectedIndex == (int)RecebtoMercadoria.RespFrete.Emitente)
            {
                dbl_VlrTotalNota += dbl_VlrFreteTotal;
            }

            dbl_VlrTotalNota += dbl_VlrSeguroTotal + dbl_VlrOutrasDespTotal;

            dbl_VlrTotalNota += dbl_VlrTotProdutos + dblTotVlrIPI + TotVlrICMSST - dbl_VlrDesconto;

            try { txtTotBaseICMS.Text = TotBaseICMS.ToString("0.00"); }
            catch { }
            try { txtTotVlrICMS.Text = TotVlrICMS.ToString("0.00"); }
            catch { }
            try { txtVlrTotProdutos.Text = dbl_VlrTotProdutos.ToString("0.00"); }
            catch { }
            try { txtTotBaseICMSST.Text = TotBaseICMSST.ToString("0.00"); }
            catch { }
            try { txtTotVlrICMSST.Text = TotVlrICMSST.ToString("0.00"); }
            catch { }
            try { txtVlrDesconto.Text = dbl_VlrDesconto.ToString("0.00"); }
            catch { }
            try { txtTotVlrIPI.Text = dblTotVlrIPI.ToString("0.00"); }
            catch { }
            try { txtTotalNota.Text = dbl_VlrTotalNota.ToString("0.00"); }
            catch { }
        }

        #endregion


        #endregion

        #region Atualizar Custo / Rateio de Valores

        /// <summary>
        /// Spreads invoice freight, insurance and other expenses across items in proportion to each
        /// item's unit × quantity. It then stores each item's shares and its total_prod. The share
        /// percentages come from txtVlrTotProdutos, so TotalizarNota must have filled that box from
        /// the current items. Any failure is reported in a message box.
        /// </summary>
        private void AtualizarTotaisItens()
        {
            try
            {
                double dbl_VlrFrete = double.Parse("0" + txtVlrFrete.Text.Trim());
                double dbl_VlrSeguro = double.Parse("0" + txtVlrSeguro.Text.Trim());
                double dbl_VlrOutrasDesp = double.Parse("0" + txtOutrasDespesas.Text.Trim());
                double dbl_VlrTotProdutos = double.Parse("0" + txtVlrTotProdutos.Text.Trim());

                //Atualizando Frete / Outras / Seguro
                for (int i = 0; i <= lstItemRecebto.Count - 1; i++)
                {
                    double dbl_subtotal = lstItemRecebto[i].unitario * lstItemRecebto[i].qtde;

                    // Share of the products total, as a percentage. Example: an item worth 30 out
                    // of 120 gets 25%.
                    double dbl_percUsado = (dbl_subtotal * 100) / dbl_VlrTotProdutos;

                    //Valor do Frete
                    double dbl_VlrFreteItem;
                    if (cboRespFrete.SelectedIndex == (int)RecebtoMercadoria.RespFrete.Emitente)
                    {
                        // Example: freight 8 at 25% gives 2.00 for this item.
                        dbl_VlrFreteItem = (dbl_VlrFrete * dbl_percUsado) / 100;
                        lstItemRecebto[i].vlr_frete_item = dbl_VlrFreteItem;
                        dbl_subtotal += dbl_VlrFreteItem;
                    }
                    else
                    {
                        // When the issuer is not responsible for freight, the item's freight share
                        // is cleared.
                        lstItemRecebto[i].vlr_frete_item = 0;
                    }

                    //Valor do Seguro
                    double dbl_VlrSeguroItem = (dbl_VlrSeguro * dbl_percUsado) / 100;

                    //Valor de Outras Desp
                    double dbl_VlrOutrasItem = (dbl_VlrOutrasDesp * dbl_percUsado) / 100;

                    lstItemRecebto[i].vlr_seguro_item = (dbl_VlrSeguroItem);
                    lstItemRecebto[i].outras_desp_item = (dbl_VlrOutrasItem);

                    dbl_subtotal += (dbl_VlrSeguroItem + dbl_VlrOutrasItem);

                    // total_prod = item value + its freight (issuer only), insurance and
                    // other-expense shares. Example: 30 + 2 + 1 + 0.50 = 33.50.
                    lstItemRecebto[i].total_prod = dbl_subtotal;
                }

                // The item objects were changed in place, so the grid is only redrawn.
                dtgItens.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao atualizar os totais dos itens..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Computes each item's landed unit cost: the unit price plus, per unit, its freight share
        /// (issuer freight only), insurance, other expenses, ICMS ST and IPI. It collects the
        /// products whose stored purchase cost differs, or that have no cost record. If any are
        /// collected, it opens the cost-confirmation dialog. Example: unit 5, qty 10, freight 2,
        /// insurance 1, ST 3, IPI 4 gives 5 + 10/10 = 6.
        /// </summary>
        private void AtualizarCustoProduto()
        {
            try
            {
                List<CustoProduto> lstCusto = new List<CustoProduto>();

                //Atualiza o custo do produto na tabela Produto antes de ser atualizado o estoque
                foreach (RecebtoMercadoriaItens item in lstItemRecebto)
                {
                    List<CustoProduto> lst = CustoProdutoFacade.Instance.ListCustoProduto(new CustoProduto(_CodEmp, CustoProduto.FlagTipoPesq.PesqNoCustoProduto)
                    {
                        fk_seq_cod_produto = item.fk_seq_cod_produto
                    });

                    //Se não achar o custo do produto
                    if (lst.Count <= 0)
                    {
                        if (cboRespFrete.SelectedIndex == (int)RecebtoMercadoria.RespFrete.Emitente)
                        {
                            lstCusto.Add(new CustoProduto()
                            {
                                fk_seq_cod_produto = item.fk_seq_cod_produto,
                                cod_produto = item.cod_produto,
                                nome_produto = item.nome_produto,
                                vlr_compra = 0,
                                vlr_compra_novo = item.unitario + ((item.vlr_frete_item + item.vlr_seguro_item + item.outras_desp_item + item.vlr_icms_st + item.vlr_ipi) / item.qtde),
                            });
                        }
                        else
                        {
                            lstCusto.Add(new CustoProduto()
                            {
                                fk_seq_cod_produto = item.fk_seq_cod_produto,
                                cod_produto = item.cod_produto,
                                nome_produto = item.nome_produto,
                                vlr_compra = 0,
                                vlr_compra_novo = item.unitario + ((item.vlr_seguro_item + item.outras_desp_item + item.vlr_icms_st + item.vlr_ipi) / item.qtde),
                            });
                        }
                    }
                    else
                    {
                        //Calcula o valor Unitario
                        double dblValor = 0;
                        // Same landed-cost formula as in the list entries. It is rounded below
                        // only for the comparison.
                        if (cboRespFrete.SelectedIndex == (int)RecebtoMercadoria.RespFrete.Emitente)
                            dblValor = item.unitario + ((item.vlr_frete_item + item.vlr_seguro_item + item.outras_desp_item + item.vlr_icms_st + item.vlr_ipi) / item.qtde);
                        else
                            dblValor = item.unitario + ((item.vlr_seguro_item + item.outras_desp_item + item.vlr_icms_st + item.vlr_ipi) / item.qtde);

                        try
                        {
                            // Rounds the cost to _CasasDecimais by formatting and parsing it back.
                            // If that fails, the unrounded value is compared.
                            string sValor = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, dblValor);
                            dblValor = double.Parse(sValor);
                        }
                        catch { }

                        // Only the first cost record returned is compared. The stored
                        // vlr_compra_novo is the unrounded cost.
                        if (lst[0].vlr_compra != dblValor)
                        {
                            // se o valor for diferente, mostrar tela para confirmar a atualização do valor do produto
                            if (cboRespFrete.SelectedIndex == (int)RecebtoMercadoria.RespFrete.Emitente)
                            {
                                lstCusto.Add(new CustoProduto()
                                {
                                    fk_seq_cod_produto = item.fk_seq_cod_produto,
                                    cod_produto = lst[0].cod_produto,
                                    nome_produto = lst[0].nome_produto,
                                    vlr_compra = lst[0].vlr_compra,
                                    vlr_compra_novo = item.unitario + ((item.vlr_frete_item + item.vlr_seguro_item + item.outras_desp_item + item.vlr_icms_st + item.vlr_ipi) / item.qtde),
                                });
                            }
                            else
                            {
                                lstCusto.Add(new CustoProduto()
                                {
                                    fk_seq_cod_produto = item.fk_seq_cod_produto,
                                    cod_produto = lst[0].cod_produto,
                                    nome_produto = lst[0].nome_produto,
                                    vlr_compra = lst[0].vlr_compra,
                                    vlr_compra_novo = item.unitario + ((item.vlr_seguro_item + item.outras_desp_item + item.vlr_icms_st + item.vlr_ipi) / item.qtde),
                                });
                            }
                        }
                    }
                }

                if (lstCusto.Count > 0)
                {
                    try
                    {
                        // The dialog gets the whole list and is shown modally, so this method
                        // returns only after it closes.
                        frmRecebimentoMercadoriaPMECustoProduto tela = new frmRecebimentoMercadoriaPMECustoProduto(_CodEmp, _Login, _CasasDecimais, lstCusto, _TipoLancto);
                        tela.ShowDialog();
                    }
                    catch (Exception ex)
                    {
                        // This error is rethrown with context and then reported by the outer catch
                        // below.
                        throw new Exception("Erro ao carregar tela para Atualização do Custo do Produto..." + ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao atualizar Custo do Produto..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Salvar Duplicatas
        /// <summary>
        /// Builds one duplicate record holding a delimited string per field, one entry per
        /// installment of the chosen payment condition, and saves it. Example: total 200, NF 123,
        /// installments at 30 and 60 days with 50% each gives "123|123", two yyyyMMdd dates joined
        /// by a comma, and "100|100".
        /// </summary>
        private void SalvarDuplicatas()
        {
            try
            {
                CondicaoPagamentoItem itemCP = new CondicaoPagamentoItem();
                itemCP.cod_pgto = int.Parse(cboCondPagto.SelectedValue.ToString());

                List<CondicaoPagamentoItem> lstCondPagtoItem = CondicaoPagamentoItemFacade.Instance.ListCondicaoPagamentoItem(itemCP);

                RecebtoMercadoriasDuplic duplicata = new RecebtoMercadoriasDuplic();
                duplicata.fk_cod_emp = _CodEmp;
                duplicata.fk_id_receb = int.Parse(_IdRecebto.ToString());

                foreach (CondicaoPagamentoItem item in lstCondPagtoItem)
                {
                    // A separator is added only before the second and later entries.
                    if (!string.IsNullOrEmpty(duplicata.relacao_numr_dupl)) duplicata.relacao_numr_dupl += "|";
                    duplicata.relacao_numr_dupl += txtNF.Text.Trim();

                    if (!string.IsNullOrEmpty(duplicata.relacao_dt_vencimento)) duplicata.relacao_dt_vencimento += ",";
                    // Formatting and reparsing the emission date drops its time, so only the day
                    // count moves the due date.
                    duplicata.relacao_dt_vencimento += DateTime.Parse(dtpEmissaoNF.Value.ToString("dd/MM/yyyy")).AddDays((double)item.dias).ToString("yyyyMMdd");

                    if (!string.IsNullOrEmpty(duplicata.relacao_valor_pagar)) duplicata.relacao_valor_pagar += "|";
                    // The amount is appended in current-culture text.
                    duplicata.relacao_valor_pagar += ((double.Parse(txtTotalNota.Text) * (double)item.percentual) / 100);
                }

                // Turns numbers written with dot grouping and comma decimals into plain
                // dot-decimal form. Example: "1.234,5" becomes "1234.5".
                duplicata.relacao_valor_pagar = duplicata.relacao_valor_pagar.Replace(".", "").Replace(",", ".");

                string sRetorno = RecebtoMercadoriasDuplicFacade.Instance.SalvarRecebtoDupl(duplicata);
                // A null return means the save succeeded. Any text is an error message.
                if (sRetorno != null) throw new Exception("Erro ao gerar duplicatas. " + sRetorno);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao salvar..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Retornar CFOP / CST Entrada
        /// <summary>
        /// Finds the entry CFOP for a supplier's output CFOP. It reads the CFOP's cod_tipo, then
        /// looks for a supplier mapping with that type, this CST and this company. If none is
        /// found, it retries with the CST cleared. It returns the mapped entry CFOP, or the output
        /// type when no mapping exists. Any failure, such as an unknown CFOP or a null supplier,
        /// returns null.
        /// </summary>
        private int? RetornaCFOPEntrada(string sCFOP, int? iCodForn, string sCST)
        {
            try
            {
                CFOP item = new CFOP();
                item.cod_cfop = sCFOP;

                List<CFOP> lstCFOP = CFOPFacade.Instance.ListCFOP(item);
                // Only the first CFOP found is used. With none, indexing throws and the method
                // returns null.
                int? COD_CFOP = lstCFOP[0].cod_tipo;

                FornecedorCfop itemCFOP = new FornecedorCfop();
                // A null supplier turns into an empty string, which int.Parse rejects.
                itemCFOP.fk_cod_forn = int.Parse(iCodForn.ToString());
                itemCFOP.fk_cod_cfop_saida = int.Parse(COD_CFOP.ToString());
                itemCFOP.st_icms_saida = sCST;
                itemCFOP.fk_cod_emp = _CodEmp;
                List<FornecedorCfop> lstCFOPEntrada = FornecedorCfopFacade.Instance.ListCfop(itemCFOP);

                if (lstCFOPEntrada.Count == 0)
                {
                    // Second lookup with no CST filter, used when no mapping matches the CST.
                    itemCFOP.st_icms_saida = null;
                    lstCFOPEntrada = FornecedorCfopFacade.Instance.ListCfop(itemCFOP);
                }

                if (lstCFOPEntrada.Count > 0)
                {
                    return lstCFOPEntrada[0].fk_cod_cfop_entrada;
                }
                else
                {
                    return COD_CFOP;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Same lookup as RetornaCFOPEntrada, but it returns the mapped entry ICMS CST and makes no
        /// second attempt without the CST. When no mapping is found, the output CST passed in is
        /// returned unchanged. Any failure returns null.
        /// </summary>
        private string RetornaCSTEntrada(string sCFOP, int? iCodForn, string sCST)
        {
            try
            {
                CFOP item = new CFOP();
                item.cod_cfop = sCFOP;

                List<CFOP> lstCFOP = CFOPFacade.Instance.ListCFOP(item);
                int? COD_CFOP = lstCFOP[0].cod_tipo;

                FornecedorCfop itemCFOP = new FornecedorCfop();
                itemCFOP.fk_cod_forn = int.Parse(iCodForn.ToString());
                itemCFOP.fk_cod_cfop_saida = int.Parse(COD_CFOP.ToString());
                itemCFOP.st_icms_saida = sCST;
                itemCFOP.fk_cod_emp = _CodEmp;
                List<FornecedorCfop> lstCFOPEntrada = FornecedorCfopFacade.Instance.ListCfop(itemCFOP);

                if (lstCFOPEntrada.Count > 0)
                {
                    return lstCFOPEntrada[0].st_icms_entrada;
                }
                else
                {
                    return sCST;
                }
            }
            catch
            {
                return null;
            }
        }
        #endregion

        /// <summary>
        /// Designer-style disposal: the components container is released only on an explicit
        /// Dispose, not during finalization, and the base Form always disposes too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
