/*
 * Collects report filters and opens the financial report by document type with them. On load it
 * fills the cost-center combo, then the sub cost-center combo for the selected center, then builds
 * two three-level checkbox trees of document types, one for receita and one for despesa. The
 * handlers keep the two date pickers' checkboxes in step and make the Realizado and Previsto boxes
 * exclude each other. Clicking the button validates the filters, joins the Tags of checked tree
 * nodes with "|", and opens the report as an MDI child of this form's parent.
 */
using DrasaZa.business;
using DrasaZa.controller;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WinControls.ListView;

namespace VendaBalcao
{
    public partial class frmConsultaRelFinanceiroTipoDocumento : Form
    {
        /// <summary>
        /// Company code received by the constructor and passed unchanged to the report form.
        /// </summary>
        private int _CodEmp;

        public frmConsultaRelFinanceiroTipoDocumento(int iCodEmp)
        {
            InitializeComponent();
            this._CodEmp = iCodEmp;
        }

        private void frmConsultaRelFinanceiroTipoDocumento_Load(object sender, EventArgs e)
        {
            // The centro combo must be filled first, because the sub-centro list is loaded from
            // cboCentroCusto.SelectedValue. Building the trees comes last.
            Utilitario.Instance.CarregaComboBoxCentroCusto(cboCentroCusto);
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cboSubCentroCusto, cboCentroCusto.SelectedValue);
            CarregarReceitaDespesa();
        }

