/*
 * Builds a report of taxes withheld on service receipts and shows it in a docked ReportViewer. The
 * constructor only stores the filter object. The Load handler then calls CarregarRelatorio, which
 * picks the layout, fetches the rows through RecebimentoServicosFacade and looks up the company
 * through EmpresaFacade. It adds logo, name, CNPJ and period parameters, then binds the parameters
 * and data source. Any failure inside CarregarRelatorio is rethrown carrying only its message, and
 * the Load handler shows it before refreshing the viewer anyway.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using DrasaZa.business;
using DrasaZa.controller;
using System.IO;
using System.Data;

namespace VendaBalcao
{
    /// <summary>
    /// Report of taxes withheld on service receipts over a date range, filtered by the object
    /// passed in.
    /// </summary>
    public class frmRelRecebtoServicosImpostosRetidos : Form
    {
        /// <summary>
        /// The constructor replaces this default instance. A null argument leaves the field null,
        /// so CarregarRelatorio fails on its first member access and Load shows the error.
        /// </summary>
        RecebimentoServicos _objServ = new RecebimentoServicos();
        /// <summary>
        /// Set only inside CarregarRelatorio. It keeps the last formatted period even after the
        /// parameter list is built.
        /// </summary>
        String _periodo_consuta;
        private ReportViewer reportViewer1;
        private IContainer components = null;

        public frmRelRecebtoServicosImpostosRetidos(RecebimentoServicos obj)
        {
            InitializeComponent();
            _objServ = obj;
        }

        /// <summary>
        /// Errors from loading are shown here. RefreshReport still runs afterwards, so the viewer
        /// opens even without data.
        /// </summary>
        private void frmRelRecebtoServicosImpostosRetidos_Load(object sender, EventArgs e)
        {
            try
            {
                CarregarRelatorio();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.reportViewer1.RefreshReport();
        }

        public void CarregarRelatorio()
        {
            try
            {

                // exibir_inf_baixa picks the layout. Both layouts get the same parameters and data
                // source name, so both must declare them.
                if (_objServ.exibir_inf_baixa)
                {
                    // The path is set before SetParameters because that call checks parameter
                    // names against the loaded definition.
                    reportViewer1.LocalReport.ReportPath = "rptRelRecebtoServicosImpostosRetidosBaixa.rdlc";
                }
                else
                {
                    reportViewer1.LocalReport.ReportPath = "rptRelRecebtoServicosImpostosRetidos.rdlc";
                }

                DataSet _dtsRel = RecebimentoServicosFacade.Instance.ListaRelImpostosRetidos(_objServ);

                // Only the first table is bound. A dataset with no tables throws here, and the
                // error ends in the Load handler's message box.
                ReportDataSource datasource_PR_REL_IMPOSTOS_RETIDOS = new ReportDataSource("ds_Rel_Recebto_Servicos_Impostos_Retidos_PR_REL_IMPOSTOS_RETIDOS", _dtsRel.Tables[0]);

                Empresa _objEmp = new Empresa();
                // The company is found by the filter's fk_cod_emp, and only the first returned row
                // is used.
                _objEmp.cod_emp = _objServ.fk_cod_emp;

                List<Empresa> _listEmp = new List<Empresa>();
                _listEmp = EmpresaFacade.Instance.ListEmpresa(_objEmp);

                List<ReportParameter> _parms = new List<ReportParameter>();

                // Each branch supplies caminho_imagem, nome_emp and cnpj_emp, so the report gets
                // every parameter even when no company row is found.
                if (_listEmp.Count > 0)
                {
                    //Logo
                    try
                    {
                        // A logo path that does not exist on this machine is sent as empty, so no
                        // image is drawn.
                        if (File.Exists(_listEmp[0].caminho_imagem))
                        {
                            _parms.Add(new ReportParameter("caminho_imagem", _listEmp[0].caminho_imagem ));
                        }
                        else
                        {
                            _parms.Add(new ReportParameter("caminho_imagem", string.Empty));
                        }
                    }
                    catch
                    {
                        _parms.Add(new ReportParameter("caminho_imagem", string.Empty));
                    }

                    _parms.Add(new ReportParameter("nome_emp", _listEmp[0].nome_emp));
                    // The CNPJ is sent already formatted, so the report prints it as given.
                    _parms.Add(new ReportParameter("cnpj_emp", _listEmp[0].cnpj_emp_formatado ));
                }
                else
                {
                    _parms.Add(new ReportParameter("caminho_imagem", string.Empty ));
                    _parms.Add(new ReportParameter("nome_emp", string.Empty ));
                    _parms.Add(new ReportParameter("cnpj_emp", string.Empty ));
                }


                try
                {
                    // The range prints as "dd/MM/yyyy a dd/MM/yyyy". If either date's text cannot
                    // be parsed, the period shows a single space.
                    _periodo_consuta = string.Format("{0} a {1}", DateTime.Parse(_objServ.dt_emissao_ini.ToString()).ToString("dd/MM/yyyy"), 
                        DateTime.Parse(_objServ.dt_emissao_fim.ToString()).ToString("dd/MM/yyyy"));

                    _parms.Add(new ReportParameter("periodo_consulta", _periodo_consuta ));
                }
                catch
                {
                    // A single space is sent instead of an empty string.
                    _parms.Add(new ReportParameter("periodo_consulta", " " ));
                }
               

                //--------------
                //Exibe relatorio
                //--------------

                this.reportViewer1.LocalReport.EnableExternalImages = true;

                // This throws if the chosen layout does not declare one of the names added above.
                reportViewer1.LocalReport.SetParameters(_parms);

                // Both reads use the same flag on the same object, so this picks the same file as
                // the first branch.
                if (_objServ.exibir_inf_baixa)
                {
                    reportViewer1.LocalReport.ReportPath = "rptRelRecebtoServicosImpostosRetidosBaixa.rdlc";
                }
                else
                {
                    reportViewer1.LocalReport.ReportPath = "rptRelRecebtoServicosImpostosRetidos.rdlc";
                }

                this.reportViewer1.ProcessingMode = ProcessingMode.Local;

                // Clearing first leaves exactly one data source, and its name must match the
                // dataset in whichever layout was chosen.
                this.reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.LocalReport.DataSources.Add(datasource_PR_REL_IMPOSTOS_RETIDOS);

            }
            catch (Exception ex)
            {
                // Only the message passes to the Load handler, which displays it.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Nothing in this class assigns components, so base.Dispose does the work. The Form base
        /// disposes the viewer along with its other controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The viewer fills the 984x662 client area, and the Load handler is wired here. Nothing is
        /// drawn until that handler calls RefreshReport.
        /// </summary>
        private void InitializeComponent()
        {
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(984, 662);
            this.reportViewer1.TabIndex = 0;
            // 
            // frmRelRecebtoServicosImpostosRetidos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.reportViewer1);
            this.Name = "frmRelRecebtoServicosImpostosRetidos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Impostos Retidos";
            this.Load += new System.EventHandler(this.frmRelRecebtoServicosImpostosRetidos_Load);
            this.ResumeLayout(false);

        }
    }
}
