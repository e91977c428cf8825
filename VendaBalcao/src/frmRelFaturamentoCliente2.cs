/*
 * Builds a per-client invoice report. Its filters (company, optional client, optional period and
 * an ExibirNoRel choice) arrive through the constructor. On load, CarregarRelatorio sends them to
 * NotaFiscalFacade.ListaNotaFiscalCliente, binds the first returned table, and sets header
 * parameters from the company record and the period text. The Load handler then renders the
 * result. Any exception during setup is shown in a message box instead of escaping Load.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.IO;

using System.Collections.Generic;
using System.Data;
using Microsoft.Reporting.WinForms;
using System.Reflection;

using DrasaZa.controller;
using DrasaZa;
using DrasaZa.business;

namespace VendaBalcao
{
    public partial class frmRelFaturamentoCliente2 : Form
    {
        #region Instacias

        private int _CodEmp;
        /// <summary>
        /// Null means the matching field on the NotaFiscal sent to the query is left null.
        /// </summary>
        private int? _fk_cod_clie = null;
        private DateTime? _periodo_ini = null;
        private DateTime? _periodo_fim = null;
        private NotaFiscal.ExibirNoRel _exibir_no_rel;

        #endregion

        #region Construtor
        public frmRelFaturamentoCliente2(int iCodEmp, int? iCodClie, DateTime? dPeriodoIni, DateTime? dPeriodoFim, NotaFiscal.ExibirNoRel eExibirNoRel)
        {
            InitializeComponent();
            this._CodEmp = iCodEmp;
            this._fk_cod_clie = iCodClie;
            this._periodo_ini = dPeriodoIni;
            this._periodo_fim = dPeriodoFim;
            this._exibir_no_rel = eExibirNoRel;
        }
        #endregion
        #region Eventos
        private void frmRelFaturamentoCliente2_Load(object sender, EventArgs e)
        {
            this.CarregarRelatorio();
            reportViewer1.RefreshReport();
        }
        #endregion
        #region Metodos

        private void CarregarRelatorio()
        {
            try
            {
                reportViewer1.LocalReport.ReportPath = "rptRelFaturamentoCliente.rdlc";
                NotaFiscal objNFe = new NotaFiscal();
                objNFe.fk_cod_emp = this._CodEmp;
                objNFe.fk_cod_clie = this._fk_cod_clie;
                objNFe.dt_emissao_ini = this._periodo_ini;
                objNFe.dt_emissao_fim = this._periodo_fim;
                // The enum goes to the query as its name text, as Enum.ToString yields for a
                // defined member.
                objNFe.exibir_no_rel = this._exibir_no_rel.ToString();

                DataSet dsListar = NotaFiscalFacade.Instance.ListaNotaFiscalCliente(objNFe);
                ReportDataSource rds = new ReportDataSource("dsRelFaturamentoCliente_PR_REL_FATURAMENTO_CLIENTE", dsListar.Tables[0]);

                Empresa _objEmpresa = new Empresa();
                _objEmpresa.cod_emp = this._CodEmp;

                // This empty list is replaced by the facade result on the next line.
                List<Empresa> _lst = new List<Empresa>();
                _lst = EmpresaFacade.Instance.ListEmpresa(_objEmpresa);

                var p = new List<ReportParameter>();

                // With no matching company, the name and logo are empty and casas_decimais
                // defaults to 2.
                if (_lst.Count > 0)
                {
                    try
                    {
                        // The logo path is passed only if the file exists; otherwise, or on any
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
                    p.Add(new ReportParameter("casas_decimais", "2"));
                }

                // A null start date gives an empty period line. Otherwise both dates pass through
                // ToString and DateTime.Parse in the current culture and are reformatted as
                // day/month/year. If the end date is null, its ToString is empty, Parse throws,
                // and the outer catch reports it.
                p.Add(new ReportParameter("periodo_consulta", _periodo_ini == null ? "" : "Periodo: " + DateTime.Parse(_periodo_ini.ToString()).ToString("dd/MM/yyyy") + " a " + DateTime.Parse(_periodo_fim.ToString()).ToString("dd/MM/yyyy")));

                //Configura Rel

                reportViewer1.LocalReport.EnableExternalImages = true;
                // Report expressions run in the current application domain using this assembly's
                // evidence.
                reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(Assembly.GetExecutingAssembly().Evidence);
                reportViewer1.LocalReport.SetParameters(p);

                reportViewer1.LocalReport.ReportPath = "rptRelFaturamentoCliente.rdlc";
                reportViewer1.ProcessingMode = ProcessingMode.Local;
                // Leaves the query result as the report's only data source.
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.DataSources.Add(rds);
                reportViewer1.LocalReport.Refresh();
            }
            catch (System.Exception ex)
            {
                // Shows the error text, and Load still goes on to RefreshReport.
                MessageBox.Show("Erro ao gerar relatório: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
