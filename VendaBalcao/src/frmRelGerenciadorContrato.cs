/*
 * Shows a contract-management report for the GerenciadorContrato filter passed to the constructor.
 * On Load, CarregarRelatorio fetches the contract rows through GerenciadorContratoFacade and binds
 * the first table as dsRelGerenciadorContrato to rptRelGerenciadorContrato.rdlc. It also passes
 * header parameters that MontarParametros builds from that same table, and then the viewer
 * renders. The filter in _contratoFiltro is the only state the methods share. Any exception during
 * loading is shown in an error message box instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using DrasaZa.business;
using DrasaZa.controller;
namespace VendaBalcao
{
    public partial class frmRelGerenciadorContrato : Form
    {
        // Construtor do objeto form
        // Carrega a função do frm
        #region Construtor
        public frmRelGerenciadorContrato(GerenciadorContrato contratoFiltro)
        {
            InitializeComponent();
            // Only stores the filter; nothing is queried until Load fires.
            _contratoFiltro = contratoFiltro;
        }
        #endregion

        #region Events

        private void frmRelGerenciadorContrato_Load(object sender, EventArgs e)
        {
            // CarregarRelatorio must run first so RefreshReport renders with the report path,
            // parameters and data source already set.
            this.CarregarRelatorio();
            this.reportViewer.RefreshReport();
        }

        #endregion Events 
        #region Fields

        /// <summary>
        /// Set once in the constructor. It supplies the query criteria for the facade, plus the
        /// company code and the filter values that MontarParametros reads.
        /// </summary>
        private readonly GerenciadorContrato _contratoFiltro;

        #endregion Fields 
        #region Methods

        /// <summary>
        /// Builds four parameters: caminho_imagem, nome_emp, cnpj_emp and filtros_consulta. Company
        /// data comes from the first Empresa returned for fk_cod_emp. Each company field has its
        /// own try, so an empty list, where lista_empresa[0] throws, gives empty strings instead of
        /// aborting. The ListEmpresa call itself is outside any try here.
        /// </summary>
        private List<ReportParameter> MontarParametros(DataTable dataTable)
        {
          List<ReportParameter> parametros = new List<ReportParameter>();

          //ADICIONANDO PARAMETRO COM CAMINHO DA IMAGEM DO FUNDO DO CANHOTO
          Empresa empresa = new Empresa();
          empresa.cod_emp = _contratoFiltro.fk_cod_emp;
          List<Empresa> lista_empresa = EmpresaFacade.Instance.ListEmpresa(empresa);

          try
          {
            // The logo path is passed only when the file exists. A missing file or a null path,
            // for which File.Exists returns false, gives an empty string.
            if (File.Exists(lista_empresa[0].caminho_imagem))
            {
              parametros.Add(new ReportParameter("caminho_imagem", lista_empresa[0].caminho_imagem));
            }
            else
            {
              parametros.Add(new ReportParameter("caminho_imagem", string.Empty));
            }
          }
          catch
          {
            parametros.Add(new ReportParameter("caminho_imagem", string.Empty));
          }
          try
          {
            parametros.Add(new ReportParameter("nome_emp", lista_empresa[0].nome_emp));
          }
          catch
          {
            parametros.Add(new ReportParameter("nome_emp", string.Empty));
          }
          try
          {
            parametros.Add(new ReportParameter("cnpj_emp", lista_empresa[0].cnpj_emp_formatado));
          }
          catch
          {
            parametros.Add(new ReportParameter("cnpj_emp", string.Empty));
          }

          // Joins the active filters with " - ", naming each by the value in the first data row.
          // For example, cost center "Obra A" plus area "Norte" gives "Centro de Custo: Obra A -
          // Área: Norte". If a filter is set but no rows came back, Rows[0] throws and
          // CarregarRelatorio's catch shows the error.
          var filtros = "";
          if (!string.IsNullOrEmpty(_contratoFiltro.fk_cod_cc))
          {
            var ccNome = dataTable.Rows[0]["nome_cc"].ToString();
            filtros += (string.IsNullOrEmpty(filtros) ? "" : " - ") + "Centro de Custo: " + ccNome;
          }
          if (!string.IsNullOrEmpty(_contratoFiltro.fk_sub_cod_cc))
          {
            var subCCNome = dataTable.Rows[0]["nome_sub_cc"].ToString(); ;
            filtros += (string.IsNullOrEmpty(filtros) ? "" : " - ") + "Sub Centro de Custo: " + subCCNome;
          }
          if (_contratoFiltro.fk_seq_area != null)
          {
            var areaNome = dataTable.Rows[0]["nome_area"].ToString();
            filtros += (string.IsNullOrEmpty(filtros) ? "" : " - ") + "Área: " + areaNome;
          }
          if (_contratoFiltro.fk_seq_sub_area != null)
          {
            var subAreaNome = dataTable.Rows[0]["nome_sub_area"].ToString();
            filtros += (string.IsNullOrEmpty(filtros) ? "" : " - ") + "Sub Área: " + subAreaNome;
          }
          // When no filter is active, a single space is sent instead of an empty string.
          parametros.Add(new ReportParameter("filtros_consulta", !string.IsNullOrEmpty(filtros) ? filtros : " "));

          return parametros;
        }

        /// <summary>
        /// The report path is set before SetParameters, which checks the parameter names against
        /// that report definition. Data sources are cleared before the add, so only
        /// dsRelGerenciadorContrato is bound. A failure in the facade, the parameter building or
        /// the report goes to the message box.
        /// </summary>
        private void CarregarRelatorio()
        {
            try
            {
                var ds = GerenciadorContratoFacade.Instance.ListaContratos(_contratoFiltro);
                ReportDataSource ReportDataSource = new ReportDataSource("dsRelGerenciadorContrato", ds.Tables[0]);
                this.reportViewer.LocalReport.ReportPath = "rptRelGerenciadorContrato.rdlc";
                // Lets the report load the logo from the local file path in caminho_imagem.
                this.reportViewer.LocalReport.EnableExternalImages = true;
                this.reportViewer.LocalReport.SetParameters(MontarParametros(ds.Tables[0]));

                this.reportViewer.ProcessingMode = ProcessingMode.Local;
                
                this.reportViewer.LocalReport.DataSources.Clear();
                this.reportViewer.LocalReport.DataSources.Add(ReportDataSource);
                this.reportViewer.LocalReport.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu o seguinte erro..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion Methods
    }
}
