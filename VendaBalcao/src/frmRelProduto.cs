/*
 * Shows the product list report in a summary or a full layout, chosen by the constructor flag.
 * When the form loads, CarregarRelatorio looks up the company of the filter's fk_cod_emp for the
 * header and fetches the product rows through ProdutoFacade with the same filter. It binds the
 * rows to the chosen RDLC file, and Load then refreshes the viewer.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;
using System.Data;
using Microsoft.Reporting.WinForms;

namespace VendaBalcao
{
    public partial class frmRelProduto : Form
    {
        /// <summary>
        /// Used both as the product query filter and, through fk_cod_emp, to find the company for
        /// the header.
        /// </summary>
        private readonly DrasaZa.business.Produto _filtro;
        /// <summary>
        /// True picks rptRelProdutoResumido.rdlc, false picks rptRelProdutoCompleto.rdlc.
        /// </summary>
        private readonly Boolean _resumido;

        public frmRelProduto(DrasaZa.business.Produto filtro, Boolean resumido)
        {
            _filtro = filtro;
            _resumido = resumido;

            InitializeComponent();
        }

        private void frmRelProduto_Load(object sender, EventArgs e)
        {
            CarregarRelatorio(_filtro);
            reportViewer.RefreshReport();
        }

        private void CarregarRelatorio(DrasaZa.business.Produto filtro)
        {
            DrasaZa.business.Empresa empresaVO = new DrasaZa.business.Empresa();
            empresaVO.cod_emp = filtro.fk_cod_emp;
            List<DrasaZa.business.Empresa> lemp = DrasaZa.controller.EmpresaFacade.Instance.ListEmpresa(empresaVO);
            List<ReportParameter> pp = new List<ReportParameter>();

            // Each header parameter has its own fallback; if the company list is empty, lemp[0]
            // throws and the image path is sent empty.
            try
            {
                if (System.IO.File.Exists(lemp[0].caminho_imagem))
                {
                    pp.Add(new ReportParameter("caminho_imagem", lemp[0].caminho_imagem));
                }
                else
                {
                    pp.Add(new ReportParameter("caminho_imagem", string.Empty));
                }
            }
            catch
            {
                pp.Add(new ReportParameter("caminho_imagem", string.Empty));
            }

            try
            {
                // With no company found, the header reads "Consolidado todas empresas" and the
                // CNPJ below is sent empty, so the report still builds.
                pp.Add(new ReportParameter("nome_emp", lemp[0].nome_emp));
            }
            catch
            {
                pp.Add(new ReportParameter("nome_emp", "Consolidado todas empresas"));
            }
            try
            {
                pp.Add(new ReportParameter("cnpj_emp", lemp[0].cnpj_emp_formatado));
            }
            catch
            {
                pp.Add(new ReportParameter("cnpj_emp", String.Empty));
            }

            // This form always sends the product group parameter as an empty string.
            pp.Add(new ReportParameter("grupo_produto", ""));

            DataSet ds = DrasaZa.controller.ProdutoFacade.Instance.ListaProduto(filtro);
            ReportDataSource ds1 = new ReportDataSource("dsRelProduto_PR_PRODUTO_LISTA", ds.Tables[0]);

            if (_resumido)
                reportViewer.LocalReport.ReportPath = @"rptRelProdutoResumido.rdlc";
            else
            reportViewer.LocalReport.ReportPath = @"rptRelProdutoCompleto.rdlc";
            reportViewer.LocalReport.EnableExternalImages = true;
            // Parameters are set after ReportPath because SetParameters checks them against the
            // report definition loaded from that path.
            reportViewer.LocalReport.SetParameters(pp);
            reportViewer.ProcessingMode = ProcessingMode.Local;

            // Clearing first keeps exactly one bound table if the report is built again.
            reportViewer.LocalReport.DataSources.Clear();

            reportViewer.LocalReport.DataSources.Add(ds1);

            reportViewer.LocalReport.Refresh();
        }
    }
}
