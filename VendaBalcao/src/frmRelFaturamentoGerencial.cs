/*
 * Shows a report of invoices for filters carried in a NotaFiscal given to the constructor. On
 * load, CarregarRelatorio fetches rows through NotaFiscalFacade.ListarNotaFiscalRelGerencial,
 * binds the first table, and adds company header parameters and a period line. The Load handler
 * then renders it, and any exception in that setup is shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using DrasaZa.controller;
using Microsoft.Reporting.WinForms;
using DrasaZa;
using DrasaZa.business;

namespace VendaBalcao
{
    public partial class frmRelFaturamentoGerencial : Form
    {

        /// <summary>
        /// Holds the caller's filter object; its fk_cod_emp also selects the company, and its two
        /// emission dates form the period line.
        /// </summary>
        NotaFiscal _objNFe = new NotaFiscal();

        public frmRelFaturamentoGerencial(NotaFiscal objNFe)
        {
            InitializeComponent();
            this._objNFe = objNFe;
        }

        #region Eventos
        private void frmRelFaturamentoGerencial_Load(object sender, EventArgs e)
        {
            this.CarregarRelatorio();
            reportViewer1.RefreshReport();
        }

        #endregion

        #region Métodos
        private void CarregarRelatorio()
        {
            try
            {
                reportViewer1.LocalReport.ReportPath = "rptRelFaturamentoGerencial.rdlc";

                DataSet dsListar = NotaFiscalFacade.Instance.ListarNotaFiscalRelGerencial(_objNFe);
                // The name must match the dataset declared in the report definition.
                ReportDataSource rds = new ReportDataSource("dsRelFaturamentoGerencial_PR_REL_FATURAMENTO_GERENCIAL", dsListar.Tables[0]);

                var p = new List<ReportParameter>();

                Empresa _objEmpresa = new Empresa();
                _objEmpresa.cod_emp = this._objNFe.fk_cod_emp;

                List<Empresa> _lst = EmpresaFacade.Instance.ListEmpresa(_objEmpresa);
                // With no matching company each header parameter is sent empty, casas_decimais
                // included.
                if (_lst.Count > 0)
                {
                    try
                    {
                        // The logo path is kept only when the file exists; otherwise, or on any
                        // exception, it is empty.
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

                // Both emission dates must have values: .Value on a null date throws
                // InvalidOperationException, which the catch below reports.
                p.Add(new ReportParameter("periodo", "Período: " + this._objNFe.dt_emissao_ini.Value.ToString("dd/MM/yyyy") + " a " + this._objNFe.dt_emissao_fim.Value.ToString("dd/MM/yyyy")));

                //Configura Rel
                reportViewer1.LocalReport.EnableExternalImages = true;
                reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(Assembly.GetExecutingAssembly().Evidence);
                // Parameter names are checked against the report loaded at the top of the method,
                // so the path must be set before this call.
                reportViewer1.LocalReport.SetParameters(p);

                reportViewer1.LocalReport.ReportPath = "rptRelFaturamentoGerencial.rdlc";
                reportViewer1.ProcessingMode = ProcessingMode.Local;
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.DataSources.Add(rds);
                reportViewer1.LocalReport.Refresh();
            }
            catch (System.Exception ex)
            {
                // Reports the failure; Load still goes on to RefreshReport.
                MessageBox.Show("Erro ao visualizar o relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion


    }
}
