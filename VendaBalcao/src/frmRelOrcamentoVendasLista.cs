/*
 * Shows a local RDLC report listing the sales quotations matched by the Orcamento_Vendas filter
 * object given to the constructor. On Load, CarregarRelatorio fetches the rows through
 * Orcamento_Vendas_Facade with "S" as its second argument, reads the company of objPV.fk_cod_emp
 * for header parameters, adds the seller line, decimal places and manager commission, then binds
 * all of it to the viewer before RefreshReport renders it. Errors while loading end in a message
 * box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing; using DrasaZa.business;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using DrasaZa.business;
using DrasaZa.controller;
using System.IO;
using System.Security.Policy;

namespace VendaBalcao
{
    public partial class frmRelOrcamentoVendasLista : Form
    {
        /// <summary>
        /// Caller's filter object: the query criteria, the company code and the seller name all
        /// come from it.
        /// </summary>
        private Orcamento_Vendas objPV;

        public frmRelOrcamentoVendasLista(Orcamento_Vendas pObjVO)
        {
            InitializeComponent();
            objPV = pObjVO;
        }

        private void frmRelOrcamentoVendasLista_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();
            this.reportViewer1.RefreshReport();
        }

        private void reportViewer1_Load(object sender, EventArgs e)
        {

        }

        private void CarregarRelatorio()
        {
            try
            {
                reportViewer1.LocalReport.ReportPath = "rptRelOrcamentoVendasLista.rdlc";

                DataSet ds = Orcamento_Vendas_Facade.Instance.ListaOrcamento_Vendas(objPV,"S");

                // Only Tables[0] is bound; the name must match the dataset declared in
                // rptRelOrcamentoVendasLista.rdlc.
                ReportDataSource reportDataSource = new ReportDataSource("dsRelOrcamentoVendasLista_PR_ORCAMENTO_VENDAS_LISTAR", ds.Tables[0]);

                List<ReportParameter> parametros = new List<ReportParameter>();

                Empresa objEmpresa = new Empresa();
                objEmpresa.cod_emp = objPV.fk_cod_emp;
                // There is no empty-list branch here: with no company found, objEmp[0] first
                // throws inside the logo try, which sends an empty path, then throws again at
                // nome_emp, reaching the outer catch and its message box.
                List<Empresa> objEmp = EmpresaFacade.Instance.ListEmpresa(objEmpresa);
               
                try
                {
                    if (File.Exists(objEmp[0].caminho_imagem))
                    {
                        parametros.Add(new ReportParameter("caminho_imagem", objEmp[0].caminho_imagem));
                    }
                    else
                    {
                        parametros.Add(new ReportParameter("caminho_imagem", String.Empty));
                    }
                }
                catch
                {
                    parametros.Add(new ReportParameter("caminho_imagem", String.Empty));
                }

                parametros.Add(new ReportParameter("nome_emp", objEmp[0].nome_emp));
                parametros.Add(new ReportParameter("cnpj_emp", objEmp[0].cnpj_emp_formatado));
                // ReportParameter values are strings, so the decimal-place count is converted with
                // ToString.
                parametros.Add(new ReportParameter("casas_decimais", objEmp[0].casas_decimais.ToString()));
                try
                {
                    // A "Vendedor:" label is sent only when the filter names a seller; otherwise a
                    // single space is sent, and an exception falls back to an empty string.
                    if (objPV.fk_cod_vendedor != null)
                    {
                        parametros.Add(new ReportParameter("vendedor", "Vendedor:    " + objPV.nome_vendedor));
                    }
                    else
                    {
                        parametros.Add(new ReportParameter("vendedor", " "));
                    }
                }catch
                {
                    parametros.Add(new ReportParameter("vendedor", String.Empty));
                }

                parametros.Add(new ReportParameter("comissao_gerente", objEmp[0].comissao_gerente));
                reportViewer1.LocalReport.EnableExternalImages = true;
                // Makes the local report evaluate its expressions in the current AppDomain with
                // this assembly's evidence rather than in a separate sandboxed domain; it is set
                // before the report is processed.
                reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(Assembly.GetExecutingAssembly().Evidence);
                reportViewer1.LocalReport.SetParameters(parametros);
                reportViewer1.LocalReport.ReportPath = "rptRelOrcamentoVendasLista.rdlc";
                this.reportViewer1.ProcessingMode = ProcessingMode.Local;
                this.reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.LocalReport.DataSources.Add(reportDataSource);
                this.reportViewer1.LocalReport.Refresh();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..."+ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
