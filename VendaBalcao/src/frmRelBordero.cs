/*
 * Builds and shows a local RDLC borderô report for the receivables described by the ContasReceber
 * object the caller passes in. When the form loads, CarregarRelatorio lists the matching
 * receivable rows and looks up the company, up to two employees flagged as bordero "S", and the
 * bank. It turns their fields into named report parameters, adds today's date, the row count and
 * the summed value, then points the viewer's local report at those parameters and the data set.
 * Any exception in that chain ends in an error message box instead of a rendered report.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Reflection;
using System.IO;

using DrasaZa.business;
using DrasaZa.controller;

using Cliente = DrasaZa.business.Cliente;
using Microsoft.Reporting.WinForms;

#endregion

namespace VendaBalcao
{
    public class frmRelBordero : System.Windows.Forms.Form
    {
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        /// <summary>
        /// Replaced by the constructor argument. It serves as the filter for the receivables list
        /// and supplies fk_cod_emp and seq_banco for the company, employee and bank lookups.
        /// </summary>
        ContasReceber contasReceber = new ContasReceber();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The filter is only read in the Load handler, so assigning it after InitializeComponent
        /// is enough.
        /// </summary>
        public frmRelBordero(ContasReceber _ContasReceber)
        {
            InitializeComponent();
            contasReceber = _ContasReceber;
        }

        /// <summary>
        /// Wired to Load in InitializeComponent; the viewer is refreshed only after
        /// CarregarRelatorio has set path, parameters and data.
        /// </summary>
        private void frmRelBordero_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();
            reportViewer1.RefreshReport();
        }

        private void CarregarRelatorio()
        {
            try
            {
                // Set before SetParameters is called, so the report definition that declares the
                // parameters is known by then.
                this.reportViewer1.LocalReport.ReportPath = "rptRelBordero.rdlc";
				
                DataSet _dsContasReceberLista = ContasReceberFacade.Instance.ListaContasReceberDS(contasReceber);
				
				// The name must match the dataset name declared in the RDLC; only the first table
				// of the returned DataSet is bound.
				ReportDataSource data = new ReportDataSource("dsRelContasReceberLista_PR_CONTAS_RECEBER_LISTA", _dsContasReceberLista.Tables[0]);
				
                List<ReportParameter> reportParameters = new List<ReportParameter>();
				
				//----- Parâmetros da Empresa
				Empresa _empresa = new Empresa();
				_empresa.cod_emp = contasReceber.fk_cod_emp;
				
				List<Empresa> _listaEmpresa = EmpresaFacade.Instance.ListEmpresa(_empresa);
				
                // Index 0 is read without a count check, so if no company matches fk_cod_emp the
                // index exception lands in the outer catch and the report is not shown.
                reportParameters.Add(new ReportParameter("nome_emp", _listaEmpresa[0].nome_emp));
                reportParameters.Add(new ReportParameter("cnpj_emp", _listaEmpresa[0].cnpj_emp_formatado));
				
				// Number and complement are appended only when non-empty, e.g. endereco "Rua A",
				// numero "10", empty complemento gives "Rua A, 10".
				reportParameters.Add(new ReportParameter("endereco_emp", 
					string.Format("{0}{1}{2}", _listaEmpresa[0].endereco,
											 (string.IsNullOrEmpty(_listaEmpresa[0].numero)?"":", " + _listaEmpresa[0].numero),
											 (string.IsNullOrEmpty(_listaEmpresa[0].complemento)?"":", " + _listaEmpresa[0].complemento)
											 )));
				
				reportParameters.Add(new ReportParameter("nome_cida_emp", _listaEmpresa[0].nome_cida));
				reportParameters.Add(new ReportParameter("uf_emp", _listaEmpresa[0].uf));
				reportParameters.Add(new ReportParameter("cep_emp", _listaEmpresa[0].cep));
				
				//----- Parâmetros dos Emissores do Borderô
				Funcionario _funcionario = new Funcionario();
				_funcionario.fk_cod_emp = contasReceber.fk_cod_emp;
				_funcionario.bordero = "S";
				
				List<Funcionario> _listaFuncionario = FuncionarioFacade.Instance.ListFuncionario(_funcionario);
				// Both the _1 and _2 parameter sets are always added, with empty strings when
				// fewer employees are found, so the report receives the same names every time; any
				// employee after the second is ignored.
				if (_listaFuncionario.Count >= 1)
				{
	                reportParameters.Add(new ReportParameter("nome_func_1", _listaFuncionario[0].nome_func));
	                reportParameters.Add(new ReportParameter("profissao_1", _listaFuncionario[0].profissao));
	                reportParameters.Add(new ReportParameter("estado_civil_dsc_1", _listaFuncionario[0].estado_civil_dsc));
					
					// Gives "city - uf" when the city is filled; when the city is empty the uf is
					// dropped as well and the value is empty.
					reportParameters.Add(new ReportParameter("residente_em_1", 
							string.IsNullOrEmpty(_listaFuncionario[0].nome_cida) ? string.Empty : _listaFuncionario[0].nome_cida + " - " + _listaFuncionario[0].uf ));
					
	                reportParameters.Add(new ReportParameter("rg_func_1", _listaFuncionario[0].rg_func));
	                reportParameters.Add(new ReportParameter("orgao_emissor_1", _listaFuncionario[0].orgao_emissor));
	                reportParameters.Add(new ReportParameter("cpf_cnpj_func_1", _listaFuncionario[0].cpf_cnpj_func_formatado));
				}
				else
				{
	                reportParameters.Add(new ReportParameter("nome_func_1", string.Empty));
	                reportParameters.Add(new ReportParameter("profissao_1", string.Empty));
	                reportParameters.Add(new ReportParameter("estado_civil_dsc_1", string.Empty));
	                reportParameters.Add(new ReportParameter("residente_em_1", string.Empty));
	                reportParameters.Add(new ReportParameter("rg_func_1", string.Empty));
	                reportParameters.Add(new ReportParameter("orgao_emissor_1", string.Empty));
	                reportParameters.Add(new ReportParameter("cpf_cnpj_func_1", string.Empty));
				}
				
				if (_listaFuncionario.Count >= 2)
				{
	                reportParameters.Add(new ReportParameter("nome_func_2", _listaFuncionario[1].nome_func));
	                reportParameters.Add(new ReportParameter("profissao_2", _listaFuncionario[1].profissao));
	                reportParameters.Add(new ReportParameter("estado_civil_dsc_2", _listaFuncionario[1].estado_civil_dsc));
					
					reportParameters.Add(new ReportParameter("residente_em_2", 
							string.IsNullOrEmpty(_listaFuncionario[1].nome_cida) ? string.Empty : _listaFuncionario[1].nome_cida + " - " + _listaFuncionario[1].uf ));
					
	                reportParameters.Add(new ReportParameter("rg_func_2", _listaFuncionario[1].rg_func));
	                reportParameters.Add(new ReportParameter("orgao_emissor_2", _listaFuncionario[1].orgao_emissor));
	                reportParameters.Add(new ReportParameter("cpf_cnpj_func_2", _listaFuncionario[1].cpf_cnpj_func_formatado));
				}
				else
				{
	                reportParameters.Add(new ReportParameter("nome_func_2", string.Empty));
	                reportParameters.Add(new ReportParameter("profissao_2", string.Empty));
	                reportParameters.Add(new ReportParameter("estado_civil_dsc_2", string.Empty));
	                reportParameters.Add(new ReportParameter("residente_em_2", string.Empty));
	                reportParameters.Add(new ReportParameter("rg_func_2", string.Empty));
	                reportParameters.Add(new ReportParameter("orgao_emissor_2", string.Empty));
	                reportParameters.Add(new ReportParameter("cpf_cnpj_func_2", string.Empty));
				}
				
				//----- Parâmetros do Banco
				List<Banco> _listaBanco = BancoFacade.Instance.ListBanco(new Banco() { seq_banco = contasReceber.seq_banco });
				
				// An empty bank list raises an exception whose message carries the seq_banco; the
				// outer catch shows it as "Erro ao gerar relatório...".
				if (!(_listaBanco.Count > 0))
					throw new Exception(string.Format("Banco não encontrado ({0})", contasReceber.seq_banco.ToString()));
				
				reportParameters.Add(new ReportParameter("contrato", _listaBanco[0].contrato));
				// Joined with a hyphen, e.g. agencia "1234" and agencia_digito "5" give "1234-5".
				reportParameters.Add(new ReportParameter("agencia_e_digito", string.Format("{0}-{1}", _listaBanco[0].agencia, _listaBanco[0].agencia_digito)));
				reportParameters.Add(new ReportParameter("conta_e_digito", string.Format("{0}-{1}", _listaBanco[0].conta, _listaBanco[0].conta_digito)));
				
				// The nullable date is converted through its string form and reformatted as
				// day/month/year; no value gives an empty parameter.
				reportParameters.Add(new ReportParameter("data_contrato", 
					_listaBanco[0].data_contrato.HasValue ? DateTime.Parse(_listaBanco[0].data_contrato.ToString()).ToString("dd/MM/yyyy") : string.Empty ));
				
				reportParameters.Add(new ReportParameter("nome_agencia", _listaBanco[0].nome_agencia));
				
                string strCaminhoImagem;
                // Any failure while building the image path is caught here, so a bad bank code
                // only leaves the image empty instead of aborting the report.
                try
                {
                    strCaminhoImagem = @"C:\PDV\Imagens Empresa\";
                    // The bank code is left-padded to three digits, e.g. "1" becomes "001" and the
                    // file looked for is 001.jpg in the folder above.
                    strCaminhoImagem += _listaBanco[0].cod_banco.PadLeft(3, '0');
                    strCaminhoImagem += ".jpg";
                    if (File.Exists(strCaminhoImagem))
                    {
                        reportParameters.Add(new ReportParameter("caminho_imagem_banco", strCaminhoImagem));
                    }
                    else
                    {
                        reportParameters.Add(new ReportParameter("caminho_imagem_banco", string.Empty));
                    }
                }
                catch
                {
                    reportParameters.Add(new ReportParameter("caminho_imagem_banco", string.Empty));
                }
				
				// Day as two digits, month as its full name, and four-digit year, all from the
				// current culture, joined with "de".
				reportParameters.Add(new ReportParameter("data_por_extenso", string.Format("{0} de {1} de {2}", DateTime.Now.ToString("dd"), DateTime.Now.ToString("MMMM"), DateTime.Now.ToString("yyyy") )));
				
				reportParameters.Add(new ReportParameter("qtde_titulos", _dsContasReceberLista.Tables[0].Rows.Count.ToString() ));
				
				double _valor_total = 0;
				// Runs while i is at most Count - 1, i.e. over every row; with zero rows the total
				// stays 0. Each value goes through ToString and double.Parse in the current
				// culture, so a DBNull value (empty string) throws and ends in the error message.
				for (int i = 0; !(i > _dsContasReceberLista.Tables[0].Rows.Count - 1); i++)
				{
					_valor_total += double.Parse(_dsContasReceberLista.Tables[0].Rows[i]["valor_receber"].ToString());
				}
				// Grouped with two decimals, e.g. 1234.5 becomes "1,234.50" with the separators of
				// the current culture.
				reportParameters.Add(new ReportParameter("valor_total", _valor_total.ToString("#,##0.00") ));
				
                // Required so the report can load the bank image from the file path given in
                // caminho_imagem_banco.
                reportViewer1.LocalReport.EnableExternalImages = true;
                this.reportViewer1.LocalReport.ExecuteReportInCurrentAppDomain(Assembly.GetExecutingAssembly().Evidence);
                this.reportViewer1.LocalReport.SetParameters(reportParameters);
                this.reportViewer1.LocalReport.ReportPath = "rptRelBordero.rdlc";
                this.reportViewer1.ProcessingMode = ProcessingMode.Local;
                // Removes the source added by InitializeComponent, which has another name and a
                // null value, so only the bordero data set remains bound.
                this.reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.LocalReport.DataSources.Add(data);
                this.reportViewer1.LocalReport.Refresh();
            }
            catch ( Exception ex )
            {
                // Parameters and data sources already set before the failure stay on the viewer;
                // the Load handler still refreshes it afterwards.
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class handles the controls.
            if ( disposing )
            {
                if ( components != null )
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
		
		#region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VendaBalcao.frmRelBordero));
			this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
			this.SuspendLayout();

            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "ds_RelComissaoCupom_PR_REL_COMISSAO_CUPOM_FISCAL";
            reportDataSource1.Value = null;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "VendaBalcao.rpt_ComissaoCupom.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(792, 573);
            this.reportViewer1.TabIndex = 2;

			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(792, 573);
			this.Controls.Add(this.reportViewer1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "frmRelBordero";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Borderô";
			this.Load += new System.EventHandler(this.frmRelBordero_Load);
			this.ResumeLayout(false);
        }
		#endregion
    }
}
