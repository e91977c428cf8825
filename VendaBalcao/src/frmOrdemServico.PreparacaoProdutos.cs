/*
 * Turns the order's in-memory service and product lists into '|'-separated and '#'-separated
 * strings, sums them into the total label, and drives the product grid and the buttons shown for
 * each order status. Services live in lstItemServicos and products in lstItemProdutos. A product
 * is linked to a service when its item_ord_serv equals that service's item number.
 * EditarItensProduto moves a service's products out of lstItemProdutos into lstAuxItemProdutos and
 * the grid, and they are absent from lstItemProdutos until IncluirItensProduto reads the grid
 * back. ReordenarListasItensProdutos keeps the item numbers contiguous after a service is removed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DrasaZa.business;

namespace VendaBalcao
{
    public partial class frmOrdemServico : Form
    {
        #region [Métodos de tratamento de informação]
        /// <summary>
        /// Appends one value per service item to each relation string, separated by '|', so the Nth
        /// entry of each string belongs to the Nth service. Numbers go through ToString and then
        /// have ',' replaced by '.', so a quantity of 2,5 under a comma-decimal culture becomes
        /// 2.5, and two items with quantities 2,5 and 1 give "2.5|1". Appending continues after
        /// whatever the caller passed in, so a non-empty starting string gets a '|' before the
        /// first new value.
        /// </summary>
        private void PrepararItensInclusao(ref string strRelacaoServico,
                                          ref string strRelacaoQtde,
                                          ref string strRelacaoUnitario,
                                          ref string strRelacaoDtOrcamento,
                                          ref string strRelacaoDtGarantia,
                                          ref string strRelacaoSitPis,
                                          ref string strRelacaoSitCofins,
                                          ref string strRelacaoPercPis,
                                          ref string strRelacaoPercCofins,
                                          ref string strRelacaoRetPis,
                                          ref string strRelacaoRetCofins,
                                          ref string strRelacaoRetCsll,
                                          ref string strRelacaoRetIss,
                                          ref string strRelacaoRetIrpj,
                                          ref string strRelacaoRetInss,
                                          ref string strRelacaoProdConserto,
                                          ref string strRelacaoDescProdConserto,
                                          ref string strRelacaoModelo,
                                          ref string strRelacaoFabricante,
                                          ref string strRelacaoSerie,
                                          ref string strRelacaoDefeitoEncontrado,
                                          ref string strRelacaoServicoExecutado,
                                          ref string strRelacaoProdutos,
                                          ref string strRelacao_dsc_servicos,
                                          ref string strRelacaoPercIss,
                                          ref string strRelacaoVlrIss,
                                          ref string strRelacaoVlrPis,
                                          ref string strRelacaoVlrCofins,
                                          ref string strRelacaoVlrRetPis,
                                          ref string strRelacaoVlrRetCofins,
                                          ref string strRelacaoVlrRetCsll,
                                          ref string strRelacaoVlrRetIrpj,
                                          ref string strRelacaoVlrRetIss,
                                          ref string strRelacaoVlrRetInss,
                                          ref string strRelacaoVlrDeducao)
        {
            // The first description is tracked with a flag rather than by testing the string,
            // because a description can be empty. With descriptions "" and "Troca", the flag
            // yields "|Troca", which keeps two slots; an emptiness test would give "Troca" and
            // lose the first slot.
            bool bPrimeiroDsc = true;
            foreach (OrdemItemServicos item in lstItemServicos)
            {
                // Each field has its own try, so one failing value does not stop the others. In
                // blocks like this one the catch appends nothing, so a failing field adds no entry
                // for this item.
                try
                {
                    strRelacaoServico += strRelacaoServico == string.Empty ? item.fk_id_servico.ToString() : "|" + item.fk_id_servico;
                }
                catch
                {
                }
                try
                {
                    strRelacaoQtde += strRelacaoQtde == string.Empty ? item.qtde.ToString().Replace(",", ".") : "|" + item.qtde.ToString().Replace(",", ".");
                }
                catch
                {
                }
                try
                {
                    strRelacaoUnitario += strRelacaoUnitario == string.Empty ? item.unitario.ToString().Replace(",", ".") : "|" + item.unitario.ToString().Replace(",", ".");
                }
                catch
                {
                }
                try
                {
                    // A null date or DateTime.MinValue counts as no date and is written as "0";
                    // any other date is written as eight digits in year, month, day order. The
                    // catch also writes "0", so each item always adds exactly one budget-date
                    // entry.
                    if (item.dt_orcamento != null && item.dt_orcamento != DateTime.MinValue)
                        strRelacaoDtOrcamento += strRelacaoDtOrcamento == string.Empty ? DateTime.Parse(item.dt_orcamento.ToString()).ToString("yyyyMMdd") : "|" + DateTime.Parse(item.dt_orcamento.ToString()).ToString("yyyyMMdd");
                    else
                        strRelacaoDtOrcamento += strRelacaoDtOrcamento == string.Empty ? "0" : "|0";
                }
                catch
                {
                    strRelacaoDtOrcamento += strRelacaoDtOrcamento == string.Empty ? "0" : "|0" ;
                }
                try
                {
                    // Uses the same rule as the budget date: a missing, MinValue or unformattable
                    // warranty date becomes "0".
                    if (item.dt_garantia != null && item.dt_garantia != DateTime.MinValue)
                        strRelacaoDtGarantia += strRelacaoDtGarantia == string.Empty ? DateTime.Parse(item.dt_garantia.ToString()).ToString("yyyyMMdd") : "|" + DateTime.Parse(item.dt_garantia.ToString()).ToString("yyyyMMdd");
                    else
                        strRelacaoDtGarantia += strRelacaoDtGarantia == string.Empty ? "0" : "|0";
                }
                catch
                {
                    strRelacaoDtGarantia += strRelacaoDtGarantia == string.Empty ? "0" : "|0" ;
                }

                try
                {
                    // A null or empty PIS tax situation is written as "0", so the slot is never
                    // blank.
                    strRelacaoSitPis += (strRelacaoSitPis == string.Empty ? ((item.sit_tribut_pis != string.Empty && item.sit_tribut_pis != null) ? item.sit_tribut_pis : "0") : "|" + ((item.sit_tribut_pis != string.Empty && item.sit_tribut_pis != null) ? item.sit_tribut_pis : "0"));
                }
                catch
                {
                }
                try
                {
                    // A null or empty COFINS tax situation is written as "0", as for PIS.
                    strRelacaoSitCofins += (strRelacaoSitCofins == string.Empty ? ((item.sit_tribut_cofins != string.Empty && item.sit_tribut_cofins != null) ? item.sit_tribut_cofins : "0") : "|" + ((item.sit_tribut_cofins != string.Empty && item.sit_tribut_cofins != null) ? item.sit_tribut_cofins : "0"));
                }
                catch
                {
                }
                try
                {
                    // string.IsNullOrEmpty treats a null starting string like an empty one, so the
                    // first value gets no leading '|'.
                    strRelacaoPercIss += string.IsNullOrEmpty(strRelacaoPercIss) ? item.perc_iss.ToString().Replace(",", ".") : "|" + item.perc_iss.ToString().Replace(",", ".");
                }
                catch
                {
                }
                try
                {
                    strRelacaoVlrIss += string.IsNullOrEmpty(strRelacaoVlrIss) ? item.vlr_iss.ToString().Replace(",", ".") : "|" + item.vlr_iss.ToString().Replace(",", ".");
                }
                catch
                {
                }
                try
                {
                    strRelacaoPercPis += strRelacaoPercPis == string.Empty ? item.perc_pis.ToString().Replace(",", ".") : "|" + item.perc_pis.ToString().Replace(",", ".");
                }
                catch
                {
                }
                try
                {
                    strRelacaoVlrPis += string.IsNullOrEmpty(strRelacaoVlrPis) ? item.vlr_pis.ToString().Replace(",", ".") : "|" + item.vlr_pis.ToString().Replace(",", ".");
                }
                catch
                {
                }
                try
                {
                    strRelacaoPercCofins += strRelacaoPercCofins == string.Empty ? item.perc_cofins.ToString().Replace(",", ".") : "|" + item.perc_cofins.ToString().Replace(",", ".");
                }
                catch
                {
                }
                try
                {
                    strRelacaoVlrCofins += string.IsNullOrEmpty(strRelacaoVlrCofins) ? item.vlr_cofins.ToString().Replace(",", ".") : "|" + item.vlr_cofins.ToString().Replace(",", ".");
                }
                catch
                {
                }
                try
                {
                    // Each retained tax is appended twice per item: its percentage (perc_*_ret)
                    // goes to the Ret string and its amount (vlr_*_ret) to the matching VlrRet
                    // string.
                    strRelacaoRetPis += strRelacaoRetPis == string.Empty ? item.perc_pis_ret.ToString().Replace(",", ".") : "|" + item.perc_pis_ret.ToString().Replace(",", ".");
                }
                catch
                {
                }
                try
                {
                    strRelacaoVlrRetPis += string.IsNullOrEmpty(strRelacaoVlrRetPis) ? item.vlr_pis_ret.ToString().Replace(",", ".") : "|" + item.vlr_pis_ret.ToString().Replace(",", ".");
                }
                catch
                {
                }
                try
                {
                    strRelacaoRetCofins += strRelacaoRetCofins == string.Empty ? item.perc_cofins_ret.ToString().Replace(",", ".") : "|" + item.perc_cofins_ret.ToString().Replace(",", ".");
                }
                catch
                {
                }
                try
                {
                    strRelacaoVlrRetCofins += string.IsNullOrEmpty(strRelacaoVlrRetCofins) ? item.vlr_cofins_ret.ToString().Replace(",", ".") : "|" + item.vlr_cofins_ret.ToString().Replace(",", ".");
                }
                catch
                {
                }
                try
                {
                    strRelacaoRetCsll += strRelacaoRetCsll == string.Empty ? item.perc_csll_ret.ToString().Replace(",", ".") : "|" + item.perc_csll_ret.ToString().Replace(",", ".");
                }
                catch
                {
                }
                try
                {
                    strRelacaoVlrRetCsll += string.IsNullOrEmpty(strRelacaoVlrRetCsll) ? item.vlr_csll_ret.ToString().Replace(",", ".") : "|" + item.vlr_csll_ret.ToString().Replace(",", ".");
                }
                catch
                {
                }
                try
                {
                    strRelacaoRetIrpj += strRelacaoRetIrpj == string.Empty ? item.perc_irpj_ret.ToString().Replace(",", ".") : "|" + item.perc_irpj_ret.ToString().Replace(",", ".");
                }
                catch
                {
                }
                try
                {
                    strRelacaoVlrRetIrpj += string.IsNullOrEmpty(strRelacaoVlrRetIrpj) ? item.vlr_irpj_ret.ToString().Replace(",", ".") : "|" + item.vlr_irpj_ret.ToString().Replace(",", ".");
                }
                catch
                {
                }
                try
                {
                    strRelacaoRetIss += strRelacaoRetIss == string.Empty ? item.perc_iss_ret.ToString().Replace(",", ".") : "|" + item.perc_iss_ret.ToString().Replace(",", ".");
                }
                catch
                {
                }
                try
                {
                    strRelacaoVlrRetIss += string.IsNullOrEmpty(strRelacaoVlrRetIss) ? item.vlr_iss_ret.ToString().Replace(",", ".") : "|" + item.vlr_iss_ret.ToString().Replace(",", ".");
                }
                catch
                {
                }
                try
                {
                    strRelacaoRetInss += strRelacaoRetInss == string.Empty ? item.perc_inss_ret.ToString().Replace(",", ".") : "|" + item.perc_inss_ret.ToString().Replace(",", ".");
                }
                catch
                {
                }
                try
                {
                    strRelacaoVlrRetInss += string.IsNullOrEmpty(strRelacaoVlrRetInss) ? item.vlr_inss_ret.ToString().Replace(",", ".") : "|" + item.vlr_inss_ret.ToString().Replace(",", ".");
                }
                catch
                {
                }
                try
                {
                    // Empty or null text is replaced by the "##_##" marker so the item still takes
                    // a slot. The nested ternary writes the marker without a '|' for the first
                    // entry and with one afterwards.
                    strRelacaoDefeitoEncontrado += strRelacaoDefeitoEncontrado == string.Empty ? string.IsNullOrEmpty(item.defeito_encontrado) ? "##_##" : item.defeito_encontrado.ToString() : "|" + (string.IsNullOrEmpty(item.defeito_encontrado) ? "##_##" : item.defeito_encontrado.ToString());
                }
                catch
                {
                }
                try
                {
                    strRelacaoServicoExecutado += strRelacaoServicoExecutado == string.Empty ? string.IsNullOrEmpty(item.servico_executado) ? "##_##" : item.servico_executado.ToString() : "|" + (string.IsNullOrEmpty(item.servico_executado) ? "##_##" : item.servico_executado.ToString());
                }
                catch
                {
                }
                try
                {
                    // desc_servico is appended as is, so a null or empty description adds only the
                    // separator.
                    strRelacao_dsc_servicos += bPrimeiroDsc ? item.desc_servico : "|" + item.desc_servico;
                    bPrimeiroDsc = false;
                }
                catch
                {
                }
                try
                {
                    strRelacaoVlrDeducao += string.IsNullOrEmpty(strRelacaoVlrDeducao) ? item.vlr_deducao.ToString().Replace(",", ".") : "|" + item.vlr_deducao.ToString().Replace(",", ".");
                }
                catch
                {
                }

                List<OrdemItemServicosProdutos> lstProds;

                // A product belongs to this service when its item_ord_serv equals the service's
                // item number. When none match, the service adds nothing to strRelacaoProdutos.
                lstProds = lstItemProdutos.FindAll(f => f.item_ord_serv == item.item);

                if (lstProds.Count > 0)
                {
                    // Each product becomes one '|'-separated record: the service item number
                    // followed by eleven '#'-prefixed fields. The fields come in this order:
                    // invoice id, invoice item, seq_cod_produto, description, model, manufacturer,
                    // serial, total, btu, model 2, observation. A service with two products adds
                    // two records, so this string is counted per product, not per service.
                    foreach (OrdemItemServicosProdutos prod in lstProds)
                    {
                        if (strRelacaoProdutos != string.Empty)
                        {
                            strRelacaoProdutos += "|" + item.item;
                        }
                        else
                        {
                            strRelacaoProdutos = item.item.ToString();
                        }
                        try
                        {
                            // A missing value is written as "0" by throwing into the catch. For
                            // example, a product of service 3 with no invoice id and no invoice
                            // item starts "3#0#0#".
                            if (prod.fk_id_nf == null) throw new Exception("");
                            strRelacaoProdutos += "#" + prod.fk_id_nf;
                        }
                        catch
                        {
                            strRelacaoProdutos += "#0";
                        }
                        try
                        {
                            if (prod.fk_item_nf == null) throw new Exception("");
                            strRelacaoProdutos += "#" + prod.fk_item_nf;
                        }
                        catch
                        {
                            strRelacaoProdutos += "#0";
                        }
                        try
                        {
                            if (prod.fk_seq_cod_produto == null) throw new Exception("");
                            strRelacaoProdutos += "#" + prod.fk_seq_cod_produto;
                        }
                        catch
                        {
                            strRelacaoProdutos += "#0";
                        }
                        try
                        {
                            if (prod.desc_produto == null) throw new Exception("");
                            strRelacaoProdutos += "#" + prod.desc_produto;
                        }
                        catch
                        {
                            strRelacaoProdutos += "#0";
                        }
                        try
                        {
                            // Model, manufacturer and serial also treat an empty string as
                            // missing. Description, btu, model 2 and observation are written even
                            // when empty, leaving nothing between two '#'.
                            if (prod.modelo == null || prod.modelo == string.Empty) throw new Exception("");
                            strRelacaoProdutos += "#" + prod.modelo;
                        }
                        catch
                        {
                            strRelacaoProdutos += "#0";
                        }
                        try
                        {
                            if (prod.fabricante == null || prod.fabricante == string.Empty) throw new Exception("");
                            strRelacaoProdutos += "#" + prod.fabricante;
                        }
                        catch
                        {
                            strRelacaoProdutos += "#0";
                        }
                        try
                        {
                            if (prod.serie == null || prod.serie == string.Empty) throw new Exception("");
                            strRelacaoProdutos += "#" + prod.serie;
                        }
                        catch
                        {
                            strRelacaoProdutos += "#0";
                        }
                        try
                        {
                            if (prod.vlr_total == null) throw new Exception("");
                            // The total gets the same ',' to '.' replacement as the service
                            // values.
                            strRelacaoProdutos += "#" + prod.vlr_total.ToString().Replace(",", ".");
                        }
                        catch
                        {
                            strRelacaoProdutos += "#0";
                        }
                        try
                        {
                            if (prod.btu == null) throw new Exception("");
                            strRelacaoProdutos += "#" + prod.btu;
                        }
                        catch
                        {
                            strRelacaoProdutos += "#0";
                        }
                        try
                        {
                            if (prod.modelo_2 == null) throw new Exception("");
                            strRelacaoProdutos += "#" + prod.modelo_2;
                        }
                        catch
                        {
                            strRelacaoProdutos += "#0";
                        }
                        try
                        {
                            if (prod.observacao == null) throw new Exception("");
                            strRelacaoProdutos += "#" + prod.observacao;
                        }
                        catch
                        {
                            strRelacaoProdutos += "#0";
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Adds each service total and each product total and shows the sum in lblTotalOS with
        /// digit grouping and two decimals. For example, 1234.5 shows as 1,234.50 in a culture that
        /// groups with ',' and uses '.' for decimals.
        /// </summary>
        private void TotalizarOS()
        {
            double? dTotal = 0;

            string sTotal;

            foreach (OrdemItemServicos item in this.lstItemServicos)
            {
                try
                {
                    // dTotal is a nullable double, so one service with a null total makes it null,
                    // and it stays null through both loops.
                    dTotal = dTotal + item.total;
                }
                catch
                {
                }
            }

            foreach (OrdemItemServicosProdutos item in this.lstItemProdutos)
            {
                try
                {
                    // Products without a total are skipped so that they do not make the sum null.
                    if (item.vlr_total == null) continue;
                    dTotal = dTotal + item.vlr_total;
                }
                catch
                {
                }
            }

            try
            {
                // A null sum turns into an empty string, double.Parse then throws, and the catch
                // leaves the label showing its previous text.
                sTotal = dTotal.ToString();
                this.lblTotalOS.Text = double.Parse(sTotal).ToString("#,##0.00");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Resets the buttons to a base state, in which only Gerar Nota is visible, and then turns
        /// on the buttons allowed for the status code. The code is compared as text against the
        /// enum's integer value, so it must be the plain number with no padding or spaces.
        /// </summary>
        private void ExibeStatusOS(string sCodStatus)
        {
            this.btnAprovarOS.Visible = false;
            this.btnGerarNota.Visible = true;
            this.btnSalvar.Visible = false;

            this.btnAdicionar.Visible = false;
            this.btnAdicionar2.Visible = false;
            this.btnAdicionar3.Visible = false;
            this.btnAdicionar4.Visible = false;
            this.btnEnviarEmail.Visible = false;
            this.btnSplitImprimir.Visible = false;
            this.btnCancelarOS.Visible = false;

            if (sCodStatus == ((int)StatusOS.Aberto).ToString())
            {
                lblStatus.Text = "Aberto";
                lblStatus.ForeColor = Color.AliceBlue;
                this.btnSalvar.Visible = true;

                this.btnAdicionar.Visible = true;
                this.btnAdicionar2.Visible = true;
                this.btnAdicionar3.Visible = true;
                this.btnAdicionar4.Visible = true;
                // Send email, print and cancel appear for an open order only once txtNrOS holds a
                // number. While it is blank, Gerar Nota stays visible from the base state.
                if (this.txtNrOS.Text.Trim() != string.Empty)
                {
                    this.btnGerarNota.Visible = true;
                    this.btnEnviarEmail.Visible = true;
                    this.btnSplitImprimir.Visible = true;
                    this.btnCancelarOS.Visible = true;
                }
            }
            else if (sCodStatus == ((int)StatusOS.Aprovado).ToString())
            {
                lblStatus.Text = "Aprovado";
                lblStatus.ForeColor = Color.YellowGreen;
                this.btnGerarNota.Visible = false;
                this.btnEnviarEmail.Visible = true;
                this.btnSplitImprimir.Visible = true;
                // Approved, Nota_Gerada and Finalizado each disable the screen controls through
                // HabilitarObjetosTela(false); this method never re-enables them.
                this.HabilitarObjetosTela(false);

                this.btnCancelarOS.Visible = true;
            }
            else if (sCodStatus == ((int)StatusOS.Cancelado).ToString())
            {
                lblStatus.Text = "Cancelado";
                lblStatus.ForeColor = Color.DimGray;

                this.btnSalvar.Visible = false;
                this.btnCancelarOS.Visible = false;

                // For a cancelled order only Gerar Nota is shown, and the screen controls are not
                // disabled in this branch.
                this.btnGerarNota.Visible = true;
                this.btnAprovarOS.Visible = false;
            }
            else if (sCodStatus == ((int)StatusOS.Nota_Gerada).ToString())
            {
                lblStatus.Text = "Nota Fiscal Gerada";
                lblStatus.ForeColor = Color.Gold;
                this.btnEnviarEmail.Visible = true;
                this.btnSplitImprimir.Visible = true;
                this.HabilitarObjetosTela(false);

                this.btnCancelarOS.Visible = true;
                this.btnGerarNota.Visible = false;
            }
            else if (sCodStatus == ((int)StatusOS.Finalizado).ToString())
            {
                lblStatus.Text = "Finalizado";
                lblStatus.ForeColor = Color.GreenYellow;
                this.btnEnviarEmail.Visible = true;
                this.btnSplitImprimir.Visible = true;
                this.btnGerarNota.Visible = false;
                this.HabilitarObjetosTela(false);
            }
            else
            {
                // An unrecognised code clears the label but keeps the base state, where Gerar Nota
                // is visible.
                lblStatus.Text = string.Empty;
            }
        }

        /// <summary>
        /// Loads the products of service iItem into the product grid for editing. They are copied
        /// into a new lstAuxItemProdutos and removed from lstItemProdutos, so while the grid is
        /// being edited they exist only there. Any error is shown in a message box.
        /// </summary>
        private void EditarItensProduto(int iItem)
        {
            try
            {
                OrdemItemServicosProdutos item = new OrdemItemServicosProdutos();
                this.lstAuxItemProdutos = new List<OrdemItemServicosProdutos>();
                if (this.lstItemProdutos.Count > 0)
                {
                    this.lstAuxItemProdutos.AddRange(this.lstItemProdutos.FindAll(f => f.item_ord_serv == iItem));
                }
                // RemoveAll runs even when the FindAll above was skipped; on an empty list it
                // removes nothing.
                this.lstItemProdutos.RemoveAll(f => f.item_ord_serv == iItem);

                this.dgvProdutos.Rows.Clear();

                // Rows are added by hand below, which a DataGridView allows only when it has no
                // data source, so the binding is dropped first.
                dgvProdutos.DataSource = null;

                DataGridViewRow row;

                DataGridViewImageCell iCell;

                DataGridViewTextBoxCell tCell;

                // Cells are added in a fixed order that IncluirItensProduto reads back by index: 0
                // delete icon, 1 seq_cod_produto, 2 barcode, 3 product code, 4 description, 5
                // search icon, 6 total, 7 btu, 8 invoice id, 9 invoice item, 10 model, 11 model 2,
                // 12 manufacturer, 13 serial, 14 observation. Inserting a cell shifts every later
                // index in both methods.
                foreach (OrdemItemServicosProdutos item_ in this.lstAuxItemProdutos)
                {
                    row = new DataGridViewRow();

                    iCell = new DataGridViewImageCell();

                    iCell.Value = ResourceImages.Ico_Excluir;

                    row.Cells.AddRange(new DataGridViewCell[] {
                                    iCell
                    });

                    tCell = new DataGridViewTextBoxCell();

                    try
                    {
                        tCell.Value = item_.fk_seq_cod_produto;
                    }
                    catch
                    {
                    }

                    row.Cells.Add(tCell);

                    tCell = new DataGridViewTextBoxCell();
                    tCell.Value = item_.cod_barras;

                    row.Cells.Add(tCell);

                    tCell = new DataGridViewTextBoxCell();
                    tCell.Value = item_.cod_produto;

                    row.Cells.Add(tCell);

                    tCell = new DataGridViewTextBoxCell();
                    tCell.Value = item_.desc_produto;

                    row.Cells.Add(tCell);

                    iCell = new DataGridViewImageCell();
                    iCell.Value = ResourceImages.Ico_Pesquisar;

                    row.Cells.Add(iCell);

                    tCell = new DataGridViewTextBoxCell();
                    try
                    {
                        tCell.Value = item_.vlr_total;
                    }
                    catch
                    {
                    }

                    row.Cells.Add(tCell);

                    tCell = new DataGridViewTextBoxCell();
                    try
                    {
                        tCell.Value = item_.btu;
                    }
                    catch
                    {
                    }

                    row.Cells.Add(tCell);

                    tCell = new DataGridViewTextBoxCell();
                    tCell.Value = item_.fk_id_nf;

                    row.Cells.Add(tCell);

                    tCell = new DataGridViewTextBoxCell();
                    tCell.Value = item_.fk_item_nf;

                    row.Cells.Add(tCell);

                    tCell = new DataGridViewTextBoxCell();
                    tCell.Value = item_.modelo;

                    row.Cells.Add(tCell);
                    tCell = new DataGridViewTextBoxCell();
                    tCell.Value = item_.modelo_2;

                    row.Cells.Add(tCell);
                    tCell = new DataGridViewTextBoxCell();
                    tCell.Value = item_.fabricante;

                    row.Cells.Add(tCell);
                    tCell = new DataGridViewTextBoxCell();
                    tCell.Value = item_.serie;

                    row.Cells.Add(tCell); 
                    tCell = new DataGridViewTextBoxCell();
                    tCell.Value = item_.observacao;

                    row.Cells.Add(tCell);

                    this.dgvProdutos.Rows.Add(row);

                }
                Utilitario.Instance.FormatarControleParaValor(3, dgvProdutos, new string[] { "vlr_total" });

                // The grid is made editable so the loaded products can be changed before
                // IncluirItensProduto reads them back.
                this.dgvProdutos.ReadOnly = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao listar Produtos! Detalhe: " + ex.Message);
            }

        }

        /// <summary>
        /// Método responsável por excluir produto do objeto de controle.
        /// </summary>
        private void ExcluirItemProduto(int iPos)
        {
            try
            {
                // iPos is a position in lstAuxItemProdutos. An index out of range throws inside
                // the try, is swallowed, and the grid is still rebound below.
                this.lstAuxItemProdutos.RemoveAt(iPos);
            }
            catch
            {
            }

            dgvProdutos.AutoGenerateColumns = false;

            // Binding an empty list first and then resetting the binding source makes the grid
            // drop its old rows and rebuild them from the shortened list. AutoGenerateColumns
            // stays false so the grid keeps its existing columns instead of generating new ones.
            this.dgvProdutos.DataSource = new List<OrdemItemServicosProdutos>();

            this.bindSrc.DataSource = this.lstAuxItemProdutos;
            this.bindSrc.ResetBindings(false);
            dgvProdutos.AutoGenerateColumns = false;

            this.dgvProdutos.DataSource = this.bindSrc;
        }

        /// <summary>
        /// Empties the product grid by binding a new, empty lstAuxItemProdutos through
        /// bindSrcProdutos, using the same empty-list-then-reset sequence as ExcluirItemProduto.
        /// Products already copied into lstItemProdutos are not affected.
        /// </summary>
        private void LimparGridProdutos()
        {
            this.lstAuxItemProdutos = new List<OrdemItemServicosProdutos>();
            dgvProdutos.AutoGenerateColumns = false;

            this.dgvProdutos.DataSource = new List<OrdemItemServicosProdutos>();

            this.bindSrcProdutos.DataSource = this.lstAuxItemProdutos;
            this.bindSrcProdutos.ResetBindings(false);
            dgvProdutos.AutoGenerateColumns = false;

            this.dgvProdutos.DataSource = this.bindSrcProdutos;
        }

        /// <summary>
        /// Reads every grid row back into a product, appends it to lstItemProdutos and then clears
        /// the grid. Each field is parsed in its own try, so an empty or unparseable cell leaves
        /// that property at its default while the rest of the row is still read.
        /// </summary>
        private void IncluirItensProduto()
        {
            OrdemItemServicosProdutos item;

            foreach (DataGridViewRow row in this.dgvProdutos.Rows)
            {
                // Rows with no description in cell 4 are skipped, which also drops a blank entry
                // row whose cells are null.
                if (row.Cells[4].Value != null)//verifica se tem descricao
                {
                    item = new OrdemItemServicosProdutos();

                    // Products are tied to the service whose number equals the row count of
                    // dtgItens. With three rows they get item_ord_serv 3, whichever iItem
                    // EditarItensProduto loaded them from.
                    item.item_ord_serv = dtgItens.Rows.Count;
                    try
                    {
                        item.fk_seq_cod_produto = int.Parse(row.Cells[1].Value.ToString());
                    }
                    catch
                    {
                    }
                    try
                    {
                        item.cod_barras = row.Cells[2].Value.ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        item.cod_produto = row.Cells[3].Value.ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        item.desc_produto = row.Cells[4].Value.ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        item.fk_id_nf = int.Parse(row.Cells[8].Value.ToString());
                    }
                    catch
                    {
                    }

                    try
                    {
                        item.fk_item_nf = int.Parse(row.Cells[9].Value.ToString());
                    }
                    catch
                    {
                    }
                    try
                    {
                        item.modelo = row.Cells[10].Value.ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        item.modelo_2 = row.Cells[11].Value.ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        item.fabricante = row.Cells[12].Value.ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        item.serie = row.Cells[13].Value.ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        // The total is parsed with the current culture, so the cell text must use
                        // that culture's decimal separator or the total keeps its default.
                        item.vlr_total = double.Parse(row.Cells[6].Value.ToString());
                    }
                    catch
                    {
                    }

                    try
                    {
                        item.btu = row.Cells[7].Value.ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        // Observation is read by column name rather than by its index, 14.
                        item.observacao = row.Cells["observacao"].Value.ToString();
                    }
                    catch
                    {
                    }

                    lstItemProdutos.Add(item);
                }
            }
            this.LimparGridProdutos();
        }

        /// <summary>
        /// Closes the gap left when service number iItem is removed: every service and product
        /// number above iItem drops by one. With services 1 to 4 and iItem 2, service 3 becomes 2
        /// and 4 becomes 3, and their products follow. Entries equal to iItem are left alone, so
        /// they must already be gone or they would share number iItem with the former iItem+1.
        /// </summary>
        private void ReordenarListasItensProdutos(int iItem)
        {
            foreach (OrdemItemServicos item in this.lstItemServicos)
            {
                // A null item number compares false against iItem, so null numbers are never
                // changed.
                if (item.item > iItem && (item.item != null))
                {
                    item.item -= 1;
                }
            }
            foreach (OrdemItemServicosProdutos item in this.lstItemProdutos)
            {
                if (item.item_ord_serv > iItem && (item.item_ord_serv != null))
                {
                    item.item_ord_serv -= 1;
                }
            }
        }

        /// <summary>
        /// Puts the delete icon and the "Excluir" tooltip in the excluir_produto column of every
        /// grid row, including a blank entry row if the grid shows one.
        /// </summary>
        private void FormataColunaExcluirProdutos()
        {
            foreach (DataGridViewRow row in this.dgvProdutos.Rows)
            {
                this.dgvProdutos["excluir_produto", row.Index].Value = ResourceImages.Ico_Excluir;
                this.dgvProdutos["excluir_produto", row.Index].ToolTipText = "Excluir";
            }
        }

        /// <summary>
        /// Puts the search icon and the "Pesquisar" tooltip in the pesq_produto column of every
        /// grid row, in the same way as the delete column.
        /// </summary>
        private void FormataColunaPesquisarProdutos()
        {
            foreach (DataGridViewRow row in this.dgvProdutos.Rows)
            {
                this.dgvProdutos["pesq_produto", row.Index].Value = ResourceImages.Ico_Pesquisar;
                this.dgvProdutos["pesq_produto", row.Index].ToolTipText = "Pesquisar";
            }
        }

        #endregion
    }
}
