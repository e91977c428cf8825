/*
 * Shows a report of the addenda of one contract. On Load, CarregarRelatorio lists the addenda
 * matching _filtro through GerenciadorContratoFacade.ListaAdendo and binds them to
 * rptRelGerenciadorContratoAdendo.rdlc. MontarParametros runs a second query for the parent
 * contract, fk_contrato within _empresaCodigo, to build a multi-line header. The company code and
 * the filter are set once in the constructor and read by both methods. Errors anywhere in loading
 * are reported in a message box.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using DrasaZa.business;
using DrasaZa.controller;
namespace VendaBalcao
{
    public partial class frmRelGerenciadorContratoAdendo : Form
    {
        // Construtor do objeto form
        // Carrega a função do frm
        #region Construtor
        public frmRelGerenciadorContratoAdendo(int empresaCodigo, GerenciadorContratoAdendo filtro)
        {
            InitializeComponent();
            _empresaCodigo = empresaCodigo;
            _filtro = filtro;
        }
        #endregion

        #region Events

        /// <summary>
        /// CarregarRelatorio runs before RefreshReport so the viewer renders the configured report.
        /// </summary>
        private void frmRelGerenciadorContratoAdendo_Load(object sender, EventArgs e)
        {
            this.CarregarRelatorio();
            this.reportViewer.RefreshReport();
        }

        #endregion Events 
        #region Fields

        /// <summary>
        /// Selects the company header data. Together with _filtro.fk_contrato, it also selects the
        /// contract whose details head the report.
        /// </summary>
        private readonly int _empresaCodigo;
        private readonly GerenciadorContratoAdendo _filtro;

        #endregion Fields 
        #region Methods

        /// <summary>
        /// Company parameters use a per-field fallback to empty strings. The contract header has no
        /// such guard: if the contract lookup returns no rows, Rows[0] throws and the whole load
        /// ends in the message box.
        /// </summary>
        private List<ReportParameter> MontarParametros()
        {
          List<ReportParameter> parametros = new List<ReportParameter>();

          //ADICIONANDO PARAMETRO COM CAMINHO DA IMAGEM DO FUNDO DO CANHOTO
          Empresa empresa = new Empresa();
          empresa.cod_emp = _empresaCodigo;
          List<Empresa> lista_empresa = EmpresaFacade.Instance.ListEmpresa(empresa);

          try
          {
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

          var filtros = "";
          //carregar info do contrato
          var filtroCont = new GerenciadorContrato(){
            fk_cod_emp = _empresaCodigo,
            id = _filtro.fk_contrato,
            carregar_itens = "N"
          };
          var dsCont = GerenciadorContratoFacade.Instance.ListaContratos(filtroCont);
          var rowCont = dsCont.Tables[0];

          // Each part goes on its own line through \n. Paired items share a line joined by " - ":
          // the two dates, cost center with sub cost center, and area with sub area.
          filtros = "Contrato: " + rowCont.Rows[0]["codigo"].ToString();
          // DateTime.Parse reads the column's text with the current culture and rewrites it as
          // dd/MM/yyyy; the first due date serves as the contract date. A DBNull here becomes an
          // empty string, which Parse rejects with a FormatException.
          filtros += "\nData do Contrato: " + DateTime.Parse(rowCont.Rows[0]["data_vencimento_primeiro"].ToString()).ToString("dd/MM/yyyy");
          // The due date is optional and is appended only when the column is not DBNull.
          if (rowCont.Rows[0]["data_vencimento"] != DBNull.Value)
            filtros += " - Data do Vencimento: " + DateTime.Parse(rowCont.Rows[0]["data_vencimento"].ToString()).ToString("dd/MM/yyyy");
          filtros += "\nCliente: " + rowCont.Rows[0]["razao_soc_clie"].ToString();
          filtros += "\nVendedor: " + rowCont.Rows[0]["nome_vendedor"].ToString();
          filtros += "\nCentro de Custo: " + rowCont.Rows[0]["nome_cc"].ToString();
          filtros += " - Sub Centro de Custo: " + rowCont.Rows[0]["nome_sub_cc"].ToString();
          filtros += "\nÁrea: " + rowCont.Rows[0]["nome_area"].ToString();
          filtros += " - Sub Área: " + rowCont.Rows[0]["nome_sub_area"].ToString();
          parametros.Add(new ReportParameter("informacao_contrato", !string.IsNullOrEmpty(filtros) ? filtros : " "));

          return parametros;
        }

        /// <summary>
        /// The addenda are queried first, and then MontarParametros issues its own queries. If the
        /// parameters fail, the exception skips the data-source binding and goes to the message
        /// box.
        /// </summary>
        private void CarregarRelatorio()
        {
            try
            {
                var ds = GerenciadorContratoFacade.Instance.ListaAdendo(_filtro);
                ReportDataSource ReportDataSource = new ReportDataSource("dsRelGerenciadorContratoAdendo", ds.Tables[0]);
                this.reportViewer.LocalReport.ReportPath = "rptRelGerenciadorContratoAdendo.rdlc";
                // Lets the report load the logo from the local path in caminho_imagem.
                this.reportViewer.LocalReport.EnableExternalImages = true;
                this.reportViewer.LocalReport.SetParameters(MontarParametros());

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