        private void cboCentroCusto_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads the sub-centro list on every change of centro, so an earlier sub-centro
            // choice is replaced.
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cboSubCentroCusto, cboCentroCusto.SelectedValue);
        }

        private void dtpPeriodoIni_ValueChanged(object sender, EventArgs e)
        {
            // Mirrors the start picker's checkbox onto the end picker, so a period is either fully
            // set or not set at all. The inequality test means the mirrored handler finds both
            // states equal and changes nothing more.
            if (dtpPeriodoFim.Checked != dtpPeriodoIni.Checked)
                dtpPeriodoFim.Checked = dtpPeriodoIni.Checked;
        }

        private void dtpPeriodoFim_ValueChanged(object sender, EventArgs e)
        {
            if (dtpPeriodoIni.Checked != dtpPeriodoFim.Checked)
                dtpPeriodoIni.Checked = dtpPeriodoFim.Checked;
        }

        /// <summary>
        /// Each validation failure is thrown as an Exception and caught at the end, which shows its
        /// message and opens no report.
        /// </summary>
        private void btnGerarRelatório_Click(object sender, EventArgs e)
        {
            try
            {
                string sCentroCusto = null;
                string sSubCentroCusto = null;
                DateTime? dPeriodoIni = null;
                DateTime? dPeriodoFim = null;
                string sDocumentos = null;
                string sLancamento = null;

                // Index 0 and -1 both leave the filter null. Only entries after the first are sent
                // as a centro code.
                if (cboCentroCusto.SelectedIndex > 0)
                    sCentroCusto = cboCentroCusto.SelectedValue.ToString();

                if (cboSubCentroCusto.SelectedIndex > 0)
                    sSubCentroCusto = cboSubCentroCusto.SelectedValue.ToString();

                // Only the start picker's checkbox is tested. The sync handlers keep the end
                // picker in the same state. When set, both values are sent, and a start later than
                // the end is rejected.
                if (dtpPeriodoIni.Checked)
                {
                    dPeriodoIni = dtpPeriodoIni.Value;
                    dPeriodoFim = dtpPeriodoFim.Value;

                    if (dPeriodoIni > dPeriodoFim)
                        throw new Exception("Período Inicial não pode ser maior do que o Período Fim");
                }

                // Nodes[0] is the RECEITA or DESPESA root built in CarregarReceitaDespesa. Checked
                // is nullable, and null (partly checked) passes this test. Only two roots that are
                // both fully unchecked are refused.
                if (tlvReceita.Nodes[0].Checked == false && tlvDespesa.Nodes[0].Checked == false)
                    throw new Exception("Nenhum Documento selecionado! Ao menos uma receita ou despesa deve ser selecionado");

                // Walks root, type and subtype levels, skipping roots that are fully unchecked.
                // Children are visited even when their parent is unchecked, so a checked subtype
                // under an unchecked type is still sent. A checked type and its checked subtypes
                // each add their own code.
                foreach (TreeListNode node in tlvReceita.Nodes)
                {
                    if (node.Checked == true || node.Checked == null)
                    {
                        if (node.Checked == true)
                        {
                            //Adiciono node de primeiro nivel
                            sDocumentos += !string.IsNullOrEmpty(sDocumentos) ? "|" : "";
                            sDocumentos += node.Tag.ToString();
                        }

                        foreach (TreeListNode nodeN1 in node.Nodes)
                        {
                            if (nodeN1.Checked == true)
                            {
                                sDocumentos += !string.IsNullOrEmpty(sDocumentos) ? "|" : "";
                                sDocumentos += nodeN1.Tag.ToString();
                            }

                            foreach (TreeListNode nodeN2 in nodeN1.Nodes)
                            {
                                if (nodeN2.Checked == true)
                                {
                                    sDocumentos += !string.IsNullOrEmpty(sDocumentos) ? "|" : "";
                                    sDocumentos += nodeN2.Tag.ToString();
                                }
                            }
                        }
                    }
                }

                // Same walk over the despesa tree, appending to the same string, so one list holds
                // codes of both kinds.
                foreach (TreeListNode node in tlvDespesa.Nodes)
                {
                    if (node.Checked == true || node.Checked == null)
                    {
                        if (node.Checked == true)
                        {
                            //Adiciono node de primeiro nivel
                            sDocumentos += !string.IsNullOrEmpty(sDocumentos) ? "|" : "";
                            sDocumentos += node.Tag.ToString();
                        }

                        foreach (TreeListNode nodeN1 in node.Nodes)
                        {
                            if (nodeN1.Checked == true)
                            {
                                sDocumentos += !string.IsNullOrEmpty(sDocumentos) ? "|" : "";
                                sDocumentos += nodeN1.Tag.ToString();
                            }

                            foreach (TreeListNode nodeN2 in nodeN1.Nodes)
                            {
                                if (nodeN2.Checked == true)
                                {
                                    sDocumentos += !string.IsNullOrEmpty(sDocumentos) ? "|" : "";
                                    sDocumentos += nodeN2.Tag.ToString();
                                }
                            }
                        }
                    }
                }

                // Realizado is tested first. If neither box is checked, sLancamento stays null and
                // is passed as null.
                if (chkRealizado.Checked)
                {
                    sLancamento = "R";
                }
                else if (chkPrevisto.Checked)
                {
                    sLancamento = "P";
                }

                // The report opens beside this form under the same MDI parent, and this query form
                // stays open.
                frmRelFinanceiroTipoDocumento frm = new frmRelFinanceiroTipoDocumento(_CodEmp, sCentroCusto, sSubCentroCusto, dPeriodoIni, dPeriodoFim, sDocumentos, sLancamento);
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void chkRealizado_CheckedChanged(object sender, EventArgs e)
        {
            // Checking one box clears the other. Unchecking does not check the other, so both may
            // end up off.
            if (((CheckBox)sender).Checked)
                chkPrevisto.Checked = false;
        }

        private void chkPrevisto_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
                chkRealizado.Checked = false;
        }

        /// <summary>
        /// Each half has its own try, so a failure loading receita still lets despesa load. The
        /// outer catch is a last guard. Every node starts checked. Level 1 comes from
        /// ListTipoDocumentoN1, filtered by receita_despesa. Level 2 comes from ListTipoDocumento,
        /// filtered by the parent's cod_tipo_doc.
        /// </summary>
        private void CarregarReceitaDespesa()
        {
            try
            {
                //Receita
                try
                {
                    TipoDocumento objWhere0 = new TipoDocumento();
                    // For an int, GetHashCode returns the value itself, so the filter is the
                    // enum's numeric value as text.
                    objWhere0.receita_despesa = ((int)TipoDocumento.ReceitaDespesa.Receita).GetHashCode().ToString();

                    List<TipoDocumento> lstTipoDocumentoReceita = Utilitario.Instance.ListTipoDocumentoN1(objWhere0);

                    // Clearing first makes the root added below be Nodes[0], which the button
                    // handler and the index paths below rely on.
                    tlvReceita.Nodes.Clear();
                    TreeListNode two = new TreeListNode("RECEITA");
                    two.Checked = true;
                    // An empty Tag marks the root as carrying no document code.
                    two.Tag = string.Empty;
                    two.BackColor = Color.YellowGreen;
                    two.ForeColor = Color.Blue;
                    two.Font = new Font(two.Font, FontStyle.Bold);
                    tlvReceita.Nodes.Add(two);

                    // i is the index of the level-1 node just added under the root, so
                    // Nodes[0].Nodes[i] is that same node when its subtypes are attached. It
                    // advances once per level-1 item, whether or not it has subtypes.
                    int i = 0;
                    foreach (TipoDocumento objItemReceita in lstTipoDocumentoReceita)
                    {
                        TipoDocumento itemReceita = objItemReceita;
                        TreeListNode three = new TreeListNode(itemReceita.dsc_tipo_doc);
                        three.Checked = true;
                        three.Tag = itemReceita.cod_tipo_doc.ToString();
                        three.ForeColor = Color.Blue;
                        this.tlvReceita.Nodes[0].Nodes.Add(three);

                        TipoDocumento objSubItemReceita = new TipoDocumento();
                        // Subtypes are looked up by their parent's code through fk_cod_tipo_doc,
                        // one query per level-1 item.
                        objSubItemReceita.fk_cod_tipo_doc = itemReceita.cod_tipo_doc;

                        List<TipoDocumento> lstSubItemReceita = TipoDocumentoFacade.Instance.ListTipoDocumento(objSubItemReceita);
                        if (lstSubItemReceita.Count > 0)
                        {
                            foreach (TipoDocumento objSubItemReceita2 in lstSubItemReceita)
                            {
                                TipoDocumento SubItemReceita = objSubItemReceita2;
                                three = new TreeListNode(SubItemReceita.dsc_tipo_doc);
                                three.Checked = true;
                                three.Tag = SubItemReceita.cod_tipo_doc.ToString();
                                this.tlvReceita.Nodes[0].Nodes[i].Nodes.Add(three);
                            }
                        }

                        i++;
                    }

                    // Expands every level so all checkboxes show, then turns on scrolling, which
                    // the layout set to off.
                    tlvReceita.ExpandAll();
                    tlvReceita.Scrollable = true;
                }
                catch (Exception ex)
                {
                    // The message carries the numeric receita code, to tell this failure from the
                    // despesa one.
                    MessageBox.Show("Erro ao pesquisar (" + ((int)TipoDocumento.ReceitaDespesa.Receita).GetHashCode().ToString() + ")..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                //Despesa
                try
                {
                    TipoDocumento objWhere0 = new TipoDocumento();
                    // Same build as receita, with the despesa code as filter and a Salmon root.
                    objWhere0.receita_despesa = ((int)TipoDocumento.ReceitaDespesa.Despesa).GetHashCode().ToString();

                    List<TipoDocumento> lstTipoDocumentoDespesa = Utilitario.Instance.ListTipoDocumentoN1(objWhere0);

                    tlvDespesa.Nodes.Clear();
                    TreeListNode two = new TreeListNode("DESPESA");
                    two.Checked = true;
                    two.Tag = string.Empty;
                    two.BackColor = Color.Salmon;
                    two.ForeColor = Color.Blue;
                    two.Font = new Font(two.Font, FontStyle.Bold);
                    tlvDespesa.Nodes.Add(two);

                    int i = 0;
                    foreach (TipoDocumento objItemDespesa in lstTipoDocumentoDespesa)
                    {
                        TipoDocumento itemDespesa = objItemDespesa;
                        TreeListNode three = new TreeListNode(itemDespesa.dsc_tipo_doc);
                        three.Checked = true;
                        three.Tag = itemDespesa.cod_tipo_doc.ToString();
                        three.ForeColor = Color.Blue;
                        this.tlvDespesa.Nodes[0].Nodes.Add(three);

                        TipoDocumento objSubItemDespesa = new TipoDocumento();
                        objSubItemDespesa.fk_cod_tipo_doc = itemDespesa.cod_tipo_doc;

                        List<TipoDocumento> lstSubItemDespesa = TipoDocumentoFacade.Instance.ListTipoDocumento(objSubItemDespesa);
                        if (lstSubItemDespesa.Count > 0)
                        {
                            foreach (TipoDocumento objSubItemDespesa2 in lstSubItemDespesa)
                            {
                                TipoDocumento SubItemDespesa = objSubItemDespesa2;
                                three = new TreeListNode(SubItemDespesa.dsc_tipo_doc);
                                three.Checked = true;
                                three.Tag = SubItemDespesa.cod_tipo_doc.ToString();
                                // i again points at the level-1 despesa node just added, as in the
                                // receita tree.
                                this.tlvDespesa.Nodes[0].Nodes[i].Nodes.Add(three);
                            }
                        }

                        i++;
                    }

                    // Expands and enables scrolling as for the receita tree.
                    tlvDespesa.ExpandAll();
                    tlvDespesa.Scrollable = true;
                }
                catch (Exception ex)
                {
                    // Reports the failure with the numeric despesa code. Any receita tree already
                    // built stays on screen.
                    MessageBox.Show("Erro ao pesquisar (" + ((int)TipoDocumento.ReceitaDespesa.Despesa).GetHashCode().ToString() + ")..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // Reached only by errors outside the two inner try blocks.
                MessageBox.Show("Erro ao carregar Documentos..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
