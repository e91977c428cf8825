/*
 * Shows a support label for a NotaFiscal in a ReportViewer, in a horizontal or vertical layout
 * chosen by the constructor flag. On Load, CarregarRelatorio picks the .rdlc file and the window
 * size, then fetches the label rows through NotaFiscalFacade. It looks up the company for the
 * header parameters and binds them to the local report before Load refreshes the viewer. No
 * try/catch wraps this path, so exceptions leave the Load handler.
 */
using Microsoft.Reporting.WinForms;
using DrasaZa.business;
using DrasaZa.controller;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Security.Policy;
using System.Windows.Forms;

namespace VendaBalcao
{
    public partial class frmRelEtiquetaNotaFiscal : System.Windows.Forms.Form
    {
        private NotaFiscal _objNE = new NotaFiscal();
        /// <summary>
        /// Holds the last fetched result; only its first table is bound to the report.
        /// </summary>
        private DataSet ds;
        private bool _vertical = false;

        public frmRelEtiquetaNotaFiscal(NotaFiscal objVO, bool vertical)
        {
            InitializeComponent();

            _objNE = objVO;
            _vertical = vertical;
        }

        private void frmRelEtiquetaNotaFiscal_Load(object sender, EventArgs e)
        {
            this.CarregarRelatorio();
            this.reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio()
        {
            // Horizontal is the default, with a 900x700 window; vertical set to true switches to
            // the other .rdlc and a 700x612 window.
            reportViewer1.LocalReport.ReportPath = "rptRelEtiquetaNotaFiscalHorizontal.rdlc";

            this.Width = 900;
            this.Height = 700;

            if (_vertical)
            {
                reportViewer1.LocalReport.ReportPath = "rptRelEtiquetaNotaFiscal.rdlc";

                this.Width = 700;
                this.Height = 612;
            }

            ds = NotaFiscalFacade.Instance.ListarEtiquetaApoioNota(_objNE);

            ReportDataSource rds = new ReportDataSource("dsRelEtiquetaNotaFiscal_PR_REL_ETIQUETA_NF", ds.Tables[0]);

            List<Microsoft.Reporting.WinForms.ReportParameter> lstParam = new List<Microsoft.Reporting.WinForms.ReportParameter>();

            #region "Parâmetros"

            Empresa objEmpFiltro = new Empresa();
            objEmpFiltro.cod_emp = Convert.ToInt32(_objNE.fk_cod_emp);

            // If no company matches, all three header parameters are still supplied, as empty
            // strings.
            List<Empresa> lstEmp = EmpresaFacade.Instance.ListEmpresa(objEmpFiltro);

            if (lstEmp.Count > 0)
            {
                try
                {
                    // The logo path is passed only if the file exists; if not, or if the check
                    // throws, it is empty.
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
            }
            else
            {
                lstParam.Add(new ReportParameter("caminho_imagem", string.Empty));
                lstParam.Add(new ReportParameter("nome_emp", string.Empty));
                lstParam.Add(new ReportParameter("cnpj_emp", string.Empty));
            }

            #endregion

            this.reportViewer1.LocalReport.EnableExternalImages = true;

            this.reportViewer1.LocalReport.SetParameters(lstParam);

            this.reportViewer1.ProcessingMode = ProcessingMode.Local;
            // Clearing drops the placeholder data source that the designer adds with a null value,
            // so only rds with the fetched rows remains.
            this.reportViewer1.LocalReport.DataSources.Clear();
            this.reportViewer1.LocalReport.DataSources.Add(rds);
            this.reportViewer1.LocalReport.Refresh();
        }
    }
}
