/*
 * Shows the follow-up report for one sales order of one company. The constructor stores the
 * company and order codes and builds the report right away, so data access happens during
 * construction; the Load handler only renders it. CarregarRelatorio fetches the follow-up rows,
 * checks that the order exists so it can read the client's trade name, adds the company header
 * parameters and binds the rows to the viewer. Any failure is reported in a message box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Microsoft.Reporting.WinForms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public partial class frmRelFollowUp : Form
    {
        #region Variaveis

        private int _CodEmp;
        private int _CodPedido;

        #endregion

        #region Construtores

        public frmRelFollowUp(int iCodEmp, int iCodPedido)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _CodPedido = iCodPedido;

            // This runs before the form is shown, so any error message appears before the window
            // opens.
            CarregarRelatorio();
        }

        #endregion

        #region Eventos

        private void frmRelFollowUp_Load(object sender, EventArgs e)
        {
            this.reportViewer1.RefreshReport();
        }

        #endregion

        #region Métodos
        
        private void CarregarRelatorio()
        {
            try
            {
                reportViewer1.LocalReport.ReportPath = "rptRelFollowUp.rdlc";

                DataSet ds = FollowUpFacade.Instance.ListaFollowUp(new FollowUp(_CodEmp, _CodPedido));
                ReportDataSource ReportDataSource1 = new ReportDataSource("dsRelFollowUp_PR_FOLLOW_UP_LISTA", ds.Tables[0]);

                // The order is fetched only to read nome_fant_clie. When no order matches, the
                // exception below ends the load, and its message, which includes both codes,
                // reaches the error box.
                List<PedidoVendas> objLstPedVenda = PedidoVendasFacade.Instance.ListPedidoVenda(new PedidoVendas() { fk_cod_emp = _CodEmp, cod_pedido = _CodPedido });
                if (objLstPedVenda.Count <= 0)
                    throw new Exception(String.Format("Pedido de Vendas não encontrado {0} {1}", _CodEmp, _CodPedido));

                List<ReportParameter> parameters = new List<ReportParameter>();

                Empresa objEmp = new Empresa();
                objEmp.cod_emp = _CodEmp;
                List<Empresa> objLstEmp = EmpresaFacade.Instance.ListEmpresa(objEmp);

                // The company list is indexed without a count check. If it is empty, this inner
                // catch adds an empty image parameter, and the next indexing throws to the outer
                // handler.
                try
                {
                    if (System.IO.File.Exists(objLstEmp[0].caminho_imagem))
                    {
                        parameters.Add(new ReportParameter("caminho_imagem", objLstEmp[0].caminho_imagem));
                    }
                    else
                    {
                        parameters.Add(new ReportParameter("caminho_imagem", string.Empty));
                    }
                }
                catch
                {
                    parameters.Add(new ReportParameter("caminho_imagem", string.Empty));
                }

                parameters.Add(new ReportParameter("nome_emp", objLstEmp[0].nome_emp));
                parameters.Add(new ReportParameter("cnpj_emp", objLstEmp[0].cnpj_emp_formatado));
                // The order code is passed as text, as every report parameter here is.
                parameters.Add(new ReportParameter("fk_cod_pedido", this._CodPedido.ToString()));
                parameters.Add(new ReportParameter("nome_fant_clie", objLstPedVenda[0].nome_fant_clie));

                reportViewer1.LocalReport.EnableExternalImages = true;
                reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(System.Reflection.Assembly.GetExecutingAssembly().Evidence);

                this.reportViewer1.LocalReport.SetParameters(parameters);

                reportViewer1.LocalReport.ReportPath = "rptRelFollowUp.rdlc";
                this.reportViewer1.ProcessingMode = ProcessingMode.Local;
                this.reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.LocalReport.DataSources.Add(ReportDataSource1);
                this.reportViewer1.LocalReport.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

    }
}
