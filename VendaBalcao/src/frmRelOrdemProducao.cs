/*
 * Prints one production order. The constructor stores the company and order number and builds the
 * report at once, so the Load handler only refreshes the viewer. CarregarRelatorio reads the order
 * header, then its item rows, limited by item status unless the order is cancelled, and picks one
 * of two RDLC layouts depending on whether any row carries a lot for a composition item. Company
 * data, order fields and, for a cancelled order, a background image path go in as parameters. A
 * missing order or any other failure ends in a message box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing; using DrasaZa.business;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using DrasaZa.business;
using DrasaZa.controller;
using System.IO;

namespace VendaBalcao
{
    public partial class frmRelOrdemProducao : Form
    {
        private string _numr_op;
        private int _cod_emp;

        public frmRelOrdemProducao(string sNumrOp, int iCodEmp)
        {
            InitializeComponent();
            _numr_op = sNumrOp;
            _cod_emp = iCodEmp;
            // Loading runs in the constructor, before the form is shown, so a failure's message
            // box appears before the window opens.
            CarregarRelatorio();
        }

        /// <summary>
        /// Data and parameters were set during construction; this only renders them once the form
        /// loads.
        /// </summary>
        private void frmRelOrdemProducao_Load(object sender, EventArgs e)
        {
            this.reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio()
        {
            try
            {
                //busca os dados da OP
                List<OrdemProducao> listaOP = OrdemProducaoFacade.Instance.ListOrdemProducao(new OrdemProducao(_cod_emp, _numr_op));
                // An empty header list stops here: the thrown exception goes to the catch, its
                // message is shown, and no data or parameters are bound.
                if (listaOP.Count <= 0) { throw new Exception("Ordem de Produca nao encontrada"); }

                //busca os dados dos itens da OP
                OrdemProducao objOP = new OrdemProducao(_cod_emp, _numr_op);
                // For an order that is not cancelled, only items with status Aberto or Encerrada
                // are requested, as the two enum values joined by "|". For a cancelled order this
                // filter is left unset.
                if (listaOP[0].status != ((int)DrasaZa.business.OrdemProducao.StatusOP.Cancelada).ToString())
                {
                    objOP.relacao_status_item = ((int)DrasaZa.business.OrdemProducao.StatusOP.Aberto).ToString();
                    objOP.relacao_status_item += "|";
                    objOP.relacao_status_item += ((int)DrasaZa.business.OrdemProducao.StatusOP.Encerrada).ToString();
                }
                // The item query uses this new filter object, not listaOP[0], so
                // relacao_status_item affects only this call.
                DataSet ds = OrdemProducaoFacade.Instance.ListaOrdemProducaoRel(objOP);

                //seleciona o layout que vai ser utilizado
                string layout = "";
                // The lot layout is chosen as soon as one row has a non-empty
                // lote_item_composicao; a DBNull value becomes "" through ToString and does not
                // count, and with no rows at all the plain layout is used.
                bool usa_op_itens_lote = false;
                String valor;
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    valor = row["lote_item_composicao"].ToString();
                    if (valor != null && valor != "")
                    {
                        usa_op_itens_lote = true;
                        break;
                    }
                }
                if (usa_op_itens_lote)
                    layout = "rptRelOrdemProducaoItensLote.rdlc";
                else
                    layout = "rptRelOrdemProducao.rdlc";
                // Set before SetParameters, so every parameter sent below has to exist in
                // whichever layout was chosen, or SetParameters throws and the message box is
                // shown.
                reportViewer1.LocalReport.ReportPath = layout;

                // The same data source name serves both layouts, so each must declare this dataset
                // name.
                ReportDataSource reportDataSource = new ReportDataSource("dsRelOrdemProducao_PR_REL_ORDEM_PRODUCAO", ds.Tables[0]);

                List<ReportParameter> parametros = new List<ReportParameter>();

                Empresa objEmpresa = new Empresa();
                objEmpresa.cod_emp = _cod_emp;
                List<Empresa> objEmp = EmpresaFacade.Instance.ListEmpresa(objEmpresa);

                // As in the quotation report, an empty company list makes objEmp[0] throw here,
                // giving an empty logo path, and again at nome_empresa, which ends in the outer
                // catch.
                try
                {
                    if (File.Exists(objEmp[0].caminho_imagem))
                    {
                        parametros.Add(new ReportParameter("caminho_imagem", objEmp[0].caminho_imagem));
                    }
                    else
                    {
                        parametros.Add(new ReportParameter("caminho_imagem", String.Empty));
                    }
                }
                catch
                {
                    parametros.Add(new ReportParameter("caminho_imagem", String.Empty));
                }
                // These layouts take nome_empresa and cnpj_empresa, not the nome_emp and cnpj_emp
                // names used by the other two reports.
                parametros.Add(new ReportParameter("nome_empresa", objEmp[0].nome_emp));
                parametros.Add(new ReportParameter("cnpj_empresa", objEmp[0].cnpj_emp_formatado));
                parametros.Add(new ReportParameter("numr_op", listaOP[0].numr_op));
                parametros.Add(new ReportParameter("nome_fant_clie", listaOP[0].nome_fant_clie));
                parametros.Add(new ReportParameter("observacao", listaOP[0].observacao));
                try
                {
                    // The cancelled-order background image is set only for status Cancelada.
                    // Otherwise an empty path is sent.
                    if (listaOP[0].status == ((int)DrasaZa.business.OrdemProducao.StatusOP.Cancelada).ToString()) { parametros.Add(new ReportParameter("caminho_imagem_fundo", @"C:\PDV\Imagens Empresa\Pedido_Cancelado_2.gif")); } 
                    else { parametros.Add(new ReportParameter("caminho_imagem_fundo", String.Empty)); }
                }
                catch{ parametros.Add(new ReportParameter("caminho_imagem_fundo", String.Empty)); }

                // Needed for both the logo and the background image, since both are given as file
                // paths.
                reportViewer1.LocalReport.EnableExternalImages = true;
                reportViewer1.LocalReport.SetParameters(parametros);
                reportViewer1.LocalReport.ReportPath = layout;
                this.reportViewer1.ProcessingMode = ProcessingMode.Local;
                this.reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.LocalReport.DataSources.Add(reportDataSource);
                this.reportViewer1.LocalReport.Refresh();
                // Renders right away during construction; the Load handler refreshes the viewer
                // again once the form is shown.
                reportViewer1.RefreshReport();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar relatório..." + ex.Message);
            }
        }
    }
}
