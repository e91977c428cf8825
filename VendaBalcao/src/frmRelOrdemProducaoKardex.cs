/*
 * Shows the production-order kardex report inside a ReportViewer. One constructor stores filter
 * values and has the report query its rows through OrdemProducaoFacade. The other takes a DataSet
 * that has already been filled. Both constructors load the report right away: they set the report
 * definition, build header parameters from the first company record for _cod_emp plus the user and
 * employee names, and bind the first table to the binding source. The designer connects that
 * binding source to the report's "DataSet1". The Load handler then only renders. Any failure while
 * loading is shown in a message box, and the viewer is left without the missing data.
 */
using Microsoft.Reporting.WinForms;
using DrasaZa.business;
using DrasaZa.controller;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace VendaBalcao
{
    public partial class frmRelOrdemProducaoKardex : Form
    {
        /// <summary>
        /// Filter values for the query. Only the first constructor sets them. The second leaves
        /// them at null or zero, and among them it sets only the company, user and employee name.
        /// </summary>
        private string          _numr_op            = null;
        private int             _cod_emp            = 0;
        private int?            _depto              = null;
        private int             _CodFunc            = 0;
        private string          _NomeFunc           = null;
        private DateTime?       _dhInicio           = null;
        private DateTime?       _dhFim              = null;
        private string          _UsuarioLogado      = null;

        /// <summary>
        /// Data last handed to the report. Only its first table is bound; any other tables are
        /// ignored.
        /// </summary>
        private DataSet         ds                  = null;

        public frmRelOrdemProducaoKardex(string sNumrOp,int iCodEmp, int? iDepto, int iCodFunc, string sNomeFunc, DateTime? dhInicio, DateTime? dhFim, string sUsuarioLogado)
        {
            // InitializeComponent must run before CarregarRelatorio, because it creates
            // reportViewer1 and the binding source that the load step writes to.
            InitializeComponent();
            this._numr_op = sNumrOp;
            this._cod_emp = iCodEmp;
            this._depto = iDepto;
            this._CodFunc  = iCodFunc;
            this._NomeFunc = sNomeFunc;
            this._dhInicio = dhInicio;
            this._dhFim = dhFim;
            this._UsuarioLogado = sUsuarioLogado;
            CarregarRelatorio();
        }

        public frmRelOrdemProducaoKardex(int iCodEmp, string sUsuarioLogado, string sNomeFunc, DataSet dsDadosRel)
        {
            // The caller's DataSet must hold at least one table; otherwise Tables[0] throws and
            // the error message is shown.
            InitializeComponent();
            this._cod_emp = iCodEmp;
            this._UsuarioLogado = sUsuarioLogado;
            this._NomeFunc = sNomeFunc;
            CarregarRelatorio(dsDadosRel);
        }

        private void frmRelOrdemProducaoKardex_Load(object sender, EventArgs e)
        {
            // Rendering happens here, after the constructor has already set the path, parameters
            // and data.
            this.reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Copies the stored filters into an OrdemProducao object, lets the facade return the
        /// kardex DataSet, then sets up parameters and binding in the same way as the overload
        /// below.
        /// </summary>
        private void CarregarRelatorio()
        {
            try
            {
                this.reportViewer1.LocalReport.ReportPath = "rpt_Rel_Ordem_Producao_Kardex.rdlc";

                var wobjOrdemProducao = new OrdemProducao();
                wobjOrdemProducao.numr_op = _numr_op;
                wobjOrdemProducao.fk_cod_emp = _cod_emp;
                wobjOrdemProducao.fk_id_depto = _depto;
                wobjOrdemProducao.dt_criacao_ini = _dhInicio;
                wobjOrdemProducao.dt_criacao_fim = _dhFim;
                wobjOrdemProducao.fk_cod_func = _CodFunc;
                ds = OrdemProducaoFacade.Instance.ListaOrdemProducaoRelKardex(wobjOrdemProducao);

                var wobjReportSource = new ReportDataSource("ds_RelOrdemProducaoKardex_PR_REL_ORDEM_PRODUCAO_KARDEX", ds.Tables[0]);
                var Parametros = new List<ReportParameter>();

                var wobjEmpresa = new Empresa();
                wobjEmpresa.cod_emp = _cod_emp;
                // Only the first company entry is used. If none comes back, indexing throws at the
                // name parameter below, outside the image try, so the outer catch reports it.
                var wobjDadosEmpresa = EmpresaFacade.Instance.ListEmpresa(wobjEmpresa);

                #region - Imagem Empresa Relatório -

                try
                {
                    // File.Exists returns false for a null, empty or missing path, so the report
                    // gets an empty image path instead of failing. The catch also turns any error
                    // while reading the entry into an empty path.
                    if (System.IO.File.Exists(wobjDadosEmpresa[0].caminho_imagem) == true)
                        Parametros.Add(new ReportParameter("caminho_imagem", wobjDadosEmpresa[0].caminho_imagem));
                    else
                        Parametros.Add(new ReportParameter("caminho_imagem", string.Empty));
                }
                catch
                {
                    Parametros.Add(new ReportParameter("caminho_imagem", string.Empty));
                }

                #endregion

                Parametros.Add(new ReportParameter("nome_emp", wobjDadosEmpresa[0].nome_emp));
                Parametros.Add(new ReportParameter("cnpj_emp", wobjDadosEmpresa[0].cnpj_emp_formatado));
                Parametros.Add(new ReportParameter("solicitado", _UsuarioLogado));
                Parametros.Add(new ReportParameter("solicitante", _NomeFunc));

                // Allows the local report to load images from outside the report, which the logo
                // path parameter needs.
                this.reportViewer1.LocalReport.EnableExternalImages = true;
                // Each name in the list must match a parameter declared in the report definition,
                // or SetParameters throws into the catch below.
                this.reportViewer1.LocalReport.SetParameters(Parametros);
                // Swapping the binding source's DataSource changes the rows behind the designer's
                // "DataSet1" report source, without adding a second data source.
                this.PR_REL_ORDEM_PRODUCAO_KARDEXBindingSource.DataSource = ds.Tables[0];
                this.reportViewer1.LocalReport.ReportPath = "rpt_Rel_Ordem_Producao_Kardex.rdlc";
                this.reportViewer1.ProcessingMode = ProcessingMode.Local;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar relatório..." + ex.Message);
            }
        }

        /// <summary>
        /// Same setup as the parameterless overload, except that the rows come from the caller's
        /// DataSet and no query is run.
        /// </summary>
        private void CarregarRelatorio(DataSet dsDadosRel)
        {
            try
            {
                this.reportViewer1.LocalReport.ReportPath = "rpt_Rel_Ordem_Producao_Kardex.rdlc";

                var wobjOrdemProducao = new OrdemProducao();
                wobjOrdemProducao.numr_op = _numr_op;
                wobjOrdemProducao.fk_cod_emp = _cod_emp;
                wobjOrdemProducao.fk_id_depto = _depto;
                wobjOrdemProducao.dt_criacao_ini = _dhInicio;
                wobjOrdemProducao.dt_criacao_fim = _dhFim;
                wobjOrdemProducao.fk_cod_func = _CodFunc;
                ds = dsDadosRel;

                var wobjReportSource = new ReportDataSource("ds_RelOrdemProducaoKardex_PR_REL_ORDEM_PRODUCAO_KARDEX", ds.Tables[0]);
                var Parametros = new List<ReportParameter>();

                var wobjEmpresa = new Empresa();
                wobjEmpresa.cod_emp = _cod_emp;
                var wobjDadosEmpresa = EmpresaFacade.Instance.ListEmpresa(wobjEmpresa);

                #region - Imagem Empresa Relatório -

                try
                {
                    if (System.IO.File.Exists(wobjDadosEmpresa[0].caminho_imagem) == true)
                        Parametros.Add(new ReportParameter("caminho_imagem", wobjDadosEmpresa[0].caminho_imagem));
                    else
                        Parametros.Add(new ReportParameter("caminho_imagem", string.Empty));
                }
                catch
                {
                    Parametros.Add(new ReportParameter("caminho_imagem", string.Empty));
                }

                #endregion

                Parametros.Add(new ReportParameter("nome_emp", wobjDadosEmpresa[0].nome_emp));
                Parametros.Add(new ReportParameter("cnpj_emp", wobjDadosEmpresa[0].cnpj_emp_formatado));
                Parametros.Add(new ReportParameter("solicitado", _UsuarioLogado));
                Parametros.Add(new ReportParameter("solicitante", _NomeFunc));

                this.reportViewer1.LocalReport.EnableExternalImages = true;
                this.reportViewer1.LocalReport.SetParameters(Parametros);
                this.PR_REL_ORDEM_PRODUCAO_KARDEXBindingSource.DataSource = ds.Tables[0];
                this.reportViewer1.LocalReport.ReportPath = "rpt_Rel_Ordem_Producao_Kardex.rdlc";
                this.reportViewer1.ProcessingMode = ProcessingMode.Local;
            }
            catch (Exception ex)
            {
                // The form stays open after this message, so the viewer renders with whatever was
                // set before the failure.
                MessageBox.Show("Erro ao carregar relatório..." + ex.Message);
            }
        }
    }
}
