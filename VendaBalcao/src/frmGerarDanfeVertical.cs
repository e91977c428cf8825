/*
 * Builds a portrait DANFE for the invoice given by company, number and series, and writes it to
 * disk as a PDF. Loading the form runs CarregarRelatorio once. It checks that the company and the
 * invoice header exist, then fetches the duplicates. It then binds header and duplicates to the
 * local report with the access key and the hide-timestamp flag, renders PDF bytes and saves them
 * in the destination folder. View mode then refreshes the viewer; otherwise, and after any error,
 * the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// DANFE em retrato: mostra a NF-e (cabeçalho, itens e duplicatas) no ReportViewer e grava o PDF
    /// "chave-NFe.pdf" na pasta de destino (padrão C:\NFE PDF\). Sem visualização, fecha após gravar.
    /// </summary>
    public partial class frmGerarDanfeVertical : Form
    {
        private int _CodEmp;
        private int _NrNota;
        /// <summary>
        /// Set again by the constructor. When false, the form closes right after saving the PDF.
        /// </summary>
        private bool _Visua = true;
        private string _serie_nf = string.Empty;
        /// <summary>
        /// Public field. Before loading it holds the folder; CarregarRelatorio turns it into the
        /// full PDF path, so after a successful load it names the file written.
        /// </summary>
        public string _Caminho_Nome_Arq = "C:\\NFE PDF\\";

        public frmGerarDanfeVertical(int iCodEmp, int iNrNota, bool bVisualizar, string sDestino, string sSerieNF)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _NrNota = iNrNota;
            _Visua = bVisualizar;
            _serie_nf = sSerieNF;

            // A null or empty destination leaves the default folder. Other values may end with or
            // without a separator, since Path.Combine handles both.
            if (!string.IsNullOrEmpty(sDestino))
                _Caminho_Nome_Arq = sDestino;
        }

        private void frmGerarDanfeVertical_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();
        }

        /// <summary>
        /// Lê a nota e a empresa, monta o relatório, grava o PDF e, sem visualização, fecha a tela.
        /// </summary>
        private void CarregarRelatorio()
        {
            try
            {
                // Only element 0 is read later, to decide whether the print timestamp is hidden.
                List<Empresa> listaEmpresa = EmpresaFacade.Instance.ListEmpresa(new Empresa() { cod_emp = _CodEmp });

                GNFE_NF_Header nfHeader = new GNFE_NF_Header();
                nfHeader.cod_empresa = _CodEmp;
                nfHeader.numr_nf = _NrNota;
                nfHeader.numr_serie = _serie_nf;
                // The first row's chave_acesso is read below, and table 0 is bound whole as
                // ds_Danfe.
                DataSet dsNota = GNFE_NF_HeaderFacade.Instance.ListaGNFE_NF_Header(nfHeader);

                // The later [0] accesses depend on this check. A missing record stops the method
                // before the duplicates query and before any disk write.
                if (listaEmpresa.Count == 0 || dsNota.Tables.Count == 0 || dsNota.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("Registro não encontrado! Não foi possível gerar a impressão do DANFE.", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                    return;
                }

                GNFE_NF_Duplicatas objDupl = new GNFE_NF_Duplicatas();
                objDupl.cod_empresa = _CodEmp;
                objDupl.numr_nf = _NrNota;
                objDupl.numr_serie = _serie_nf;
                List<GNFE_NF_Duplicatas> lstDupl = GNFE_NF_DuplicatasFacade.Instance.ListGNFE_NF_Lines(objDupl);

                // Used twice: as the chave_acesso parameter and as the file name, e.g. key K
                // becomes "K-NFe.pdf".
                string sChave = dsNota.Tables[0].Rows[0]["chave_acesso"].ToString();
                this.Text = "DANFE - NF-e " + _NrNota + " - Série " + _serie_nf;

                List<ReportParameter> paramss = new List<ReportParameter>();
                paramss.Add(new ReportParameter("chave_acesso", sChave));
                // Gives "True" only for a flag of exactly "N"; any other value, including null,
                // gives "False".
                paramss.Add(new ReportParameter("oculta_datahora_imp", (listaEmpresa[0].exibe_datahora_imp_danfe == "N").ToString()));

                reportViewer1.ProcessingMode = ProcessingMode.Local;
                reportViewer1.LocalReport.EnableExternalImages = true;
                reportViewer1.LocalReport.ReportPath = Application.StartupPath + @"\rpt_Danfe_Retrato.rdlc";
                // Clearing before adding avoids duplicate data source names on this LocalReport.
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("ds_Danfe", dsNota.Tables[0]));
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("ds_Danfe_Duplicatas", lstDupl));
                // The names must exist in rpt_Danfe_Retrato.rdlc, which is loaded from the startup
                // folder; a mismatch throws into the catch below.
                reportViewer1.LocalReport.SetParameters(paramss);

                #region GRAVA O PDF
                // The folder is named with Windows separators; outside Windows they name no folder.
                _Caminho_Nome_Arq = _Caminho_Nome_Arq.Replace('\\', Path.DirectorySeparatorChar);
                // Missing parent folders are created as well.
                if (!Directory.Exists(_Caminho_Nome_Arq))
                    Directory.CreateDirectory(_Caminho_Nome_Arq);

                _Caminho_Nome_Arq = Path.Combine(_Caminho_Nome_Arq, sChave + "-NFe.pdf");

                string mimeType, encoding, fileNameExtension;
                string[] streams;
                Warning[] warnings;
                // Rendering uses LocalReport directly, so it does not depend on the viewer being
                // visible.
                byte[] bytes = reportViewer1.LocalReport.Render("PDF", "<DeviceInfo><SimplePageHeaders>True</SimplePageHeaders></DeviceInfo>",
                    out mimeType, out encoding, out fileNameExtension, out streams, out warnings);

                // A file for the same key is replaced.
                File.WriteAllBytes(_Caminho_Nome_Arq, bytes);
                #endregion

                // The PDF exists before this branch in both cases.
                if (_Visua)
                    reportViewer1.RefreshReport();
                else
                    this.Close();
            }
            catch (Exception exc)
            {
                // Covers query, report, render and file errors alike. The inner exception is
                // shown, then the form closes.
                MessageBox.Show("Ocorreu o seguinte erro: " + exc.Message + "\n" + exc.InnerException, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }
        }
    }
}
