/*
 * Shows a report for one NotaFiscal. On load, CarregarRelatorio binds the first table from
 * NotaFiscalFacade.ListarEtiquetaApoioProduto to the viewer and adds company header parameters
 * fetched through EmpresaFacade, and the Load handler then renders it. The NotaFiscal passed in is
 * the form's only state and feeds both queries.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Reflection;
using DrasaZa.controller;
using DrasaZa;
using DrasaZa.business;

namespace VendaBalcao
{
    public partial class frmRelEtiquetaNotaFiscalProduto : Form
    {
        /// <summary>
        /// Replaced by the constructor's argument before Load runs, so this default instance is
        /// never queried.
        /// </summary>
        NotaFiscal _objNE = new NotaFiscal();

        public frmRelEtiquetaNotaFiscalProduto(NotaFiscal objVO)
        {
            InitializeComponent();
            this._objNE = objVO;
        }

        private void frmRelEtiquetaNotaFiscalProduto_Load(object sender, EventArgs e)
        {
            this.CarregarRelatorio();
            reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio()
        {
            // Set first because SetParameters checks names against the loaded report definition
            // and throws on a name the report does not declare.
            reportViewer1.LocalReport.ReportPath = "rptRelEtiquetaNotaFiscalProduto.rdlc";

            DataSet dsListar = NotaFiscalFacade.Instance.ListarEtiquetaApoioProduto(this._objNE);
            // The name must match the dataset declared in the report; only the first returned
            // table is bound.
            ReportDataSource rds = new ReportDataSource("dsRelEtiquetaNotaFiscalProduto_PR_REL_ETIQUETA_NF_PRODUTO", dsListar.Tables[0]);

            var p = new List<ReportParameter>();

            Empresa _objEmpresa = new Empresa();
            _objEmpresa.cod_emp = this._objNE.fk_cod_emp;

            List<Empresa> _lst = EmpresaFacade.Instance.ListEmpresa(_objEmpresa);
            // With no matching company every header parameter is still sent, empty, so each name
            // the report expects gets a value.
            if (_lst.Count > 0)
            {
                try
                {
                    // A missing logo file, or any exception while checking, yields an empty path
                    // instead.
                    if (System.IO.File.Exists(_lst[0].caminho_imagem))
                    {
                        p.Add(new ReportParameter("caminho_imagem", _lst[0].caminho_imagem));
                    }
                    else
                    {
                        p.Add(new ReportParameter("caminho_imagem", string.Empty));
                    }
                }
                catch
                {
                    p.Add(new ReportParameter("caminho_imagem", string.Empty));
                }

                p.Add(new ReportParameter("nome_emp", _lst[0].nome_emp));
                p.Add(new ReportParameter("cnpj_emp", _lst[0].cnpj_emp_formatado));
                p.Add(new ReportParameter("casas_decimais", _lst[0].casas_decimais.ToString()));

            }
            else
            {
                p.Add(new ReportParameter("caminho_imagem", string.Empty));
                p.Add(new ReportParameter("nome_emp", string.Empty));
                p.Add(new ReportParameter("cnpj_emp", string.Empty));
                p.Add(new ReportParameter("casas_decimais", string.Empty));
            }

            //Configura Rel
            reportViewer1.LocalReport.EnableExternalImages = true;
            reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(Assembly.GetExecutingAssembly().Evidence);
            reportViewer1.LocalReport.SetParameters(p);

            reportViewer1.LocalReport.ReportPath = "rptRelEtiquetaNotaFiscalProduto.rdlc";
            reportViewer1.ProcessingMode = ProcessingMode.Local;
            // Removes the placeholder source the designer added under another name, leaving only
            // the one built above.
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(rds);
            reportViewer1.LocalReport.Refresh();
        }
    }
}
