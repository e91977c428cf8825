/*
 * Loads one service order into the form, keeps its service items in memory, and sends approval and
 * invoice-generation requests through the business facades. Shared state ties the methods
 * together: lstOrdServicos holds the loaded order at index 0, lstItemServicos holds the items
 * shown in dtgItens, and txtNrOS holds the order number that grid loading, approval and note
 * generation parse again. Editing an item works by removal and re-entry: EditarItemGrid copies an
 * item into the input boxes and removes it, and IncluirItemGrid builds a new item from those boxes
 * and appends it. Most conversions sit in empty catch blocks, so a bad value only leaves that
 * field unset, while a bad quantity or unit price stops the inclusion.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public partial class frmOrdemServico : Form
    {
        /// <summary>
        /// Fills the header controls from the given order and then loads its items. Any exception
        /// not swallowed by an inner catch, such as a null document number, ends in the outer
        /// message, leaving the controls filled up to that point.
        /// </summary>
        private void CarregarOS(OrdemServicos objOS)
        {
            try
            {

                // The list is replaced, not appended to, so index 0 is always the order just
                // passed in, and EnviarEmailOS later reads it from there.
                lstOrdServicos = new List<OrdemServicos>();
                lstOrdServicos.Add(objOS);

                if (lstOrdServicos.Count > 0)
                {
                    ExibeStatusOS(lstOrdServicos[0].status);
                    txtDTEmissao.Text = lstOrdServicos[0].dt_criacao.ToShortDateString();
                    _Status = lstOrdServicos[0].status;
                    txtCliente.Text = lstOrdServicos[0].nome_cliente;
                    _fk_cod_clie = lstOrdServicos[0].fk_cod_clie;
                    try { txtCliente.Text = lstOrdServicos[0].nome_cliente.ToString(); }
                    catch { }

                    // Only dots and dashes are stripped before counting, so "12.345.678/0001-90"
                    // becomes "12345678/000190" (15 characters, company mask) and "123.456.789-01"
                    // becomes "12345678901" (11 characters, individual mask). Any other length
                    // keeps whatever mask was already set.
                    if (lstOrdServicos[0].cpf_cnpj_clie.ToString().Replace(".", "").Replace("-", "").Length > 11)
                    {
                        txtCnpjCpf.Mask = "00,000,000/0000-00";
                    }
                    else if (lstOrdServicos[0].cpf_cnpj_clie.ToString().Replace(".", "").Replace("-", "").Length == 11)
                    {
                        txtCnpjCpf.Mask = "000,000,000-00";
                    }

                    // The mask is chosen before the text is assigned so that the digits are laid
                    // into the new pattern rather than the previous one.
                    txtCnpjCpf.Text = lstOrdServicos[0].cpf_cnpj_clie;
                    try
                    {
                        // Orders flagged "S" select the _ContraApresentacao entry instead of their
                        // stored payment code; a failed selection clears the combo rather than
                        // leaving the previous order's choice.
                        if (lstOrdServicos[0].contra_apresentacao != "S")
                        {
                            cboCondPagto.SelectedValue = lstOrdServicos[0].fk_cod_pgto.ToString();
                        }
                        else
                        {
                            cboCondPagto.SelectedValue = _ContraApresentacao;
                        }
                    }
                    catch { cboCondPagto.SelectedIndex = -1; }

                    try
                    {
                        cboBanco.SelectedValue = lstOrdServicos[0].fk_seq_banco;
                    }
                    catch { }

                    try
                    {
                        // Order matters here: the sub cost center combo is refilled from the cost
                        // center just selected, and only then can the stored sub cost center be
                        // found in it.
                        cboCentroCusto.SelectedValue = lstOrdServicos[0].fk_cod_cc;
                        Utilitario.Instance.CarregaComboBoxSubCentroCusto(cboSubCentroCusto, cboCentroCusto.SelectedValue);
                        cboSubCentroCusto.SelectedValue = lstOrdServicos[0].fk_sub_cod_cc;
                    }
                    catch { }

                    txtObservacoes.Text = lstOrdServicos[0].observacao;
                    try
                    {
                        // With a culture that groups with commas and uses a dot for decimals,
                        // 1234.5 shows as 1,234.50.
                        lblTotalOS.Text = lstOrdServicos[0].vlr_total.ToString("#,##0.00");
                    }
                    catch { }

                    // Only the exact value "S" checks the box; anything else, including null,
                    // leaves it unchecked.
                    chkDeduzirProdutos.Checked = (lstOrdServicos[0].deduzir_prod == "S" ? true : false);

                    // The item grid is loaded from the order number in txtNrOS, not from objOS, so
                    // callers must write the number there first, as PesquisarOrdemServico does.
                    CarregarGridOS();

                }
                else
                {
                    MessageBox.Show("Não foi possível carregar a Ordem de Serviço!");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar a Ordem de Serviço! Detalhe: " + ex.Message);
            }
        }

        /// <summary>
        /// Queries the service items and the product items of the order whose number is in txtNrOS,
        /// binding the services straight to dtgItens and keeping the products in lstItemProdutos.
        /// </summary>
        private void CarregarGridOS()
        {
            objItemOrdServ = new OrdemItemServicos();

            objItemOrdServ.fk_cod_emp = _CodEmp;
            try
            {
                // A blank or non-numeric order number stops here with a message, leaving the grid
                // and both lists as they were.
                objItemOrdServ.fk_id_ord_serv = int.Parse(txtNrOS.Text.Trim());
            }
            catch
            {
                MessageBox.Show("Não foi possível identificar a Ordem de serviço a ser carregada!");
                return;
            }
            lstItemServicos = OrdemItemServicosFacade.Instance.ListOrdemItemServicos(objItemOrdServ);
            dtgItens.AutoGenerateColumns = false;
            // The grid is bound to the list itself; later changes to lstItemServicos only appear
            // after the data source is reassigned.
            dtgItens.DataSource = lstItemServicos;

            try
            {
                // Product items are loaded quietly: if the query fails, lstItemProdutos keeps its
                // previous contents and no message is shown.
                objItemOsProdutos = new OrdemItemServicosProdutos();
                objItemOsProdutos.fk_cod_emp = _CodEmp;
                objItemOsProdutos.fk_id_ord_serv = int.Parse(txtNrOS.Text.Trim());

                lstItemProdutos = OrdemItemServicosProdutosFacade.Instance.ListOrdemItemServicosProdutos(objItemOsProdutos);
            }
            catch 
            {            
            }

        }

        /// <summary>
        /// After confirmation, asks the facade to generate the fiscal note for the order in
        /// txtNrOS, stamped with the current user, then shows the returned number and reloads the
        /// screen.
        /// </summary>
        private void GerarNota()
        {
            String nrNota = "";

            try
            {
                if (MessageBox.Show("Confirma geração da Nota Fiscal?", "Ordem de Serviço", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    objOrdServ = new OrdemServicos();

                    objOrdServ.fk_cod_emp = _CodEmp;
                    objOrdServ.id = int.Parse(txtNrOS.Text.Trim());
                    objOrdServ.criado_por = _CodUsuario;

                    nrNota = OrdemServicosFacade.Instance.GerarNotaOS(objOrdServ);

                    try
                    {
                        // The returned text is shown as an integer, so "000123" appears as 123. If
                        // it is not numeric, the inner catch reports the failure and the
                        // parameterless CarregarOS is not called.
                        MessageBox.Show("Nota Gerada: " + int.Parse(nrNota).ToString());
                        CarregarOS();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Erro ao gerar nota fiscal! Detalhe do erro: " + ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao aprovar a Ordem de Serviço! Detalhe: " + ex.Message);
            }
        }

        /// <summary>
        /// Sets the order status to the numeric value of StatusOS.Aprovado, written as text, then
        /// reloads the screen. When the facade returns false, a message is shown and nothing is
        /// reloaded.
        /// </summary>
        private void AprovarOS()
        {
            try
            {
                // Declining the confirmation leaves everything untouched; a non-numeric order
                // number throws on the parse below and reaches the outer catch.
                if (MessageBox.Show("Confirma aprovação da Ordem de Serviço?", "Ordem de Serviço", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    objOrdServ = new OrdemServicos();

                    objOrdServ.fk_cod_emp = _CodEmp;
                    objOrdServ.id = int.Parse(txtNrOS.Text.Trim());
                    objOrdServ.status = StatusOS.Aprovado.GetHashCode().ToString();

                    if (OrdemServicosFacade.Instance.AlterarStatusOS(objOrdServ))
                    {
                        CarregarOS();
                    }
                    else
                    {
                        MessageBox.Show("Erro ao aprovar a Ordem de Serviço!");
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao aprovar a Ordem de Serviço! Detalhe: " + ex.Message);
            }
        }

        private void EnviarEmailOS()
        {
            // Relies on an order having been loaded by CarregarOS; with lstOrdServicos null or
            // empty this line throws, and nothing here catches it. The client code is converted to
            // text and parsed back to an int for the dialog.
            frmOrdemServicosEnvioEmail frmEmail = new frmOrdemServicosEnvioEmail(lstOrdServicos[0], int.Parse(lstOrdServicos[0].fk_cod_clie.ToString()), _CodEmp);
            frmEmail.ShowDialog();
        }

        /// <summary>
        /// Validates the deduction, recalculates taxes, builds a new item from every input box,
        /// appends it to lstItemServicos and rebinds the grid, then adds its products, retotals the
        /// order and clears the inputs.
        /// </summary>
        private void IncluirItemGrid()
        {
            try
            {
                if (chkDeduzirProdutos.Checked && !String.IsNullOrEmpty(txtVlrDeducao.Text))
                {
                    try
                    {
                        // Prefixing "0" makes empty quantity or price boxes parse as 0 and leaves
                        // digits unchanged ("150" becomes "0150", still 150). Quantity 2 at 50
                        // gives a service value of 100, so a deduction of 120 is refused; a
                        // negative entry becomes "0-5", fails to parse and is reported as invalid.
                        if (double.Parse("0" + txtVlrDeducao.Text) > (double.Parse("0" + txtQtde.Text) * double.Parse("0" + txtUnitario.Text)))
                        {
                            MessageBox.Show("O Valor das Deduções não pode ser maior que o Valor do Serviço!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtVlrDeducao.Focus();
                            return;
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Valor das Deduções inválido!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtVlrDeducao.Focus();
                        return;
                    }
                }
                
                // Taxes are recalculated before the value boxes are read below, so the item stores
                // the amounts computed here. A blank ISS percentage skips the calculation and
                // keeps whatever the value boxes already hold.
                if (!String.IsNullOrEmpty(txtPercISS.Text)) CalcularImpostos();


                objItemOrdServ = new OrdemItemServicos();

                if (lstItemServicos == null)
                {
                    lstItemServicos = new List<OrdemItemServicos>();
                }
                // With no order loaded, fk_id_ord_serv stays at the new object's initial value.
                if (lstOrdServicos != null)
                {
                    if (lstOrdServicos.Count > 0)
                    {

                        objItemOrdServ.fk_id_ord_serv = int.Parse(lstOrdServicos[0].id.ToString());

                    }
                }
                // The item number follows the rows already in the grid, so with three rows the new
                // item is number 4.
                objItemOrdServ.item = dtgItens.Rows.Count + 1;
                try { objItemOrdServ.cod_servico = txtCodServico.Text.Trim(); }
                catch { }
                try { objItemOrdServ.desc_servico = txtDescServico.Text.Trim(); }
                catch { }
                try { objItemOrdServ.fk_id_servico = int.Parse(_IdServico.ToString()); }
                catch { }
                // Quantity and unit price are the only required numbers: a parse failure reports,
                // focuses the box and returns before anything is added to the list.
                try
                {
                    objItemOrdServ.qtde = double.Parse(txtQtde.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("Quantidade do Serviço informada é inválida!");
                    txtQtde.Focus();
                    return;
                }
                try
                {
                    objItemOrdServ.unitario = double.Parse(txtUnitario.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("Valor Unitário do Serviço informado é inválido!");
                    txtUnitario.Focus();
                    return;
                }
                // The total is quantity times unit price, so 2.5 at 40.00 gives 100.00; the
                // deduction is stored separately and not subtracted here.
                try { objItemOrdServ.total = (objItemOrdServ.qtde * objItemOrdServ.unitario); }
                catch { }
                // An unparseable date leaves the field at its initial value, which EditarItemGrid
                // shows as an empty box when it is DateTime.MinValue.
                try { objItemOrdServ.dt_orcamento = DateTime.Parse(txtDtOrcamento.Text); }
                catch { }
                try { objItemOrdServ.dt_garantia = DateTime.Parse(txtDtGarantia.Text); }
                catch { }
                try { objItemOrdServ.dt_garantia = DateTime.Parse(txtDtGarantia.Text); }
                catch { }
                // Tax situations and every percentage and value are optional; each failed
                // conversion leaves only that field unset and the item is still added.
                try { objItemOrdServ.sit_tribut_cofins = cboSitTributCofins.SelectedValue.ToString(); }
                catch { }
                try { objItemOrdServ.sit_tribut_pis = cboSitTributPis.SelectedValue.ToString(); }
                catch { }
                try { objItemOrdServ.perc_iss = double.Parse(txtPercISS.Text.Trim()); }
                catch { }
                try { objItemOrdServ.vlr_iss = double.Parse(txtVlrISS.Text.Trim()); }
                catch { }
                try { objItemOrdServ.perc_cofins = double.Parse(txtPercCofins.Text.Trim()); }
                catch { }
                try { objItemOrdServ.vlr_cofins = double.Parse(txtVlrCofins.Text.Trim()); }
                catch { }
                try { objItemOrdServ.perc_pis = double.Parse(txtPercPIS.Text.Trim()); }
                catch { }
                try { objItemOrdServ.vlr_pis = double.Parse(txtVlrPis.Text.Trim()); }
                catch { }
                try { objItemOrdServ.perc_pis_ret = double.Parse(txtPercPISRet.Text.Trim()); }
                catch { }
                try { objItemOrdServ.vlr_pis_ret = double.Parse(txtVlrPISRet.Text.Trim()); }
                catch { }
                try { objItemOrdServ.perc_cofins_ret = double.Parse(txtPercCofinsRet.Text.Trim()); }
                catch { }
                try { objItemOrdServ.vlr_cofins_ret = double.Parse(txtVlrCofinsRet.Text.Trim()); }
                catch { }

                try { objItemOrdServ.perc_csll_ret = double.Parse(txtPercCSLLRet.Text.Trim()); }
                catch { }
                try { objItemOrdServ.vlr_csll_ret = double.Parse(txtVlrCSLLRet.Text.Trim()); }
                catch { }
                try { objItemOrdServ.perc_irpj_ret = double.Parse(txtPercIRPJRet.Text.Trim()); }
                catch { }
                try { objItemOrdServ.vlr_irpj_ret = double.Parse(txtVlrIRPJRet.Text.Trim()); }
                catch { }
                try { objItemOrdServ.perc_iss_ret = double.Parse(txtPercISSRet.Text.Trim()); }
                catch { }
                try { objItemOrdServ.vlr_iss_ret = double.Parse(txtVlrISSRet.Text.Trim()); }
                catch { }
                try { objItemOrdServ.perc_inss_ret = double.Parse(txtPercINSSRet.Text.Trim()); }
                catch { }
                try { objItemOrdServ.vlr_inss_ret = double.Parse(txtVlrINSSRet.Text.Trim()); }
                catch { }
                // The "0" prefix turns an empty deduction box into 0 instead of a parse failure.
                try { objItemOrdServ.vlr_deducao = double.Parse("0" + txtVlrDeducao.Text.Trim()); }
                catch { }
                // Blank text leaves these fields unset; when such an item is edited, the ToString
                // call in EditarItemGrid then fails quietly and the box keeps its current text.
                if (txtDefeitoEncontrado.Text.Trim() != string.Empty)
                {
                    objItemOrdServ.defeito_encontrado = txtDefeitoEncontrado.Text.Trim();
                }

                if (txtServicoExecutado.Text.Trim() != string.Empty)
                {
                    objItemOrdServ.servico_executado = txtServicoExecutado.Text.Trim();
                }


                lstItemServicos.Add(objItemOrdServ);
                dtgItens.AutoGenerateColumns = false;
                // The grid is first pointed at an empty list and then bound through bindSrc with
                // ResetBindings, forcing it to redraw because a plain List raises no change events
                // when an item is added.
                dtgItens.DataSource = new List<OrdemItemServicos>();
                bindSrc.DataSource = lstItemServicos;
                bindSrc.ResetBindings(false);
                dtgItens.AutoGenerateColumns = false;
                dtgItens.DataSource = bindSrc;


                // Products are attached to the new item before the totals are recomputed, and the
                // inputs are cleared last because the earlier steps still read them.
                IncluirItensProduto();
                TotalizarOS();
                LimparItem();
                // The product grid stays locked until another service is picked or an item is
                // opened for editing, both of which enable it again.
                dgvProdutos.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao incluir item! Detalhe: " + ex.Message);
            }
        }

        /// <summary>
        /// Removes the item at the given zero-based position and retotals. Remaining items keep
        /// their item numbers, and a position outside the list throws without being caught here.
        /// </summary>
        private void ExcluirItemGrid(int iPos)
        {
            // The grid is detached before the list shrinks and then rebound to it directly, not
            // through bindSrc, so it shows the shorter list.
            dtgItens.DataSource = null;
            lstItemServicos.RemoveAt(iPos);
            dtgItens.AutoGenerateColumns = false;
            dtgItens.DataSource = lstItemServicos;
            TotalizarOS();
        }

        /// <summary>
        /// Copies the chosen item into the input boxes and removes it from the list, so saving the
        /// edit means including it again through IncluirItemGrid as a new item.
        /// </summary>
        private void EditarItemGrid(int iPos)
        {
            try
            {
                _IdServico = lstItemServicos[iPos].fk_id_servico;
                txtDescServico.Text = lstItemServicos[iPos].desc_servico;
                txtCodServico.Text = lstItemServicos[iPos].cod_servico;
                try
                {
                    // Quantities are shown with three decimals and money with two, so 1.5 becomes
                    // "1.500" and 40 becomes "40.00".
                    txtQtde.Text = lstItemServicos[iPos].qtde.ToString("0.000");
                }
                catch { }
                try
                {
                    txtUnitario.Text = lstItemServicos[iPos].unitario.ToString("0.00");
                }
                catch { }
                try
                {
                    // DateTime.MinValue stands for an unset date and is shown as an empty box;
                    // other dates are shown in short date form.
                    txtDtOrcamento.Text = (lstItemServicos[iPos].dt_orcamento == DateTime.MinValue) ? string.Empty : DateTime.Parse(lstItemServicos[iPos].dt_orcamento.ToString()).ToShortDateString();
                }
                catch { }
                try
                {
                    txtDtGarantia.Text = (lstItemServicos[iPos].dt_garantia == DateTime.MinValue) ? string.Empty : DateTime.Parse(lstItemServicos[iPos].dt_garantia.ToString()).ToShortDateString();
                }
                catch { }
                try
                {
                    cboSitTributCofins.SelectedValue = lstItemServicos[iPos].sit_tribut_cofins;
                }
                catch { }
                try
                {
                    cboSitTributPis.SelectedValue = lstItemServicos[iPos].sit_tribut_pis;
                }
                catch { }
                try
                {
                    txtPercCofins.Text = lstItemServicos[iPos].perc_cofins.ToString("0.00");
                }
                catch { }
                try
                {
                    txtVlrCofins.Text = lstItemServicos[iPos].vlr_cofins.ToString("0.00");
                }
                catch { }
                try
                {
                    txtPercPIS.Text = lstItemServicos[iPos].perc_pis.ToString("0.00");
                }
                catch { }
                try
                {
                    txtVlrPis.Text = lstItemServicos[iPos].vlr_pis.ToString("0.00");
                }
                catch { }
                try
                {
                    txtPercISS.Text = lstItemServicos[iPos].perc_iss.ToString("0.00");
                }
                catch { }
                try
                {
                    txtVlrISS.Text = lstItemServicos[iPos].vlr_iss.ToString("0.00");
                }
                catch { }
                try
                {
                    txtPercPISRet.Text = lstItemServicos[iPos].perc_pis_ret.ToString("0.00");
                }
                catch { }
                try
                {
                    txtVlrPISRet.Text = lstItemServicos[iPos].vlr_pis_ret.ToString("0.00");
                }
                catch { }
                try
                {
                    txtPercCofinsRet.Text = lstItemServicos[iPos].perc_cofins_ret.ToString("0.00");
                }
                catch { }
                try
                {
                    txtVlrCofinsRet.Text = lstItemServicos[iPos].vlr_cofins_ret.ToString("0.00");
                }
                catch { }
                try
                {
                    txtPercCSLLRet.Text = lstItemServicos[iPos].perc_csll_ret.ToString("0.00");
                }
                catch { }
                try
                {
                    txtVlrCSLLRet.Text = lstItemServicos[iPos].vlr_csll_ret.ToString("0.00");
                }
                catch { }
                try
                {
                    txtPercIRPJRet.Text = lstItemServicos[iPos].perc_irpj_ret.ToString("0.00");
                }
                catch { }
                try
                {
                    txtVlrIRPJRet.Text = lstItemServicos[iPos].vlr_irpj_ret.ToString("0.00");
                }
                catch { }
                try
                {
                    txtPercINSSRet.Text = lstItemServicos[iPos].perc_inss_ret.ToString("0.00");
                }
                catch { }
                try
                {
                    txtVlrINSSRet.Text = lstItemServicos[iPos].vlr_inss_ret.ToString("0.00");
                }
                catch { }
                try
                {
                    txtPercISSRet.Text = lstItemServicos[iPos].perc_iss_ret.ToString("0.00");
                }
                catch { }
                try
                {
                    txtVlrISSRet.Text = lstItemServicos[iPos].vlr_iss_ret.ToString("0.00");
                }
                catch { }
                try
                {
                    txtDefeitoEncontrado.Text = lstItemServicos[iPos].defeito_encontrado.ToString();
                }
                catch { }
                try
                {
                    txtServicoExecutado.Text = lstItemServicos[iPos].servico_executado.ToString();
                }
                catch { }
                try { txtVlrDeducao.Text = lstItemServicos[iPos].vlr_deducao.ToString("0.00"); }
                catch { }
                // The product helpers receive the one-based position (iPos 0 becomes 1), matching
                // item numbers that start at 1. Products are loaded for editing before the item is
                // removed, and the lists are reordered only after the removal.
                EditarItensProduto(iPos + 1);
                ExcluirItemGrid(iPos);
                ReordenarListasItensProdutos(iPos + 1);
                dgvProdutos.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao editar item! Detalhe: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens the service list filtered by the current code and description, and on a selection
        /// fills the service identity, tax situations and tax percentages. Cancelling the dialog
        /// leaves every box unchanged.
        /// </summary>
        private void PesquisarServico()
        {
            try
            {
                frmServicosLista frm = new frmServicosLista(_CodEmp, txtCodServico.Text.Trim(), txtDescServico.Text.Trim());
                frm.ShowDialog();

                // Only percentages are filled in here; the matching amounts are computed by
                // CalcularImpostos when the item is included.
                if (frm._objServico != null)
                {
                    _IdServico = frm._objServico.id;
                    txtCodServico.Text = frm._objServico.cod_servico;
                    txtDescServico.Text = frm._objServico.descricao;
                    dgvProdutos.Enabled = true;
                    try { cboSitTributCofins.SelectedValue = frm._objServico.sit_tribut_cofins; }
                    catch { }
                    try { cboSitTributPis.SelectedValue = frm._objServico.sit_tribut_pis; }
                    catch { }
                    try { txtPercISS.Text = frm._objServico.perc_iss.ToString("0.00"); }
                    catch { }
                    try { txtPercCofins.Text = frm._objServico.perc_cofins.ToString("0.00"); }
                    catch { }
                    try { txtPercPIS.Text = frm._objServico.perc_pis.ToString("0.00"); }
                    catch { }
                    try { txtPercPISRet.Text = frm._objServico.perc_pis_ret.ToString("0.00"); }
                    catch { }
                    try { txtPercCofinsRet.Text = frm._objServico.perc_cofins_ret.ToString("0.00"); }
                    catch { }
                    try { txtPercCSLLRet.Text = frm._objServico.perc_csll_ret.ToString("0.00"); }
                    catch { }
                    try { txtPercIRPJRet.Text = frm._objServico.perc_irpj_ret.ToString("0.00"); }
                    catch { }
                    try { txtPercISSRet.Text = frm._objServico.perc_iss_ret.ToString("0.00"); }
                    catch { }
                    try { txtPercINSSRet.Text = frm._objServico.perc_inss_ret.ToString("0.00"); }
                    catch { }
                    txtQtde.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar serviço! Detalhe: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens the service registration screen as a modal dialog; nothing on this form is
        /// refreshed when it closes.
        /// </summary>
        private void CadastroServico()
        {
            try
            {
                frmServico frm = new frmServico(_CodEmp, _CodUsuario);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao acessar/incluir serviços! Detalhe: " + ex.Message);
            }
        }

        /// <summary>
        /// Lets the user pick an order from the list dialog and loads it, writing its number into
        /// txtNrOS before CarregarOS because the item query reads it from there.
        /// </summary>
        private void PesquisarOrdemServico()
        {
            // Exceptions here end silently with no message, leaving the screen as it was; failures
            // inside CarregarOS are reported by its own handler.
            try
            {
                // pesquisa ordem de serviço
                frmOrdemServicoLista frm = new frmOrdemServicoLista(_CodEmp, _ModeloImpressao);
                frm.ShowDialog();

                if (frm._objOS != null)
                {
                    txtNrOS.Text = frm._objOS.id.ToString();
                    CarregarOS(frm._objOS);
                }
            }
            catch { }
        }
    }
}
