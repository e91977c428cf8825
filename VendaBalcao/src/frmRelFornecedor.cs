/*
 * Shows a supplier report filtered by an optional CNPJ and an optional trade name. The constructor
 * only stores the filters and the company code; the Load handler builds the report and then
 * renders it. CarregarRelatorio queries suppliers through the facade, looks up the company for the
 * header and logo, sets the parameters and binds the first result table to the viewer. Any
 * exception is shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Microsoft.Reporting.WinForms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public partial class frmRelFornecedor : Form
    {
        #region Variaveis

        /// <summary>
        /// The company code is used only for the header lookup; the supplier query receives just
        /// the two text filters.
        /// </summary>
        private int _CodEmp;
        private string _cnpj_forn   = string.Empty;
        private string _nome_fant_forn  = string.Empty;

        #endregion

        #region Construtores

        public frmRelFornecedor(int iCodEmp, string sCnpjForn, string sNomeFantForn)
        {
            InitializeComponent();
            _CodEmp             = iCodEmp;
            _cnpj_forn          = sCnpjForn;
            _nome_fant_forn  = sNomeFantForn;
        }

        #endregion

        #region Eventos

        private void frmRelFornecedor_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();

            this.reportViewer1.RefreshReport();
        }

        #endregion

        #region Métodos

        private void CarregarRelatorio()
        {
            try
            {
                reportViewer1.LocalReport.ReportPath = "rptRelFornecedor.rdlc";

                // Each filter is copied only when it is non-empty, so both null and "" leave the
                // property at its default and the facade receives no value for it.
                Fornecedor objVO = new Fornecedor();
                if (!String.IsNullOrEmpty(_cnpj_forn))
                    objVO.cnpj_forn = _cnpj_forn;

                if (!String.IsNullOrEmpty(_nome_fant_forn))
                    objVO.nome_fant_forn = _nome_fant_forn;

                DataSet ds = FornecedorFacade.Instance.ListaFornecedor(objVO);
                ReportDataSource ReportDataSource1 = new ReportDataSource("dsRelFornecedor_PR_REL_FORNECEDOR", ds.Tables[0]);

                Empresa objEmp = new Empresa();
                objEmp.cod_emp = _CodEmp;
                List<Empresa> objLstEmp = new List<Empresa>();
                objLstEmp = EmpresaFacade.Instance.ListEmpresa(objEmp);

                List<ReportParameter> parameters = new List<ReportParameter>();

                // A missing logo file, or an error while checking for it, gives an empty path.
                // With no company, all three header parameters are empty strings.
                if (objLstEmp.Count > 0)
                {
                    try
                    {
                        if (System.IO.File.Exists(objLstEmp[0].caminho_imagem))
                        {
                            parameters.Add(new ReportParameter("caminho_imagem", objLstEmp[0].caminho_imagem));
                        }
                        else
                        {
                            parameters.Add(new ReportParameter("caminho_imagem", string.Empty));

                        }
                    }
                    catch
                    {
                        parameters.Add(new ReportParameter("caminho_imagem", string.Empty));

                    }

                    parameters.Add(new ReportParameter("nome_emp", objLstEmp[0].nome_emp));
                    parameters.Add(new ReportParameter("cnpj_emp", objLstEmp[0].cnpj_emp_formatado));
                }
                else
                {
                    parameters.Add(new ReportParameter("caminho_imagem", string.Empty));
                    parameters.Add(new ReportParameter("nome_emp", string.Empty));
                    parameters.Add(new ReportParameter("cnpj_emp", string.Empty));
                }

                // Lets the report load the logo from the file path in caminho_imagem. Parameters
                // are set after ReportPath because their names must exist in that report
                // definition.
                reportViewer1.LocalReport.EnableExternalImages = true;
                reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(System.Reflection.Assembly.GetExecutingAssembly().Evidence);

                this.reportViewer1.LocalReport.SetParameters(parameters);

                reportViewer1.LocalReport.ReportPath = "rptRelFornecedor.rdlc";
                this.reportViewer1.ProcessingMode = ProcessingMode.Local;
                // Clearing first ensures exactly one data source is bound, named as the .rdlc
                // expects.
                this.reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.LocalReport.DataSources.Add(ReportDataSource1);
                this.reportViewer1.LocalReport.Refresh();
            }
            catch (Exception ex)
            {
                // Any failure above skips the remaining setup, so the viewer is rendered without
                // this data.
                MessageBox.Show("Erro ao gerar relatório: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
