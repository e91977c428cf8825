/*
 * Builds the pipe-joined column strings for saving a service pre-note and sums the items into the
 * grid footer and the cover fields. It also shows or hides buttons by pre-note status, enables or
 * disables the input fields, works out tax amounts from the typed percentages, and checks PIS and
 * COFINS tax-situation codes by direct lookup or a search dialog. Finally it cancels the pre-note
 * and, if the user agrees, its linked service orders. lstItemServicos is the shared state read by
 * the string builder, both totalizers and CancelarOS. ExibeStatus writes _Status. CancelarPreNota
 * calls CancelarOS, CarregarPreNotaServico and HabilitarObjetosTela in that order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DrasaZa.controller;
using DrasaZa.business;


namespace VendaBalcao
{
    public partial class frmPreNotaServico : Form
    {
        /// <summary>
        /// Preenche as variáveis de string que posteriormente serão concatenadas e inseridas no banco de dados
        /// </summary>
        private void PrepararItensInclusao(
            ref string strRelacaoServico, ref string strRelacaoDescServicos, ref string strRelacaoQtde,
            ref string strRelacaoUnitario, ref string strRelacaoDtOrcamento, ref string strRelacaoDtGarantia,
            ref string strRelacaoSitPis, ref string strRelacaoSitCofins, ref string strRelacaoPercPis,
            ref string strRelacaoVlrPis, ref string strRelacaoPercCofins, ref string strRelacaoVlrCofins,
            ref string strRelacaoPercIss, ref string strRelacaoVlrIss, ref string strRelacaoRetPis,
            ref string strRelacaoVlrRetPis, ref string strRelacaoRetCofins, ref string strRelacaoVlrRetCofins,
            ref string strRelacaoRetCsll, ref string strRelacaoVlrRetCsll, ref string strRelacaoRetIrpj,
            ref string strRelacaoVlrRetIrpj, ref string strRelacaoRetIss, ref string strRelacaoVlrRetIss,
            ref string strRelacaoRetInss, ref string strRelacaoVlrRetInss, ref string strRelacaoDefeitoEncontrado,
            ref string strRelacaoServicoExecutado, ref string strRelacaoFkIdOS, ref string strRelacaoFkItemOS,
            ref string strRelacaoVlrDeducao, ref string sRelacaoVlrProdutos
            )
        {
            bool bPrimeiraDesc = true;
            // Each item appends one entry to every ref string, so the n-th entry of each string
            // belongs to the n-th item of lstItemServicos. Callers can only pair the columns up
            // while every string has the same entry count.
            foreach (PreNotaItensServicos item in lstItemServicos)
            {
                try
                {
                    // A '|' goes before every entry but the first, chosen by whether the
                    // accumulator is still empty; ids 10 then 12 give "10|12". Accumulators tested
                    // with == string.Empty must come in as empty strings, because a null one fails
                    // the test and the first entry would get a leading '|'.
                    strRelacaoServico += strRelacaoServico == string.Empty ? item.fk_id_servico.ToString() : "|" + item.fk_id_servico.ToString();
                }
                catch { }

                try
                {
                    // When the first description is null, an empty entry is written, and every
                    // later item adds a separator, so later entries still line up. A description that
                    // contains "|" would add extra entries and shift every index after it.
                    strRelacaoDescServicos += bPrimeiraDesc ? item.desc_servico : "|" + item.desc_servico;
                    bPrimeiraDesc = false;
                }
                catch { }

                try
                {
                    // Numbers are rendered in the current culture, so under a comma-decimal
                    // culture 2,5 comes out as "2,5" and is turned into "2.5". Quantities 2,5 and
                    // 1 give "2.5|1".
                    strRelacaoQtde += strRelacaoQtde == string.Empty ? item.qtde.ToString().Replace(",", ".") : "|" + item.qtde.ToString().Replace(",", ".");
                }
                catch { }

                try
                {
                    strRelacaoUnitario += strRelacaoUnitario == string.Empty ? item.unitario.ToString().Replace(",", ".") : "|" + item.unitario.ToString().Replace(",", ".");
                }
                catch { }

                try
                {
                    // A real date is written as eight digits, year then month then day, after a
                    // round trip through text and DateTime.Parse.
                    if (item.dt_orcamento != null && item.dt_orcamento != DateTime.MinValue)
                    {
                        strRelacaoDtOrcamento += strRelacaoDtOrcamento == string.Empty ? DateTime.Parse(item.dt_orcamento.ToString()).ToString("yyyyMMdd") : "|" + DateTime.Parse(item.dt_orcamento.ToString()).ToString("yyyyMMdd");
                    }
                    else
                    {
                        // With no date or DateTime.MinValue, "0" is written so the item still has
                        // its own entry and later positions stay aligned.
                        strRelacaoDtOrcamento += (strRelacaoDtOrcamento == string.Empty ? "0" : "|0");
                    }
                }
                catch
                {
                    // A failed date conversion writes the same "0" placeholder, so a bad date
                    // still takes up exactly one entry.
                    strRelacaoDtOrcamento += (strRelacaoDtOrcamento == string.Empty ? "0" : "|0");
                }

                try
                {
                    if (item.dt_garantia != null && item.dt_garantia != DateTime.MinValue)
                    {
                        strRelacaoDtGarantia += strRelacaoDtGarantia == string.Empty ? DateTime.Parse(item.dt_garantia.ToString()).ToString("yyyyMMdd") : "|" + DateTime.Parse(item.dt_garantia.ToString()).ToString("yyyyMMdd");
                    }
                    else
                    {
                        strRelacaoDtGarantia += (strRelacaoDtGarantia == string.Empty ? "0" : "|0");
                    }
                }
                catch
                {
                    strRelacaoDtGarantia += (strRelacaoDtGarantia == string.Empty ? "0" : "|0");
                }

                try
                {
                    // An empty or null situation code becomes "0". If the first entry were empty,
                    // the accumulator would still be empty for the next item, which would then be
                    // written without a separator and take position one.
                    strRelacaoSitPis += strRelacaoSitPis == string.Empty ? (item.sit_tribut_pis != string.Empty && item.sit_tribut_pis != null ? item.sit_tribut_pis : "0") : "|" + (item.sit_tribut_pis != string.Empty && item.sit_tribut_pis != null ? item.sit_tribut_pis : "0");
                }
                catch { }

                try
                {
                    strRelacaoSitCofins += strRelacaoSitCofins == string.Empty ? (item.sit_tribut_cofins != string.Empty && item.sit_tribut_cofins != null ? item.sit_tribut_cofins : "0") : "|" + (item.sit_tribut_cofins != string.Empty && item.sit_tribut_cofins != null ? item.sit_tribut_cofins : "0");
                }
                catch { }

                try
                {
                    // Percentages and values are stored in separate lists, so each tax has a
                    // "Perc" list and a matching "Vlr" list with one entry per item in each.
                    strRelacaoPercPis += strRelacaoPercPis == string.Empty ? item.perc_pis.ToString().Replace(",", ".") : "|" + item.perc_pis.ToString().Replace(",", ".");
                }
                catch { }

                try
                {
                    // The value lists test with string.IsNullOrEmpty, so a null accumulator is
                    // also treated as the start and gets no leading separator.
                    strRelacaoVlrPis += string.IsNullOrEmpty(strRelacaoVlrPis) ? item.vlr_pis.ToString().Replace(",", ".") : "|" + item.vlr_pis.ToString().Replace(",", ".");
                }
                catch { }

                try
                {
                    strRelacaoPercCofins += strRelacaoPercCofins == string.Empty ? item.perc_cofins.ToString().Replace(",", ".") : "|" + item.perc_cofins.ToString().Replace(",", ".");
                }
                catch { }

                try
                {
                    strRelacaoVlrCofins += string.IsNullOrEmpty(strRelacaoVlrCofins) ? item.vlr_cofins.ToString().Replace(",", ".") : "|" + item.vlr_cofins.ToString().Replace(",", ".");
                }
                catch { }

                try
                {
                    strRelacaoPercIss += string.IsNullOrEmpty(strRelacaoPercIss) ? item.perc_iss.ToString().Replace(",", ".") : "|" + item.perc_iss.ToString().Replace(",", ".");
                }
                catch { }

                try
                {
                    strRelacaoVlrIss += string.IsNullOrEmpty(strRelacaoVlrIss) ? item.vlr_iss.ToString().Replace(",", ".") : "|" + item.vlr_iss.ToString().Replace(",", ".");
                }
                catch { }

                try
                {
                    // The Ret lists hold the retention percentages (perc_*_ret) and the VlrRet
                    // lists the retained amounts (vlr_*_ret), again one entry per item.
                    strRelacaoRetPis += strRelacaoRetPis == string.Empty ? item.perc_pis_ret.ToString().ToString().Replace(",", ".") : "|" + item.perc_pis_ret.ToString().Replace(",", ".");
                }
                catch { }

                try
                {
                    strRelacaoVlrRetPis += string.IsNullOrEmpty(strRelacaoVlrRetPis) ? item.vlr_pis_ret.ToString().Replace(",", ".") : "|" + item.vlr_pis_ret.ToString().Replace(",", ".");
                }
                catch { }

                try
                {
                    strRelacaoRetCofins += strRelacaoRetCofins == string.Empty ? item.perc_cofins_ret.ToString().Replace(",", ".") : "|" + item.perc_cofins_ret.ToString().Replace(",", ".");
                }
                catch { }

                try
                {
                    strRelacaoVlrRetCofins += string.IsNullOrEmpty(strRelacaoVlrRetCofins) ? item.vlr_cofins_ret.ToString().Replace(",", ".") : "|" + item.vlr_cofins_ret.ToString().Replace(",", ".");
                }
                catch { }

                try
                {
                    strRelacaoRetCsll += strRelacaoRetCsll == string.Empty ? item.perc_csll_ret.ToString().Replace(",", ".") : "|" + item.perc_csll_ret.ToString().Replace(",", ".");
                }
                catch { }

                try
                {
                    strRelacaoVlrRetCsll += string.IsNullOrEmpty(strRelacaoVlrRetCsll) ? item.vlr_csll_ret.ToString().Replace(",", ".") : "|" + item.vlr_csll_ret.ToString().Replace(",", ".");
                }
                catch { }

                try
                {
                    strRelacaoRetIrpj += strRelacaoRetIrpj == string.Empty ? item.perc_irpj_ret.ToString().ToString().Replace(",", ".") : "|" + item.perc_irpj_ret.ToString().ToString().Replace(",", ".");
                }
                catch { }

                try
                {
                    strRelacaoVlrRetIrpj += string.IsNullOrEmpty(strRelacaoVlrRetIrpj) ? item.vlr_irpj_ret.ToString().Replace(",", ".") : "|" + item.vlr_irpj_ret.ToString().Replace(",", ".");
                }
                catch { }

                try
                {
                    strRelacaoRetIss += strRelacaoRetIss == string.Empty ? item.perc_iss_ret.ToString().ToString().Replace(",", ".") : "|" + item.perc_iss_ret.ToString().ToString().Replace(",", ".");
                }
                catch { }

                try
                {
                    strRelacaoVlrRetIss += string.IsNullOrEmpty(strRelacaoVlrRetIss) ? item.vlr_iss_ret.ToString().Replace(",", ".") : "|" + item.vlr_iss_ret.ToString().Replace(",", ".");
                }
                catch { }

                try
                {
                    strRelacaoRetInss += strRelacaoRetInss == string.Empty ? item.perc_inss_ret.ToString().ToString().Replace(",", ".") : "|" + item.perc_inss_ret.ToString().ToString().Replace(",", ".");
                }
                catch { }

                try
                {
                    strRelacaoVlrRetInss += string.IsNullOrEmpty(strRelacaoVlrRetInss) ? item.vlr_inss_ret.ToString().Replace(",", ".") : "|" + item.vlr_inss_ret.ToString().Replace(",", ".");
                }
                catch { }

                try
                {
                    // Empty or null defect text becomes the "##_##" marker, which keeps the entry
                    // non-empty for the same alignment reason as the "0" codes. Free text
                    // containing '|' splits into extra entries, as descriptions do.
                    strRelacaoDefeitoEncontrado += strRelacaoDefeitoEncontrado == string.Empty ? (string.IsNullOrEmpty(item.defeito_encontrado) ? "##_##" : item.defeito_encontrado.ToString()) : "|" + (string.IsNullOrEmpty(item.defeito_encontrado) ? "##_##" : item.defeito_encontrado.ToString());
                }
                catch { }

                try
                {
                    // Executed-service text follows the same "##_##" rule as the defect text
                    // above.
                    strRelacaoServicoExecutado += strRelacaoServicoExecutado == string.Empty ? (string.IsNullOrEmpty(item.servico_executado) ? "##_##" : item.servico_executado.ToString()) : "|" + (string.IsNullOrEmpty(item.servico_executado) ? "##_##" : item.servico_executado.ToString());
                }
                catch { }

                try
                {
                    // An order id whose text form is empty is written as "0", so items without an
                    // order still take one position in the order-id list.
                    strRelacaoFkIdOS += string.IsNullOrEmpty(strRelacaoFkIdOS) ? (string.IsNullOrEmpty(item.fk_id_ord_serv.ToString()) ? "0" : item.fk_id_ord_serv.ToString()) : "|" + (string.IsNullOrEmpty(item.fk_id_ord_serv.ToString()) ? "0" : item.fk_id_ord_serv.ToString());
                }
                catch { }

                try
                {
                    // The order item number uses the same "0" substitution as the order id,
                    // keeping both lists the same length.
                    strRelacaoFkItemOS += string.IsNullOrEmpty(strRelacaoFkItemOS) ? (string.IsNullOrEmpty(item.fk_item_ord_serv.ToString()) ? "0" : item.fk_item_ord_serv.ToString()) : "|" + (string.IsNullOrEmpty(item.fk_item_ord_serv.ToString()) ? "0" : item.fk_item_ord_serv.ToString());
                }
                catch { }

                try
                {
                    // The deduction and product values follow the same comma-to-dot conversion as
                    // the other amounts.
                    strRelacaoVlrDeducao += string.IsNullOrEmpty(strRelacaoVlrDeducao) ? item.vlr_deducao.ToString().Replace(",", ".") : "|" + item.vlr_deducao.ToString().Replace(",", ".");
                }
                catch { }

                try
                {
                    sRelacaoVlrProdutos += string.IsNullOrEmpty(sRelacaoVlrProdutos) ? item.vlr_produtos.ToString().Replace(",", ".") : "|" + item.vlr_produtos.ToString().Replace(",", ".");
                }
                catch { }
            }
        }

        /// <summary>
        /// Valor total dos itens de PréNota que aparece no rodapé da DataGrid
        /// </summary>
        private void TotalizarItemPreNota()
        {
            // The running sums are double?, so a null item value would turn a sum null from then
            // on. A null total then fails the > 0 test below.
            double? total = 0;
            double? total_prod=0;

            foreach (PreNotaItensServicos item in lstItemServicos)
            {
                try
                {
                    // The service total and the product value are summed separately so the footer
                    // can show services alone while the pre-note total includes both.
                    total = total + item.total;
                    total_prod = total_prod + item.vlr_produtos;
                }
                catch { }
            }

            try
            {
                // Both texts use _CasasDecimais decimal places. The label shows the services only,
                // and txtTotalPreNota shows services plus products.
                lblTotalItens.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais,total);
                txtTotalPreNota.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, total+total_prod);

                // With services 150 and products 50, the label shows 150 and the total shows 200.
                // The cover then gets quantity 1 and unit price 200, so quantity times unit price
                // reproduces the full total. A zero or null service total leaves the cover fields
                // unchanged.
                if (total > 0)
                {
                    txtUnitarioCapa.Text = txtTotalPreNota.Text;
                    txtQtdeCapa.Text = "1";
                }
            }
            catch { }
        }

        /// <summary>
        /// Exibe valor total dos itens na rodapé da DataGrid
        /// </summary>
        private void TotalizarGrid()
        {
            // Unlike TotalizarItemPreNota, only the footer label is refreshed here. Products are
            // not summed and the cover and total boxes are not touched.
            double? total = 0;

            foreach (PreNotaItensServicos item in lstItemServicos)
            {
                try
                {
                    total = total + item.total;
                }
                catch { }
            }

            try
            {
                lblTotalItens.Text = Utilitario.Instance.FormatarValorParaTexto(_CasasDecimais, total);
            }
            catch { }
        }

        /// <summary>
        /// Exibe o status da Nota atual
        /// </summary>
        private void ExibeStatus(string sCodStatus)
        {
            // All nine buttons are hidden first, so each branch only has to turn on what its
            // status allows.
            btnGerarNota.Visible = false;
            btnSalvar.Visible = false;
            btnAdicionarItem.Visible = false;
            btnAdicionar2.Visible = false;
            btnAdicionar3.Visible = false;
            btnAdicionar4.Visible = false;
            btnCancelarPreNota.Visible = false;
            btnImprimir.Visible = false;
            btnEnviarEmail.Visible = false;

            // Status codes are compared as the text of each StatusPreNS member's GetHashCode, and
            // _Status stores that same text for the rest of the form.
            if (sCodStatus == StatusPreNS.Aberta.GetHashCode().ToString())
            {
                lblStatus.Text = "Aberto";
                lblStatus.ForeColor = Color.AliceBlue;

                btnSalvar.Visible = true;
                btnAdicionarItem.Visible = true;
                btnAdicionar2.Visible = true;
                btnAdicionar3.Visible = true;
                btnAdicionar4.Visible = true;
                btnGerarNota.Visible = true;

                _Status = StatusPreNS.Aberta.GetHashCode().ToString();
                // Cancel, print and e-mail appear only once the pre-note has a number; a new,
                // unsaved pre-note shows only the editing buttons.
                if (txtNrPreNota.Text.Trim() != string.Empty)
                {
                    btnCancelarPreNota.Visible = true;
                    btnImprimir.Visible = true;
                    btnEnviarEmail.Visible = true;
                }
            }
            else if (sCodStatus == StatusPreNS.Cancelada.GetHashCode().ToString())
            {
                lblStatus.Text = "Cancelado";
                lblStatus.ForeColor = Color.DimGray;

                // These three buttons were already hidden above, so a cancelled pre-note shows no
                // buttons at all. Field enablement is not changed in this branch.
                btnSalvar.Visible = false;
                btnCancelarPreNota.Visible = false;
                btnGerarNota.Visible = false;

                _Status = StatusPreNS.Cancelada.GetHashCode().ToString();
            }
            else if (sCodStatus == StatusPreNS.Nota_Gerada.GetHashCode().ToString())
            {
                lblStatus.Text = "Nota Fiscal Gerada";
                lblStatus.ForeColor = Color.Gold;

                // HabilitarObjetosTela does not touch the cancel, print and e-mail buttons. Those
                // three keep whatever Enabled state they had and are made visible here.
                HabilitarObjetosTela(false);
                btnCancelarPreNota.Visible = true;
                btnGerarNota.Visible = false;
                btnImprimir.Visible = true;
                btnEnviarEmail.Visible = true;

                _Status = StatusPreNS.Nota_Gerada.GetHashCode().ToString();
            }
            else
            {
                // An unrecognised code leaves every button hidden and clears the label text. The
                // label colour stays as the previous status set it.
                lblStatus.Text = string.Empty;

                _Status = string.Empty;
            }
        }
        
        /// <summary>
        /// Habilita / Desabilita os objetos da tela
        /// </summary>
        /// <param name="habilita">Habilitar = Sim / Não = Habilitar</param>
        private void HabilitarObjetosTela(bool habilita)
        {
            // Only Enabled is switched here, while ExibeStatus controls Visible. A button can
            // therefore be visible yet disabled, and both settings apply together.
            txtNrPreNota.Enabled = habilita;
            btnCarregar.Enabled = habilita;
            txtDTEmissao.Enabled = habilita;
            cboTipoCliente.Enabled = habilita;
            txtCliente.Enabled = habilita;
            txtCnpjCpf.Enabled = habilita;
            btnPesqCli.Enabled = habilita;
            btnIncluirCliente.Enabled = habilita;
            cboCondPagto.Enabled = habilita;
            btnIncluirCondPagto.Enabled = habilita;
            cboBanco.Enabled = habilita;
            cboCentroCusto.Enabled = habilita;
            cboSubCentroCusto.Enabled = habilita;

            txtCodServico.Enabled = habilita;
            txtDescServico.Enabled = habilita;
            btnPesqServico.Enabled = habilita;
            txtQtdeCapa.Enabled = habilita;
            txtUnitarioCapa.Enabled = habilita;
            btnIncluirServico.Enabled = habilita;

            txtQtdeItem.Enabled = habilita;
            txtUnitarioItem.Enabled = habilita;
            txtDtOrcamento.Enabled = habilita;
            txtDtGarantia.Enabled = habilita;
            btnAdicionarItem.Enabled = habilita;

            txtSitTributPIS.Enabled = habilita;
            btnPesqSitTributPIS.Enabled = habilita;
            txtPercPIS.Enabled = habilita;

            txtSitTributCofins.Enabled = habilita;
            btnPesqSitTributCofins.Enabled = habilita;
            txtPercCofins.Enabled = habilita;
            btnAdicionar2.Enabled = habilita;

            txtPercPISRet.Enabled = habilita;
            txtPercCSLLRet.Enabled = habilita;
            txtPercISSRet.Enabled = habilita;
            txtPercCofinsRet.Enabled = habilita;
            txtPercIRPJRet.Enabled = habilita;
            txtPercINSSRet.Enabled = habilita;
            btnAdicionar3.Enabled = habilita;

            txtDefeitoEncontrado.Enabled = habilita;
            txtServicoExecutado.Enabled = habilita;
            btnAdicionar4.Enabled = habilita;

            txtObservacoes.Enabled = habilita;

            txtCodServCapa.Enabled = habilita;
            txtDescServCapa.Enabled = habilita;
            btnPesqServCapa.Enabled = habilita;
            btnIncluirServCapa.Enabled = habilita;

            txtTotalPreNota.Enabled = habilita;
            txtVlrDeducao.Enabled = habilita;
        }

        /// <summary>
        /// Calcular impostos de acordo com a aliquota informada
        /// </summary>
        private void CalcularImpostos()
        {
            // The tax base is quantity times unit price plus the product value, less the
            // deduction. It stays 0 when quantity or unit price is blank, and the product value is
            // then not added either.
            double valorCalc = 0;

            if (!string.IsNullOrEmpty(txtQtdeItem.Text.Trim()) && !string.IsNullOrEmpty(txtUnitarioItem.Text.Trim()))
            {
                try
                {
                    // The "0" prefix lets blank text parse as 0 and lets ",5" read as 0,5 in a
                    // comma-decimal culture. Quantity 2, unit 100 and products 50 give a base of
                    // 250.
                    valorCalc = double.Parse("0" + txtQtdeItem.Text.Trim()) * double.Parse("0" + txtUnitarioItem.Text.Trim());
                    valorCalc += double.Parse("0" + txtVlrProdutos.Text);
                }
                catch { }
            }

            if (!string.IsNullOrEmpty(txtVlrDeducao.Text))
            {
                try
                {
                    // A deduction larger than the base is ignored entirely rather than cut to the
                    // base. With a base of 250, a deduction of 30 gives 220, but 300 leaves the
                    // base at 250.
                    if (double.Parse("0" + txtVlrDeducao.Text.Trim()) <= valorCalc)
                        valorCalc = valorCalc - double.Parse("0" + txtVlrDeducao.Text.Trim());
                }
                catch { }
            }

            try
            {
                if (!string.IsNullOrEmpty(txtPercPIS.Text.Trim()))
                {
                    // With a base of 220 and 0,65 percent, PIS is 220 × 0,65 / 100 = 1,43,
                    // formatted with two decimals in the current culture. A blank percentage
                    // leaves the previous value in the box.
                    txtVlrPis.Text = ((valorCalc * double.Parse("0" + txtPercPIS.Text.Trim()) / 100)).ToString("0.00");
                }
            }
            catch { }

            try
            {
                if (!string.IsNullOrEmpty(txtPercCofins.Text.Trim()))
                {
                    txtVlrCofins.Text = ((valorCalc * double.Parse("0" + txtPercCofins.Text.Trim()) / 100)).ToString("0.00");
                }
            }
            catch { }

            try
            {
                if (!string.IsNullOrEmpty(txtPercISS.Text.Trim()))
                {
                    // ISS, COFINS and the PIS and COFINS retentions follow the same formula inside
                    // their own try blocks, so a bad percentage only skips that one tax.
                    txtVlrISS.Text = ((valorCalc * double.Parse("0" + txtPercISS.Text.Trim()) / 100)).ToString("0.00");
                }
            }
            catch { }

            try
            {
                if (!string.IsNullOrEmpty(txtPercPISRet.Text.Trim()))
                {
                    txtVlrPISRet.Text = ((valorCalc * double.Parse("0" + txtPercPISRet.Text.Trim()) / 100)).ToString("0.00");
                }
            }
            catch { }

            try
            {
                if (!string.IsNullOrEmpty(txtPercCofinsRet.Text.Trim()))
                {
                    txtVlrCofinsRet.Text = ((valorCalc * double.Parse("0" + txtPercCofinsRet.Text.Trim()) / 100)).ToString("0.00");
                }
            }
            catch { }


            // The last four retentions are not wrapped in try blocks. A non-numeric percentage
            // throws out of the method here, and the retention boxes after it keep their old
            // values.
            if (!string.IsNullOrEmpty(txtPercCSLLRet.Text.Trim()))
            {
                txtVlrCSLLRet.Text = ((valorCalc * double.Parse("0" + txtPercCSLLRet.Text.Trim()) / 100)).ToString("0.00");
            }

            if (!string.IsNullOrEmpty(txtPercINSSRet.Text.Trim()))
            {
                txtVlrINSSRet.Text = ((valorCalc * double.Parse("0" + txtPercINSSRet.Text.Trim()) / 100)).ToString("0.00");
            }

            if (!string.IsNullOrEmpty(txtPercISSRet.Text.Trim()))
            {
                txtVlrISSRet.Text = ((valorCalc * double.Parse("0" + txtPercISSRet.Text.Trim()) / 100)).ToString("0.00");
            }

            if (!string.IsNullOrEmpty(txtPercIRPJRet.Text.Trim()))
            {
                txtVlrIRPJRet.Text = ((valorCalc * double.Parse("0" + txtPercIRPJRet.Text.Trim()) / 100)).ToString("0.00");
            }
        }

        /// <summary>
        /// Pesquisar Situação Tributária PIS
        /// </summary>
        private void Pesquisar_ST_PIS()
        {
            try
            {
                // A typed code is checked against the stored PIS situations, and only the first
                // match is used.
                if (!string.IsNullOrEmpty(txtSitTributPIS.Text.Trim()))
                {
                    var obj = new SituacaoTribut_Pis();
                    obj.sit_tribut_pis = txtSitTributPIS.Text.Trim();

                    List<SituacaoTribut_Pis> lstRetorno = new List<SituacaoTribut_Pis>();
                    lstRetorno = SituacaoTribut_PisFacade.Instance.ListSituacaoTribut_Pis(obj);

                    if (lstRetorno.Count > 0)
                    {
                        // The stored form of the code replaces what was typed, and its description
                        // is attached as a tooltip on the field.
                        txtSitTributPIS.Text = lstRetorno[0].sit_tribut_pis;

                        var tt = new ToolTip();
                        tt.SetToolTip(txtSitTributPIS, lstRetorno[0].descr);
                    }
                    else
                    {
                        // For an unknown code the typed text is kept and focus returns to the
                        // field so the user can correct it.
                        MessageBox.Show("Situação Tributária de PIS inválida!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtSitTributPIS.Focus();
                        return;
                    }
                }
                else
                {
                    // Text made only of spaces is cleared rather than looked up.
                    txtSitTributPIS.Text = string.Empty;
                }
            }
            catch (Exception erro)
            {
                // Lookup errors are shown to the user with their message, and focus goes back to
                // the code field.
                MessageBox.Show("Erro ao pesquisar situação tributária de PIS! Detalhe: " + erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtSitTributPIS.Focus();
            }
        }

        /// <summary>
        /// Pesquisar Situação Tributária COFINS
        /// </summary>
        private void Pesquisar_ST_COFINS()
        {
            try
            {
                // Same flow as the PIS lookup, against the COFINS situations and the COFINS field.
                if (!string.IsNullOrEmpty(txtSitTributCofins.Text.Trim()))
                {
                    var obj = new SituacaoTribut_Cofins();
                    obj.sit_tribut_cofins = txtSitTributCofins.Text.Trim();

                    List<SituacaoTribut_Cofins> lstRetorno = new List<SituacaoTribut_Cofins>();
                    lstRetorno = SituacaoTribut_CofinsFacade.Instance.ListSituacaoTribut_Cofins(obj);

                    if (lstRetorno.Count > 0)
                    {
                        txtSitTributCofins.Text = lstRetorno[0].sit_tribut_cofins;

                        var tt = new ToolTip();
                        tt.SetToolTip(txtSitTributCofins, lstRetorno[0].descr);
                    }
                    else
                    {
                        MessageBox.Show("Situação Tributária de COFINS inválida!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtSitTributCofins.Focus();
                        return;
                    }
                }
                else
                {
                    txtSitTributCofins.Text = string.Empty;
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro ao pesquisar situação tributária de COFINS! Detalhe: " + erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtSitTributCofins.Focus();
            }
        }

        /// <summary>
        /// Abri tela de pesquisa Situação Tributária PIS
        /// </summary>
        private void Pesquisar_ST_PIS_form()
        {
            try
            {
                // The search dialog opens modally, pre-filled with the current code, and the
                // dialog's code and description fields are read after it closes.
                frmBuscaSitTributPIS frm = new frmBuscaSitTributPIS();
                frm._CodSitTributPIS = txtSitTributPIS.Text.Trim();

                frm.ShowDialog();

                // If the dialog ends with an empty code, the current field text is kept. Any
                // exception in this method is swallowed without a message.
                if (!string.IsNullOrEmpty(frm._CodSitTributPIS))
                {
                    txtSitTributPIS.Text = frm._CodSitTributPIS;

                    var tt = new ToolTip();
                    tt.SetToolTip(txtSitTributPIS, frm._DescSitTributPIS);
                }
            }
            catch { }
        }

        /// <summary>
        /// Abri tela de pesquisa Situação Tributária COFINS
        /// </summary>
        private void Pesquisar_ST_COFINS_form()
        {
            try
            {
                // Mirrors the PIS search dialog for the COFINS code and tooltip.
                frmBuscaSitTributCOFINS frm = new frmBuscaSitTributCOFINS();
                frm._CodSitTributCOFINS = txtSitTributCofins.Text.Trim();

                frm.ShowDialog();

                if (!string.IsNullOrEmpty(frm._CodSitTributCOFINS))
                {
                    txtSitTributCofins.Text = frm._CodSitTributCOFINS;

                    var tt = new ToolTip();
                    tt.SetToolTip(txtSitTributCofins, frm._DescSitTributCOFINS);
                }
            }
            catch { }
        }

        /// <summary>
        /// Cancelar a Pré-Nota de Serviço atual
        /// </summary>
        private void CancelarPreNota()
        {
            try
            {
                PreNotaServicos obj = new PreNotaServicos();
                obj.fk_cod_emp = _CodEmp;
                // Int32.Parse throws on an empty or non-numeric number. The catch below then shows
                // the error message and nothing is cancelled.
                obj.id = Int32.Parse(txtNrPreNota.Text.Trim());
                obj.alterado_por = _CodUsuario;

                // The facade returns null or empty text on success; any other text is shown as the
                // error.
                string bRetorno = PreNotaServicosFacade.Instance.CancelarPreNotaServicos(obj);

                if (bRetorno == null || bRetorno == string.Empty)
                {
                    // Cancelling the linked service orders is optional and happens before the
                    // reload. CancelarOS works from lstItemServicos as it stands at this point.
                    if (MessageBox.Show("Cancelamento efetuado com sucesso! Deseja cancelar também a Ordem de Serviço?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        CancelarOS();
                    }

                    // After a successful cancel the pre-note is reloaded and all input fields are
                    // disabled, whatever the user answered about the orders.
                    CarregarPreNotaServico();
                    HabilitarObjetosTela(false);
                }
                else
                {
                    MessageBox.Show(bRetorno, "Cancelamento", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro ao cancelar o recibo de serviços! Detalhe: " + erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Grava o status da Ordem de Serviço
        /// </summary>
        private void CancelarOS()
        {
            try
            {
                // fkOs holds the last order loaded, so the loop can tell when an item belongs to a
                // different order.
                var fkOs = new OrdemServicos();
                var lstOS = new List<OrdemServicos>();

                string sMensagem = string.Empty;
                foreach (PreNotaItensServicos item in lstItemServicos)
                {
                    // An order is loaded and saved only when the item's order id differs from the
                    // previous one. Items on orders 7, 7, 9 cause two saves, for 7 then 9, but a
                    // repeat that is not adjacent is saved again.
                    if (fkOs.id != item.fk_id_ord_serv)
                    {
                        fkOs = new OrdemServicos();
                        fkOs.fk_cod_emp = (int)item.fk_cod_emp;
                        fkOs.id = item.fk_id_ord_serv;

                        lstOS = OrdemServicosFacade.Instance.ListOrdemServicos(fkOs);

                        // An empty lookup result makes lstOS[0] throw, which lands in the catch
                        // below with an error message.
                        fkOs = lstOS[0];
                        // The status is written as the text of StatusOS.Cancelado's integer value
                        // before the order is saved.
                        fkOs.status = ((int)StatusOS.Cancelado).ToString();

                        sMensagem = OrdemServicosFacade.Instance.SalvarOrdemServicos(fkOs);
                        // The facade answers the order number on success; any other text is an
                        // error message, which stops the loop, so any orders after this one are
                        // not updated.
                        int iNrOS;
                        if (!string.IsNullOrEmpty(sMensagem) && !int.TryParse(sMensagem, out iNrOS))
                        {
                            MessageBox.Show("Erro ao salvar a Ordem de Serviços: " + sMensagem, "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                }

                // This success message also appears when lstItemServicos is empty, since the loop
                // then saves nothing.
                MessageBox.Show("Ordem de Serviços cancelada com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro ao cancelar o recibo de serviços! Detalhe: " + erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
