using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Policy;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao {
    public partial class frmRelPedidoCompras : Form {
        private int _CodEmp;
        private int _CodPedido;
        /// <summary>
        /// Propriedade que receberá o caminho do arquivo PDF a ser criado (quando utilizado a opção de "Enviar E-mail"
        /// </summary>
        public string _Caminho_Nome_Arq = string.Empty;

        private PedidoCompras.TipoRelPedidoCompras _TipoRelPedidoCompras = PedidoCompras.TipoRelPedidoCompras.Modelo_1_Padrao;
        
        /// <summary>
        /// Variável de controle para visualização ou envio por e-mail do relatório
        /// Valor false: envia o relatório para visualizar na tela
        /// Valor true: gera o relatório em PDF para envio por e-mail, sem visualizar na tela
        /// </summary>
        private bool _EnviarEmail = false;

        /// <summary>
        /// Impressão rápida - Relatório de Pedido de Compras
        /// </summary>
        /// <param name="iCodEmp"></param>
        /// <param name="iCodPedido"></param>
        /// <param name="eTipoRelPedidoCompras"></param>
        /// <param name="bEnviarEmail">Caso verdadeiro, gera o relatório em PDF e salva na pasta 'c:\temp\' para envio por e-mail. Sem visualizar o relatório.</param>
        public frmRelPedidoCompras(int iCodEmp, int iCodPedido, PedidoCompras.TipoRelPedidoCompras eTipoRelPedidoCompras, bool bEnviarEmail) {
            // The report is built here in the constructor, before Load fires. In e-mail mode the
            // PDF is written and the form closed before it is ever shown.
            InitializeComponent();
            this._CodEmp = iCodEmp;
            this._CodPedido = iCodPedido;
            this._TipoRelPedidoCompras = eTipoRelPedidoCompras;
            this._EnviarEmail = bEnviarEmail;
            // This holds only the folder until the PDF is written, then the full file path.
            // Callers read it after construction.
            this._Caminho_Nome_Arq = @"c:\temp\";
            this.CarregarRelatorio();
        }

        /// <summary>
        /// The data and parameters were already set by the constructor, so Load only repaints.
        /// </summary>
        private void frmRelPedidoCompras_Load(object sender, EventArgs e) {
            //esse comando irá atualizar o relatório

            this.reportViewer1.RefreshReport();
        }
        
        //MÉTODO PARA CARREGAR O RELATÓRIO
        private void CarregarRelatorio() {
            string NomeRelatorio;
            try {
                //----
                // Definindo o caminho/nome do arquivo rdlc e formatação do relatório em Pdf
                switch (this._TipoRelPedidoCompras) {
                    case PedidoCompras.TipoRelPedidoCompras.Modelo_1_Padrao:
                        NomeRelatorio = "rptRelPedidoCompras.rdlc";
                        break;
                    case PedidoCompras.TipoRelPedidoCompras.Modelo_2_EspecificProd:
                        NomeRelatorio = "rptRelPedidoComprasEspecificProd.rdlc";
                        break;
                    default:
                        throw new Exception("Tipo de Relatório inválido");
                }
                // The path must be set before SetParameters, which checks every parameter name
                // against this report definition.
                this.reportViewer1.LocalReport.ReportPath = NomeRelatorio;
                //--

                var obj = new PedidoCompras {
                    fk_cod_emp = this._CodEmp,
                    cod_pedido = this._CodPedido
                };

                // Only the first element is used from here on. An empty list stops with a message
                // and an empty viewer.
                List<PedidoCompras> listaPedCom = PedidoComprasFacade.Instance.ListPedidoCompras(obj);
                if (listaPedCom.Count <= 0) {
                    MessageBox.Show("Pedido de Compras não encontrado", "Atenção...");
                    return;
                }

                //Irá realizar a busca dos dados do pedido (PEDIDOS)
                var objPedCompra = new PedidoItensCompras {
                    fk_cod_emp = this._CodEmp,
                    cod_pedido = this._CodPedido
                };

                //Irá realizar a busca dos dados do pedido (ITENS DOS PEDIDOS)
                if (listaPedCom[0].status != PedidoCompras.StatusCompra.Cancelado.GetHashCode().ToString()) {
                    // Pedido não cancelado: filtra os itens pelos status válidos
                    objPedCompra.status = PedidoCompras.StatusCompra.Aberto.GetHashCode().ToString();
                    // The codes are joined with "|" in the order Aberto, Efetivado, Recebimento_Parcial,
                    // Encerrado, e.g. "a|b|c|d". A cancelled order leaves status unset.
                    objPedCompra.status += "|";
                    objPedCompra.status += PedidoCompras.StatusCompra.Efetivado.GetHashCode().ToString();
                    objPedCompra.status += "|";
                    objPedCompra.status += PedidoCompras.StatusCompra.Recebimento_Parcial.GetHashCode().ToString();
                    objPedCompra.status += "|";
                    objPedCompra.status += PedidoCompras.StatusCompra.Encerrado.GetHashCode().ToString();
                }
                DataSet pedCom = PedidoItensComprasFacade.Instance.ListaPedidoItensCompras(objPedCompra);

                //verifica se o pedido está cadastrado
                if (pedCom.Tables[0].Rows.Count <= 0) {
                    MessageBox.Show("Pedido de Compras não encontrado", "Atenção....");
                    return;
                }

                //faz a busca da lista do pedido e joga para o relatório Pedido (PEDIDOS)
                var repDataSource = new ReportDataSource("dsRelPedidoCompras_PR_PEDIDO_ITENS_COMPRAS_LISTA", pedCom.Tables[0]);
                
                //Enviando os parametros para o relatório
                var listaParametros = new List<ReportParameter>();

                // busca dados da empresa
                var empObj = new Empresa {cod_emp = this._CodEmp};
                // There is no count check, so an empty list throws at [0] and ends in the outer
                // error message.
                List<Empresa> listEmp = EmpresaFacade.Instance.ListEmpresa(empObj);
                try {
                    // A missing or unreadable logo becomes an empty path, so the report still
                    // renders.
                    listaParametros.Add(File.Exists(listEmp[0].caminho_imagem) ? 
                        new ReportParameter("caminho_imagem", listEmp[0].caminho_imagem) : 
                        new ReportParameter("caminho_imagem", string.Empty));
                } catch { listaParametros.Add(new ReportParameter("caminho_imagem", string.Empty)); }
                listaParametros.Add(new ReportParameter("nome_empresa", listEmp[0].nome_emp));
                listaParametros.Add(new ReportParameter("casas_decimais", listEmp[0].casas_decimais.ToString()));

                //envia dados do endereco da empresa para o relatório
                listaParametros.Add(new ReportParameter("endereco_empresa", listEmp[0].endereco + " " + listEmp[0].numero + " - " + listEmp[0].bairro + " - " + listEmp[0].nome_cida + " - " + listEmp[0].uf));
                //envia dados do email da empresa para o relatório
                try { listaParametros.Add(new ReportParameter("email_empresa", listEmp[0].conta_email)); } catch { listaParametros.Add(new ReportParameter("email_empresa", string.Empty)); }
                //envia dados do telefone da empresa para o relatório
                try { var telefone = listEmp[0].telefone.Replace("-", "").Replace(" ", ""); listaParametros.Add(new ReportParameter("telefone_empresa", "(" + listEmp[0].ddd.Replace("(", "").Replace(")", "") + ") " + telefone.Substring(0, telefone.Length - 4) + "-" + telefone.Substring(telefone.Length - 4))); }
                catch { listaParametros.Add(new ReportParameter("telefone_empresa", string.Empty)); }
                //envia dados do cnpj da empresa para o relatório
                try {
                    // A 14-digit value prints as 12.345.678/0001-95 and an 11-digit one as
                    // 123.456.789-01. Any other length is printed as stored. Non-numeric text
                    // falls to the catch.
                    if (listEmp[0].cnpj_emp.Length == 14) {
                        listaParametros.Add(new ReportParameter("cnpj_empresa", String.Format("{0:00\\.000\\.000\\/####-##}", Convert.ToInt64(listEmp[0].cnpj_emp))));
                    } else if (listEmp[0].cnpj_emp.Length == 11) {
                        listaParametros.Add(new ReportParameter("cnpj_empresa", String.Format("{0:000\\.000\\.000\\-##}", Convert.ToInt64(listEmp[0].cnpj_emp))));
                    } else { listaParametros.Add(new ReportParameter("cnpj_empresa", listEmp[0].cnpj_emp)); }
                } catch { listaParametros.Add(new ReportParameter("cnpj_empresa", string.Empty)); }

                // Envia o e-mail da filial para o relatório
                listaParametros.Add(new ReportParameter("email_filial", listEmp[0].email_filial));

                //Envia o número do pedido definido pela empresa
                listaParametros.Add(new ReportParameter("numr_form_pedido_compras", listEmp[0].numr_form_pedido_compras));

                //--------- 
                // busca dados do fornecedor
                var fornLista = FornecedorFacade.Instance.ListFornecedor(new Fornecedor {cod_forn = listaPedCom[0].fk_cod_forn});
                // The missing supplier code is appended straight after the text, with no
                // separator.
                if (fornLista.Count <= 0) { MessageBox.Show("Fornecedor não localizado" + pedCom.Tables[0].Rows[0]["fk_cod_forn"].ToString()); return; }
                // The number and complement are added only when present, e.g. "Rua A" + ", 10" + "
                // - Sala 2" gives "Rua A, 10 - Sala 2".
                string enderecoFormatado = fornLista[0].endereco;
                enderecoFormatado += !string.IsNullOrEmpty(fornLista[0].numero) ? ", " + fornLista[0].numero : string.Empty;
                enderecoFormatado += !string.IsNullOrEmpty(fornLista[0].complemento) ? " - " + fornLista[0].complemento : string.Empty;

                listaParametros.Add(new ReportParameter("endereco_forn", enderecoFormatado));
                listaParametros.Add(new ReportParameter("nome_fant_forn",fornLista[0].nome_fant_forn));
                // The same masks as the company document. Any other length is printed as stored. A
                // null value throws and ends in the outer error message.
                if (fornLista[0].cnpj_forn.Length == 14) {
                    listaParametros.Add(new ReportParameter("cpf_cnpj_forn", String.Format("{0:00\\.000\\.000\\/####-##}", Convert.ToInt64(fornLista[0].cnpj_forn))));
                } else if (fornLista[0].cnpj_forn.Length == 11) {
                    listaParametros.Add(new ReportParameter("cpf_cnpj_forn", String.Format("{0:000\\.000\\.000\\-##}", Convert.ToInt64(fornLista[0].cnpj_forn))));
                } else { listaParametros.Add(new ReportParameter("cpf_cnpj_forn", fornLista[0].cnpj_forn)); }
                listaParametros.Add(new ReportParameter("bairro_forn", fornLista[0].bairro));
                // The parentheses are stripped from ddd, and dashes and spaces from the number.
                // Then the first 8 digits are split 4-4: "(11)" and "1234 5678" give "(11)
                // 1234-5678". Fewer than 8 digits throw and leave the field empty.
                try { listaParametros.Add(new ReportParameter("telefone_forn", "(" + fornLista[0].ddd.Replace("(", "").Replace(")", "") + ") " + fornLista[0].telefone.Replace("-", "").Replace(" ", "").Substring(0, 4) + "-" + fornLista[0].telefone.Replace("-", "").Replace(" ", "").Substring(4, 4))); } catch { listaParametros.Add(new ReportParameter("telefone_forn", string.Empty)); }
                // The contact is taken from the first item row. A missing column leaves it empty.
                try { listaParametros.Add(new ReportParameter("contato_pedido", pedCom.Tables[0].Rows[0]["contato"].ToString())); }
                catch { listaParametros.Add(new ReportParameter("contato_pedido", string.Empty)); }

                listaParametros.Add(new ReportParameter("nome_cida_forn", fornLista[0].nome_cida));
                listaParametros.Add(new ReportParameter("uf_forn", fornLista[0].uf));
                listaParametros.Add(new ReportParameter("razao_soc_forn", fornLista[0].razao_soc_forn));
                
                //---------------------
                listaParametros.Add(new ReportParameter("cod_pedido",pedCom.Tables[0].Rows[0]["cod_pedido"].ToString()));
                
                /* INÍCIO: MONTAR PARCELA */
                try {
                    // Any null or unparsable value here sends an empty dsc_parcelas instead of
                    // stopping the report.
                    var listaParcelas = Convert.ToInt32(listaPedCom[0].seq_cod_pgto.ToString());
                    var listaVencimento = Convert.ToDateTime(listaPedCom[0].dt_efetivacao.ToString());
                    var listaValorParcela = Convert.ToDouble(listaPedCom[0].total_pedido.ToString());
                    var listaSimboloMoeda = listaPedCom[0].simbolo_moeda;
                    listaParametros.Add(new ReportParameter("dsc_parcelas", Utilitario.Instance.FormatarParcelas(listaParcelas, listaVencimento, listaValorParcela, listaSimboloMoeda)));
                } catch { listaParametros.Add(new ReportParameter("dsc_parcelas", string.Empty)); }
                //FIM PARCELA

                // Carregar Mensagem Cancelada (Status = '3')
                try {
                    // Caso o pedido esteja cancelado, mostra o PDF com a marca d'água de cancelado
                    if (listaPedCom[0].status == PedidoCompras.StatusCompra.Cancelado.GetHashCode().ToString()) listaParametros.Add(new ReportParameter("ImgFundo", @"C:\PDV\Imagens Empresa\Pedido_Cancelado_2.gif"));
                    else listaParametros.Add(new ReportParameter("ImgFundo", string.Empty));
                } catch {
                    listaParametros.Add(new ReportParameter("ImgFundo", string.Empty));
                }

                // Caso o pedido esteja provisório, realizar a sobreposição de "Provisório" na imagem do relatório
                listaParametros.Add(new ReportParameter("em_aprovacao", (listaPedCom[0].status == PedidoCompras.StatusCompra.Aberto.GetHashCode().ToString()) ? "(Em Aprovação)" : string.Empty));

                // Only the Modelo_1_Padrao layout receives resp_frete. SetParameters rejects a name that
                // the loaded rdlc does not declare.
                if (this._TipoRelPedidoCompras == PedidoCompras.TipoRelPedidoCompras.Modelo_1_Padrao) {
                    // Responsável Pelo Frete
                    try {
                        listaParametros.Add(new ReportParameter("resp_frete", pedCom.Tables[0].Rows[0]["dsc_resp_frete"].ToString()));
                    } catch {
                        listaParametros.Add(new ReportParameter("resp_frete", string.Empty));
                    }
                }

                // This is required for the logo and cancelled-mark images, which are passed as
                // local file paths.
                reportViewer1.LocalReport.EnableExternalImages = true;
                this.reportViewer1.LocalReport.SetParameters(listaParametros);

                //---------------------
                this.reportViewer1.LocalReport.ReportPath = NomeRelatorio;
                this.reportViewer1.ProcessingMode = ProcessingMode.Local;
                // Clearing first keeps a single source under this dataset name.
                this.reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.LocalReport.DataSources.Add(repDataSource);

                //---------------------
                //Caso tenha que enviar o relatório por e-mail... Salva o arquivo PDF na pasta temporária...
                //... Para ser enviado por e-mail
                if (!this._EnviarEmail) {
                    this.reportViewer1.LocalReport.Refresh();
                    this.reportViewer1.RefreshReport();
                } else {
                    var reportViewer2 = new Microsoft.Reporting.WinForms.ReportViewer();
                    reportViewer2.LocalReport.ReportPath = Application.StartupPath + (this._TipoRelPedidoCompras == PedidoCompras.TipoRelPedidoCompras.Modelo_2_EspecificProd ? @"\rptRelPedidoComprasEspecificProd.rdlc" : @"\rptRelPedidoCompras.rdlc");

                    string texto = "PDF";  //"HTML4.0" ou "PDF"
                    string deviceInfo = "<DeviceInfo>" + "<SimplePageHeaders>True</SimplePageHeaders>" + "</DeviceInfo>";
                    string enconding;
                    string mimeType;
                    string extension;
                    string[] streams;
                    Warning[] warnings;
                    // This renders the report already loaded with data and parameters in
                    // reportViewer1.
                    byte[] data = this.reportViewer1.LocalReport.Render(texto, deviceInfo, out mimeType, out enconding, out extension, out streams, out warnings);

                    //Salvar o arquivo pdf na pasta temporária
                    FileStream fs = null;
                    bool arquivoGravado = false;
                    try {
                        // The folder is created on demand, so a missing c:\temp does not stop the
                        // export.
                        if (!Directory.Exists(this._Caminho_Nome_Arq)) {
                            Directory.CreateDirectory(this._Caminho_Nome_Arq);
                        }

                        // For order 42: "c:\temp\" + "\PedidoCompras_" + "000042" + ".pdf" gives
                        // "c:\temp\\PedidoCompras_000042.pdf".
                        this._Caminho_Nome_Arq = this._Caminho_Nome_Arq + @"\PedidoCompras_" + int.Parse(this._CodPedido.ToString()).ToString("000000") + ".pdf";

                        fs = new FileStream(this._Caminho_Nome_Arq, FileMode.Create);
                        for (int i = 0; i < data.Length; i++)
                            fs.WriteByte(data[i]);
                        fs.Close();
                        arquivoGravado = true;
                    }
                    catch {
                        // A write failure is not reported here. The check below also requires a
                        // completed write, and a partial or older file is removed.
                        if (fs != null) fs.Close();
                        try { File.Delete(this._Caminho_Nome_Arq); } catch { }
                    }

                    //Verifica se o arquivo foi criado na pasta temporária
                    if (arquivoGravado && File.Exists(this._Caminho_Nome_Arq)) {
                        //Faz um Close do relatório... Para não criar um processo no Servidor...
                        this.Close();
                    }
                    else {
                        // The form is closed after this message as well, so no report is left on
                        // screen in e-mail mode.
                        MessageBox.Show("Não foi possível encontrar o arquivo " + this._Caminho_Nome_Arq + "!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    //--
                    //Faz um Close do relatório... Para não criar um processo no Servidor...
                    this.Close();
                }
            } catch (Exception _e) {
                // Any failure, including missing company data, ends here. In screen mode the form
                // still opens.
                MessageBox.Show("Erro ao gerar relatório..." + _e.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
