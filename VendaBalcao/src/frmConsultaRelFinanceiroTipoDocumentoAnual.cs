/*
 * Collects filters for an annual financial report by document type and opens the report window
 * with them. On load it fills the cost-center and sub-cost-center combos, the company and bank
 * lists, and two checkbox trees of document types, one for revenue and one for expense, each three
 * levels deep. Changing the cost center reloads the sub-cost-center combo. Clicking the generate
 * button turns the chosen year, combos, trees, lists and check boxes into strings and flags and
 * passes them to frmRelFinanceiroTipoDocumentoAnual, shown under the same MDI parent. The analytic
 * and synthetic boxes clear each other, so at most one of them is checked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using WinControls.ListView;

namespace VendaBalcao
{
    public partial class frmConsultaRelFinanceiroTipoDocumentoAnual : Form
    {
        /// <summary>
        /// Company code received at construction; this form only forwards it, unchanged, as the
        /// first argument of the report window.
        /// </summary>
        private int _CodEmp;
        public frmConsultaRelFinanceiroTipoDocumentoAnual(int iCodEmp)
        {
            InitializeComponent();
            this._CodEmp = iCodEmp;
            // The CheckedChanged handler is already wired by InitializeComponent, so this also
            // clears chkSintetico and the form opens in analytic mode.
            chkAnalitico.Checked = true;
        }

        /// <summary>
        /// The cost-center combo is filled before the sub-cost-center combo because the sub list is
        /// filtered by the center's SelectedValue.
        /// </summary>
        private void frmConsultaRelFinanceiroTipoDocumentoAnual_Load(object sender, EventArgs e)
        {
            Utilitario.Instance.CarregaComboBoxCentroCusto(cboCentroCusto);
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cboSubCentroCusto, cboCentroCusto.SelectedValue);
            CarregarReceitaDespesa();
            Utilitario.Instance.CarregarListViewEmpresa(lsvEmpresa, null);
            Utilitario.Instance.CarregarListViewBanco(lsvBanco, null);
        }

        /// <summary>
        /// Keeps the sub-cost-center choices in step with the selected cost center.
        /// </summary>
        private void cboCentroCusto_SelectedIndexChanged(object sender, EventArgs e)
        {
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cboSubCentroCusto, cboCentroCusto.SelectedValue);
        }

        private void dtpPeriodoIni_ValueChanged(object sender, EventArgs e)
        {

        }

        private void dtpPeriodoFim_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Any exception while building the arguments, including the no-document check, is caught
        /// below, shown in a message box, and the report window is not opened.
        /// </summary>
        private void btnGerarRelatório_Click(object sender, EventArgs e)
        {            
            try
            {
                String v_CodCCB = null, v_CodSubCCB = null, v_arrayTipoDoc = null, v_flagDocumento = null,
                       v_arrayBanco = null, v_AnaliticoSintetico = null, v_arrayEmpresa = null, v_flagTitAbertoSemBanco = null;
                DateTime? v_DataInicial = null, v_DataFinal = null;
                String v_EmpresaMarcadas = null, v_BancoMarcados = null, v_Filtros = null;

                // Index 0 is treated as no filter, as is -1 when nothing is selected; only a later
                // entry passes its value, otherwise the code stays null.
                if (cboCentroCusto.SelectedIndex > 0)
                    v_CodCCB = cboCentroCusto.SelectedValue.ToString();
                if (cboSubCentroCusto.SelectedIndex > 0)
                    v_CodSubCCB = cboSubCentroCusto.SelectedValue.ToString();

                // Only the year of the picker is used (it shows "yyyy"), so the period is always a
                // whole year, e.g. 2023 gives 01/01/2023 to 31/12/2023; DateTime.Parse reads these
                // day-first strings with the current culture's date order.
                v_DataInicial = DateTime.Parse("01/01/" + dtpPeriodoFim.Value.Year.ToString());
                v_DataFinal = DateTime.Parse("31/12/" + dtpPeriodoFim.Value.Year.ToString());
                                
                //tlvReceitaDespesa
                if (!tlvReceita.Nodes[0].Checked == true && !tlvDespesa.Nodes[0].Checked == true)
                    throw new Exception("Nenhum Documento selecionado! Ao menos uma receita ou despesa deve ser selecionado");
                                
                // Checked is nullable here, and the guard above throws only when both roots are
                // false, so a null root passes. A root that is true or null has its groups and
                // subgroups visited; a false root skips all its children, whichever of them are
                // checked. Example: groups 5 and 7 checked, 7 with checked child 12, gives
                // "5|7|12".
                foreach (TreeListNode _ItemMaster in tlvReceita.Nodes)
                {
                    if (_ItemMaster.Checked == true || _ItemMaster.Checked == null)
                    {
                        if (_ItemMaster.Checked == true)
                        {
                            // A pipe is added only when the string already holds something; the
                            // root's Tag is String.Empty, so a checked root adds nothing and the
                            // first real code starts without a leading pipe.
                            v_arrayTipoDoc += !string.IsNullOrEmpty(v_arrayTipoDoc) ? "|" : "";
                            v_arrayTipoDoc += _ItemMaster.Tag.ToString();
                        }
                        foreach (TreeListNode _ItemGrupo in _ItemMaster.Nodes)
                        {
                            if (_ItemGrupo.Checked == true)
                            {
                                v_arrayTipoDoc += !string.IsNullOrEmpty(v_arrayTipoDoc) ? "|" : "";
                                v_arrayTipoDoc += _ItemGrupo.Tag.ToString();
                            }
                            foreach (TreeListNode _ItemSub1 in _ItemGrupo.Nodes)
                            {
                                if (_ItemSub1.Checked == true)
                                {
                                    v_arrayTipoDoc += !string.IsNullOrEmpty(v_arrayTipoDoc) ? "|" : "";
                                    v_arrayTipoDoc += _ItemSub1.Tag.ToString();
                                }
                            }
                        }
                    }
                }

                // Expense codes are appended to the same string after the revenue codes, with the
                // same three-level walk and the same rule for a false root.
                foreach (TreeListNode _ItemMaster in tlvDespesa.Nodes)
                {
                    if (_ItemMaster.Checked == true || _ItemMaster.Checked == null)
                    {
                        if (_ItemMaster.Checked == true)
                        {
                            v_arrayTipoDoc += !string.IsNullOrEmpty(v_arrayTipoDoc) ? "|" : "";
                            v_arrayTipoDoc += _ItemMaster.Tag.ToString();
                        }
                        foreach (TreeListNode _ItemGrupo in _ItemMaster.Nodes)
                        {
                            if (_ItemGrupo.Checked == true)
                            {
                                v_arrayTipoDoc += !string.IsNullOrEmpty(v_arrayTipoDoc) ? "|" : "";
                                v_arrayTipoDoc += _ItemGrupo.Tag.ToString();
                            }
                            foreach (TreeListNode _ItemSub1 in _ItemGrupo.Nodes)
                            {
                                if (_ItemSub1.Checked == true)
                                {
                                    v_arrayTipoDoc += !string.IsNullOrEmpty(v_arrayTipoDoc) ? "|" : "";
                                    v_arrayTipoDoc += _ItemSub1.Tag.ToString();
                                }
                            }
                        }
                    }
                }

                // Bancos
                foreach (ListViewItem item in lsvBanco.CheckedItems)
                {
                    // Name feeds the code list joined by "," and Text the display list joined by
                    // ", ": checked items named "1" and "3" with texts "A" and "C" give "1,3" and
                    // "A, C"; with none checked both stay null.
                    if (!string.IsNullOrEmpty(v_arrayBanco))
                    {
                        v_arrayBanco += ",";
                        v_BancoMarcados += ", ";
                    }
                    v_arrayBanco += item.Name;
                    v_BancoMarcados += item.Text;
                }                

                //Empresa
                foreach (ListViewItem item in lsvEmpresa.CheckedItems)
                {
                    // Same building of a code list and a display list as for banks, here from the
                    // checked companies.
                    if (!string.IsNullOrEmpty(v_arrayEmpresa))
                    {
                        v_arrayEmpresa += ",";
                        v_EmpresaMarcadas += ", ";
                    }
                    v_arrayEmpresa += item.Name;
                    v_EmpresaMarcadas += item.Text;                    
                }                

                switch (cboFiltro.SelectedIndex)
                {
                    case 1:
                        v_flagDocumento = "B";
                        break;
                    case 2:
                        v_flagDocumento = "P";
                        break;
                    default:
                        v_flagDocumento = null;
                        break;
                }

                // "S" is also sent when neither box is checked, since unchecking one box never
                // checks the other.
                if (chkAnalitico.Checked)
                    v_AnaliticoSintetico = "A";
                else
                    v_AnaliticoSintetico = "S";

                // "S" or "N" depending on whether open titles not tied to a bank are included.
                if (chkAbertosSemBanco.Checked)
                    v_flagTitAbertoSemBanco = "S";
                else
                    v_flagTitAbertoSemBanco = "N";

                // The report window gets this form's MdiParent and is shown non-modally, so this
                // filter form stays open for another run.
                new frmRelFinanceiroTipoDocumentoAnual(_CodEmp, v_CodCCB, v_CodSubCCB, v_DataInicial, v_DataFinal,
                                                    v_arrayTipoDoc, v_flagDocumento, v_AnaliticoSintetico, v_arrayEmpresa,
                                                    v_arrayBanco, v_flagTitAbertoSemBanco, v_EmpresaMarcadas, v_BancoMarcados){ MdiParent = this.MdiParent }.Show();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each tree is built in its own try block, so a failure loading revenue types still lets
        /// the expense tree load, and each shows its own message.
        /// </summary>
        private void CarregarReceitaDespesa()
        {
            try
            {
                //Receita                
                try
                {
                    TipoDocumento _TipoDocumentoTmp = new TipoDocumento();
                    // Int32.GetHashCode returns the value itself, so the filter is the enum's
                    // numeric value as a string.
                    _TipoDocumentoTmp.receita_despesa = ((Int32)TipoDocumento.ReceitaDespesa.Receita).GetHashCode().ToString();
                    // The tree is cleared only after this query returns, so if the query throws
                    // the previous nodes remain.
                    List<TipoDocumento> _ListTipoDocumento = Utilitario.Instance.ListTipoDocumentoN1(_TipoDocumentoTmp);
                    tlvReceita.Nodes.Clear();

                    //N1
                    TreeListNode _node = new TreeListNode("RECEITA");
                    // The root is checked with an empty Tag, so it marks the whole branch as
                    // selected without adding a code of its own.
                    _node.Checked = true;
                    _node.Tag = String.Empty;
                    _node.BackColor = Color.YellowGreen;
                    _node.ForeColor = Color.Blue;
                    _node.Font = new Font(_node.Font, FontStyle.Bold);
                    tlvReceita.Nodes.Add(_node);

                    // i follows the position of the group node just added under the root, so
                    // Nodes[0].Nodes[i] below is that group; this holds because groups are the
                    // only children added to the root, in list order.
                    Int32 i = 0;

                    foreach (TipoDocumento item in _ListTipoDocumento)
                    {
                        TipoDocumento _itemtmp = item;
                        //N2
                        _node = new TreeListNode(_itemtmp.dsc_tipo_doc);
                        _node.Checked = true;
                        // The Tag stores cod_tipo_doc as text; the button handler reads it back to
                        // build the pipe-separated code list.
                        _node.Tag = _itemtmp.cod_tipo_doc.ToString();
                        _node.ForeColor = Color.Blue;
                        tlvReceita.Nodes[0].Nodes.Add(_node);                        

                        TipoDocumento _TipoDocumentoTmp2 = new TipoDocumento();
                        _TipoDocumentoTmp2.fk_cod_tipo_doc = _itemtmp.cod_tipo_doc;
                        // Children are fetched by setting fk_cod_tipo_doc to the group's code, one
                        // query per group; an empty result leaves the group without children.
                        List<TipoDocumento> _ListTipoDocumento2 = TipoDocumentoFacade.Instance.ListTipoDocumento(_TipoDocumentoTmp2);

                        if (_ListTipoDocumento2.Count > 0)
                        {
                            foreach (TipoDocumento itemn2 in _ListTipoDocumento2)
                            {
                                TipoDocumento _itemn2tmp = itemn2;
                                _node = new TreeListNode(_itemn2tmp.dsc_tipo_doc);
                                _node.Checked = true;
                                _node.Tag = _itemn2tmp.cod_tipo_doc.ToString();
                                tlvReceita.Nodes[0].Nodes[i].Nodes.Add(_node);                                    
                            }
                        }

                        i++;
                    }

                    // Scrollable is false in the designer and turned on only after the nodes are
                    // in place.
                    tlvReceita.ExpandAll();
                    tlvReceita.Scrollable = true;
                }
                catch (Exception exReceita)
                {
                    // The message includes the numeric revenue value used as the filter.
                    MessageBox.Show("Erro ao pesquisar (" + ((Int32)TipoDocumento.ReceitaDespesa.Receita).GetHashCode().ToString() + ")..." + exReceita.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                //Despesa
                try
                {
                    TipoDocumento _TipoDocumentoTmp = new TipoDocumento();
                    // Same three-level build as the revenue tree, filtered by the expense value of
                    // the enum.
                    _TipoDocumentoTmp.receita_despesa = ((Int32)TipoDocumento.ReceitaDespesa.Despesa).GetHashCode().ToString();
                    List<TipoDocumento> _ListTipoDocumento = Utilitario.Instance.ListTipoDocumentoN1(_TipoDocumentoTmp);
                    tlvDespesa.Nodes.Clear();

                    //N1
                    TreeListNode _node = new TreeListNode("DESPESA");
                    _node.Checked = true;
                    _node.Tag = String.Empty;
                    // The expense root is colored Salmon, against YellowGreen for revenue,
                    // otherwise set up the same way.
                    _node.BackColor = Color.Salmon;
                    _node.ForeColor = Color.Blue;
                    _node.Font = new Font(_node.Font, FontStyle.Bold);
                    tlvDespesa.Nodes.Add(_node);

                    // Index of the current group under the expense root, used the same way as in
                    // the revenue tree.
                    Int32 i = 0;

                    foreach (TipoDocumento item in _ListTipoDocumento)
                    {
                        TipoDocumento _itemtmp = item;
                        //N2
                        _node = new TreeListNode(_itemtmp.dsc_tipo_doc);
                        _node.Checked = true;
                        _node.Tag = _itemtmp.cod_tipo_doc.ToString();
                        _node.ForeColor = Color.Blue;
                        tlvDespesa.Nodes[0].Nodes.Add(_node);                        

                        TipoDocumento _TipoDocumentoTmp2 = new TipoDocumento();
                        _TipoDocumentoTmp2.fk_cod_tipo_doc = _itemtmp.cod_tipo_doc;
                        List<TipoDocumento> _ListTipoDocumento2 = TipoDocumentoFacade.Instance.ListTipoDocumento(_TipoDocumentoTmp2);

                        if (_ListTipoDocumento2.Count > 0)
                        {
                            foreach (TipoDocumento itemn2 in _ListTipoDocumento2)
                            {
                                TipoDocumento _itemn2tmp = itemn2;
                                _node = new TreeListNode(_itemn2tmp.dsc_tipo_doc);
                                _node.Checked = true;
                                _node.Tag = _itemn2tmp.cod_tipo_doc.ToString();
                                tlvDespesa.Nodes[0].Nodes[i].Nodes.Add(_node);                                
                            }
                        }

                        i++;
                    }

                    tlvDespesa.ExpandAll();
                    tlvDespesa.Scrollable = true;
                }
                catch (Exception exReceita)
                {
                    // The message includes the numeric expense value used as the filter.
                    MessageBox.Show("Erro ao pesquisar (" + ((Int32)TipoDocumento.ReceitaDespesa.Despesa).GetHashCode().ToString() + ")..." + exReceita.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            catch (Exception ex)
            {
                // Catches what the inner blocks do not, such as a failure while showing one of
                // their messages.
                MessageBox.Show("Erro ao carregar Documentos..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checking analytic clears synthetic; unchecking it changes nothing, so both boxes can end
        /// up unchecked.
        /// </summary>
        private void chkAnalitico_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAnalitico.Checked)
                chkSintetico.Checked = false;
        }

        /// <summary>
        /// Mirror of the analytic handler: checking synthetic clears analytic.
        /// </summary>
        private void chkSintetico_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSintetico.Checked)
                chkAnalitico.Checked = false;
        }
    }
}
