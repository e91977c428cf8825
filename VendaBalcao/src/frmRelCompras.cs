/*
 * Displays a goods-receipt report for a single RecebtoMercadoria object that carries the company,
 * the date ranges and the sort choice. The constructor stores it, and Load runs CarregarRelatorio.
 * That method queries the facade with the same object and builds the heading through
 * ParametrosEmpresa, plus two optional period texts and the sort key. It then binds the first
 * table and refreshes, and exceptions are shown in a message box.
 */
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
    /// Goods-receipt report from RecebtoMercadoriaFacade.ListarRelCompras for the filters gathered by
    /// frmConsultaRelCompras; ordena_dt_rel ("NF" issue date, "ENT" entry date) goes to the report as its sort.
    /// </summary>
    public partial class frmRelCompras : Form
    {
        /// <summary>
        /// Shared by the query and the parameter texts, so it must be non-null when the form loads.
        /// </summary>
        private RecebtoMercadoria _Recebimento;

        public frmRelCompras(RecebtoMercadoria objRecebimento)
        {
            InitializeComponent();
            _Recebimento = objRecebimento;
        }

        private void frmRelCompras_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();
        }

        private void CarregarRelatorio()
        {
            try
            {
                reportViewer1.LocalReport.ReportPath = "rptRelCompras.rdlc";
                DataSet ds = RecebtoMercadoriaFacade.Instance.ListarRelCompras(_Recebimento);
                List<ReportParameter> parametros = new List<ReportParameter>();
                // A missing company code becomes 0, which is then used for the heading lookup;
                // with no match the heading texts stay empty.
                ParametrosEmpresa(_Recebimento.fk_cod_emp ?? 0, parametros);
                // A range prints only when both its ends are set, so an entry range with only a
                // start date gives an empty string rather than a half-open text.
                parametros.Add(new ReportParameter("periodo_entrada", _Recebimento.dt_entrada_ini.HasValue && _Recebimento.dt_entrada_fim.HasValue
                    ? "Entrada: " + _Recebimento.dt_entrada_ini.Value.ToString("dd/MM/yyyy") + " a " + _Recebimento.dt_entrada_fim.Value.ToString("dd/MM/yyyy") : string.Empty));
                parametros.Add(new ReportParameter("periodo_emissao", _Recebimento.dtEmissaoIni.HasValue && _Recebimento.dtEmissaoFim.HasValue
                    ? "Emissão NF: " + _Recebimento.dtEmissaoIni.Value.ToString("dd/MM/yyyy") + " a " + _Recebimento.dtEmissaoFim.Value.ToString("dd/MM/yyyy") : string.Empty));
                // Null defaults to "ENT", so the report always gets a sort key; any other value
                // passes through unchanged.
                parametros.Add(new ReportParameter("ordena_dt_rel", _Recebimento.ordena_dt_rel ?? "ENT"));
                reportViewer1.LocalReport.DataSources.Clear();
                // The name must equal the dataset name in rptRelCompras.rdlc for the rows to reach
                // the report.
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("dsRelCompras_PR_REL_COMPRAS", ds.Tables[0]));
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
