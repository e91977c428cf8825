/*
 * Shows the analytical current-account report for a daily-entries filter, in one of three layouts
 * chosen by the model value. The constructor only stores the filter and the model. On Load the
 * form builds the report and then renders it. Building picks the .rdlc file, fetches the entries,
 * looks up the company for the header parameters, adds a summary flag for two of the layouts and
 * binds the first table. Any failure is shown in an error box instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace VendaBalcao
{
    public partial class frmRelContaCorrente : Form
    {
        DrasaZa.business.LancamentosDiarios objetoLancamentosDiarios = new DrasaZa.business.LancamentosDiarios();
        /// <summary>
        /// Defaults to Modelo_2, which the branches below map to rptRelContaCorrenteMod2.rdlc.
        /// </summary>
        frmConsultaRelContaCorrente.Modelo _modelo = frmConsultaRelContaCorrente.Modelo.Modelo_2;
        public frmRelContaCorrente(DrasaZa.business.LancamentosDiarios pObjVO,frmConsultaRelContaCorrente.Modelo pModelo)
        {
            InitializeComponent();
            objetoLancamentosDiarios = pObjVO;
            _modelo = pModelo;
        }

        private void frmRelContaCorrente_Load(object sender, EventArgs e)
        {
            CarregarRelatorio ();
            this.reportViewer1.RefreshReport ();
        }

        private void CarregarRelatorio()
        {
            try
            {
                //relatorio
                if (_modelo == frmConsultaRelContaCorrente.Modelo.Modelo_1)
                {
                    // Modelo_1 uses the base layout, Modelo_3 the Mod3 layout, and every other
                    // value, including Modelo_2, falls to Mod2. The path is set here so
                    // SetParameters has a definition to check against, and it is set again before
                    // binding.
                    reportViewer1.LocalReport.ReportPath = "rptRelContaCorrente.rdlc";
                }
                else if(_modelo == frmConsultaRelContaCorrente.Modelo.Modelo_3)
                {
                    reportViewer1.LocalReport.ReportPath = "rptRelContaCorrenteMod3.rdlc";
                }
                else
                {
                    reportViewer1.LocalReport.ReportPath = "rptRelContaCorrenteMod2.rdlc";
                }

                DataSet ds = DrasaZa.controller.LancamentosDiariosFacade.Instance.ListaLancamentosDiarios(objetoLancamentosDiarios);
                
                //consulta parametros
                DrasaZa.business.Empresa objEmp = new DrasaZa.business.Empresa();
                objEmp.cod_emp = objetoLancamentosDiarios.fk_cod_emp;
                List<DrasaZa.business.Empresa> lstEmp = new List<DrasaZa.business.Empresa>();
                lstEmp = DrasaZa.controller.EmpresaFacade.Instance.ListEmpresa(objEmp);

                List<ReportParameter> parameters = new List<ReportParameter>();
                
                // With no company row, all three header parameters are sent as empty strings so
                // each one still has a value.
                if (lstEmp.Count > 0)
                {
                    //verifica se imagem existe
                    try
                    {
                        // A missing logo file sends an empty path, and any exception while
                        // checking does the same.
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
                        parameters.Add(new ReportParameter("caminho_imagem", String.Empty));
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

                //resumo geral
                if (_modelo == frmConsultaRelContaCorrente.Modelo.Modelo_1 || _modelo == frmConsultaRelContaCorrente.Modelo.Modelo_3)
                    if(objetoLancamentosDiarios.relacao_banco == null)
                        parameters.Add(new ReportParameter("exibir_resumo_geral", "N"));
                    else
                        parameters.Add(new ReportParameter("exibir_resumo_geral", objetoLancamentosDiarios.relacao_banco.Split(',').Length > 1 ? "S" : "N"));

                // By this point exibir_resumo_geral has been added only for Modelo_1 and Modelo_3.
                // A relacao_banco of "3,7" splits into two items and gives "S", "3" gives "N", and
                // null gives "N"; Modelo_2 gets no such parameter. External images are enabled so
                // the file in caminho_imagem can be loaded.
                reportViewer1.LocalReport.EnableExternalImages = true;
                this.reportViewer1.LocalReport.SetParameters(parameters);

                //relatorio
                if (_modelo == frmConsultaRelContaCorrente.Modelo.Modelo_1)
                {
                    reportViewer1.LocalReport.ReportPath = "rptRelContaCorrente.rdlc";
                }
                else if (_modelo == frmConsultaRelContaCorrente.Modelo.Modelo_3)
                {
                    reportViewer1.LocalReport.ReportPath = "rptRelContaCorrenteMod3.rdlc";
                }
                else
                {
                    reportViewer1.LocalReport.ReportPath = "rptRelContaCorrenteMod2.rdlc";
                }
                reportViewer1.ProcessingMode = ProcessingMode.Local;
                reportViewer1.LocalReport.DataSources.Clear();
                // The first table of the entries query is bound under the dataset name the layouts
                // declare.
                ReportDataSource rds = new ReportDataSource("dsRelContaCorrente_PR_REL_LANCAMENTOS_DIARIOS", ds.Tables[0]);
                reportViewer1.LocalReport.DataSources.Add(rds);
                reportViewer1.LocalReport.Refresh();
            }
            catch (Exception ex)
            {
                // The error box replaces rendering, and the viewer keeps whatever path and
                // parameters were set before the failure.
                MessageBox.Show("Erro ao gerar relatório: " + ex.Message,"", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
