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
    /// Print of one service order (OrdemServicosFacade.ListaOrdemServicos for its number) with its service items,
    /// in the layout of the company's service-order model (Empresa.TipoRelOS number; none gives the first model).
    /// With bEnviarEmail the report is written as PDF to the temporary folder (_Caminho_Nome_Arq) instead of shown.
    /// </summary>
    public partial class frmRelOrdemServicos : Form
    {
        private int _CodEmp;
        private int _NumrOS;
        private bool _EnviarEmail;
        private int? _TipoRelOS;
        public string _Caminho_Nome_Arq = string.Empty;

        public frmRelOrdemServicos(int iCodEmp, int iNumrOS, bool bEnviarEmail, int? iTipoRelOS)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _NumrOS = iNumrOS;
            _EnviarEmail = bEnviarEmail;
            _TipoRelOS = iTipoRelOS;
        }

        private void frmRelOrdemServicos_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();
        }

        private void CarregarRelatorio()
        {
            try
            {
                int iModelo = _TipoRelOS ?? (int)Empresa.TipoRelOS.Modelo_Padrao;
                reportViewer1.LocalReport.ReportPath = "rptRelOrdemServicos_" + (Enum.IsDefined(typeof(Empresa.TipoRelOS), iModelo) ? ((Empresa.TipoRelOS)iModelo).ToString() : iModelo.ToString()) + ".rdlc";
                OrdemServicos obj = new OrdemServicos();
                obj.fk_cod_emp = _CodEmp;
                obj.id = _NumrOS;
                DataSet ds = OrdemServicosFacade.Instance.ListaOrdemServicos(obj);
                OrdemItemServicos objItem = new OrdemItemServicos();
                objItem.fk_cod_emp = _CodEmp;
                objItem.fk_id_ord_serv = _NumrOS;
                List<OrdemItemServicos> lstItens = OrdemItemServicosFacade.Instance.ListOrdemItemServicos(objItem);
                List<ReportParameter> parametros = new List<ReportParameter>();
                ParametrosEmpresa(_CodEmp, parametros);
                parametros.Add(new ReportParameter("numr_os", _NumrOS.ToString("000000")));
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("dsRelOrdemServicos_PR_REL_ORDEM_SERVICOS", ds.Tables[0]));
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("dsRelOrdemServicos_Itens", lstItens));
                reportViewer1.LocalReport.EnableExternalImages = true;
                reportViewer1.LocalReport.SetParameters(parametros);
                reportViewer1.ProcessingMode = ProcessingMode.Local;
                if (_EnviarEmail)
                {
                    GerarPdf("OrdemServico_" + _NumrOS.ToString("000000") + ".pdf");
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
