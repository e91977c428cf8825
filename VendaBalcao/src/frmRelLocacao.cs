/*
 * Shows the rental report for the invoice filters held in a NotaFiscal object, with a detail table
 * and a summary table in rptRelLocacao.rdlc. The Load handler calls CarregarRelatorio and then
 * RefreshReport. CarregarRelatorio runs both NotaFiscalFacade queries with the same filter object
 * and reads the company from EmpresaFacade to build header parameters such as address and phone.
 * It also looks up cost-centre and sub-cost-centre names when their codes are given, formats the
 * issue period, and binds both data sources. Any exception, including finding no company, ends in
 * an error message box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Security.Policy;
using System.Windows.Forms;

namespace VendaBalcao
{
    public partial class frmRelLocacao : Form
    {
        /// <summary>
        /// The constructor replaces this with its argument. Its fk_cod_emp, fk_cod_cc,
        /// fk_sub_cod_cc and issue dates drive the header parameters.
        /// </summary>
        DrasaZa.business.NotaFiscal _objNF = new DrasaZa.business.NotaFiscal();

        public frmRelLocacao(DrasaZa.business.NotaFiscal objNF)
        {
            InitializeComponent();
            _objNF = objNF;
        }

        /// <summary>
        /// The report is set up first so that RefreshReport renders it with data and parameters.
        /// </summary>
        private void frmRelLocacao_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();
            reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio()
        {
            try
            {
                // Set before SetParameters so the parameter names can be checked against the
                // loaded definition.
                reportViewer1.LocalReport.ReportPath = "rptRelLocacao.rdlc";

                DataSet dataSet = DrasaZa.controller.NotaFiscalFacade.Instance.ListarRelLocacao(_objNF);
                // Both queries get the same filter object, so the detail and summary rows cover
                // the same invoices.
                DataSet dataSetSint = DrasaZa.controller.NotaFiscalFacade.Instance.ListarRelLocacaoSintetico(_objNF);

                Microsoft.Reporting.WinForms.ReportDataSource rptDsNF = new Microsoft.Reporting.WinForms.ReportDataSource("dsRelLocacao_PR_REL_LOCACAO", dataSet.Tables[0]);
                // Each name must match a dataset declared in the rdlc. Both data sources are bound
                // at the end.
                Microsoft.Reporting.WinForms.ReportDataSource rptDsNFSint = new Microsoft.Reporting.WinForms.ReportDataSource("dsRelLocacaoSintetico_PR_REL_LOCACAO_SINTETICO", dataSetSint.Tables[0]);

                DrasaZa.business.Empresa objEmp = new DrasaZa.business.Empresa();

                objEmp.cod_emp = _objNF.fk_cod_emp;

                List<DrasaZa.business.Empresa> listEmp = new List<DrasaZa.business.Empresa>();
                listEmp = DrasaZa.controller.EmpresaFacade.Instance.ListEmpresa(objEmp);

                List<Microsoft.Reporting.WinForms.ReportParameter> paramList = new List<Microsoft.Reporting.WinForms.ReportParameter>();

                // There is no count check here. If no company is found, listEmp[0] throws and the
                // outer catch shows the error.
                try
                {
                    // A missing logo file, or any exception while checking it, gives an empty
                    // image path.
                    if (System.IO.File.Exists(listEmp[0].caminho_imagem))
                        paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("caminho_imagem", listEmp[0].caminho_imagem));
                    else
                        paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("caminho_imagem", string.Empty));
                }
                catch
                {
                    paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("caminho_imagem", string.Empty));
                }

                paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("nome_emp", listEmp[0].nome_emp));
                paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("cnpj_emp", listEmp[0].cnpj_emp_formatado));
                paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("ie_emp", listEmp[0].IE));

                try
                {
                    // Each non-empty part is appended with its separator. For example, endereco
                    // "Rua A", numero "10", an empty complemento and bairro "Centro" start as "Rua
                    // A, 10 - Centro". Any exception makes the whole address empty.
                    paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("endereco_emp",
                    listEmp[0].endereco +
                    (listEmp[0].numero != string.Empty ? ", " + listEmp[0].numero : string.Empty)
                    + (listEmp[0].complemento != string.Empty ? " - " + listEmp[0].complemento : string.Empty)
                    + (listEmp[0].bairro != string.Empty ? " - " + listEmp[0].bairro : string.Empty)
                    + (listEmp[0].nome_cida != string.Empty ? " - " + listEmp[0].nome_cida : string.Empty)
                    + (listEmp[0].uf != string.Empty ? " - " + listEmp[0].uf : string.Empty)));
                }
                catch
                {
                    paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("endereco_emp", string.Empty));

                }
                try
                {
                    // The phone is split into two groups of four digits. For example, ddd "11" and
                    // telefone "12345678" give "(11) 1234-5678". A phone shorter than eight
                    // characters makes Substring throw, and the catch then clears the whole value,
                    // area code included.
                    paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("telefone_emp", (listEmp[0].ddd != string.Empty ? "(" + listEmp[0].ddd + ")" : string.Empty)
                    + (listEmp[0].telefone != string.Empty ? " " + listEmp[0].telefone.Substring(0, 4) + "-" + listEmp[0].telefone.Substring(4, 4) : string.Empty)));
                }
                catch
                {
                    paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("telefone_emp", string.Empty));
                }

                // ReportParameter values are strings, so the number of decimal places is passed as
                // text.
                paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("casas_decimais", listEmp[0].casas_decimais.ToString()));

                // The cost-centre name is looked up only when a code is set. It comes from the
                // first match, and is empty when nothing matches.
                if (!string.IsNullOrEmpty(_objNF.fk_cod_cc))
                {
                    DrasaZa.business.CentroCusto objContCC = new DrasaZa.business.CentroCusto();
                    objContCC.cod_cc = _objNF.fk_cod_cc;
                    List<DrasaZa.business.CentroCusto> listContCC = DrasaZa.controller.CentroCustoFacade.Instance.ListCentroCusto(objContCC);
                    if (listContCC.Count > 0)
                        paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("centro_custo", listContCC[0].nome_cc));
                    else
                        paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("centro_custo", string.Empty));
                }
                else
                    paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("centro_custo", string.Empty));

                // The sub-cost-centre lookup is keyed by both the cost-centre code and the sub
                // code. Its name is read from nome_cc of the first match.
                if (!string.IsNullOrEmpty(_objNF.fk_sub_cod_cc))
                {
                    DrasaZa.business.SubCentroCusto objContSC = new DrasaZa.business.SubCentroCusto();
                    objContSC.fk_cod_cc = _objNF.fk_cod_cc;
                    objContSC.sub_cod_cc = _objNF.fk_sub_cod_cc;
                    List<DrasaZa.business.SubCentroCusto> listContSC = DrasaZa.controller.SubCentroCustoFacade.Instance.ListSubCentroCusto(objContSC);
                    if (listContSC.Count > 0)
                        paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("subcentro_custo", listContSC[0].nome_cc));
                    else
                        paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("subcentro_custo", string.Empty));
                }
                else
                    paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("subcentro_custo", string.Empty));

                // A period is shown only when both dates are set; if either one is missing, it is
                // empty.
                if(_objNF.dt_emissao_ini.HasValue && _objNF.dt_emissao_fim.HasValue)
                    paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("periodo", _objNF.dt_emissao_ini.Value.ToString("dd/MM/yyyy") + " a " + _objNF.dt_emissao_fim.Value.ToString("dd/MM/yyyy")));
                else
                    paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("periodo", string.Empty)); 

                reportViewer1.LocalReport.EnableExternalImages = true;
                // Runs report expressions in the application's own domain, using the executing
                // assembly's evidence.
                reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(Assembly.GetExecutingAssembly().Evidence);
                reportViewer1.LocalReport.SetParameters(paramList);
                reportViewer1.LocalReport.ReportPath = "rptRelLocacao.rdlc";
                reportViewer1.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
                // Clears any earlier binding, then attaches the detail and summary sources
                // together.
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.DataSources.Add(rptDsNF);
                reportViewer1.LocalReport.DataSources.Add(rptDsNFSint);
                reportViewer1.LocalReport.Refresh();
            }
            catch (Exception exc)
            {
                // Any exception from the queries, the lookups or the viewer setup is reported
                // here, and the viewer is left without this report's data.
                MessageBox.Show("Erro ao gerar relatório: " + exc.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
