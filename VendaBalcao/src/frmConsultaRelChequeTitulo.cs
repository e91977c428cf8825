/*
 * Collects cheque filters into a Cheque whose unset fields keep their defaults, asks ChequeFacade
 * for a DataSet, and hands it to ExibirRelatorio, which binds the first table and the company
 * header values to the embedded viewer. Load must run first, because it runs the permission check
 * and fills cboVinculado, and the combo's index decides the vinculado flag. Both handlers catch
 * every exception and show it in a message box, so a failure leaves the viewer as it was.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using System.Data;
using Microsoft.Reporting.WinForms;

namespace VendaBalcao
{
    /// <summary>
    /// Filters of the cheque report (number, holder, linked to titles, returned); lists the cheques of the
    /// company through ChequeFacade.ListaCheque in the viewer below.
    /// </summary>
    public partial class frmConsultaRelChequeTitulo : Form
    {
        /// <summary>
        /// Company code from the caller. It is the one filter always sent to ListaCheque, and it
        /// also selects the company whose row supplies the report header.
        /// </summary>
        private int _CodEmp;
        private string _Login;

        public frmConsultaRelChequeTitulo(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
        }

        private void frmConsultaRelChequeTitulo_Load(object sender, EventArgs e)
        {
            try
            {
                // The permission check runs before the combo is filled. If it throws, the catch
                // shows the message and cboVinculado stays empty, with no index 1 or 2 to select.
                Utilitario.Instance.PermissaoAcesso(this, _CodEmp, _Login);
                // Item order matters because btnGerarRelatorio_Click maps index 1 to "S" and index
                // 2 to "N", while index 0 leaves vinculado unset.
                cboVinculado.Items.AddRange(new object[] { "Todos", "Vinculados a títulos", "Não vinculados" });
                cboVinculado.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar filtros..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            try
            {
                Cheque obj = new Cheque();
                obj.fk_cod_emp = _CodEmp;
                // A blank or whitespace-only box leaves the field at its default, so that filter
                // is skipped. The text is trimmed, so " 123 " is sent as "123".
                if (txtNumCheque.Text.Trim() != string.Empty) obj.num_cheque = txtNumCheque.Text.Trim();
                if (txtTitular.Text.Trim() != string.Empty) obj.titular = txtTitular.Text.Trim();
                if (cboVinculado.SelectedIndex == 1) obj.vinculado = "S";
                if (cboVinculado.SelectedIndex == 2) obj.vinculado = "N";
                // An unchecked box sends nothing, not "N", so this option can narrow the list to
                // returned cheques but can never exclude them.
                if (chkDevolvidos.Checked) obj.devolvido = "S";
                DataSet ds = ChequeFacade.Instance.ListaCheque(obj);
                // The report and data source names must match the .rdlc file and its dataset. The
                // parameter list starts empty, so it ends up holding only the company values added
                // later.
                ExibirRelatorio("rptRelChequeTitulo", "dsRelChequeTitulo_PR_CHEQUE_LISTA", ds, new List<ReportParameter>());
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the first table of ds in the viewer below the filters, with the company's logo, name
        /// and CNPJ and the given extra parameters. The data source name follows the report's
        /// "ds&lt;report&gt;_&lt;procedure&gt;" naming.
        /// </summary>
        private void ExibirRelatorio(string sRelatorio, string sDataSource, DataSet ds, List<ReportParameter> parametros)
        {
            reportViewer1.LocalReport.ReportPath = sRelatorio + ".rdlc";
            Empresa objEmp = new Empresa();
            objEmp.cod_emp = _CodEmp;
            List<Empresa> lstEmpresa = EmpresaFacade.Instance.ListEmpresa(objEmp);
            string sImagem = string.Empty;
            // An image path is passed only when a company row exists and the file is on disk.
            // Otherwise the parameter is an empty string.
            if (lstEmpresa.Count > 0 && System.IO.File.Exists(lstEmpresa[0].caminho_imagem))
                sImagem = lstEmpresa[0].caminho_imagem;
            // These values are added to the caller's list, so after this method that same list
            // object also holds the company parameters.
            parametros.Add(new ReportParameter("caminho_imagem", sImagem));
            parametros.Add(new ReportParameter("nome_emp", lstEmpresa.Count > 0 ? lstEmpresa[0].nome_emp : string.Empty));
            parametros.Add(new ReportParameter("cnpj_emp", lstEmpresa.Count > 0 ? lstEmpresa[0].cnpj_emp_formatado : string.Empty));
            // External images must be enabled for the report to load the logo from a file path.
            reportViewer1.LocalReport.EnableExternalImages = true;
            reportViewer1.LocalReport.SetParameters(parametros);
            reportViewer1.ProcessingMode = ProcessingMode.Local;
            reportViewer1.LocalReport.DataSources.Clear();
            // When the procedure returns no table, an empty DataTable is bound, so the report
            // renders with no rows and still has its data source.
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(sDataSource, ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable()));
            reportViewer1.RefreshReport();
        }
    }
}
