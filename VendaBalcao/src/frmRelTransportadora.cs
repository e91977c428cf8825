/*
 * Shows the carrier listing report, filtered by the criteria given to the constructor. On Load,
 * CarregarRelatorio copies each non-empty filter into a Transportadora object and binds the first
 * table of the returned DataSet to the RDLC report. It then looks up the company to fill the
 * header parameters (logo path, name, CNPJ). Errors are caught and shown in a message box, after
 * which the Load handler still refreshes the viewer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

using Microsoft.Reporting.WinForms;

namespace VendaBalcao
{
    public partial class frmRelTransportadora : Form
    {
        private int _CodEmp;
        private string _nome_fant_transp;
        private string _cnpj_transp;
        private string _uf;
        private string _fk_cod_cida;
        private int? _fk_adm_cli;

        /// <summary>
        /// Empty strings and a null client id count as "no filter" when the query object is built.
        /// </summary>
        public frmRelTransportadora(int iCodEmp, string sNome_fant_transp, string sCnpj_transp, string sUf, string sFk_cod_cida, int? iFk_adm_cli)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _nome_fant_transp = sNome_fant_transp;
            _cnpj_transp = sCnpj_transp;
            _uf = sUf;
            _fk_cod_cida = sFk_cod_cida;
            _fk_adm_cli = iFk_adm_cli;

        }

        private void frmRelTransportadora_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();
            reportViewer1.RefreshReport();
        }

          private void CarregarRelatorio()
        {
            try
            {
                reportViewer1.LocalReport.ReportPath = "rptRelTransportadora.rdlc";


                Transportadora obj = new Transportadora();
                // Only non-empty filters are copied, so a property left at its default does not
                // narrow the listing.
                if (!string.IsNullOrEmpty(_nome_fant_transp)) obj.nome_fant_transp = _nome_fant_transp;
                if (!string.IsNullOrEmpty(_cnpj_transp)) obj.cnpj_transp = _cnpj_transp;
                if (!string.IsNullOrEmpty(_uf)) obj.uf = _uf;
                if (!string.IsNullOrEmpty(_fk_cod_cida)) obj.fk_cod_cida = _fk_cod_cida;
       
                if (_fk_adm_cli != null) obj.fk_adm_cli = _fk_adm_cli;

            
                DataSet Ds = TransportadoraFacade.Instance.ListaTransportadora(obj);
                // The data source name must match the dataset name declared in the RDLC, or the
                // report cannot bind its table.
                ReportDataSource rds = new ReportDataSource("dsRelTransportadora_PR_REL_TRANSPORTADORA", Ds.Tables[0]);


                Empresa objEmp = new Empresa();
                objEmp.cod_emp = _CodEmp;
                List<Empresa> lstEmpresa = new List<Empresa>();
                lstEmpresa = EmpresaFacade.Instance.ListEmpresa(objEmp);                

                List<ReportParameter> parameters = new List<ReportParameter>();
                // When no company is found, all three header parameters are still supplied, as
                // empty strings, so the report receives every value it uses.
                if (lstEmpresa.Count > 0)
                {                   

                    try
                    {
                        // The logo path is passed only if the file exists. A missing file, or an
                        // exception while checking, yields an empty path instead.
                        if (System.IO.File.Exists(lstEmpresa[0].caminho_imagem))
                        {
                            parameters.Add(new ReportParameter("caminho_imagem", lstEmpresa[0].caminho_imagem));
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

                    parameters.Add(new ReportParameter("nome_emp", lstEmpresa[0].nome_emp));
                    parameters.Add(new ReportParameter("cnpj_emp", lstEmpresa[0].cnpj_emp_formatado));
                }
                else
                {
                    parameters.Add(new ReportParameter("caminho_imagem", string.Empty));
                    parameters.Add(new ReportParameter("nome_emp", string.Empty));
                    parameters.Add(new ReportParameter("cnpj_emp", string.Empty));
                }

                reportViewer1.LocalReport.EnableExternalImages = true;
                reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(Assembly.GetExecutingAssembly().Evidence);
                reportViewer1.LocalReport.SetParameters(parameters);

                reportViewer1.LocalReport.ReportPath = "rptRelTransportadora.rdlc";
                reportViewer1.ProcessingMode = ProcessingMode.Local;
                reportViewer1.LocalReport.DataSources.Clear();
                // Sources are cleared before the new one is added, so repeated loads do not stack
                // data sources.
                reportViewer1.LocalReport.DataSources.Add(rds);
                reportViewer1.LocalReport.Refresh();

            }
            catch (Exception erro)
            {

                    MessageBox.Show("Erro ao gerar relatório: " + erro.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

           
           
        }
 
    }
}
