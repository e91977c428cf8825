/*
 * Shows the inventory book report in one of four layouts chosen by TpRelatorio. The constructor
 * stores the Estoque filter object, the company, the product family, the period and the layout.
 * The Load handler calls CarregaRelatorio and then RefreshReport. For the chosen layout,
 * CarregaRelatorio picks the rdlc file and the EstoqueFacade query, then wraps the first table in
 * a data source whose name matches that choice. It adds the company header, period and family
 * parameters and binds everything to the viewer. Any exception in that work is shown in a message
 * box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Security.Policy;
using System.Windows.Forms;

namespace VendaBalcao
{
    public partial class frmRelLivroInventario : Form
    {
        /// <summary>
        /// Only Analitico can switch to the stock-grouping layout and query. The other three run
        /// the same query and differ only in the rdlc file.
        /// </summary>
        public enum TpRelatorio { Analitico, Sintetico, PorMedia, Modelo07 };
        
        /// <summary>
        /// The constructor replaces this object with its argument. The data queries read their
        /// filters from it alone.
        /// </summary>
        DrasaZa.business.Estoque _obj = new DrasaZa.business.Estoque();

        /// <summary>
        /// _codEmpresa is used only for the company lookup. The dates and _FamiliaProduto are used
        /// only to build header text.
        /// </summary>
        private int? _codEmpresa, _iAgrupamentoEstoque;
        private string _FamiliaProduto;
        private DateTime _dtInicio, _dtFim;
        private TpRelatorio _tipoRel;

        //!!! Constructor
        public frmRelLivroInventario(DrasaZa.business.Estoque obj, int iCodEmp, string sFamiliaProduto, DateTime dtInicio, DateTime dtFim, TpRelatorio tipoRel)
        {
            InitializeComponent();
            _obj = obj;
            _codEmpresa = iCodEmp;
            _dtInicio = dtInicio;
            _dtFim = dtFim;
            _FamiliaProduto = sFamiliaProduto;
            _tipoRel = tipoRel;
        }        
                   
        /// <summary>
        /// The report must be set up before RefreshReport renders it, so CarregaRelatorio runs
        /// first.
        /// </summary>
        private void frmRelLivroInventario_Load(object sender, EventArgs e)
        {
            CarregaRelatorio();
            reportViewer1.RefreshReport();
        }

        //!!! Metodo para carregar os dados dentro do relatorio
        private void CarregaRelatorio()
        {
            try
            {
                DataSet dataSet = null;

                // Each case sets ReportPath before SetParameters is called further down, so the
                // parameters are checked against the matching definition.
                switch (_tipoRel)
                {
                    case TpRelatorio.Analitico:

                        // When exibir_agrupamento_estoque is set, both the layout and the query
                        // switch to their stock-grouped versions.
                        if (!_obj.exibir_agrupamento_estoque)
                        {
                            reportViewer1.LocalReport.ReportPath = "rptRelLivroInventario.rdlc";

                            dataSet = DrasaZa.controller.EstoqueFacade.Instance.ListaRelatorioLivroInventario(_obj);
                        }
                        else
                        {
                            reportViewer1.LocalReport.ReportPath = "rptRelLivroInventarioAgrupEstoque.rdlc";

                            dataSet = DrasaZa.controller.EstoqueFacade.Instance.ListaRelatorioLivroInventarioAgrupamentoEstoque(_obj);
                        }

                       
                        break;

                    case TpRelatorio.PorMedia:
                        reportViewer1.LocalReport.ReportPath = "rptRelLivroInventarioPorMedia.rdlc";

                        dataSet = DrasaZa.controller.EstoqueFacade.Instance.ListaRelatorioLivroInventario(_obj);
                        break;

                    case TpRelatorio.Modelo07:
                        reportViewer1.LocalReport.ReportPath = "rptRelLivroInventarioModelo07.rdlc";

                        dataSet = DrasaZa.controller.EstoqueFacade.Instance.ListaRelatorioLivroInventario(_obj);
                        break;


                    // Handles Sintetico, and also any enum value not listed above.
                    default:
                        reportViewer1.LocalReport.ReportPath = "rptRelLivroInventarioSintetico.rdlc";

                        dataSet = DrasaZa.controller.EstoqueFacade.Instance.ListaRelatorioLivroInventario(_obj);

                        break;
                }

                Microsoft.Reporting.WinForms.ReportDataSource dsEstoque;
                // This test repeats the switch decision. The grouped data source name is used only
                // for Analitico with grouping on. For example, PorMedia with grouping on still
                // takes the first branch, because _tipoRel is not Analitico.
                if (_tipoRel != TpRelatorio.Analitico || !_obj.exibir_agrupamento_estoque)
                {
                    dsEstoque = new Microsoft.Reporting.WinForms.ReportDataSource("dsRelLivroInventario_PR_REL_LIVRO_INVENTARIO", dataSet.Tables[0]);
                }
                else
                {
                    dsEstoque = new Microsoft.Reporting.WinForms.ReportDataSource("dsRelLivroInventarioAgrupEstoque_PR_REL_LIVRO_INVENTARIO_AGRUP_ESTOQUE", dataSet.Tables[0]);
                }

                DrasaZa.business.Empresa objEmp = new DrasaZa.business.Empresa();

                objEmp.cod_emp = _codEmpresa;

                List<DrasaZa.business.Empresa> listEmp = new List<DrasaZa.business.Empresa>();
                // The header uses only the first company returned.
                listEmp = DrasaZa.controller.EmpresaFacade.Instance.ListEmpresa(objEmp);

                List<Microsoft.Reporting.WinForms.ReportParameter> paramList = new List<Microsoft.Reporting.WinForms.ReportParameter>();
                // With no company found, the same four parameter names are supplied as empty
                // strings, so the parameter list keeps the same shape.
                if (listEmp.Count > 0)
                {
                    try
                    {
                        // A missing logo file, or any exception while checking it, falls back to
                        // an empty image path.
                        if (File.Exists(listEmp[0].caminho_imagem))
                            paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("caminho_imagem", listEmp[0].caminho_imagem));
                        else
                            paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("caminho_imagem", string.Empty));

                    }
                    catch
                    {
                        paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("caminho_imagem", string.Empty));
                    }

                    paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("nome_emp", listEmp[0].nome_emp));
                    paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("cnpj_emp", listEmp[0].cnpj_emp_formatado));
                    paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("casas_decimais", listEmp[0].casas_decimais.ToString()));
                }
                else
                {
                    paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("caminho_imagem", string.Empty));
                    paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("nome_emp", string.Empty));
                    paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("cnpj_emp", string.Empty));
                    paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("casas_decimais", string.Empty));

                }

                // Modelo07 shows only the end date, written out in pt-BR and upper-cased. A day 5
                // in March prints as "EM 05 DE MARÇO DE" followed by the year.
                if (_tipoRel == TpRelatorio.Modelo07)
                {
                    paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("periodo_consulta", "EM " + _dtFim.ToString("dd 'de' MMMM 'de' yyyy", CultureInfo.GetCultureInfo("pt-BR")).ToUpper()));
                }
                else
                {
                    // The other layouts show both ends of the range. In a custom format, "/" is
                    // replaced by the current culture's date separator.
                    paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("periodo_consulta", "Período: " + _dtInicio.ToString("dd/MM/yyyy") + " a " + _dtFim.ToString("dd/MM/yyyy")));
                }

                // If _FamiliaProduto is null, the concatenation yields only the label text.
                paramList.Add(new Microsoft.Reporting.WinForms.ReportParameter("familia_produto", "Familia do Produto: " + _FamiliaProduto));

                reportViewer1.LocalReport.EnableExternalImages = true;
                // This call happens after the switch has set ReportPath, so the parameters are
                // checked against the chosen definition.
                reportViewer1.LocalReport.SetParameters(paramList);
                reportViewer1.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
                // Clears any earlier binding so that only the data source chosen above is
                // attached.
                reportViewer1.LocalReport.DataSources.Clear(); 
                reportViewer1.LocalReport.DataSources.Add(dsEstoque);
                reportViewer1.LocalReport.Refresh();
            }
            catch (Exception exc)
            {
                // The Load handler still calls RefreshReport after this message box closes.
                MessageBox.Show("Ocorreu o seguinte erro..." + exc.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }       
    }   
}
