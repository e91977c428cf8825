/*
 * Shows a rental-invoice report for one contract in the embedded viewer. The constructor only
 * stores the values it receives. The Load handler copies them into the filters and builds the
 * report once. The button checks the period and rebuilds it. GerarRelatorio queries the products
 * and the header parameters, and ExibirRelatorio adds the company data, binds the first table and
 * refreshes the viewer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using System.Data;
using Microsoft.Reporting.WinForms;

namespace VendaBalcao
{
    /// <summary>
    /// Rental invoice of one contract: the contract and its customer come from the contract manager, with the
    /// billed period and due date (dd/MM/yyyy), which can be changed here. Lists the contract products through
    /// GerenciadorContratoFacade.ListaContratosProdutos in the viewer below.
    /// </summary>
    public partial class FrmConsultaRelFaturaLocacao : Form
    {
        private int _CodEmp;
        private int? _CodClie;
        private int? _ContratoId;
        private string _ContratoCodigo;
        private string _DataDe;
        private string _DataPara;
        private string _Vencimento;

        public FrmConsultaRelFaturaLocacao(int iEmpresaCodigo, int? iCodClie, int? iContratoId, string sContratoCodigo, string sDataDe, string sDataPara, string sVencimento)
        {
            InitializeComponent();
            _CodEmp = iEmpresaCodigo;
            _CodClie = iCodClie;
            _ContratoId = iContratoId;
            _ContratoCodigo = sContratoCodigo;
            _DataDe = sDataDe;
            _DataPara = sDataPara;
            _Vencimento = sVencimento;
        }

        private void FrmConsultaRelFaturaLocacao_Load(object sender, EventArgs e)
        {
            try
            {
                txtContrato.Text = _ContratoCodigo;
                DateTime d;
                // TryParse uses the current culture; a string that fails to parse leaves that
                // picker at its own initial value instead of raising an error.
                if (DateTime.TryParse(_DataDe, out d)) dtpPeriodoIni.Value = d;
                if (DateTime.TryParse(_DataPara, out d)) dtpPeriodoFim.Value = d;
                if (DateTime.TryParse(_Vencimento, out d)) dtpVencimento.Value = d;
                // The report is built as soon as the form opens, so it shows without pressing the
                // button; this path does not run the start-after-end check that the click handler
                // applies.
                GerarRelatorio();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar filtros..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            // Only the date parts are compared, so the same day at different times passes.
            if (dtpPeriodoIni.Value.Date > dtpPeriodoFim.Value.Date)
            {
                MessageBox.Show("Data inicial não pode ser maior que a data final.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                GerarRelatorio();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void GerarRelatorio()
        {
            // Only company, customer, contract id and code go into the query. The three pickers
            // feed nothing but the header text, so changing the period changes the caption and not
            // the rows.
            GerenciadorContrato obj = new GerenciadorContrato();
            obj.fk_cod_emp = _CodEmp;
            // The optional keys are set only when present; otherwise those fields keep whatever
            // the new object starts with.
            if (_CodClie != null) obj.fk_cod_clie = _CodClie.Value;
            if (_ContratoId != null) obj.id = _ContratoId.Value;
            obj.codigo = _ContratoCodigo;
            DataSet ds = GerenciadorContratoFacade.Instance.ListaContratosProdutos(obj);
            // A new list is made on each call because ExibirRelatorio appends the company
            // parameters to it; reusing one list would add them twice.
            List<ReportParameter> parametros = new List<ReportParameter>();
            parametros.Add(new ReportParameter("contrato", "Contrato: " + _ContratoCodigo));
            parametros.Add(new ReportParameter("periodo", "Período: " + dtpPeriodoIni.Value.ToString("dd/MM/yyyy") + " a " + dtpPeriodoFim.Value.ToString("dd/MM/yyyy")));
            parametros.Add(new ReportParameter("vencimento", "Vencimento: " + dtpVencimento.Value.ToString("dd/MM/yyyy")));
            ExibirRelatorio("rptRelFaturaLocacao", "dsRelFaturaLocacao_PR_CONTRATO_GERENCIADOR_LISTA_PRODUTOS", ds, parametros);
        }

        /// <summary>
        /// Shows the first table of ds in the viewer below the filters, with the company's logo, name
        /// and CNPJ and the given extra parameters. The data source name follows the report's
        /// "ds&lt;report&gt;_&lt;procedure&gt;" naming.
        /// </summary>
        private void ExibirRelatorio(string sRelatorio, string sDataSource, DataSet ds, List<ReportParameter> parametros)
        {
            reportViewer1.LocalReport.ReportPath = sRelatorio + ".rdlc";
            Empresa objEmp = new Empresa();
            objEmp.cod_emp = _CodEmp;
            List<Empresa> lstEmpresa = EmpresaFacade.Instance.ListEmpresa(objEmp);
            string sImagem = string.Empty;
            // The logo path is passed only when that file exists, otherwise an empty string; with
            // no company found, the name and CNPJ are empty strings too.
            if (lstEmpresa.Count > 0 && System.IO.File.Exists(lstEmpresa[0].caminho_imagem))
                sImagem = lstEmpresa[0].caminho_imagem;
            parametros.Add(new ReportParameter("caminho_imagem", sImagem));
            parametros.Add(new ReportParameter("nome_emp", lstEmpresa.Count > 0 ? lstEmpresa[0].nome_emp : string.Empty));
            parametros.Add(new ReportParameter("cnpj_emp", lstEmpresa.Count > 0 ? lstEmpresa[0].cnpj_emp_formatado : string.Empty));
            // External images must be enabled for the report to load the logo from a file path.
            reportViewer1.LocalReport.EnableExternalImages = true;
            reportViewer1.LocalReport.SetParameters(parametros);
            reportViewer1.ProcessingMode = ProcessingMode.Local;
            reportViewer1.LocalReport.DataSources.Clear();
            // When the query returns no tables an empty DataTable is bound, so the data source the
            // report expects is still registered.
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(sDataSource, ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable()));
            reportViewer1.RefreshReport();
        }
    }
}
