/*
 * Shows the month-by-month rows of one financial plan for one document type. The constructor keeps
 * the company, plan and document type keys, and the Load handler uses them to fetch the rows, fill
 * in the type's description, bind them sorted by period and total the monthly values. Any failure
 * while loading is shown in a message box instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Shows month by month what a financial plan foresees for one document type.
    /// </summary>
    public partial class frmPlanejamentoFinanceiroDetalhar : Form
    {
        /// <summary>
        /// Keys passed in by the caller; Load builds its query filter from all three, so they must
        /// be set before the form is shown.
        /// </summary>
        private int _CodEmp;
        private int _cod_plan_fin;
        private int _cod_tipo_doc;

        public frmPlanejamentoFinanceiroDetalhar(int iCodEmp, int iCodPlanFin, int iCodTipoDoc)
        {
            InitializeComponent();

            _CodEmp = iCodEmp;
            _cod_plan_fin = iCodPlanFin;
            _cod_tipo_doc = iCodTipoDoc;
        }

        private void frmPlanejamentoFinanceiroDetalhar_Load(object sender, EventArgs e)
        {
            try
            {
                List<PlanejamentoFinanceiroMesAMes> lst = PlanejamentoFinanceiroMesAMesFacade.Instance.ListPlanejamentoFinanceiroMesAMes(
                    new PlanejamentoFinanceiroMesAMes(_CodEmp, _cod_plan_fin, _cod_tipo_doc));

                // the months come without the type's description (the facade reads none): it is the document type's
                List<TipoDocumento> lstTipo = TipoDocumentoFacade.Instance.ListTipoDocumento(new TipoDocumento(_cod_tipo_doc));
                foreach (PlanejamentoFinanceiroMesAMes item in lst)
                    if (string.IsNullOrEmpty(item.dsc_tipo_doc) && lstTipo.Count > 0) item.dsc_tipo_doc = lstTipo[0].dsc_tipo_doc;

                // Without this the grid would add a column for every property; only the designer's
                // columns, matched by DataPropertyName, are shown.
                dtgDetalhe.AutoGenerateColumns = false;
                // Sorting by periodo only changes the grid order; lst itself keeps the facade's
                // order.
                dtgDetalhe.DataSource = lst.OrderBy(p => p.periodo).ToList();
                // Takes the first row's description after the fill above; an empty list leaves the
                // label blank.
                lblDocumento.Text = lst.Count > 0 ? lst[0].dsc_tipo_doc : string.Empty;
                // Months with no valor_por_mes count as zero, so 100.50, null and 20 total 120.50,
                // shown with thousands grouping and two decimals in the current culture; an empty
                // list shows zero.
                txtTotal.Text = lst.Sum(p => p.valor_por_mes ?? 0).ToString("#,##0.00");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao detalhar o planejamento: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
