/*
 * Shows a contract-return report for one NotaFiscal in a ReportViewer. The constructor stores the
 * NotaFiscal. On Load, CarregarRelatorio first resolves the cost-center and sub-cost-center names
 * into two fields. It then fetches the report rows through NotaFiscalFacade, looks up the issuing
 * company and turns its data into report parameters. Finally it binds the parameters and data to
 * the local report, and Load refreshes the viewer. Errors are shown in message boxes, not thrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using DrasaZa.business;
using DrasaZa.controller;
using System.IO;
using System.Data;
using System.Security.Policy;


namespace VendaBalcao
{
    public partial class frmRelDevolucaoContrato : Form
    {
        /// <summary>
        /// Replaced by the constructor argument; it is the filter for the report query, the company
        /// lookup and both cost-center lookups.
        /// </summary>
        private NotaFiscal _objNF = new NotaFiscal();
        /// <summary>
        /// Display names filled by CarregarParametros and sent as the centro_custo and
        /// subcentro_custo parameters; they stay empty if a lookup finds no record or throws.
        /// </summary>
        private string _CentroCusto = string.Empty;
        private string _SubCentroCusto = string.Empty;

        public frmRelDevolucaoContrato(NotaFiscal objNF)
        {
            InitializeComponent();
            _objNF = objNF;
        }

        private void frmRelDevolucaoContrato_Load(object sender, EventArgs e)
        {
            // The report must be configured before RefreshReport renders it.
            this.CarregarRelatorio();
            this.reportViewer1.RefreshReport();
        }

        private void CarregarCentroCusto()
        {
            try
            {
                if (!string.IsNullOrEmpty(_objNF.fk_cod_cc))
                {
                    CentroCusto objCC = new CentroCusto();

                    objCC.cod_cc = _objNF.fk_cod_cc;

                    List<CentroCusto> lstCC = CentroCustoFacade.Instance.ListCentroCusto(objCC);

                    if (lstCC.Count > 0)
                        _CentroCusto = lstCC[0].nome_cc;
                }
                else
                {
                    _CentroCusto = "Todos";
                }
            }
            catch
            {
            }
        }

        private void CarregarSubCentroCusto()
        {
            try
            {
                if (!string.IsNullOrEmpty(_objNF.fk_cod_cc) && !string.IsNullOrEmpty(_objNF.fk_sub_cod_cc))
                {
                    SubCentroCusto objSubCC = new SubCentroCusto();

                    objSubCC.fk_cod_cc = _objNF.fk_cod_cc;
                    objSubCC.sub_cod_cc = _objNF.fk_sub_cod_cc;

                    List<SubCentroCusto> lstSubCC = SubCentroCustoFacade.Instance.ListSubCentroCusto(objSubCC);

                    if (lstSubCC.Count > 0)
                        _SubCentroCusto = lstSubCC[0].nome_cc;
                }
                else
                {
                    _SubCentroCusto = "Todos";
                }
            }
            catch
            {
            }
        }

        private void CarregarParametros()
        {
            CarregarCentroCusto();

            CarregarSubCentroCusto();
        }

        private void CarregarRelatorio()
        {
            try
            {
                // Runs first so _CentroCusto and _SubCentroCusto are filled before they are read
                // into the parameter list.
                CarregarParametros();

                reportViewer1.LocalReport.ReportPath = "rptRelDevolucaoContrato.rdlc";

                DataSet ds_Rel = NotaFiscalFacade.Instance.ListarRelDevolucaoContrato(_objNF);

                // The name must match the dataset name declared in the .rdlc, and only the first
                // table of the result is bound.
                ReportDataSource rds = new ReportDataSource("dsRelDevolucaoContrato_PR_REL_DEVOLUCAO_CONTRATO", ds_Rel.Tables[0]);

                Empresa objEmpFiltro = new Empresa();
                objEmpFiltro.cod_emp = _objNF.fk_cod_emp;

                List<Empresa> lstEmp = new List<Empresa>();
                lstEmp = EmpresaFacade.Instance.ListEmpresa(objEmpFiltro);

                // Without a company the method returns before any parameters or data sources are
                // set, and Load still calls RefreshReport afterwards.
                if (!(lstEmp.Count > 0))
                {
                    MessageBox.Show("Empresa não localizada");
                    return;
                }

                List<Microsoft.Reporting.WinForms.ReportParameter> lstParam = new List<Microsoft.Reporting.WinForms.ReportParameter>();

                #region "Parâmetros"

                try
                {
                    // The logo path is passed only if the file exists; a missing file, or an
                    // exception from the check, sends an empty string.
                    if (System.IO.File.Exists(lstEmp[0].caminho_imagem))
                    {
                        lstParam.Add(new ReportParameter("caminho_imagem", lstEmp[0].caminho_imagem));
                    }
                    else
                    {
                        lstParam.Add(new ReportParameter("caminho_imagem", string.Empty));
                    }
                }
                catch
                {
                    lstParam.Add(new ReportParameter("caminho_imagem", string.Empty));
                }

                lstParam.Add(new ReportParameter("nome_emp", lstEmp[0].nome_emp));
                lstParam.Add(new ReportParameter("cnpj_emp", lstEmp[0].cnpj_emp_formatado));
                lstParam.Add(new ReportParameter("ie", lstEmp[0].IE));

                try
                {
                    // Joins the address parts, prefixing each non-empty one with its separator.
                    // For example, endereco "Rua A", numero "10", bairro "Centro", uf "SP", with
                    // empty complemento and cidade, gives "Rua A, 10 - Centro - SP". Any exception
                    // yields an empty address.
                    lstParam.Add(new ReportParameter("endereco", lstEmp[0].endereco + (lstEmp[0].numero != string.Empty ? ", " + lstEmp[0].numero : string.Empty) + (lstEmp[0].complemento != string.Empty ? " - " + lstEmp[0].complemento : string.Empty) + (lstEmp[0].bairro != string.Empty ? " - " + lstEmp[0].bairro : string.Empty) + (lstEmp[0].nome_cida != string.Empty ? " - " + lstEmp[0].nome_cida : string.Empty) + (lstEmp[0].uf != string.Empty ? " - " + lstEmp[0].uf : string.Empty)));
                }
                catch
                {
                    lstParam.Add(new ReportParameter("endereco", string.Empty));
                }

                try
                {
                    // Formats the phone as "(ddd) XXXX-XXXX", so ddd "11" and telefone "12345678"
                    // give "(11) 1234-5678". A non-empty telefone shorter than eight characters
                    // makes Substring throw, and the catch sends an empty string.
                    lstParam.Add(new ReportParameter("telefone", (lstEmp[0].ddd != string.Empty ? "(" + lstEmp[0].ddd + ")" : string.Empty) + (lstEmp[0].telefone != string.Empty ? " " + lstEmp[0].telefone.Substring(0, 4) + "-" + lstEmp[0].telefone.Substring(4, 4) : string.Empty)));
                }
                catch
                {
                    lstParam.Add(new ReportParameter("telefone", string.Empty));
                }

                lstParam.Add(new ReportParameter("centro_custo", _CentroCusto));
                lstParam.Add(new ReportParameter("subcentro_custo", _SubCentroCusto));
                // Report parameter values are strings, so the decimal-place count is converted
                // with ToString.
                lstParam.Add(new ReportParameter("casas_decimais", lstEmp[0].casas_decimais.ToString()));

                #endregion

                this.reportViewer1.LocalReport.EnableExternalImages = true;

                // Makes the local report run in the application's own AppDomain with this
                // assembly's evidence; it is done here before SetParameters.
                this.reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(System.Reflection.Assembly.GetExecutingAssembly().Evidence);
                this.reportViewer1.LocalReport.SetParameters(lstParam);

                this.reportViewer1.LocalReport.ReportPath = "rptRelDevolucaoContrato.rdlc";
                this.reportViewer1.ProcessingMode = ProcessingMode.Local;
                // Clearing first leaves rds as the report's only data source.
                this.reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.LocalReport.DataSources.Add(rds);
                this.reportViewer1.LocalReport.Refresh();
            }
            catch (Exception ex)
            {
                // Any failure above ends here with the exception text, including a failed fetch or
                // a result with no tables.
                MessageBox.Show("Erro ao gerar relatório: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
