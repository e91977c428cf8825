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
    /// Print of one service pre-invoice (PreNotaServicosFacade.ListaPreNotaServicos for its number) with its items.
    /// With bEnviarEmail the report is written as PDF to the temporary folder (_Caminho_Nome_Arq) instead of shown.
    /// </summary>
    public partial class frmRelPreNotaServicos : Form
    {
        private int _CodEmp;
        private int _NumrPreNota;
        private bool _EnviarEmail;
        public string _Caminho_Nome_Arq = string.Empty;

        public frmRelPreNotaServicos(int iCodEmp, int iNumrPreNota, bool bEnviarEmail)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _NumrPreNota = iNumrPreNota;
            _EnviarEmail = bEnviarEmail;
        }

        private void frmRelPreNotaServicos_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();
        }

        private void CarregarRelatorio()
        {
            try
            {
                reportViewer1.LocalReport.ReportPath = "rptRelPreNotaServicos.rdlc";
                PreNotaServicos obj = new PreNotaServicos();
                obj.fk_cod_emp = _CodEmp;
                obj.id = _NumrPreNota;
                DataSet ds = PreNotaServicosFacade.Instance.ListaPreNotaServicos(obj);
                PreNotaItensServicos objItem = new PreNotaItensServicos();
                objItem.fk_cod_emp = _CodEmp;
                objItem.fk_id_pre_nota_serv = _NumrPreNota;
                List<PreNotaItensServicos> lstItens = PreNotaItensServicosFacade.Instance.ListPreNotaItensServicos(objItem);
                List<ReportParameter> parametros = new List<ReportParameter>();
                ParametrosEmpresa(_CodEmp, parametros);
                parametros.Add(new ReportParameter("numr_pre_nota", _NumrPreNota.ToString("000000")));
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("dsRelPreNotaServicos_PR_REL_PRE_NOTA_SERVICOS", ds.Tables[0]));
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("dsRelPreNotaServicos_Itens", lstItens));
                reportViewer1.LocalReport.EnableExternalImages = true;
                reportViewer1.LocalReport.SetParameters(parametros);
                reportViewer1.ProcessingMode = ProcessingMode.Local;
                if (_EnviarEmail)
                {
                    GerarPdf("PreNotaServico_" + _NumrPreNota.ToString("000000") + ".pdf");
                    this.Close();
                }
                else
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

        /// <summary>Writes the loaded report as PDF to the temporary folder and keeps the file path in _Caminho_Nome_Arq.</summary>
        private void GerarPdf(string sArquivo)
        {
            string mimeType, encoding, extension;
            string[] streams;
            Warning[] warnings;
            byte[] data = reportViewer1.LocalReport.Render("PDF", null, out mimeType, out encoding, out extension, out streams, out warnings);
            _Caminho_Nome_Arq = System.IO.Path.Combine(System.IO.Path.GetTempPath(), sArquivo);
            System.IO.File.WriteAllBytes(_Caminho_Nome_Arq, data);
        }
    }
}
