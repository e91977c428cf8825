/*
 * Shows the tax assessment report in a docked local ReportViewer, using a tax-note filter object
 * supplied by the caller. On Load, CarregarRelatorio queries the facade with that filter and binds
 * the first table. It then adds company header parameters and the period, and derives outgoing,
 * incoming and net billing totals from the returned rows. RefreshReport renders afterwards. Any
 * exception inside CarregarRelatorio, including a missing start or end date, is shown in a message
 * box instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Microsoft.Reporting.WinForms;
using DrasaZa.controller;
using DrasaZa.business;

namespace VendaBalcao
{
    public partial class frmRelApuracaoImpostos : Form
    {
        /// <summary>
        /// The constructor replaces this with the caller's object. The same instance then serves as
        /// query filter, company key and source of the period dates.
        /// </summary>
        private DrasaZa.business.NotaFiscal _objNFe = new DrasaZa.business.NotaFiscal();
        public frmRelApuracaoImpostos(DrasaZa.business.NotaFiscal objNFe)
        {
            InitializeComponent();
            _objNFe = objNFe;
        }

        private void frmRelApuracaoImpostos_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();
            reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio()
        {
            try
            {
                reportViewer1.LocalReport.ReportPath = "rptRelApuracaoImpostos.rdlc";
                DataSet dts = DrasaZa.controller.NotaFiscalFacade.Instance.ListarRelApuracaoCFOP(_objNFe);
                Microsoft.Reporting.WinForms.ReportDataSource rpc = new ReportDataSource("dsRelApuracaoImpostos_PR_REL_APURACAO_IMPOSTOS", dts.Tables[0]);

                List<ReportParameter> par = new List<ReportParameter>();


                //Passa o Caminho da Imagem e Layout da Empresa
                DrasaZa.business.Empresa objEmp = new DrasaZa.business.Empresa();
                objEmp.cod_emp = _objNFe.fk_cod_emp;
                List<DrasaZa.business.Empresa> Lemp = DrasaZa.controller.EmpresaFacade.Instance.ListEmpresa(objEmp);
                if (Lemp.Count > 0)
                {

                    try
                    {
                        if (System.IO.File.Exists(Lemp[0].caminho_imagem))
                        {
                            par.Add(new ReportParameter("caminho_imagem", Lemp[0].caminho_imagem));
                        }
                        else
                        {
                            par.Add(new ReportParameter("caminho_imagem", string.Empty));
                        }
                    }
                    catch
                    {
                        par.Add(new ReportParameter("caminho_imagem", string.Empty));
                    }

                    par.Add(new ReportParameter("nome_emp", Lemp[0].nome_emp));
                    par.Add(new ReportParameter("cnpj_emp", Lemp[0].cnpj_emp_formatado));
                    par.Add(new ReportParameter("casas_decimais", Lemp[0].casas_decimais.ToString()));
                }
                else
                {
                    par.Add(new ReportParameter("caminho_imagem", string.Empty));
                    par.Add(new ReportParameter("nome_emp", string.Empty));
                    par.Add(new ReportParameter("cnpj_emp", string.Empty));
                    // Unlike the two other report forms, this leaves casas_decimais blank when no
                    // company is found.
                    par.Add(new ReportParameter("casas_decimais", string.Empty));
                }

                // Both dates are nullable. If either is unset, .Value throws and the outer catch
                // shows the error instead of the report.
                par.Add(new ReportParameter("periodo", "Período: " + _objNFe.dt_emissao_ini.Value.ToString("dd/MM/yyyy") + " a " + _objNFe.dt_emissao_fim.Value.ToString("dd/MM/yyyy")));

                double somaS = 0;
                double somaE = 0;

                 // Sums base_faturamento over rows with tipo 'S' and cfop_servico 'C'. With no
                 // matching rows, Compute returns DBNull, whose text is empty. double.Parse then
                 // throws, and the empty catch leaves the total at 0.
                 try
                {
                    somaS = double.Parse(dts.Tables[0].Compute("SUM(base_faturamento)", "tipo = 'S' and cfop_servico = 'C'").ToString());
                }
                catch
                {
                }

                try
                {
                    // Same rule for incoming rows, tipo 'E'. A missing column or an unparsable sum
                    // also leaves 0.
                    somaE = double.Parse(dts.Tables[0].Compute("SUM(base_faturamento)", "tipo = 'E' and cfop_servico = 'C'").ToString());
                }
                catch
                {
                }

                // Totals are formatted with the current culture. Example: outgoing 1500 and
                // incoming 400 give vlr_faturamento 1100. With no outgoing rows it would be -400.
                par.Add(new ReportParameter("soma_entrada", somaE.ToString()));
                par.Add(new ReportParameter("soma_saida", somaS.ToString()));
                par.Add(new ReportParameter("vlr_faturamento", ((somaS - somaE).ToString())));

                // Needed so the report can load the logo from the file path in caminho_imagem.
                reportViewer1.LocalReport.EnableExternalImages = true;
                this.reportViewer1.LocalReport.SetParameters(par);
                reportViewer1.LocalReport.ReportPath = "rptRelApuracaoImpostos.rdlc";
                reportViewer1.ProcessingMode = ProcessingMode.Local;
                // Clearing first keeps a single bound data source, whose name must match the
                // dataset declared in the report definition.
                this.reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.LocalReport.DataSources.Add(rpc);
                reportViewer1.LocalReport.Refresh();
            }
            catch (Exception er)
            {
                // After this message, Load still calls RefreshReport on whatever state the viewer
                // reached.
                MessageBox.Show("Erro ao visualizar o relatório..." + er.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
