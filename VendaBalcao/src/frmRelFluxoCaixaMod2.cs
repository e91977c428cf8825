/*
 * Shows a cash-flow report in the form's ReportViewer, driven by the filter object handed to the
 * constructor. When the form loads, CarregarRelatorio first calls CarregarParametros, which turns
 * each filter into readable text and stores it in the four string fields that later become report
 * parameters. It then fetches the report rows and the company header data through the facades,
 * sets the parameters, binds the first table of the returned DataSet to the report and refreshes
 * it. Any exception in that sequence is shown in an error message box instead of propagating.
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
    public partial class frmRelFluxoCaixaMod2 : Form
    {
        #region Variaveis

        /// <summary>
        /// Holds the filter criteria for the whole report. The constructor replaces this default
        /// instance with the caller's object, which is then used both for the name lookups and for
        /// the report data query.
        /// </summary>
        private SaldoFluxoCaixa objSaldoFluxoCaixa = new SaldoFluxoCaixa();

        /// <summary>
        /// Display texts built by CarregarParametros and sent as the centro_custo, subcentro_custo,
        /// banco and periodo parameters. They stay empty until those methods run.
        /// </summary>
        private string _CentroCusto = string.Empty;
        private string _SubCentroCusto = string.Empty;
        private string _Banco = string.Empty;
        private string _Periodo = string.Empty;

        #endregion

        #region Construtores

        public frmRelFluxoCaixaMod2(SaldoFluxoCaixa objVO)
        {
            InitializeComponent();
            objSaldoFluxoCaixa = objVO;
        }

        #endregion

        #region Eventos

        /// <summary>
        /// The report is built here rather than in the constructor, so the filter object is already
        /// assigned when it is read. RefreshReport then renders the result.
        /// </summary>
        private void frmRelFluxoCaixaMod2_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();

            this.reportViewer1.RefreshReport();
        }

        #endregion

        #region Métodos

        private void CarregarCentroCusto()
        {
            try
            {
              if (!String.IsNullOrEmpty(objSaldoFluxoCaixa.fk_cod_cc))
              {
                  CentroCusto objVO = new CentroCusto();
                  objVO.cod_cc = objSaldoFluxoCaixa.fk_cod_cc;
                  List<CentroCusto> lista = CentroCustoFacade.Instance.ListCentroCusto(objVO);

                  if (lista.Count > 0)
                      _CentroCusto = lista[0].nome_cc;
              }
              else
              {
                  _CentroCusto = "Todos";
              }
            }
            catch 
            { 
            }
        }

        private void CarregarSubCentroCusto()
        {
            try
            {
                if (!String.IsNullOrEmpty(objSaldoFluxoCaixa.fk_cod_cc) && !String.IsNullOrEmpty(objSaldoFluxoCaixa.fk_sub_cod_cc))
                {
                    SubCentroCusto objVO = new SubCentroCusto();
                    objVO.fk_cod_cc = objSaldoFluxoCaixa.fk_cod_cc;
                    objVO.sub_cod_cc = objSaldoFluxoCaixa.fk_sub_cod_cc;
                    List<SubCentroCusto> lista = SubCentroCustoFacade.Instance.ListSubCentroCusto(objVO);

                    if (lista.Count > 0)
                        _SubCentroCusto = lista[0].nome_cc;
                }
                else
                {
                    _SubCentroCusto = "Todos";
                }
            }
            catch
            {
            }
        }

        private void CarregarBanco()
        {
            try
            {
                if (objSaldoFluxoCaixa.seq_banco.HasValue)
                {
                    Banco objVO = new Banco();
                    objVO.seq_banco = objSaldoFluxoCaixa.seq_banco;
                    List<Banco> lista = BancoFacade.Instance.ListBanco(objVO);

                    if (lista.Count > 0)
                        _Banco = lista[0].nome_banco;
                }
                else
                {
                    _Banco = "Todos";
                }
            }
            catch
            {
            }
        }

        private void FormatarPeriodo()
        {
            if (objSaldoFluxoCaixa.data_entrada_ini.HasValue && objSaldoFluxoCaixa.data_entrada_fim.HasValue)
            {
                _Periodo = DateTime.Parse(objSaldoFluxoCaixa.data_entrada_ini.ToString()).ToString("dd/MM/yyyy");
                _Periodo += " a ";
                _Periodo += DateTime.Parse(objSaldoFluxoCaixa.data_entrada_fim.ToString()).ToString("dd/MM/yyyy");
            }
            else
            {
                _Periodo = "Todos";
            }
        }

        /// <summary>
        /// Must run before the parameters are built in CarregarRelatorio, because that step reads
        /// the four display fields.
        /// </summary>
        private void CarregarParametros()
        {
            CarregarCentroCusto();

            CarregarSubCentroCusto();

            CarregarBanco();

            FormatarPeriodo();
        }

        private void CarregarRelatorio()
        {
            try
            {
                CarregarParametros();

                reportViewer1.LocalReport.ReportPath = "rptRelFluxoCaixaMod2.rdlc";

                // Only the first table of the returned DataSet is bound. The name given to
                // ReportDataSource must match the dataset name declared in the .rdlc file.
                DataSet ds = SaldoFluxoCaixaFacade.Instance.ListRelFluxoCaixaAnaliticoMod2(objSaldoFluxoCaixa);

                ReportDataSource dsRelFluxoCaixaSaldos = new ReportDataSource("dsRelFluxoCaixaMod2_PR_REL_FLUXO_CAIXA_MOD2", ds.Tables[0]);

                Empresa objEmp = new Empresa();
                objEmp.cod_emp = objSaldoFluxoCaixa.fk_cod_emp;
                List<Empresa> objLstEmp = new List<Empresa>();
                objLstEmp = EmpresaFacade.Instance.ListEmpresa(objEmp);

                List<ReportParameter> parameters = new List<ReportParameter>();

                // When the company is found, its logo path is sent only if the file exists;
                // otherwise an empty string is sent. Any I/O error while checking also falls back
                // to an empty path. Without a company, all four header parameters are sent empty.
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
                    parameters.Add(new ReportParameter("casas_decimais", objLstEmp[0].casas_decimais.ToString()));
                }
                else
                {
                    parameters.Add(new ReportParameter("caminho_imagem", string.Empty));
                    parameters.Add(new ReportParameter("nome_emp", string.Empty));
                    parameters.Add(new ReportParameter("cnpj_emp", string.Empty));
                    parameters.Add(new ReportParameter("casas_decimais", string.Empty));
                }

                parameters.Add(new ReportParameter("centro_custo", "Centro de Custo: " + _CentroCusto));
                parameters.Add(new ReportParameter("subcentro_custo", "Sub Centro de Custo: " + _SubCentroCusto));
                parameters.Add(new ReportParameter("banco", "Banco: " + _Banco));
                parameters.Add(new ReportParameter("periodo", "Periodo: " + _Periodo));

                // Allows the report to load the logo from the local file path given in
                // caminho_imagem.
                reportViewer1.LocalReport.EnableExternalImages = true;
                reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(System.Reflection.Assembly.GetExecutingAssembly().Evidence);

                // Parameters are set after the report path is assigned because their names must
                // match those declared in the report definition.
                this.reportViewer1.LocalReport.SetParameters(parameters);

                reportViewer1.LocalReport.ReportPath = "rptRelFluxoCaixaMod2.rdlc";
                this.reportViewer1.ProcessingMode = ProcessingMode.Local;
                this.reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.LocalReport.DataSources.Add(dsRelFluxoCaixaSaldos);
                this.reportViewer1.LocalReport.Refresh();
            }
            catch (Exception ex)
            {
                // Catches failures anywhere in the loading steps, including a DataSet with no
                // tables. The remaining setup steps are skipped, so the viewer gets no data.
                MessageBox.Show("Erro ao gerar relatório: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
