/*
 * Manages the item grid of a service pre-note form and the dialogs around it. Items live in
 * lstItemServicos and are shown in dtgItens. Editing a line is remove-then-re-add: EditarItemGrid
 * copies the line into the entry fields and, unless it is view-only, removes it. IncluirItemGrid
 * then builds a fresh item from those fields and appends it to the end of the list.
 * CarregarGridItens and PesquisarPreNotaServico load existing data by the number in txtNrPreNota.
 * GerarNota sends that number to the facade and reloads the pre-note when the reply is numeric.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.controller;
using DrasaZa.business;

namespace VendaBalcao {
    public partial class frmPreNotaServico : Form {
        /// <summary>
        /// Loads the saved items of the pre-note whose number is in txtNrPreNota for company
        /// _CodEmp. The fetched list replaces lstItemServicos and is bound straight to the grid,
        /// not through bindSrc.
        /// </summary>
        private void CarregarGridItens() {
            objItemPreNotaServ = new PreNotaItensServicos();
            objItemPreNotaServ.fk_cod_emp = _CodEmp;
            // An empty or non-numeric number shows the message and returns, leaving both the list
            // and the grid as they were.
            try {
                objItemPreNotaServ.fk_id_pre_nota_serv = int.Parse(txtNrPreNota.Text.Trim());
            } catch {
                MessageBox.Show("Não foi possível identificar o recibo de serviços a ser carregado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            lstItemServicos = PreNotaItensServicosFacade.Instance.ListPreNotaItensServicos(objItemPreNotaServ);
            dtgItens.AutoGenerateColumns = false;
            dtgItens.DataSource = lstItemServicos;
        }
        /// <summary>
        /// Nothing happens unless the user answers Yes. A bad pre-note number or an exception from
        /// the facade falls to the outer catch.
        /// </summary>
        private void GerarNota() {
            try {
                if (MessageBox.Show("Confirma geração da Nota Fiscal?", "Recibo de Serviço", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    objPreNotaServ = new PreNotaServicos();
                    objPreNotaServ.fk_cod_emp = _CodEmp;
                    objPreNotaServ.id = int.Parse(txtNrPreNota.Text.Trim());
                    objPreNotaServ.criado_por = _CodUsuario;

                    // The facade replies with a string. Only a reply that parses as an integer
                    // counts as success and triggers the reload.
                    string sRetorno = PreNotaServicosFacade.Instance.GerarNotaServicos(objPreNotaServ);

                    try {
                        // Parsing and re-printing drops leading zeros, so "00042" is shown as 42.
                        // A non-numeric reply makes int.Parse throw, which the inner catch reports
                        // as an error, and CarregarPreNotaServico is then skipped.
                        MessageBox.Show("Nota Gerada: " + (int.Parse(sRetorno).ToString()), "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        CarregarPreNotaServico();
                    } catch (Exception ex2) {
                        MessageBox.Show("Erro ao gerar nota fiscal! Detalhe do erro: " + ex2.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            } catch (Exception ex) {
                MessageBox.Show("Erro ao gerar nota fiscal! Detalhe: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Validates the entry fields, builds a new item from them, appends it to lstItemServicos,
        /// rebinds the grid, refreshes the totals and clears the fields. Any early return leaves
        /// the list unchanged.
        /// </summary>
        private void IncluirItemGrid() {
            try {
                // The deduction is checked only when one was typed. Prefixing "0" makes a blank
                // quantity or unit price count as 0. For example, quantity 2 × unit 50 gives 100,
                // so a deduction of 120 is rejected. A value such as "-5" becomes "0-5", which
                // fails to parse, so it and an unparsable quantity or price all end in the
                // "deductions invalid" message.
                if (!string.IsNullOrEmpty(txtVlrDeducao.Text)) {
                    try {
                        if ((Double.Parse("0" + txtVlrDeducao.Text) > Double.Parse("0" + txtQtdeItem.Text) * Double.Parse("0" + txtUnitarioItem.Text))) {
                            MessageBox.Show("O Valor das Deduções não pode ser maior que o Valor do Serviço!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtVlrDeducao.Focus();
                            return;
                        }
                    } catch {
                        MessageBox.Show("Valor das Deduções inválido!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtVlrDeducao.Focus();
                        return;
                    }
                }
                // Edit mode is cleared here, before the quantity and price checks below. If one of
                // those checks returns, the flag stays false.
                _edita = false;
                // CalcularImpostos runs only when the ISS value box is empty and the ISS percent
                // box is filled. A typed ISS value skips the call.
                if (string.IsNullOrEmpty(txtVlrISS.Text))
                    if(!string.IsNullOrEmpty(txtPercISS.Text))
                        CalcularImpostos();

                objItemPreNotaServ = new PreNotaItensServicos();
                
                // Created on first use so an item can be added before any pre-note has been
                // loaded.
                if (lstItemServicos == null) {
                    lstItemServicos = new List<PreNotaItensServicos>();
                }

                // The item is linked to a pre-note only when lstPreNotaServicos holds at least one
                // entry. Otherwise fk_id_pre_nota_serv keeps the new object's default.
                if (lstPreNotaServicos != null) {
                    if (lstPreNotaServicos.Count > 0) {
                        objItemPreNotaServ.fk_id_pre_nota_serv = int.Parse(lstPreNotaServicos[0].id.ToString());
                    }
                }
                // The item number comes from the rows currently shown. With two rows in the grid,
                // the new item gets number 3.
                objItemPreNotaServ.item = dtgItens.Rows.Count + 1;

                try {objItemPreNotaServ.cod_servico = txtCodServico.Text.Trim();} catch {}
                try {objItemPreNotaServ.desc_servico = txtDescServico.Text.Trim();} catch {}
                // If _IdServico fails to convert, fk_id_servico is left at its default without a
                // message.
                try { objItemPreNotaServ.fk_id_servico = int.Parse(_IdServico.ToString()); } catch { }
                // Quantity and unit price are the only numeric fields that block the add. A parse
                // failure shows a message, focuses the box and returns before anything is
                // appended.
                try { objItemPreNotaServ.qtde = Double.Parse(txtQtdeItem.Text.Trim());
                } catch {
                    MessageBox.Show("Quantidade do Serviço informada é inválida!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtQtdeItem.Focus();
                    return;
                }
                try { objItemPreNotaServ.unitario = Double.Parse(txtUnitarioItem.Text.Trim());
                } catch {
                    MessageBox.Show("Valor Unitário do Serviço informado é inválido!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtUnitarioItem.Focus();
                    return;
                }
                // The total is quantity times unit price only, for example 2.5 × 40 = 100. The
                // deduction is stored separately and not subtracted here.
                try { objItemPreNotaServ.total = objItemPreNotaServ.qtde * objItemPreNotaServ.unitario; } catch { }

                // For dates and tax fields, a blank or unparsable box silently leaves the property
                // at its default, so these never stop the add.
                try { objItemPreNotaServ.dt_orcamento = DateTime.Parse(txtDtOrcamento.Text); } catch { }
                try { objItemPreNotaServ.dt_garantia = DateTime.Parse(txtDtGarantia.Text); } catch { }
                try { objItemPreNotaServ.dt_garantia = DateTime.Parse(txtDtGarantia.Text); } catch { }
                try { objItemPreNotaServ.sit_tribut_cofins = txtSitTributCofins.Text.ToString(); } catch { }
                try { objItemPreNotaServ.sit_tribut_pis = txtSitTributPIS.Text.ToString(); } catch { }
                try { objItemPreNotaServ.perc_iss = Double.Parse(txtPercISS.Text.Trim()); } catch { }
                try { objItemPreNotaServ.vlr_iss = Double.Parse(txtVlrISS.Text.Trim()); } catch { }
                try { objItemPreNotaServ.perc_cofins = Double.Parse(txtPercCofins.Text.Trim()); } catch { }
                try { objItemPreNotaServ.vlr_cofins = Double.Parse(txtVlrCofins.Text.Trim()); } catch { }
                try { objItemPreNotaServ.perc_pis = Double.Parse(txtPercPIS.Text.Trim()); } catch { }
                try { objItemPreNotaServ.vlr_pis = Double.Parse(txtVlrPis.Text.Trim()); } catch { }
                try { objItemPreNotaServ.perc_pis_ret = Double.Parse(txtPercPISRet.Text.Trim()); } catch { }
                try { objItemPreNotaServ.vlr_pis_ret = Double.Parse(txtVlrPISRet.Text.Trim()); } catch { }
                try { objItemPreNotaServ.perc_cofins_ret = Double.Parse(txtPercCofinsRet.Text.Trim()); } catch { }
                try { objItemPreNotaServ.vlr_cofins_ret = Double.Parse(txtVlrCofinsRet.Text.Trim()); } catch { }
                try { objItemPreNotaServ.perc_csll_ret = Double.Parse(txtPercCSLLRet.Text.Trim()); } catch { }
                try { objItemPreNotaServ.vlr_csll_ret = Double.Parse(txtVlrCSLLRet.Text.Trim()); } catch { }
                try { objItemPreNotaServ.perc_irpj_ret = Double.Parse(txtPercIRPJRet.Text.Trim()); } catch { }
                try { objItemPreNotaServ.vlr_irpj_ret = Double.Parse(txtVlrIRPJRet.Text.Trim()); } catch { }
                try { objItemPreNotaServ.perc_iss_ret = Double.Parse(txtPercISSRet.Text.Trim()); } catch { }
                try { objItemPreNotaServ.vlr_iss_ret = Double.Parse(txtVlrISSRet.Text.Trim()); } catch { }
                try { objItemPreNotaServ.perc_inss_ret = Double.Parse(txtPercINSSRet.Text.Trim()); } catch { }
                try { objItemPreNotaServ.vlr_inss_ret = Double.Parse(txtVlrINSSRet.Text.Trim()); } catch { }

                // Blank text leaves these fields at the new object's default instead of storing an
                // empty string.
                if (txtDefeitoEncontrado.Text.Trim() != string.Empty) { objItemPreNotaServ.defeito_encontrado = txtDefeitoEncontrado.Text.Trim(); }
                if (txtServicoExecutado.Text.Trim() != string.Empty) { objItemPreNotaServ.servico_executado = txtServicoExecutado.Text.Trim(); }
                try { objItemPreNotaServ.vlr_deducao = Double.Parse(txtVlrDeducao.Text.Trim()); } catch { }
                try { objItemPreNotaServ.vlr_produtos = Double.Parse(txtVlrProdutos.Text.Trim()); } catch { }
                objItemPreNotaServ.fk_id_ord_serv = _IdOrdServ;
                objItemPreNotaServ.fk_item_ord_serv = _ItemOrdServ;

                // The grid is first pointed at an empty list to detach it from its previous
                // source. A List<T> raises no change notifications, so ResetBindings on bindSrc is
                // what makes the grid re-read the list and show the appended row.
                lstItemServicos.Add(objItemPreNotaServ);
                dtgItens.AutoGenerateColumns = false;
                dtgItens.DataSource = new List<OrdemItemServicos>(); 
                bindSrc.DataSource = lstItemServicos;
                bindSrc.ResetBindings(false);
                dtgItens.AutoGenerateColumns = false;
                dtgItens.DataSource = bindSrc;
                // Totals are recomputed and the entry fields cleared only after the item has been
                // appended.
                TotalizarItemPreNota();
                LimparItem();
            } catch (Exception ex) {
                MessageBox.Show("Erro ao incluir item! Detalhe: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Removes the line at iPos and rebinds the grid directly to the list. The item numbers of
        /// the remaining lines are not renumbered. An out-of-range iPos throws here, and the caller
        /// must handle it.
        /// </summary>
        private void ExcluirItemGrid(int iPos) {

            // The grid is detached before the list changes so it does not keep displaying the
            // removed row.
            dtgItens.DataSource = null;
            lstItemServicos.RemoveAt(iPos);
            dtgItens.AutoGenerateColumns = false;
            dtgItens.DataSource = lstItemServicos;
            TotalizarItemPreNota();
        }
        /// <summary>
        /// Copies the line at iPos into the entry fields and restores the service and service-order
        /// ids that IncluirItemGrid reads back. With bSomenteConsulta true the line stays in the
        /// list and adding is disabled. Otherwise the line is removed, so that adding it again
        /// replaces it.
        /// </summary>
        private void EditarItemGrid(int iPos, bool bSomenteConsulta) {
            try {
                // An out-of-range iPos throws on this first access and is reported by the catch
                // below, before any field is changed.
                _IdServico = lstItemServicos[iPos].fk_id_servico;
                txtDescServico.Text = lstItemServicos[iPos].desc_servico;
                txtCodServico.Text = lstItemServicos[iPos].cod_servico;

                _edita = true;
                _IdOrdServ = lstItemServicos[iPos].fk_id_ord_serv;
                _ItemOrdServ = lstItemServicos[iPos].fk_item_ord_serv;

                // Quantity is shown with three decimals and money values with two, for example 1.5
                // appears as "1.500" and 12 as "12.00".
                try { txtQtdeItem.Text = lstItemServicos[iPos].qtde.ToString("0.000"); } catch { }
                try { txtUnitarioItem.Text = lstItemServicos[iPos].unitario.ToString("0.00"); } catch { }
                try { txtVlrDeducao.Text = lstItemServicos[iPos].vlr_deducao.ToString("0.00"); } catch { }
                // DateTime.MinValue marks a date that was never filled in, and it is shown as an
                // empty box instead of a year-1 date.
                try { txtDtOrcamento.Text = (lstItemServicos[iPos].dt_orcamento == DateTime.MinValue) ? string.Empty : (DateTime.Parse(lstItemServicos[iPos].dt_orcamento.ToString()).ToShortDateString()); } catch { }
                try { txtDtGarantia.Text = (lstItemServicos[iPos].dt_garantia == DateTime.MinValue) ? string.Empty : (DateTime.Parse(lstItemServicos[iPos].dt_garantia.ToString()).ToShortDateString()); } catch { }
                try { txtSitTributCofins.Text = lstItemServicos[iPos].sit_tribut_cofins; } catch { }
                try { txtSitTributPIS.Text = lstItemServicos[iPos].sit_tribut_pis; } catch { }
                try { txtPercCofins.Text = lstItemServicos[iPos].perc_cofins.ToString("0.00"); } catch { }
                try { txtVlrCofins.Text = lstItemServicos[iPos].vlr_cofins.ToString("0.00"); } catch { }
                try { txtPercPIS.Text = lstItemServicos[iPos].perc_pis.ToString("0.00"); } catch { }
                try { txtVlrPis.Text = lstItemServicos[iPos].vlr_pis.ToString("0.00"); } catch { }
                try { txtPercISS.Text = lstItemServicos[iPos].perc_iss.ToString("0.00"); } catch { }
                try { txtVlrISS.Text = lstItemServicos[iPos].vlr_iss.ToString("0.00"); } catch { }
                try { txtPercPISRet.Text = lstItemServicos[iPos].perc_pis_ret.ToString("0.00"); } catch { }
                try { txtVlrPISRet.Text = lstItemServicos[iPos].vlr_pis_ret.ToString("0.00"); } catch { }
                try { txtPercCofinsRet.Text = lstItemServicos[iPos].perc_cofins_ret.ToString("0.00"); } catch { }
                try { txtVlrCofinsRet.Text = lstItemServicos[iPos].vlr_cofins_ret.ToString("0.00"); } catch { }
                try { txtPercCSLLRet.Text = lstItemServicos[iPos].perc_csll_ret.ToString("0.00"); } catch { }
                try { txtVlrCSLLRet.Text = lstItemServicos[iPos].vlr_csll_ret.ToString("0.00"); } catch { }
                try { txtPercIRPJRet.Text = lstItemServicos[iPos].perc_irpj_ret.ToString("0.00"); } catch { }
                try { txtVlrIRPJRet.Text = lstItemServicos[iPos].vlr_irpj_ret.ToString("0.00"); } catch { }
                try { txtPercINSSRet.Text = lstItemServicos[iPos].perc_inss_ret.ToString("0.00"); } catch { }
                try { txtVlrINSSRet.Text = lstItemServicos[iPos].vlr_inss_ret.ToString("0.00"); } catch { }
                try { txtPercISSRet.Text = lstItemServicos[iPos].perc_iss_ret.ToString("0.00"); } catch { }
                try { txtVlrISSRet.Text = lstItemServicos[iPos].vlr_iss_ret.ToString("0.00"); } catch { }
                // A null text field empties the box, so text from a line shown earlier does not
                // stay on screen.
                try { txtDefeitoEncontrado.Text = Convert.ToString(lstItemServicos[iPos].defeito_encontrado); } catch { }
                try { txtServicoExecutado.Text = Convert.ToString(lstItemServicos[iPos].servico_executado); } catch { }
                try { txtVlrProdutos.Text = lstItemServicos[iPos].vlr_produtos.ToString("0.00"); } catch { }
                // The add button is re-enabled on each call so that a previous view-only call does
                // not leave it disabled.
                btnAdicionarItem.Enabled = true;
                // In edit mode the line leaves the list now. If the user never re-adds it, the
                // line is gone from lstItemServicos.
                if (bSomenteConsulta) btnAdicionarItem.Enabled = false;
                else ExcluirItemGrid(iPos);
            } catch (Exception ex) {
                MessageBox.Show("Erro ao editar item! Detalhe: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// bCapa selects which code and description pair seeds the search dialog: the header
        /// ("Capa") boxes or the item boxes.
        /// </summary>
        private void PesquisarServico(bool bCapa) {
            try {
                string sCodigo;
                string sDescricao;
                if (bCapa) {
                    sCodigo = txtCodServCapa.Text.Trim();
                    sDescricao = txtDescServCapa.Text.Trim();
                }
                else {
                    sCodigo = txtCodServico.Text.Trim();
                    sDescricao = txtDescServico.Text.Trim();
                }

                frmServicosLista objLista = new frmServicosLista(_CodEmp, sCodigo, sDescricao);
                objLista.ShowDialog();

                // A null selection means the dialog closed without a choice, and then no field
                // changes.
                if (objLista._objServico != null) {
                    if(bCapa){
                        _IdServicoCapa = objLista._objServico.id;
                        txtCodServCapa.Text = objLista._objServico.cod_servico;
                        txtDescServCapa.Text = objLista._objServico.descricao;

                    }
                    // A header search also fills the item fields, including tax percentages from
                    // the chosen service, but only while the grid is empty. Once items exist, only
                    // the header boxes change. An item search always fills the item fields.
                    if ((bCapa && dtgItens.Rows.Count == 0) || !bCapa) { 
                        _IdServico = objLista._objServico.id;
                        txtCodServico.Text = objLista._objServico.cod_servico;
                        txtDescServico.Text = objLista._objServico.descricao;
                        try { txtSitTributCofins.Text = objLista._objServico.sit_tribut_cofins; } catch { }
                        try { txtSitTributPIS.Text = objLista._objServico.sit_tribut_pis; } catch { }
                        try { txtPercISS.Text = objLista._objServico.perc_iss.ToString("0.00"); } catch { }
                        try { txtPercCofins.Text = objLista._objServico.perc_cofins.ToString("0.00"); } catch { }
                        try { txtPercPIS.Text = objLista._objServico.perc_pis.ToString("0.00"); } catch { }
                        try { txtPercPISRet.Text = objLista._objServico.perc_pis_ret.ToString("0.00"); } catch { }
                        try { txtPercCofinsRet.Text = objLista._objServico.perc_cofins_ret.ToString("0.00"); } catch { }
                        try { txtPercCSLLRet.Text = objLista._objServico.perc_csll_ret.ToString("0.00"); } catch { }
                        try { txtPercIRPJRet.Text = objLista._objServico.perc_irpj_ret.ToString("0.00"); } catch { }
                        try { txtPercISSRet.Text = objLista._objServico.perc_iss_ret.ToString("0.00"); } catch { }
                        try { txtPercINSSRet.Text = objLista._objServico.perc_inss_ret.ToString("0.00"); } catch { }
                        // Focus moves to the quantity box that matches the search just made.
                        if(bCapa) txtQtdeCapa.Focus(); else txtQtdeItem.Focus();
                    }

                    
                }


            } catch (Exception ex) {
                MessageBox.Show("Erro ao pesquisar serviço! Detalhe: " + ex.Message, "Atenção...",
                   MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Opens the service registration form modally for this company and user. Nothing is read
        /// back from it afterwards.
        /// </summary>
        private void CadastroServico() {
            try {
                frmServico frm = new frmServico(_CodEmp, _CodUsuario);
                frm.ShowDialog();
            } catch (Exception ex) {
                MessageBox.Show("Erro ao acessar/incluir serviços! Detalhe: " + ex.Message, "Atenção...",
                   MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Lets the user pick a pre-note. When one is chosen, its number is written to txtNrPreNota
        /// before the chosen object is loaded, so methods that read that box use the new number.
        /// Any exception ends the lookup with no message.
        /// </summary>
        private void PesquisarPreNotaServico() {
            try {
                frmPreNotaServicoLista objLista = new frmPreNotaServicoLista(_CodEmp);
                objLista.ShowDialog();

                if (objLista._objPreNota != null) {
                    txtNrPreNota.Text = objLista._objPreNota.id.ToString();
                    CarregarPreNotaServico(objLista._objPreNota);
                }
            } catch {
            }
        }
    }
}
