/*
 * Shows the waste-transport control report for one control number, creating that control record
 * first when none exists. The constructor stores its arguments in fields. On Load,
 * CarregarRelatorio looks the record up by company and control number; if the lookup is empty, it
 * saves a new record built from those fields and reads it again. It then turns the first record's
 * supplier, carrier, driver and plate data into report parameters and binds them to the local RDLC
 * report with no data source. Failures are shown in a message box rather than passed to the
 * caller.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

using Microsoft.Reporting.WinForms;

namespace VendaBalcao
{
    public partial class frmRelResiduos : Form
    {
        /// <summary>
        /// Constructor values, read only when no control record exists yet and a new one must be
        /// saved; the report itself prints the values read back from storage.
        /// </summary>
        private int _CodEmp;
        private string _Login;
        private int _CodTransp;
        private int _NumrControle;
        private int _CodForn;
        private int? _Veiculo = null;
        private string _Motorista = null;
        private DateTime? _DtDestinacao = null;

        public frmRelResiduos(int iCodEmp, string sLogin, int iCodTransp, int iNumrControle, int? iVeiculo, string sMotorista, int iCodForn, DateTime? dDtDestinacao)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
            _CodTransp = iCodTransp;
            _NumrControle = iNumrControle;
            _Veiculo = iVeiculo;
            _Motorista = sMotorista;
            _CodForn = iCodForn;
            _DtDestinacao = dDtDestinacao;
        }

        /// <summary>
        /// CarregarRelatorio catches its own errors, so RefreshReport still runs and renders
        /// whatever was configured before the failure.
        /// </summary>
        private void frmRelResiduos_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();
            reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio()
        {
            try
            {
                reportViewer1.LocalReport.ReportPath = "rptRelResiduos.rdlc";

                List<ControleTransporteResiduos> lst = new List<ControleTransporteResiduos>();
                // Only company and control number go into the lookup filter, so one control number
                // has at most the record found here or the one saved below.
                lst = ControleTransporteResiduosFacade.Instance.ListControleTransporteResiduos(new ControleTransporteResiduos(_CodEmp, (int?)_NumrControle));

                // No stored record means this is the first print of this control number, so one is
                // created and the login is kept as the printer of record.
                if (lst.Count == 0)
                {
                    try
                    {
                        ControleTransporteResiduos obj = new ControleTransporteResiduos();
                        obj.fk_cod_emp = _CodEmp;
                        obj.fk_cod_transp = _CodTransp;
                        obj.numr_controle = _NumrControle;
                        obj.impresso_por = _Login;
                        obj.fk_cod_forn = _CodForn;
                        obj.veiculo = _Veiculo;
                        obj.motorista_transp = _Motorista;
                        obj.dt_destinacao = _DtDestinacao;

                        // A non-empty return string is the save's error text. For example, a
                        // return of "X" becomes ".X", then "Erro ao salvar....X" at the inner
                        // catch, and finally "Erro ao gerar relatório: Erro ao salvar....X" in the
                        // message box.
                        string retorno = ControleTransporteResiduosFacade.Instance.ControleTransporteResiduosSalvar(obj);
                        if (!string.IsNullOrEmpty(retorno))
                            throw new Exception("." + retorno);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("Erro ao salvar..." + ex.Message);
                    }

                    // The list is read again after saving so the report uses the stored joined
                    // fields (names, CNPJ, address) that the saved object itself never carried.
                    lst = ControleTransporteResiduosFacade.Instance.ListControleTransporteResiduos(new ControleTransporteResiduos(_CodEmp, (int?)_NumrControle));
                    if (lst.Count == 0)
                        throw new Exception("Consulta realizada não retornou nenhum registro");
                }

                List<ReportParameter> parameters = new List<ReportParameter>();
                // Only the first record is used. The control number is zero-padded to six
                // characters, so 42 prints as "000042"; longer numbers are left as they are.
                parameters.Add(new ReportParameter("numr_controle", lst[0].numr_controle == null ? string.Empty : lst[0].numr_controle.ToString().PadLeft(6, '0')));
                parameters.Add(new ReportParameter("nome_fant_forn", string.IsNullOrEmpty(lst[0].nome_fant_forn) ? string.Empty : lst[0].nome_fant_forn));
                parameters.Add(new ReportParameter("cnpj_forn", string.IsNullOrEmpty(lst[0].cnpj_forn_formatado) ? string.Empty : lst[0].cnpj_forn_formatado));
                parameters.Add(new ReportParameter("endereco_forn", string.IsNullOrEmpty(lst[0].endereco_forn) ? string.Empty : lst[0].endereco_forn));
                // The CEP counts as empty when only dashes or spaces remain, so a blank mask such
                // as "-" prints as nothing.
                parameters.Add(new ReportParameter("cep_forn", string.IsNullOrEmpty(lst[0].cep_forn.Replace("-", "").Trim()) ? string.Empty : lst[0].cep_forn));
                // The area code is dropped when only parentheses or spaces remain. It is joined to
                // the phone with no separator, e.g. "(11)" and "5555-1234" give "(11)5555-1234".
                parameters.Add(new ReportParameter("telefone_forn", string.Format("{0}{1}", string.IsNullOrEmpty(lst[0].ddd_forn.Replace("(", "").Replace(")", "").Trim()) ? "" : lst[0].ddd_forn, lst[0].telefone_forn)));
                parameters.Add(new ReportParameter("bairro_forn", string.IsNullOrEmpty(lst[0].bairro_forn) ? string.Empty : lst[0].bairro_forn));
                // City and UF are joined with no empty check, so two empty values print as " - ".
                parameters.Add(new ReportParameter("nome_uf_cida_forn", lst[0].nome_cida_forn + " - " + lst[0].uf_forn));
                parameters.Add(new ReportParameter("ie_forn", string.IsNullOrEmpty(lst[0].ie_forn) ? string.Empty : lst[0].ie_forn));
                parameters.Add(new ReportParameter("cetesb_forn", string.IsNullOrEmpty(lst[0].cetesb_forn) ? string.Empty : lst[0].cetesb_forn));
                // The date goes through its text form and back, then prints as dd/MM/yyyy; a null
                // date prints as empty.
                parameters.Add(new ReportParameter("dt_destinacao", lst[0].dt_destinacao == null ? string.Empty : DateTime.Parse(lst[0].dt_destinacao.ToString()).ToString("dd/MM/yyyy")));
                parameters.Add(new ReportParameter("nome_transp", string.IsNullOrEmpty(lst[0].nome_fant_transp) ? string.Empty : lst[0].nome_fant_transp));
                parameters.Add(new ReportParameter("cnpj_transp", string.IsNullOrEmpty(lst[0].cnpj_transp_formatado) ? string.Empty : lst[0].cnpj_transp_formatado));
                parameters.Add(new ReportParameter("endereco_transp", string.IsNullOrEmpty(lst[0].endereco_transp) ? string.Empty : lst[0].endereco_transp));
                parameters.Add(new ReportParameter("cep_transp", string.IsNullOrEmpty(lst[0].cep_transp.Replace("-", "").Trim()) ? string.Empty : lst[0].cep_transp));
                // Unlike the supplier phone, a carrier phone that is only dashes or spaces blanks
                // the whole field, and area code and number are separated by a space.
                parameters.Add(new ReportParameter("telefone_transp", string.IsNullOrEmpty(lst[0].telefone_transp.Replace("-", "").Trim()) ? string.Empty : string.Format("{0} {1}", string.IsNullOrEmpty(lst[0].ddd_transp.Trim()) ? "" : lst[0].ddd_transp, lst[0].telefone_transp)));
                parameters.Add(new ReportParameter("bairro_transp", string.IsNullOrEmpty(lst[0].bairro_transp) ? string.Empty : lst[0].bairro_transp));
                parameters.Add(new ReportParameter("nome_cida_transp", string.IsNullOrEmpty(lst[0].nome_cida_transp) ? string.Empty : lst[0].nome_cida_transp));
                parameters.Add(new ReportParameter("ie_transp", string.IsNullOrEmpty(lst[0].ie_transp) ? string.Empty : lst[0].ie_transp));
                parameters.Add(new ReportParameter("cetesb_transp", string.IsNullOrEmpty(lst[0].cetesb_transp) ? string.Empty : lst[0].cetesb_transp));
                parameters.Add(new ReportParameter("certif_dispensa_licenca_transp", string.IsNullOrEmpty(lst[0].certif_dispensa_licenca_transp) ? string.Empty : lst[0].certif_dispensa_licenca_transp));
                parameters.Add(new ReportParameter("motorista_transp", string.IsNullOrEmpty(lst[0].motorista_transp) ? string.Empty : lst[0].motorista_transp));
                parameters.Add(new ReportParameter("placa", string.IsNullOrEmpty(lst[0].placa) ? string.Empty : lst[0].placa));

                reportViewer1.LocalReport.EnableExternalImages = true;
                // Runs report processing in the current application domain with this assembly's
                // evidence, before the parameters are applied.
                reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(Assembly.GetExecutingAssembly().Evidence);
                reportViewer1.LocalReport.SetParameters(parameters);

                reportViewer1.LocalReport.ReportPath = "rptRelResiduos.rdlc";
                reportViewer1.ProcessingMode = ProcessingMode.Local;
                // No data source is added; this report is filled only from the parameters set
                // above.
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.Refresh();
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro ao gerar relatório: " + erro.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
