/*
 * Partial frmPedidoVendas code for the sales order and quote screen: it refills tax combos,
 * resolves ambiguous CFOP codes, posts or reverses kit stock movements, switches and recalculates
 * discounts, filters numeric keystrokes, prints report models and offers to make the printed one
 * the default, and edits and saves installment (duplicata) rows. Most handlers share form state:
 * _CodEmp and _CodUsuario identify company and user, txtDocumento holds the order number and must
 * parse as an int, lstEmp[0] supplies the company flags, and lstPV[0] the loaded order. Data goes
 * from the controls to facade singletons and back into the controls.
 */
using DrasaZa.business;
using DrasaZa.controller;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace VendaBalcao
{
    public partial class frmPedidoVendas : Form
    {
        /// <summary>
        /// Reloads cboEnqIPI with the framing codes for the chosen IPI situation and enables it
        /// only when at least one exists. With no selection SelectedValue is null, ToString throws,
        /// and the empty catch leaves cboEnqIPI as it was.
        /// </summary>
        void cboSitTributIPI_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                List<EnquadramentoIPI> lst = new List<EnquadramentoIPI>();
                EnquadramentoIPI enq = new EnquadramentoIPI();

                enq.st_ipi = cboSitTributIPI.SelectedValue.ToString();
                lst = EnquadramentoIPIFacade.Instance.ListaEnqIPI(enq);
                cboEnqIPI.DisplayMember = "descricao_completa";
                cboEnqIPI.ValueMember = "cod_enq";
                cboEnqIPI.DataSource = lst;
                if (lst.Count > 0) { cboEnqIPI.Enabled = true; }
                else { cboEnqIPI.Enabled = false; }
            }
            catch
            { }
        }
        /// <summary>
        /// Resolves a typed CFOP that matches more than one row in dsCFOP by letting the user pick
        /// one in frmListaCfopNcm. With zero or one match, or an empty box, nothing changes. The
        /// filter puts the trimmed text straight into the expression, so it is compared as a
        /// number, e.g. "5102" gives "cod_cfop=5102".
        /// </summary>
        void ListaCFOP()
        {
            if (!string.IsNullOrEmpty(txtCFOP.Text.Trim()))
            {
                if (dsCFOP.Tables[0].Rows.Count > 0)
                {
                    DataRow[] result = dsCFOP.Tables[0].Select("cod_cfop=" + txtCFOP.Text.Trim());

                    if (result.Count() > 1)
                    {
                        frmListaCfopNcm cfopFrm = new frmListaCfopNcm(_CodEmp, txtCFOP.Text.Trim(), this.txtUF_Cli.Text.Trim());
                        cfopFrm.ShowDialog();

                        // The combo text takes the form "code - reference - description" when the
                        // picker returned a reference, otherwise "code - description".
                        if (!string.IsNullOrEmpty(cfopFrm._Referencia))
                        {
                            this.txtCFOP.Text = cfopFrm._CFOP;
                            this.cboCfop.Text = cfopFrm._CFOP + " - " + cfopFrm._Referencia + " - " + cfopFrm._Descricao;
                        }
                        else if (!string.IsNullOrEmpty(cfopFrm._CFOP))
                        {
                            this.txtCFOP.Text = cfopFrm._CFOP;
                            this.cboCfop.Text = cfopFrm._CFOP + " - " + cfopFrm._Descricao;
                        }

                        // Runs the combo's change handler with null arguments whether or not
                        // anything was picked, so its logic acts on the current CFOP text.
                        cboCfop_SelectedIndexChanged(null, null);
                    }
                }
            }
        }
        /// <summary>
        /// Offers the automatic kit stock posting for this order only when the company both shows
        /// kit posting ("S") and has gera_contas_receber set to "P", in any case.
        /// </summary>
        void EfetuarLancKit()
        {
            if (lstEmp[0].exibe_lanc_kit == "S" && lstEmp[0].gera_contas_receber.ToUpper() == "P")
            {
                if (MessageBox.Show("Deseja efetuar o lançamento automático no estoque de kits para venda? ", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    frmLancamentoKitAut frm = new frmLancamentoKitAut(_CodEmp, _CodUsuario, _codPed, null);
                    frm.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Posts a kit movement of type "E" for the order in txtDocumento under the same company
        /// flags as EfetuarLancKit. A row narrows it to one item through its sequence and item
        /// number; with a null row those fields stay unset. A txtDocumento that is not an int, or a
        /// missing cell value, lands in the catch and is shown as a save error.
        /// </summary>
        void EstornarLancKit(DataGridViewRow row)
        {
            try
            {
                if (lstEmp[0].exibe_lanc_kit == "S" && lstEmp[0].gera_contas_receber.ToUpper() == "P")
                {
                    ProdutoComposicao prod = new ProdutoComposicao();
                    prod.fk_cod_emp = _CodEmp;
                    prod.tp_movimento = "E";
                    prod.fk_cod_pedido = int.Parse(this.txtDocumento.Text);
                    prod.criado_por = _CodUsuario;

                    if (row != null)
                    {
                        prod.relacao_seq_produto = row.Cells["fk_seq_cod_produto"].Value.ToString();
                        prod.relacao_item_produto = row.Cells["item_pedido"].Value.ToString();
                    }

                    string cod = ProdutoComposicaoFacade.Instance.SalvarKitProdutoAut(prod);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao salvar..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Switches the discount entry mode: index 0 shows the percent box with a "%" caption,
        /// index 1 the amount box with "R$". Every box is cleared first, so a switch never carries
        /// an old discount over, and any other index, such as -1, leaves all hidden.
        /// </summary>
        void cboDesconto_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblDescontoCaption.Visible = false;
            txtDescontoPerc.Visible = false;
            txtDescontoValor.Visible = false;
            txtDescontoPerc.Text = string.Empty;
            txtDescontoValor.Text = string.Empty;
            txtDescontoItem.Text = string.Empty;

            lblDescontoCaption.Text = string.Empty;
            if (cboDesconto.SelectedIndex == 0)
            {
                lblDescontoCaption.Visible = true;
                lblDescontoCaption.Text = "%";
                txtDescontoItem.Text = string.Empty;
                txtDescontoPerc.Visible = true;
                txtDescontoPerc.Text = string.Empty;
            }
            else if (cboDesconto.SelectedIndex == 1)
            {
                lblDescontoCaption.Visible = true;
                lblDescontoCaption.Text = "R$";
                txtDescontoItem.Text = string.Empty;
                txtDescontoValor.Visible = true;
                txtDescontoValor.Text = string.Empty;
            }
        }

        /// <summary>
        /// Each key release in quantity, unit price or either discount box reruns CalcularDesconto,
        /// so the totals follow every keystroke.
        /// </summary>
        void txtQtde_KeyUp(object sender, KeyEventArgs e)
        {
            CalcularDesconto();
        }

        void txtUnitario_KeyUp(object sender, KeyEventArgs e)
        {
            CalcularDesconto();
        }

        void txtDescontoValor_KeyUp(object sender, KeyEventArgs e)
        {
            CalcularDesconto();
        }

        void txtDescontoPerc_KeyUp(object sender, KeyEventArgs e)
        {
            CalcularDesconto();
        }

        void txtDescontoValor_KeyPress(object sender, KeyPressEventArgs e)
        {
            // && binds tighter than ||, so a key is blocked when it is neither digit, control key
            // nor comma, or when it is a comma and the box already has one. Typing "12,5" works; a
            // second "," or a letter is dropped. Pasted text is not filtered.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && (e.KeyChar != ',') || (e.KeyChar == ',' && (sender as TextBox).Text.IndexOf(',') > -1);
        }
        /// <summary>
        /// Resets every ICMS, ICMS ST, IPI, PIS and COFINS field: combos go to index -1 (no
        /// selection) and text boxes to empty.
        /// </summary>
        void LimparTributos()
        {
            cboSitTributICMS.SelectedIndex = -1;
            txtBaseICMS.Text = string.Empty;
            txtp_icms.Text = string.Empty;
            txtvlrICMS.Text = string.Empty;
            txtBaseICMSST.Text = string.Empty;
            txtICMSST.Text = string.Empty;
            txtVlrICMSSt.Text = string.Empty;
            txtRedICMS.Text = string.Empty;
            txtIVA.Text = string.Empty;
            txtPercRedST.Text = string.Empty;
            txtVlrPauta.Text = string.Empty;
            cboSitTributIPI.SelectedIndex = -1;
            txtBaseIPI.Text = string.Empty;
            txtp_ipi.Text = string.Empty;
            txtVlrIPI.Text = string.Empty;
            cboEnqIPI.SelectedIndex = -1;
            cboSitTributPis.SelectedIndex = -1;
            txtBasePIS.Text = string.Empty;
            txtPercPIS.Text = string.Empty;
            txtAliqReaisPIS.Text = string.Empty;
            txtVlrPis.Text = string.Empty;
            cboSitTributCofins.SelectedIndex = -1;
            txtBaseCofins.Text = string.Empty;
            txtPercCofins.Text = string.Empty;
            txtAliqReaisCofins.Text = string.Empty;
            txtVlrCofins.Text = string.Empty;
        }
        /// <summary>
        /// Prints the order in txtDocumento as model 11 (shipping order) in a modal window, then
        /// offers to make it the company's default report model.
        /// </summary>
        void ExpedicaoDoPedido_Click(object sender, EventArgs e)
        {
            frmRelPedidoVendas frmRel = new frmRelPedidoVendas(
                this._CodEmp, _CasasDecimais, int.Parse(this.txtDocumento.Text.Trim()),
                null, null, null, false, this._Tela,
                Empresa.TipoRelPedidoVendas.Modelo_11_OrdemExpedicao, this._CodUsuario);

            frmRel.ShowDialog();

            try
            {
                //Salvar Modelo Padrão
                Empresa emp = new Empresa();
                emp.cod_emp = this._CodEmp;
                List<Empresa> lstEmp = EmpresaFacade.Instance.ListEmpresa(emp);

                int? modelo = lstEmp[0].tipo_rel_pedido_vendas;

                // The question is asked only when the stored model differs from model 11 or none
                // is stored. Any failure in this block, including an empty company list, is
                // swallowed.
                if (modelo != (Empresa.TipoRelPedidoVendas.Modelo_11_OrdemExpedicao).GetHashCode() || modelo == null)
                    if (MessageBox.Show("Deseja tornar este modelo de relatório, como o modelo padrão para os relatórios de vendas?", "",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        SalvarImprimirContextMenuStrip(Empresa.TipoRelPedidoVendas.Modelo_11_OrdemExpedicao, lstEmp);
            }
            catch { }
        }

        protected virtual void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && (e.KeyChar != ',') || (e.KeyChar == ',' && (sender as TextBox).Text.IndexOf(',') > -1);
        }

        /// <summary>
        /// Saves edited payment type and due date for each installment row back to its stored
        /// receivable. EndEdit first commits the cell still being typed in, which would otherwise
        /// be left out.
        /// </summary>
        private void btnSalvarDuplicatas_Click(object sender, EventArgs e)
        {
            try
            {
                dtgDuplicatas.EndEdit();
                foreach (DataGridViewRow row in dtgDuplicatas.Rows)
                {
                    if (row.IsNewRow) continue;
                    ContasReceber contas = new ContasReceber();
                    contas.fk_cod_emp = _CodEmp;
                    contas.fk_cod_pedido = lstPV[0].cod_pedido;
                    contas.numr_dupl = row.Cells["numr_dupl"].Value.ToString();
                    // The record is looked up by installment number and, when present, its code; a
                    // row with no stored match is skipped.
                    if (row.Cells["cod_dupl"].Value != null) contas.cod_dupl = int.Parse(row.Cells["cod_dupl"].Value.ToString());

                    List<ContasReceber> lstCR = ContasReceberFacade.Instance.ListContasReceber(contas);
                    if (lstCR.Count == 0) continue;

                    // Only the stored record is saved, so fields other than payment type and due
                    // date keep their database values.
                    contas = lstCR[0];
                    int? fk_id_tipo_pagto = null;
                    // An empty payment type cell stores null, while an empty due date cell keeps
                    // the stored date.
                    if (row.Cells["fk_id_tipo_pagto"].Value != null && !string.IsNullOrEmpty(row.Cells["fk_id_tipo_pagto"].Value.ToString()))
                        fk_id_tipo_pagto = int.Parse(row.Cells["fk_id_tipo_pagto"].Value.ToString());

                    DateTime? dt_vencto = contas.data_vencimento;
                    if (row.Cells["dt_vencto"].Value != null && !string.IsNullOrEmpty(row.Cells["dt_vencto"].Value.ToString()))
                        dt_vencto = DateTime.Parse(row.Cells["dt_vencto"].Value.ToString());

                    contas.fk_id_tipo_pagto = fk_id_tipo_pagto;
                    contas.data_vencimento = dt_vencto;

                    // Empty cost center codes are sent as null rather than as empty strings.
                    if (String.IsNullOrEmpty(contas.fk_cod_cc)) contas.fk_cod_cc = null;
                    if (String.IsNullOrEmpty(contas.fk_sub_cod_cc)) contas.fk_sub_cod_cc = null;

                    ContasReceberFacade.Instance.SalvarContasReceber(contas);
                }

                // An exception stops the loop, so rows before the failing one stay saved and later
                // ones do not. The grid is reloaded either way.
                MessageBox.Show("Duplicatas alteradas com sucesso!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch
            {
                MessageBox.Show("Erro ao alterar as duplicatas", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            CarregarDuplicatas(lstPV[0].cod_pedido);
        }

        /// <summary>
        /// Same print-then-offer-default flow as ExpedicaoDoPedido_Click, for model 12 (standard
        /// with stub).
        /// </summary>
        void modelo12_Click(object sender, EventArgs e)
        {
            frmRelPedidoVendas frmRel = new frmRelPedidoVendas(
                this._CodEmp, _CasasDecimais, int.Parse(this.txtDocumento.Text.Trim()),
                null, null, null, false, this._Tela,
                Empresa.TipoRelPedidoVendas.Modelo_12_Padrao_ComCanhoto, this._CodUsuario);

            frmRel.ShowDialog();

            try
            {
                //Salvar Modelo Padrão
                Empresa emp = new Empresa();
                emp.cod_emp = this._CodEmp;
                List<Empresa> lstEmp = EmpresaFacade.Instance.ListEmpresa(emp);

                int? modelo = lstEmp[0].tipo_rel_pedido_vendas;

                if (modelo != (Empresa.TipoRelPedidoVendas.Modelo_12_Padrao_ComCanhoto).GetHashCode() || modelo == null)
                    if (MessageBox.Show("Deseja tornar este modelo de relatório, como o modelo padrão para os relatórios de vendas?", "",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        SalvarImprimirContextMenuStrip(Empresa.TipoRelPedidoVendas.Modelo_12_Padrao_ComCanhoto, lstEmp);
            }
            catch { }
        }

        /// <summary>
        /// Copies the freight responsibility of the company's most recent order, or most recent
        /// quote when the screen is not in order mode, into cboRespFrete. An empty value leaves the
        /// combo as it is, and errors such as a missing column are ignored.
        /// </summary>
        void CarregarInformacoes_UltimoPedido()
        {
            DataSet ds = new DataSet();

            if (this._Tela == ConfigTelaFrmPedidoVendas.PedidoVendas)
            {
                ds = PedidoVendasFacade.Instance.ObterUltimoPedidoVendas(_CodEmp);
            }
            else
            {
                ds = Orcamento_Vendas_Facade.Instance.ObterUltimoOrcamentoVendas(_CodEmp);
            }

            string resp_frete = "0";

            if (ds.Tables[0].Rows.Count > 0)
            {
                try
                {
                    if (!String.IsNullOrEmpty(ds.Tables[0].Rows[0]["resp_frete"].ToString()))
                    {
                        resp_frete = ds.Tables[0].Rows[0]["resp_frete"].ToString();
                        cboRespFrete.SelectedValue = resp_frete;
                    }
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Same print-then-offer-default flow, for model 13 (standard with stub, without company
        /// data).
        /// </summary>
        void modeloCanhotoSemDadosEmp_Click(object sender, EventArgs e)
        {
            frmRelPedidoVendas frmRel = new frmRelPedidoVendas(
                this._CodEmp, _CasasDecimais, int.Parse(this.txtDocumento.Text.Trim()),
                null, null, null, false, this._Tela,
                Empresa.TipoRelPedidoVendas.Modelo_13_Padrao_ComCanhoto_Sem_Dados_Emp, this._CodUsuario);

            frmRel.ShowDialog();

            try
            {
                //Salvar Modelo Padrão
                Empresa emp = new Empresa();
                emp.cod_emp = this._CodEmp;
                List<Empresa> lstEmp = EmpresaFacade.Instance.ListEmpresa(emp);

                int? modelo = lstEmp[0].tipo_rel_pedido_vendas;

                if (modelo != (Empresa.TipoRelPedidoVendas.Modelo_13_Padrao_ComCanhoto_Sem_Dados_Emp).GetHashCode() || modelo == null)
                    if (MessageBox.Show("Deseja tornar este modelo de relatório, como o modelo padrão para os relatórios de vendas?", "",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        SalvarImprimirContextMenuStrip(Empresa.TipoRelPedidoVendas.Modelo_13_Padrao_ComCanhoto_Sem_Dados_Emp, lstEmp);
            }
            catch { }
        }

        /// <summary>
        /// When the customer has no default payment form (_fk_forma_pagto_clie is 0) and a payment
        /// type above 0 is chosen in the first row, offers to copy it to every installment.
        /// </summary>
        private void dtgDuplicatas_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewComboBoxCell cbo;

            if (dtgDuplicatas.Columns.Contains("fk_id_tipo_pagto"))
            {
                if (e.ColumnIndex == dtgDuplicatas.Columns["fk_id_tipo_pagto"].Index && e.RowIndex >= 0)
                {
                    if (_fk_forma_pagto_clie == 0)
                    {
                        // Rows.Count includes any new-row placeholder, which the copy loop skips.
                        // Copies into other rows raise this event again, but for rows other than
                        // 0, so the question is not repeated.
                        if (dtgDuplicatas.Rows.Count > 1 && e.RowIndex == 0)
                        {
                            cbo = (DataGridViewComboBoxCell)dtgDuplicatas.Rows[e.RowIndex].Cells["fk_id_tipo_pagto"];

                            if(cbo.Value != null && int.Parse(cbo.Value.ToString()) > 0)
                            {
                                DialogResult result = MessageBox.Show("Deseja replicar essa forma de pagamento para todas as parcelas?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (result == DialogResult.Yes)
                                {
                                    object valorPrimeiraLinha = cbo.Value;

                                    foreach (DataGridViewRow row in dtgDuplicatas.Rows)
                                    {
                                        if (!row.IsNewRow) // Ignorar a linha de novo registro
                                        {
                                            row.Cells["fk_id_tipo_pagto"].Value = valorPrimeiraLinha;
                                        }
                                    }

                                    dtgDuplicatas.Refresh();
                                }
                            }
                        }
                    }
                }
            }

            if (dtgDuplicatas.Columns.Contains("fk_id_tipo_pagto"))
            {
                // After any change, the grid is repainted when the cell at position 7 of the
                // changed row holds a value.
                cbo = (DataGridViewComboBoxCell)dtgDuplicatas.Rows[e.RowIndex].Cells[7];

                if(cbo.Value != null)
                {

                    dtgDuplicatas.Invalidate();
                }
            }
        }

        /// <summary>
        /// A combo cell edit is otherwise committed only when the cell loses focus. Committing at
        /// once raises CellValueChanged as soon as a payment type is chosen.
        /// </summary>
        private void dtgDuplicatas_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dtgDuplicatas.IsCurrentCellDirty)
            {
                dtgDuplicatas.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }


        /// <summary>
        /// Frees the designer components container when disposing, then lets Form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
