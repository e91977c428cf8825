/*
 * Shows the report of stock held by third parties for one company, built from filter values passed
 * to the constructor. The constructor only stores the filters. On Load, CarregarRelatorio copies
 * them into an Estoque object and fetches the rows through EstoqueFacade. It then looks up the
 * company for the header parameters and binds everything to the local report, after which Load
 * refreshes the viewer. Any exception is shown in a message box.
 */
using System;
using System.Collections.Generic;
using Microsoft.Reporting.WinForms;
using DrasaZa.business;
using DrasaZa.controller;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Security.Policy;

namespace VendaBalcao
{
    public partial class frmRelEstoqueTerceiro : Form
    {
        /// <summary>
        /// Filter values kept from the constructor; the two dates may be null, and _ProdutoAtivo
        /// acts as a flag compared against "S".
        /// </summary>
        private int _CodEmp;
        private string _CodGrupo;
        private string _NomeProduto;
        private string _ProdutoAtivo;
        private DateTime? _Dt_Ini;
        private DateTime? _Dt_Fim;

        public frmRelEstoqueTerceiro(int iCodEmp, string sCodGrupo, string sNomeProduto, string sProdutoAtivo, DateTime? dataIni, DateTime? dataFim)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _CodGrupo = sCodGrupo;
            _NomeProduto = sNomeProduto;
            _ProdutoAtivo = sProdutoAtivo;
            _Dt_Ini = dataIni;
            _Dt_Fim = dataFim;
        }

        private void frmRelEstoqueTerceiro_Load(object sender, EventArgs e)
        {
            // Setup has to finish before RefreshReport renders.
            this.CarregarRelatorio();
            this.reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio()
        {
            try
            {
                this.reportViewer1.LocalReport.ReportPath = "rptRelConsultaEstoqueTerceiro3.rdlc";

                #region "Filtro adicional"

                // Only the fields set here filter the query; the same company code is reused for
                // the company lookup below.
                Estoque objEStoque = new Estoque();

                objEStoque.fk_cod_emp = _CodEmp;
                objEStoque.fk_cod_grupo = _CodGrupo;
                objEStoque.nome_produto = _NomeProduto;
                objEStoque.dtEntradaIni = _Dt_Ini;
                objEStoque.dtEntradaFim = _Dt_Fim;

                // The match is exact and case-sensitive, so only "S" sets produto_desativado to
                // "N". Any other value, null included, leaves that field as the new Estoque had
                // it.
                if(_ProdutoAtivo == "S")
                    objEStoque.produto_desativado = "N";

                #endregion

                DataSet ds_Rel = EstoqueFacade.Instance.ListaEstoquePMETerceiros(objEStoque);

                // Binds only the first table, under the dataset name the .rdlc expects.
                ReportDataSource rds = new ReportDataSource("dsRelEstoqueTerceiro_PR_ESTOQUE_LISTA_PME", ds_Rel.Tables[0]);

                Empresa objEmpFiltro = new Empresa();
                objEmpFiltro.cod_emp = _CodEmp;

                List<Empresa> lstEmp = new List<Empresa>();
                lstEmp = EmpresaFacade.Instance.ListEmpresa(objEmpFiltro);

                List<Microsoft.Reporting.WinForms.ReportParameter> lstParam = new List<Microsoft.Reporting.WinForms.ReportParameter>();

                // A missing company does not stop the report; the logo and name are sent empty,
                // and cnpj_emp is not supplied in that branch.
                if(lstEmp.Count > 0)
                {
                    try
                    {
                        // The logo path is sent only when the file exists; otherwise, or if the
                        // check throws, the parameter is empty.
                        if (System.IO.File.Exists(lstEmp[0].caminho_imagem))
                        {
                            lstParam.Add(new ReportParameter("caminho_imagem", lstEmp[0].caminho_imagem));
                        }
                        else
                        {
                            lstParam.Add(new ReportParameter("caminho_imagem", string.Empty));
                        }
                    }
                    catch
                    {
                        lstParam.Add(new ReportParameter("caminho_imagem", string.Empty));
                    }

                    lstParam.Add(new ReportParameter("nome_emp", lstEmp[0].nome_emp));
                    lstParam.Add(new ReportParameter("cnpj_emp", lstEmp[0].cnpj_emp_formatado));
                }
                else
                {
                    lstParam.Add(new ReportParameter("caminho_imagem", string.Empty));
                    lstParam.Add(new ReportParameter("nome_emp", string.Empty));
                }

                // Allows the report to render an image from an external path such as the one
                // passed in caminho_imagem.
                this.reportViewer1.LocalReport.EnableExternalImages = true;

                this.reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(System.Reflection.Assembly.GetExecutingAssembly().Evidence);
                this.reportViewer1.LocalReport.SetParameters(lstParam);

                this.reportViewer1.LocalReport.ReportPath = "rptRelConsultaEstoqueTerceiro3.rdlc";
                this.reportViewer1.ProcessingMode = ProcessingMode.Local;
                // Clearing before adding leaves rds as the only data source.
                this.reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.LocalReport.DataSources.Add(rds);
                this.reportViewer1.LocalReport.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
