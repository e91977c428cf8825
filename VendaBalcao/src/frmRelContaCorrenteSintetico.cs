/*
 * Shows the synthetic current-account report for a daily-entries filter, always with the same
 * .rdlc file. The constructor stores its arguments, and Load builds the report and then renders
 * it. Building fetches the entries, looks up the company for the header parameters and binds the
 * first result table. Any failure is reported in an error box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace VendaBalcao
{
    public partial class frmRelContaCorrenteSintetico : Form
    {
        DrasaZa.business.LancamentosDiarios objetoLancamentosDiarios = new DrasaZa.business.LancamentosDiarios();
        frmConsultaRelContaCorrente.Modelo _modelo = frmConsultaRelContaCorrente.Modelo.Modelo_2;
        
        public frmRelContaCorrenteSintetico(DrasaZa.business.LancamentosDiarios pObjVO, frmConsultaRelContaCorrente.Modelo pModelo)
        {
            InitializeComponent();
            objetoLancamentosDiarios = pObjVO;
            _modelo = pModelo;
        }

        private void frmRelContaCorrenteSintetico_Load(object sender, EventArgs e)
        {
            CarregarRelatorio ();
            this.reportViewer1.RefreshReport ();
        }

        private void CarregarRelatorio()
        {
            try
            {
                // The path is set before SetParameters so the parameters can be checked against a
                // loaded definition.
                reportViewer1.LocalReport.ReportPath = "rptRelContaCorrenteSintetico.rdlc";
                
                DataSet ds = DrasaZa.controller.LancamentosDiariosFacade.Instance.ListaLancamentosDiarios(objetoLancamentosDiarios);
                
                //consulta parametros
                DrasaZa.business.Empresa objEmp = new DrasaZa.business.Empresa();
                objEmp.cod_emp = objetoLancamentosDiarios.fk_cod_emp;
                List<DrasaZa.business.Empresa> lstEmp = new List<DrasaZa.business.Empresa>();
                lstEmp = DrasaZa.controller.EmpresaFacade.Instance.ListEmpresa(objEmp);

                List<ReportParameter> parameters = new List<ReportParameter>();

                // Without a company row, the three header values are sent as empty strings.
                if (lstEmp.Count > 0)
                {
                    //verifica se imagem existe
                    try
                    {
                        if (File.Exists(lstEmp[0].caminho_imagem))
                        {
                            parameters.Add(new ReportParameter("caminho_imagem", lstEmp[0].caminho_imagem));
                        }
                        else
                        {
                            parameters.Add(new ReportParameter("caminho_imagem", String.Empty));
                        }
                    }
                    catch
                    {
                        // If checking the path throws, the stored path is passed through as it is,
                        // without the existence check.
                        parameters.Add(new ReportParameter("caminho_imagem", lstEmp[0].caminho_imagem));
                    }
                    parameters.Add(new ReportParameter("nome_emp", lstEmp[0].nome_emp));
                    parameters.Add(new ReportParameter("cnpj_emp", lstEmp[0].cnpj_emp_formatado));
                }
                else
                {
                    parameters.Add(new ReportParameter("caminho_imagem", String.Empty));
                    parameters.Add(new ReportParameter("nome_emp", String.Empty));
                    parameters.Add(new ReportParameter("cnpj_emp", String.Empty));
                }

                // Lets the report load the logo from the file path given in caminho_imagem.
                reportViewer1.LocalReport.EnableExternalImages = true;
                this.reportViewer1.LocalReport.SetParameters(parameters);

                //relatorio
                reportViewer1.LocalReport.ReportPath = "rptRelContaCorrenteSintetico.rdlc";
                reportViewer1.ProcessingMode = ProcessingMode.Local;
                reportViewer1.LocalReport.DataSources.Clear();
                // Only the first table of the query result is bound, under the dataset name the
                // .rdlc declares; a DataSet with no tables makes Tables[0] throw into the catch
                // below.
                ReportDataSource rds = new ReportDataSource("dsRelContaCorrenteSintetico_PR_REL_LANCAMENTOS_DIARIOS", ds.Tables[0]);
                reportViewer1.LocalReport.DataSources.Add(rds);
                reportViewer1.LocalReport.Refresh();
            }
            catch(Exception ex)
            {
                // Errors are shown rather than rethrown, so the form still opens with an
                // unrendered viewer.
                MessageBox.Show("Erro ao gerar o relatório: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
