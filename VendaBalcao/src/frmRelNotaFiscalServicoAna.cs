using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using Microsoft.Reporting.WinForms;

namespace VendaBalcao
{
    /// <summary>
    /// Detailed list of authorised service invoices (NotaServicosFacade.ListaNotaServicos) for the company,
    /// optional customer, period of issue and cost centre; the same filters as frmRelNotaFiscalServico.
    /// </summary>
    public partial class frmRelNotaFiscalServicoAna : Form
    {
        private int _CodEmp;
        private int? _CodClie;
        private DateTime? _DtEmissaoIni;
        private DateTime? _DtEmissaoFim;
        private string _CentroCusto;
        private string _SubCentroCusto;
        private bool _MostrarObs;

        public frmRelNotaFiscalServicoAna(int iCodEmp, int? iCodClie, DateTime? dDtEmissaoIni, DateTime? dDtEmissaoFim, string sCentroCusto, string sSubCentroCusto, bool bMostrarObs)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _CodClie = iCodClie;
            _DtEmissaoIni = dDtEmissaoIni;
            _DtEmissaoFim = dDtEmissaoFim;
            _CentroCusto = sCentroCusto;
            _SubCentroCusto = sSubCentroCusto;
            _MostrarObs = bMostrarObs;
        }

        private void frmRelNotaFiscalServicoAna_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();
        }

        private void CarregarRelatorio()
        {
            try
            {
                reportViewer1.LocalReport.ReportPath = "rptRelNotaFiscalServicoAna.rdlc";
                NotaServicos objNota = new NotaServicos();
                objNota.fk_cod_emp = _CodEmp;
                objNota.fk_cod_clie = _CodClie;
                objNota.dt_emissao_ini = _DtEmissaoIni;
                objNota.dt_emissao_fim = _DtEmissaoFim;
                objNota.fk_cod_cc = _CentroCusto;
                objNota.fk_sub_cod_cc = _SubCentroCusto;
                objNota.somente_autorizadas = "S";
                DataSet ds = NotaServicosFacade.Instance.ListaNotaServicos(objNota);
                List<ReportParameter> parametros = new List<ReportParameter>();
                ParametrosEmpresa(_CodEmp, parametros);
                parametros.Add(new ReportParameter("periodo", _DtEmissaoIni.HasValue && _DtEmissaoFim.HasValue
                    ? "Período: " + _DtEmissaoIni.Value.ToString("dd/MM/yyyy") + " a " + _DtEmissaoFim.Value.ToString("dd/MM/yyyy") : string.Empty));
                parametros.Add(new ReportParameter("mostrar_obs", _MostrarObs ? "S" : "N"));
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("dsRelNotaFiscalServico_PR_NOTA_SERVICOS_LISTA", ds.Tables[0]));
                reportViewer1.LocalReport.EnableExternalImages = true;
                reportViewer1.LocalReport.SetParameters(parametros);
                reportViewer1.ProcessingMode = ProcessingMode.Local;
                reportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Company logo, name and CNPJ for the report heading; empty texts when the company is not found.</summary>
        private void ParametrosEmpresa(int iCodEmp, List<ReportParameter> parametros)
        {
            Empresa objEmp = new Empresa();
            objEmp.cod_emp = iCodEmp;
            List<Empresa> lstEmpresa = EmpresaFacade.Instance.ListEmpresa(objEmp);
            string sImagem = string.Empty;
            if (lstEmpresa.Count > 0 && System.IO.File.Exists(lstEmpresa[0].caminho_imagem))
                sImagem = lstEmpresa[0].caminho_imagem;
            parametros.Add(new ReportParameter("caminho_imagem", sImagem));
            parametros.Add(new ReportParameter("nome_emp", lstEmpresa.Count > 0 ? lstEmpresa[0].nome_emp : string.Empty));
            parametros.Add(new ReportParameter("cnpj_emp", lstEmpresa.Count > 0 ? lstEmpresa[0].cnpj_emp_formatado : string.Empty));
        }
    }
}
