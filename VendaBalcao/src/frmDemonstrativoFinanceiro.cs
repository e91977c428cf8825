/*
 * Shows a financial plan's budgeted and realized amounts as a tree with twelve month columns, and
 * passes the same filters to a report form. Picking a plan through the lookup clears the screen,
 * stores the plan code, sets the period pickers' bounds from the plan's months and the user's
 * daily entries, fills the plan name and reveals the buttons and tree. Consultar then fetches rows
 * for the start month, document type and cost-center filters. It groups them by receita_despesa,
 * N1 type and N2 type, adds a computed Saldo root, and draws four sub-columns per month. The plan
 * and document-type codes are kept in nullable fields that these handlers share.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WinControls.ListView;
using DrasaZa.controller;
using DrasaZa.business;
using System.Linq;

namespace VendaBalcao
{
    public partial class frmDemonstrativoFinanceiro : Form
    {
        #region [ Atributos ]

        /// <summary>
        /// Company code. It is passed to every facade query and child form opened here.
        /// </summary>
        private int _CodEmp;
        /// <summary>
        /// Login. It is used only as the criado_por filter when the daily entries are read to widen
        /// the period bounds.
        /// </summary>
        private string _Login;

        /// <summary>
        /// Null until a plan is chosen in btnPesqPlanFinanc_Click. LimparTela resets it, and
        /// HabilitarCampos shows the print, expand and detail buttons only while it is set.
        /// </summary>
        private Int32? _cod_plan_fin = null;
        /// <summary>
        /// Document-type filter sent with each query. It becomes null again when the type lookup
        /// closes without a choice.
        /// </summary>
        private Int32? _cod_tipo_docto = null;

        #endregion

        #region Construtor

        /// <summary>
        /// The cost-center combo is filled right after InitializeComponent, because that is where
        /// the combo and its SelectedIndexChanged wiring are created.
        /// </summary>
        public frmDemonstrativoFinanceiro(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;

            Utilitario.Instance.CarregaComboBoxCentroCusto(cmbCentroCusto);
        }

        #endregion

        private void frmDemonstrativoFinanceiro_Load(object sender, EventArgs e)
        {
           
           
        }

        /// <summary>
        /// Builds the same filter object as CarregarItens, adds the cost-center, sub cost-center
        /// and type names, and hands it to the report form. The button is visible only after a plan
        /// is picked, so the int.Parse of the plan code has a value to parse.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                DemonstrativoFinanceiro objVO = new DemonstrativoFinanceiro(_CodEmp, _cod_plan_fin, "S");
                // The picker text holds only month and year (format MMM/yyyy), so the parsed start
                // is the first day of that month. Only the start is sent; the end picker is not
                // read here.
                objVO.periodo_ini = DateTime.Parse(dtpPeriodoIni.Text);
                objVO.fk_cod_tipo_doc = _cod_tipo_docto;
                objVO.fk_cod_cc = (cmbCentroCusto.SelectedValue != null ? cmbCentroCusto.SelectedValue.ToString() : null);
                objVO.fk_sub_cod_cc = (cmbSubCentroCusto.SelectedValue != null ? cmbSubCentroCusto.SelectedValue.ToString() : null);
                // The names are taken only when the matching combo has a selected value; otherwise
                // an empty string goes to the report.
                objVO.nome_cc = (cmbCentroCusto.SelectedValue != null ? cmbCentroCusto.Text : string.Empty);
                objVO.nome_sub_cc = (cmbSubCentroCusto.SelectedValue != null ? cmbSubCentroCusto.Text : string.Empty);
                objVO.dsc_tipo_doc_N1 = txtDscTipoDoc.Text;

                frmRelDemonstrativoFinanceiro frm = new frmRelDemonstrativoFinanceiro(_CodEmp, int.Parse(_cod_plan_fin.ToString()), DateTime.Parse(dtpPeriodoIni.Text), objVO);
                // With nothing to show the report says so and closes itself in its constructor.
                if (!frm.IsDisposed)
                    frm.ShowDialog();
            }
            catch (Exception ex)
            {
                // Failures from the date parse, the report construction or ShowDialog all end in
                // this message instead of propagating.
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Keeps the end from falling before the start. For example, with start Mar/2025 and end
        /// Jan/2025, the end moves to 31/12/2025. The value is built as text and parsed back with
        /// the current culture.
        /// </summary>
        private void dtpPeriodoIni_ValueChanged(object sender, EventArgs e)
        {
            if (DateTime.Parse(dtpPeriodoFim.Text) < DateTime.Parse(dtpPeriodoIni.Text))
                dtpPeriodoFim.Value = DateTime.Parse(DateTime.Parse(dtpPeriodoIni.Text).ToString("31/12/yyyy"));


        }

        /// <summary>
        /// The end picker is disabled in the designer, so this handler runs only when code sets its
        /// Value, such as the start handler or CarregarDateTimePickerConsulta.
        /// </summary>
        private void dtpPeriodoFim_ValueChanged(object sender, EventArgs e)
        {
            if (DateTime.Parse(dtpPeriodoFim.Text) < DateTime.Parse(dtpPeriodoIni.Text))
            {
                MessageBox.Show("Período final não pode ser inferior ao período inicial", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The new value lies in the start's year, on or after the start, so the
                // ValueChanged this raises passes the check and does not loop.
                dtpPeriodoFim.Value = DateTime.Parse(DateTime.Parse(dtpPeriodoIni.Text).ToString("31/12/yyyy"));
            }
        }

        
        /// <summary>
        /// Errors raised while grouping or filling the tree in CarregarItens surface here as a
        /// single message.
        /// </summary>
        private void btnPeriodoCalcular_Click(object sender, EventArgs e)
        {
            try
            {
                CarregarItens(tlvReceita);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        
        /// <summary>
        /// Cycles the button text through three states: Contrair shows the roots with only their
        /// direct children, Contrair Mais collapses to the roots, and Expandir opens everything
        /// again. Only roots 0 and 1 are handled. A load that returned rows always has at least two
        /// roots, one group plus Saldo.
        /// </summary>
        private void btnContrairExpandir_Click(object sender, EventArgs e)
        {
            try
            {
                if (btnContrairExpandir.Text == "Contrair ( - )")
                {
                    // Expanding fully and then collapsing each child leaves the N1 rows visible
                    // with their subtrees closed.
                    tlvReceita.Nodes[0].ExpandAll();
                    for (int iCont = 0; iCont <= tlvReceita.Nodes[0].Nodes.Count - 1; iCont++)
                        tlvReceita.Nodes[0].Nodes[iCont].CollapseAll();

                    tlvReceita.Nodes[1].ExpandAll();
                    for (int iCont = 0; iCont <= tlvReceita.Nodes[1].Nodes.Count - 1; iCont++)
                        tlvReceita.Nodes[1].Nodes[iCont].CollapseAll();

                    btnContrairExpandir.Text = "Contrair Mais ( - )";
                }
                else if (btnContrairExpandir.Text == "Contrair Mais ( - )")
                {
                    // Collapsing the roots hides every level below them.
                    tlvReceita.Nodes[0].CollapseAll();
                    tlvReceita.Nodes[1].CollapseAll();
                    btnContrairExpandir.Text = "Expandir ( + )";
                }
                else if (btnContrairExpandir.Text == "Expandir ( + )")
                {
                    // This matches the fully expanded tree that CarregarItens leaves, which is why
                    // the cycle starts at Contrair.
                    tlvReceita.Nodes[0].ExpandAll();
                    tlvReceita.Nodes[1].ExpandAll();

                    btnContrairExpandir.Text = "Contrair ( - )";
                }
                else
                    MessageBox.Show("Ação não programada");
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro..." + erro.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// PreencherColunas puts the N2 type code in Tag only for level-2 and level-3 rows. Root
        /// and N1 rows have a null Tag and get the same warning as having no selection.
        /// </summary>
        private void btnDetalhar_Click(object sender, EventArgs e)
        {
            if (tlvReceita.SelectedItems.Count > 0)
            {
                if (tlvReceita.SelectedItems[0].Tag == null)
                {
                    MessageBox.Show("Nenhum documento informado", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    // The detail form receives company, plan and the N2 type code taken from the
                    // row's Tag.
                    frmPlanejamentoFinanceiroDetalhar frm = new frmPlanejamentoFinanceiroDetalhar(_CodEmp, int.Parse(_cod_plan_fin.ToString()), int.Parse(tlvReceita.SelectedItems[0].Tag.ToString()));
                    frm.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show("Nenhum documento informado", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Each cost-center change reloads the sub cost-center list for the new selection, so a sub
        /// cost center from another center cannot stay selected.
        /// </summary>
        private void cmbCentroCusto_SelectedIndexChanged(object sender, EventArgs e)
        {
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroCusto, cmbCentroCusto.SelectedValue);
        }
        
        /// <summary>
        /// Runs a modal lookup. Closing it without a choice clears both the stored type code and
        /// its description, which removes the type filter.
        /// </summary>
        private void btnPesqTipoDoc_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaTipoDocumento frm = new frmConsultaTipoDocumento(true);
                frm.ShowDialog();

                // The lookup's public fields are read after ShowDialog returns; a null code means
                // nothing was picked.
                if (frm._cod_tipo_doc != null)
                {
                    _cod_tipo_docto = frm._cod_tipo_doc;
                    txtDscTipoDoc.Text = frm._dsc_tipo_doc;
                }
                else
                {
                    _cod_tipo_docto = null;
                    txtDscTipoDoc.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar Tipo de Documento..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Cancelling the plan lookup leaves the current plan and screen as they are. A choice
        /// rebuilds the period and header, but not the tree, which waits for Consultar.
        /// </summary>
        private void btnPesqPlanFinanc_Click(object sender, EventArgs e)
        {
            try
            {
                frmPlanejamentoFinanceiroLista frm = new frmPlanejamentoFinanceiroLista(_CodEmp);
                frm.ShowDialog();

                if (frm._cod_plan_fin != null)
                {
                    // LimparTela nulls _cod_plan_fin, so it has to run before the new code is
                    // stored; reversed, the plan would be lost.
                    LimparTela();
                    _cod_plan_fin = frm._cod_plan_fin;

                    CarregarDateTimePickerConsulta();

                    // Lets the shown period controls repaint before the plan query runs.
                    Application.DoEvents();

                    PesquisarPlanejamento();
                    HabilitarCampos(true);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        #region Funções

        /// <summary>
        /// Fills the plan name from the first row returned for this company and plan. An empty
        /// result is turned into an error so the user sees the plan code that was not found.
        /// </summary>
        private void PesquisarPlanejamento()
        {
            try
            {

                List<PlanejamentoFinanceiro> lstVO = PlanejamentoFinanceiroFacade.Instance.ListPlanejamentoFinanceiro(new PlanejamentoFinanceiro(_CodEmp, _cod_plan_fin));

                if (lstVO.Count <= 0)
                    throw new Exception("Planejamento Financeiro não encontrado (" + _cod_plan_fin.ToString() + ")");

                txtNomePlanFin.Text = lstVO[0].nome_plan_fin;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Queries the rows and rebuilds the tree in four levels: receita_despesa roots plus Saldo,
        /// then N1 types, then N2 types, then cost-center rows. It also recreates the month
        /// columns. Exceptions go back to the caller, which shows them.
        /// </summary>
        private void CarregarItens(TreeListView tlv)
        {

            try
            {
                // Carregar resultado
                DemonstrativoFinanceiro consVO = new DemonstrativoFinanceiro(_CodEmp, _cod_plan_fin, "S");
                consVO.periodo_ini = DateTime.Parse(dtpPeriodoIni.Text);
                consVO.fk_cod_tipo_doc = _cod_tipo_docto;
                consVO.fk_cod_cc = (cmbCentroCusto.SelectedValue != null ? cmbCentroCusto.SelectedValue.ToString() : null);
                consVO.fk_sub_cod_cc = (cmbSubCentroCusto.SelectedValue != null ? cmbSubCentroCusto.SelectedValue.ToString() : null);

                // Only the start month goes into the query; the grid spans twelve months from it.
                List<DemonstrativoFinanceiro> lstVO = DemonstrativoFinanceiroFacade.Instance.ListDemonstrativoFinanceiro(consVO);

                // The tree is cleared before the empty check, so a query with no rows leaves an
                // empty grid and not the previous result.
                tlv.Nodes.Clear();

                if (lstVO.Count <= 0)
                {
                    return;
                }

                #region Receita

                // Agrupar por Tipo Documento                
                List<DemonstrativoFinanceiro> lstGroupByVO = new List<DemonstrativoFinanceiro>();

                try
                {
                    // LINQ grouping keeps groups in the order their keys first appear. Taking the
                    // first row of each group keeps one representative row per N2 type, and its
                    // level-2 values are the ones shown.
                    var gruposRetiradaPR = from DemonstrativoFinanceiro in lstVO
                                           group DemonstrativoFinanceiro by new { DemonstrativoFinanceiro.cod_tipo_doc_N2, DemonstrativoFinanceiro.dsc_tipo_doc_N2 } into grp
                                           select grp;

                    foreach (var item in gruposRetiradaPR)
                    {
                        foreach (DemonstrativoFinanceiro itemOrdenado in item)
                        {
                            lstGroupByVO.Add(itemOrdenado);
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("Agrupar resultados N1..." + ex.Message);
                }

                // Agrupar por Tipo Documento N1                
                List<DemonstrativoFinanceiro> lstGroupByVO_N1 = new List<DemonstrativoFinanceiro>();

                try
                {
                    // Same first-row-per-group reduction, keyed on the N1 type. It feeds both the
                    // N1 nodes and the N0 grouping below.
                    var gruposRetiradaPR = from DemonstrativoFinanceiro in lstVO
                                           group DemonstrativoFinanceiro by new { DemonstrativoFinanceiro.cod_tipo_doc_N1, DemonstrativoFinanceiro.dsc_tipo_doc_N1 } into grp
                                           select grp;

                    foreach (var item in gruposRetiradaPR)
                    {
                        foreach (DemonstrativoFinanceiro itemOrdenado in item)
                        {
                            lstGroupByVO_N1.Add(itemOrdenado);
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("Agrupar resultados N1..." + ex.Message);
                }

                // Agrupar por Tipo Documento N0
                List<DemonstrativoFinanceiro> lstGroupByVO_N0 = new List<DemonstrativoFinanceiro>();

                try
                {
                    // Grouping the N1 representatives by receita_despesa yields the root rows.
                    // lstVO is not empty here, so at least one root exists and index 0 below is
                    // valid.
                    var gruposRetiradaPR = from DemonstrativoFinanceiro in lstGroupByVO_N1
                                           group DemonstrativoFinanceiro by new { DemonstrativoFinanceiro.receita_despesa, DemonstrativoFinanceiro.receita_despesa_dsc } into grp
                                           select grp;

                    foreach (var item in gruposRetiradaPR)
                    {
                        foreach (DemonstrativoFinanceiro itemOrdenado in item)
                        {
                            lstGroupByVO_N0.Add(itemOrdenado);
                            break;
                        }
                    }

                    #region Retorna Saldo

                    //Saldo
                    DemonstrativoFinanceiro saldoVO = new DemonstrativoFinanceiro(_CodEmp, _cod_plan_fin);
                    // Saldo adds, month by month, the budgeted and the realized values of the
                    // first two root groups; for example, 1000 and 250 give 1250. Only indexes 0
                    // and 1 are used, and the row is appended last, so it is the last root.
                    saldoVO.receita_despesa = "2";
                    saldoVO.receita_despesa_dsc = "Saldo";
                    saldoVO.valor_orcado_N0_01 = lstGroupByVO_N0[0].valor_orcado_N0_01;
                    // When there is only one root group, index 1 throws and the empty catch keeps
                    // that group's value alone. Each of the 24 month sums below works the same
                    // way.
                    try { saldoVO.valor_orcado_N0_01 = saldoVO.valor_orcado_N0_01 + lstGroupByVO_N0[1].valor_orcado_N0_01; }
                    catch { }

                    saldoVO.valor_orcado_N0_02 = lstGroupByVO_N0[0].valor_orcado_N0_02;
                    try { saldoVO.valor_orcado_N0_02 = saldoVO.valor_orcado_N0_02 + lstGroupByVO_N0[1].valor_orcado_N0_02; }
                    catch { }

                    saldoVO.valor_orcado_N0_03 = lstGroupByVO_N0[0].valor_orcado_N0_03;
                    try { saldoVO.valor_orcado_N0_03 = saldoVO.valor_orcado_N0_03 + lstGroupByVO_N0[1].valor_orcado_N0_03; }
                    catch { }

                    saldoVO.valor_orcado_N0_04 = lstGroupByVO_N0[0].valor_orcado_N0_04;
                    try { saldoVO.valor_orcado_N0_04 = saldoVO.valor_orcado_N0_04 + lstGroupByVO_N0[1].valor_orcado_N0_04; }
                    catch { }

                    saldoVO.valor_orcado_N0_05 = lstGroupByVO_N0[0].valor_orcado_N0_05;
                    try { saldoVO.valor_orcado_N0_05 = saldoVO.valor_orcado_N0_05 + lstGroupByVO_N0[1].valor_orcado_N0_05; }
                    catch { }

                    saldoVO.valor_orcado_N0_06 = lstGroupByVO_N0[0].valor_orcado_N0_06;
                    try { saldoVO.valor_orcado_N0_06 = saldoVO.valor_orcado_N0_06 + lstGroupByVO_N0[1].valor_orcado_N0_06; }
                    catch { }

                    saldoVO.valor_orcado_N0_07 = lstGroupByVO_N0[0].valor_orcado_N0_07;
                    try { saldoVO.valor_orcado_N0_07 = saldoVO.valor_orcado_N0_07 + lstGroupByVO_N0[1].valor_orcado_N0_07; }
                    catch { }

                    saldoVO.valor_orcado_N0_08 = lstGroupByVO_N0[0].valor_orcado_N0_08;
                    try { saldoVO.valor_orcado_N0_08 = saldoVO.valor_orcado_N0_08 + lstGroupByVO_N0[1].valor_orcado_N0_08; }
                    catch { }

                    saldoVO.valor_orcado_N0_09 = lstGroupByVO_N0[0].valor_orcado_N0_09;
                    try { saldoVO.valor_orcado_N0_09 = saldoVO.valor_orcado_N0_09 + lstGroupByVO_N0[1].valor_orcado_N0_09; }
                    catch { }

                    saldoVO.valor_orcado_N0_10 = lstGroupByVO_N0[0].valor_orcado_N0_10;
                    try { saldoVO.valor_orcado_N0_10 = saldoVO.valor_orcado_N0_10 + lstGroupByVO_N0[1].valor_orcado_N0_10; }
                    catch { }

                    saldoVO.valor_orcado_N0_11 = lstGroupByVO_N0[0].valor_orcado_N0_11;
                    try { saldoVO.valor_orcado_N0_11 = saldoVO.valor_orcado_N0_11 + lstGroupByVO_N0[1].valor_orcado_N0_11; }
                    catch { }

                    saldoVO.valor_orcado_N0_12 = lstGroupByVO_N0[0].valor_orcado_N0_12;
                    try { saldoVO.valor_orcado_N0_12 = saldoVO.valor_orcado_N0_12 + lstGroupByVO_N0[1].valor_orcado_N0_12; }
                    catch { }

                    saldoVO.valor_realizado_N0_01 = lstGroupByVO_N0[0].valor_realizado_N0_01;
                    try { saldoVO.valor_realizado_N0_01 = saldoVO.valor_realizado_N0_01 + lstGroupByVO_N0[1].valor_realizado_N0_01; }
                    catch { }

                    saldoVO.valor_realizado_N0_02 = lstGroupByVO_N0[0].valor_realizado_N0_02;
                    try { saldoVO.valor_realizado_N0_02 = saldoVO.valor_realizado_N0_02 + lstGroupByVO_N0[1].valor_realizado_N0_02; }
                    catch { }

                    saldoVO.valor_realizado_N0_03 = lstGroupByVO_N0[0].valor_realizado_N0_03;
                    try { saldoVO.valor_realizado_N0_03 = saldoVO.valor_realizado_N0_03 + lstGroupByVO_N0[1].valor_realizado_N0_03; }
                    catch { }

                    saldoVO.valor_realizado_N0_04 = lstGroupByVO_N0[0].valor_realizado_N0_04;
                    try { saldoVO.valor_realizado_N0_04 = saldoVO.valor_realizado_N0_04 + lstGroupByVO_N0[1].valor_realizado_N0_04; }
                    catch { }

                    saldoVO.valor_realizado_N0_05 = lstGroupByVO_N0[0].valor_realizado_N0_05;
                    try { saldoVO.valor_realizado_N0_05 = saldoVO.valor_realizado_N0_05 + lstGroupByVO_N0[1].valor_realizado_N0_05; }
                    catch { }

                    saldoVO.valor_realizado_N0_06 = lstGroupByVO_N0[0].valor_realizado_N0_06;
                    try { saldoVO.valor_realizado_N0_06 = saldoVO.valor_realizado_N0_06 + lstGroupByVO_N0[1].valor_realizado_N0_06; }
                    catch { }

                    saldoVO.valor_realizado_N0_07 = lstGroupByVO_N0[0].valor_realizado_N0_07;
                    try { saldoVO.valor_realizado_N0_07 = saldoVO.valor_realizado_N0_07 + lstGroupByVO_N0[1].valor_realizado_N0_07; }
                    catch { }

                    saldoVO.valor_realizado_N0_08 = lstGroupByVO_N0[0].valor_realizado_N0_08;
                    try { saldoVO.valor_realizado_N0_08 = saldoVO.valor_realizado_N0_08 + lstGroupByVO_N0[1].valor_realizado_N0_08; }
                    catch { }

                    saldoVO.valor_realizado_N0_09 = lstGroupByVO_N0[0].valor_realizado_N0_09;
                    try { saldoVO.valor_realizado_N0_09 = saldoVO.valor_realizado_N0_09 + lstGroupByVO_N0[1].valor_realizado_N0_09; }
                    catch { }

                    saldoVO.valor_realizado_N0_10 = lstGroupByVO_N0[0].valor_realizado_N0_10;
                    try { saldoVO.valor_realizado_N0_10 = saldoVO.valor_realizado_N0_10 + lstGroupByVO_N0[1].valor_realizado_N0_10; }
                    catch { }

                    saldoVO.valor_realizado_N0_11 = lstGroupByVO_N0[0].valor_realizado_N0_11;
                    try { saldoVO.valor_realizado_N0_11 = saldoVO.valor_realizado_N0_11 + lstGroupByVO_N0[1].valor_realizado_N0_11; }
                    catch { }

                    saldoVO.valor_realizado_N0_12 = lstGroupByVO_N0[0].valor_realizado_N0_12;
                    try { saldoVO.valor_realizado_N0_12 = saldoVO.valor_realizado_N0_12 + lstGroupByVO_N0[1].valor_realizado_N0_12; }
                    catch { }

                    lstGroupByVO_N0.Add(saldoVO);

                    #endregion
                }
                catch (Exception ex)
                {
                    throw new Exception("Agrupar resultados N0..." + ex.Message);
                }

                // Criar Colunas                
                CriarColunasTreeListView(tlv, DateTime.Parse(dtpPeriodoIni.Text));

                //Criar Itens
                foreach (DemonstrativoFinanceiro itemVO_N0 in lstGroupByVO_N0)
                {
                    // Columns were created just before this loop, so every node's sub-items line
                    // up with the month, Orçado, Realizado and Diferença headers.
                    TreeListNode nodeRoot = new TreeListNode(itemVO_N0.receita_despesa_dsc);
                    PreencherColunas(ref nodeRoot, itemVO_N0, 0);

                    foreach (DemonstrativoFinanceiro itemVO in lstGroupByVO_N1)
                    {
                        // N1 rows attach only to the root with the same receita_despesa. Saldo's
                        // code matches only if some N1 row carries it.
                        if (itemVO_N0.receita_despesa != itemVO.receita_despesa)
                            continue;

                        TreeListNode nodeN1 = new TreeListNode(itemVO.dsc_tipo_doc_N1);
                        PreencherColunas(ref nodeN1, itemVO, 1);

                        foreach (DemonstrativoFinanceiro itemN2VO in lstGroupByVO)
                        {
                            // N2 rows attach to an N1 row when their fk_cod_tipo_doc equals that
                            // row's cod_tipo_doc_N1. Each pass rescans the full N2 list.
                            if (itemVO.cod_tipo_doc_N1 != itemN2VO.fk_cod_tipo_doc)
                                continue;

                            TreeListNode node = new TreeListNode(itemN2VO.dsc_tipo_doc_N2);
                            PreencherColunas(ref node, itemN2VO, 2);

                            // Adicionar Documentos
                            foreach (DemonstrativoFinanceiro itemDocVO in lstVO)
                            {
                                // Document rows come from the ungrouped result, match on
                                // cod_tipo_doc_N3 and need a cost-center name. The label is
                                // "center - sub center" when a sub center is present.
                                if (itemN2VO.cod_tipo_doc_N2 != itemDocVO.cod_tipo_doc_N3 || String.IsNullOrEmpty(itemDocVO.nome_cc))
                                    continue;

                                string sNomeCC = itemDocVO.nome_cc;

                                if (!String.IsNullOrEmpty(itemDocVO.nome_sub_cc))
                                {
                                    sNomeCC = sNomeCC + " - " + itemDocVO.nome_sub_cc;
                                }

                                TreeListNode nodeDoc = new TreeListNode(sNomeCC);
                                PreencherColunas(ref nodeDoc, itemDocVO, 3);

                                node.Nodes.Add(nodeDoc);
                            }

                            nodeN1.Nodes.Add(node);
                        }

                        nodeRoot.Nodes.Add(nodeN1);
                    }

                    tlv.Nodes.Add(nodeRoot);
                }

                // Icons are assigned after the whole tree is built, because the image choice
                // depends on each node's path from its root.
                FormatarIconesTreeListView(tlv);
                tlv.ExpandAll();

                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Styles one node and appends 48 sub-items, four per month: a blank under the month
        /// header, budgeted, realized, and realized as a percentage of budgeted. Values are read
        /// from the row's matrices at the row for iNivel. A null month value makes .Value throw,
        /// and the exception travels up to the Consultar message.
        /// </summary>
        private void PreencherColunas(ref TreeListNode node, DemonstrativoFinanceiro objVO, int iNivel)
        {
            try
            {
                Font fontN0 = new Font(new FontFamily("Microsoft Sans Serif"), 8, FontStyle.Bold);
                Font fontN1 = new Font(new FontFamily("Microsoft Sans Serif"), 8, FontStyle.Bold);
                Font fontN2 = new Font(new FontFamily("Microsoft Sans Serif"), 8, FontStyle.Regular);
                Font fontDoc = new Font(new FontFamily("Microsoft Sans Serif"), 8, FontStyle.Regular);
                // Only level 0 takes its color from receita_despesa. A code matching neither enum
                // value, Saldo among the possible cases, falls to DarkKhaki.
                Color ColorN0 = objVO.receita_despesa == TipoDocumento.ReceitaDespesa.Receita.GetHashCode().ToString() ? Color.YellowGreen :
                                objVO.receita_despesa == TipoDocumento.ReceitaDespesa.Despesa.GetHashCode().ToString() ? Color.Salmon : Color.DarkKhaki;
                Color ColorN1 = Color.LightGray;
                Color ColorN2 = Color.WhiteSmoke;
                Color ColorDoc = Color.White;
                // Cores para Negativo
                Color CorNegativoN0 = Color.Red;
                Color CorNegativoN1 = Color.Red;
                Color CorNegativoN2 = Color.Red;
                Color CorNegativoDoc = Color.Red;

                // Levels 0 and 1 are bold, levels 2 and 3 regular. Any level above 2 uses the
                // document style.
                Font fNivel = (iNivel == 0 ? fontN0 : iNivel == 1 ? fontN1 : iNivel == 2 ? fontN2 : fontDoc);
                Color colorNivel = (iNivel == 0 ? ColorN0 : iNivel == 1 ? ColorN1 : iNivel == 2 ? ColorN2 : ColorDoc);
                Color colorNegativoNivel = (iNivel == 0 ? CorNegativoN0 : iNivel == 1 ? CorNegativoN1 : iNivel == 2 ? CorNegativoN2 : CorNegativoDoc);

                // Only level-2 and level-3 nodes get a type code in Tag, and btnDetalhar_Click
                // relies on that to tell detailable rows apart.
                int? iFkCodTipoDoc = null;
                if (iNivel == 2 || iNivel == 3)
                    iFkCodTipoDoc = int.Parse(objVO.cod_tipo_doc_N2.ToString());

                Int32 iMultiplica = 1;

                node.Tag = iFkCodTipoDoc;

                node.Font = fNivel;
                node.BackColor = colorNivel;
                node.TextAlign = HorizontalAlignment.Left;
                // With this off, each sub-item keeps its own colors and font, so negatives can
                // turn red independently.
                node.UseItemStyleForSubItems = false;

                for (int iCont = 0; iCont < 12; iCont++)
                {
                    ContainerListViewObject.ContainerListViewSubItem valorBranco1 = new ContainerListViewObject.ContainerListViewSubItem();
                    valorBranco1.Text = "";
                    valorBranco1.BackColor = colorNivel;
                    node.SubItems.Add(valorBranco1);

                    ContainerListViewObject.ContainerListViewSubItem valorOrcado = new ContainerListViewObject.ContainerListViewSubItem();
                    // The multiplier is fixed at 1. Formatting with "#,##0.00" rounds to two
                    // decimals, and the later checks parse this text back using the current
                    // culture.
                    valorOrcado.Text = (objVO.valor_orcado[iNivel, iCont].Value * iMultiplica).ToString("#,##0.00");
                    valorOrcado.BackColor = colorNivel;
                    // The sign test uses the formatted text, so a value that rounds to 0.00 counts
                    // as non-negative.
                    valorOrcado.ForeColor = (double.Parse(valorOrcado.Text) < 0 ? colorNegativoNivel : Color.Black);
                    valorOrcado.Font = fNivel;
                    valorOrcado.TextAlign = HorizontalAlignment.Center;
                    node.SubItems.Add(valorOrcado);

                    ContainerListViewObject.ContainerListViewSubItem valorRealizado = new ContainerListViewObject.ContainerListViewSubItem();
                    valorRealizado.Text = (objVO.valor_realizado[iNivel, iCont].Value * iMultiplica).ToString("#,##0.00");
                    valorRealizado.BackColor = colorNivel;
                    valorRealizado.ForeColor = (double.Parse(valorRealizado.Text) < 0 ? colorNegativoNivel : Color.Black);
                    valorRealizado.Font = fNivel;
                    valorRealizado.TextAlign = HorizontalAlignment.Center;
                    node.SubItems.Add(valorRealizado);

                    double dDiferenca = 0;

                    // A zero budget leaves the percentage at 0 instead of dividing by zero. For
                    // example, budgeted 200.00 and realized 150.00 give 75.00%.
                    if (double.Parse(valorOrcado.Text) != 0)
                        dDiferenca = (double.Parse(valorRealizado.Text) * 100) / double.Parse(valorOrcado.Text);

                    ContainerListViewObject.ContainerListViewSubItem valorDiferenca = new ContainerListViewObject.ContainerListViewSubItem();
                    valorDiferenca.Text = dDiferenca.ToString("#,##0.00") + "%";
                    valorDiferenca.BackColor = colorNivel;
                    valorDiferenca.ForeColor = Color.Black;
                    valorDiferenca.Font = fNivel;
                    valorDiferenca.TextAlign = HorizontalAlignment.Center;
                    node.SubItems.Add(valorDiferenca);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Rebuilds the header to 1 + 12×4 + 1 = 50 columns. The first column, Documento from the
        /// designer, holds the node text, and the trailing blank column pads the right edge.
        /// </summary>
        private void CriarColunasTreeListView(TreeListView tlv, DateTime dtIni)
        {
            try
            {
                //Remove todas as colunas exceto a primeira
                for (int i = tlv.Columns.Count - 1; i >= 1; i--)
                    tlv.Columns.RemoveAt(i);

                // Compares against start plus twelve months, so there are exactly twelve
                // iterations. For example, start Jan/2025 gives Jan/2025 through Dec/2025.
                for (DateTime dtData = dtIni; dtData < dtIni.AddMonths(12); dtData = dtData.AddMonths(1))
                {
                    tlv.Columns.Add(dtData.ToString("MMM/yyyy"), 65, HorizontalAlignment.Center);
                    tlv.Columns.Add("Orçado", 80, HorizontalAlignment.Center);
                    tlv.Columns.Add("Realizado", 80, HorizontalAlignment.Center);
                    tlv.Columns.Add("Diferença", 70, HorizontalAlignment.Center);
                }

                tlv.Columns.Add("", 50, HorizontalAlignment.Center);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao criar colunas..." + ex.Message);
            }
        }

        /// <summary>
        /// Sets both pickers' bounds and starting values for the chosen plan. The range starts as
        /// the current calendar year, is replaced by the plan months' full years, and is widened by
        /// the user's daily entries. Any lookup failure is swallowed, keeping whatever range was
        /// set up to then.
        /// </summary>
        private void CarregarDateTimePickerConsulta()
        {
            // The pickers are shown first: their ValueChanged handlers read their Text, which Mono's DateTimePicker leaves
            // empty while it is hidden, and the bounds set below change their Value.
            lblPeriodo.Visible = true;
            dtpPeriodoIni.Visible = true;
            lblPeriodoA.Visible = true;
            dtpPeriodoFim.Visible = true;
            btnPeriodoCalcular.Visible = true;
            // Resetting to the widest range first means the new MinDate cannot conflict with an
            // older, smaller MaxDate left from a previous plan.
            dtpPeriodoIni.MinDate = DateTimePicker.MinimumDateTime;
            dtpPeriodoIni.MaxDate = DateTimePicker.MaximumDateTime;
            dtpPeriodoFim.MinDate = DateTimePicker.MinimumDateTime;
            dtpPeriodoFim.MaxDate = DateTimePicker.MaximumDateTime;

            // The default range is 1 January to 31 December of the current year, built as text and
            // parsed with the current culture.
            DateTime dataIni = DateTime.Parse(DateTime.Now.ToString("01/01/yyyy"));
            DateTime dataFim = DateTime.Parse(DateTime.Now.ToString("31/12/yyyy"));

            try
            {
                //Planejamento Mes a Mes
                List<PlanejamentoFinanceiroMesAMes> lstPlanningVO = PlanejamentoFinanceiroMesAMesFacade.Instance.ListPlanejamentoFinanceiroMesAMes(new PlanejamentoFinanceiroMesAMes(_CodEmp, _cod_plan_fin));

                if (lstPlanningVO.Count > 0)
                {
                    // Planning months are ordered by date, and the first and last after
                    // sorting are taken as the plan's extent.
                    lstPlanningVO.Sort(delegate(PlanejamentoFinanceiroMesAMes c1, PlanejamentoFinanceiroMesAMes c2) { return Nullable.Compare<DateTime>(c1.periodo, c2.periodo); });

                    // The range covers whole years. For example, plan months Mar/2023 to Feb/2024
                    // give 01/01/2023 to 31/12/2024.
                    dataIni = DateTime.Parse(lstPlanningVO[0].periodo.ToString());
                    dataIni = DateTime.Parse(dataIni.ToString("01/01/yyyy"));
                    dataFim = DateTime.Parse(lstPlanningVO[lstPlanningVO.Count - 1].periodo.ToString());
                    dataFim = DateTime.Parse(dataFim.ToString("31/12/yyyy"));
                }
            }
            catch { }

            //Lançamentos
            try
            {
                // Entries are filtered by company and by the logged-in user as creator.
                LancamentosDiarios lanDiarioVO = new LancamentosDiarios();
                lanDiarioVO.fk_cod_emp = _CodEmp;
                lanDiarioVO.criado_por = _Login;

                List<LancamentosDiarios> lstDiarioVO = LancamentosDiariosFacade.Instance.ListLancamentosDiarios(lanDiarioVO);

                if (lstDiarioVO.Count > 0)
                {
                    // Nullable.Compare places null dates first. A null first date makes the parse
                    // below throw and skips both adjustments through the empty catch.
                    lstDiarioVO.Sort(delegate(LancamentosDiarios c1, LancamentosDiarios c2) { return Nullable.Compare<DateTime>(c1.data_entrada, c2.data_entrada); });

                    // Data Lançamentos Inicial
                    if (DateTime.Parse(lstDiarioVO[0].data_entrada.ToString()) < dataIni)
                    {
                        // Takes the earliest date that is neither null nor DateTime.MinValue and
                        // moves the start to the first day of that month, for example 15/03/2022
                        // to 01/03/2022.
                        foreach (LancamentosDiarios item in lstDiarioVO)
                        {
                            if (item.data_entrada != null && item.data_entrada != DateTime.MinValue)
                            {
                                dataIni = DateTime.Parse(item.data_entrada.ToString());
                                dataIni = DateTime.Parse(dataIni.ToString("01/MM/yyyy"));
                                break;
                            }
                        }

                    }

                    // Data Lançamentos Final
                    if (DateTime.Parse(lstDiarioVO[lstDiarioVO.Count - 1].data_entrada.ToString()) > dataFim)
                    {
                        // The latest entry beyond the current end pushes the end into that entry's
                        // month.
                        dataFim = DateTime.Parse(lstDiarioVO[lstDiarioVO.Count - 1].data_entrada.ToString());
                        dataFim = DateTime.Parse(dataFim.ToString("31/MM/yyyy"));
                    }
                }
            }
            catch { }

            // MinDate is set while MaxDate is still the maximum, so this assignment cannot fail on
            // ordering. The MaxDate assignments can, and when they do the picker keeps the widest
            // upper bound.
            dtpPeriodoIni.MinDate = dataIni;

            try
            {
                dtpPeriodoIni.MaxDate = dataFim;
            }
            catch { }

            dtpPeriodoFim.MinDate = dataIni;

            try
            {
                dtpPeriodoFim.MaxDate = dataFim;
            }
            catch { }

            // The label shows the allowed range, for example "Período de Análise (jan/2023 à
            // dez/2024):".
            lblPeriodo.Text = String.Format("Período de Análise ({0} à {1}):", dataIni.ToString("MMM/yyyy"), dataFim.ToString("MMM/yyyy"));

            // When today is inside the range, the current calendar year is preselected. If those
            // values fall outside the bounds, the catch uses the range edges instead.
            if (DateTime.Now >= dataIni && DateTime.Now <= dataFim)
            {
                try
                {
                    // Setting Value raises ValueChanged, so the handlers below also run and can
                    // adjust the end picker.
                    dtpPeriodoIni.Value = DateTime.Parse(DateTime.Now.ToString("yyyy/1"));
                    dtpPeriodoFim.Value = DateTime.Parse(DateTime.Now.ToString("yyyy/12"));
                }
                catch
                {
                    // "yyyy/MM" drops the day, so each picker lands on the first day of the edge
                    // month; for example, 31/12/2024 becomes 01/12/2024.
                    dtpPeriodoIni.Value = DateTime.Parse(dataIni.ToString("yyyy/MM"));
                    dtpPeriodoFim.Value = DateTime.Parse(dataFim.ToString("yyyy/MM"));
                }
            }
            else
            {
                // When today is outside the range, the pickers start at the range's first and last
                // months.
                dtpPeriodoIni.Value = DateTime.Parse(dataIni.ToString("yyyy/MM"));
                dtpPeriodoFim.Value = DateTime.Parse(dataFim.ToString("yyyy/MM"));
            }
        }

        /// <summary>
        /// Returns the screen to its no-plan state: plan code and name cleared, period controls
        /// hidden and tree emptied. The document-type and cost-center filters are left as they are.
        /// </summary>
        private void LimparTela()
        {
            try
            {
                _cod_plan_fin = null;
                txtNomePlanFin.Text = string.Empty;
                lblPeriodo.Text = "Período de Análise:";
                lblPeriodo.Visible = false;
                dtpPeriodoIni.Visible = false;
                lblPeriodoA.Visible = false;
                dtpPeriodoFim.Visible = false;
                btnPeriodoCalcular.Visible = false;

                tlvReceita.Nodes.Clear();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao limpar registros dos campos..." + ex.Message, "Atenação...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The print, expand and detail buttons need both the flag and a chosen plan; the tree
        /// needs only the flag.
        /// </summary>
        private void HabilitarCampos(bool bHabilitar)
        {
            bool habilitar = bHabilitar;

            btnImprimir.Visible = (habilitar && _cod_plan_fin != null);            

            btnContrairExpandir.Visible = (habilitar && _cod_plan_fin != null);
            btnDetalhar.Visible = (habilitar && _cod_plan_fin != null);

            tlvReceita.Visible = (habilitar);
        }

        /// <summary>
        /// Levels 0 and 1 get images 2 and 3 from ReceitaDespesaImageList. Levels 2 and 3 get image
        /// 0 or 1, chosen from the start of the node's path.
        /// </summary>
        private void FormatarIconesTreeListView(TreeListView tlv)
        {
            try
            {
                foreach (TreeListNode node in tlv.Nodes)
                {
                    // The selected image differs from the normal one only at these two levels, so
                    // a selected folder row shows image 3.
                    node.ImageIndex = 2;
                    node.SelectedImageIndex = 3;

                    foreach (TreeListNode node2 in node.Nodes)
                    {
                        node2.ImageIndex = 2;
                        node2.SelectedImageIndex = 3;

                        foreach (TreeListNode node3 in node2.Nodes)
                        {
                            // A path whose first seven characters read "Receita" gets image 0, and
                            // every other branch, Saldo included, gets image 1.
                            node3.ImageIndex = (node3.FullPath.Substring(0, 7) == "Receita" ? 0 : 1);
                            node3.SelectedImageIndex = (node3.FullPath.Substring(0, 7) == "Receita" ? 0 : 1);

                            foreach (TreeListNode node4 in node3.Nodes)
                            {
                                node4.ImageIndex = (node4.FullPath.Substring(0, 7) == "Receita" ? 0 : 1);
                                node4.SelectedImageIndex = (node4.FullPath.Substring(0, 7) == "Receita" ? 0 : 1);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
