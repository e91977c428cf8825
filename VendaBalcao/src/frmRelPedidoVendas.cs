/*
 * Builds the printable report for a sales order or a sales quote, and either shows it in the
 * viewer or saves it as a PDF file. Each constructor stores the filters, settles on a report
 * layout, and then calls CarregarRelatorio, so all loading happens before the form is displayed.
 * CarregarRelatorio reads the ordering setting, picks the .rdlc file, fetches a DataSet through
 * the order or quote facade, and turns the first row plus the company record into report
 * parameters, many of which are added only for certain layouts. On screen the viewer is refreshed;
 * in email mode the report is rendered to PDF, written to disk, and the form closes.
 * ExcluirDiretorioTemporario runs after export and on FormClosed, removing the photo temp folder
 * used by the items-with-photo layout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Resources;
using DrasaZa.business;
using DrasaZa.controller;
using Microsoft.Reporting.WinForms;
using System.IO;

namespace VendaBalcao
{
    public partial class frmRelPedidoVendas : Form
    {
        /// <summary>
        /// Company code. It filters the order or quote query and is also used for the company
        /// lookups that supply the header data.
        /// </summary>
        private int _CodEmp;
        /// <summary>
        /// Sent to the report unchanged, as the string parameter casas_decimais.
        /// </summary>
        private int _CasasDecimais;
        /// <summary>
        /// Holds the order code on the order screen and the quote code on the quote screen. When it
        /// is null the query is not filtered by code. The PDF export uses it in the file name
        /// through int.Parse, so that path needs a value.
        /// </summary>
        private int? _CodPedido;
        /// <summary>
        /// Optional client filter. It is copied into fk_cod_clie only when it has a value.
        /// </summary>
        private int? _CodClie;
        /// <summary>
        /// Start and end of the creation-date range. Both go to dt_criacao_ini/dt_criacao_fim
        /// unchanged, nulls included.
        /// </summary>
        private DateTime? _dtEmissIni;
        private DateTime? _dtEmissFim;
        /// <summary>
        /// Selected layout. It decides the .rdlc file and which optional groups of parameters are
        /// added in CarregarRelatorio.
        /// </summary>
        private Empresa.TipoRelPedidoVendas _enumTipoRelPedidoVendas;
        /// <summary>
        /// Selects the screen. Only PedidoVendas and OrcamentoVendas fill the DataSet; any other
        /// value leaves ds null, so the first ds.Tables access throws and the outer catch shows the
        /// error.
        /// </summary>
        private ConfigTelaFrmPedidoVendas _Tela;
        /// <summary>
        /// Used only by Modelo_11_OrdemExpedicao, where it is sent as the usuario_logado parameter.
        /// </summary>
        private string _CodUsuario;

        /// <summary>
        /// When true, CarregarRelatorio renders a PDF to disk and closes the form instead of
        /// showing the report.
        /// </summary>
        private bool _EnviarEmail = false;
        private string _CnpjEmp = string.Empty;
        /// <summary>
        /// Folder that ExcluirDiretorioTemporario deletes recursively, and only when the layout is
        /// Modelo_3_ItensComFoto.
        /// </summary>
        private string _diretorio_temp_foto = @"C:\PDV\Imagens Empresa\TempRelVendas\";

        /// <summary>
        /// Both constructors set this to the base temp folder. In email mode CarregarRelatorio
        /// appends the generated file name, so afterwards it holds the full PDF path. The report is
        /// built inside the constructor, so assigning the field later has no effect on that export.
        /// </summary>
        public string _Caminho_Nome_Arq = string.Empty;
        /// <summary>
        /// Filled by CarregarOrdenacaoPedido and sent only with the order query; the quote query
        /// does not receive it.
        /// </summary>
        public string _Ordenacao = string.Empty;

        /// <summary>
        /// The layout here comes from the company's stored setting. InitializeComponent has to run
        /// first because CarregarRelatorio uses reportViewer1, which is created there.
        /// </summary>
        public frmRelPedidoVendas(int CodEmp, int iCasasDecimais, int? CodPedido, int? iCodClie, DateTime? dtEmissIni, DateTime? dtEmissFim, bool EnviarEmail, ConfigTelaFrmPedidoVendas eConfigTelaFrmPedidoVendas, string sCodUsuario)
        {
            InitializeComponent();
            this._CodEmp = CodEmp;
            this._CasasDecimais = iCasasDecimais;
            this._CodPedido = CodPedido;
            this._CodClie = iCodClie;
            this._dtEmissIni = dtEmissIni;
            this._dtEmissFim = dtEmissFim;
            this._EnviarEmail = EnviarEmail;
            // Base folder for the PDF export. The file name is appended to it only in email mode.
            this._Caminho_Nome_Arq = "c:\\temp\\";
            _Tela = eConfigTelaFrmPedidoVendas;
            _CodUsuario = sCodUsuario;
            try
            {
                // Only the first company returned is read. Its stored integer is compared with
                // each enum member's numeric value; for example, a stored value equal to
                // (int)Modelo_7_Prospeccao selects Modelo_7_Prospeccao.
                List<Empresa> lstEmpresa = EmpresaFacade.Instance.ListEmpresa(new Empresa { cod_emp = _CodEmp});
                // Any value not listed here, and any failure such as an empty company list, falls
                // back to Modelo_1_Padrao. Modelo_13_Padrao_ComCanhoto_Sem_Dados_Emp is never picked by this mapping; it is reachable
                // only through the constructor that takes the layout directly.
                if (lstEmpresa[0].tipo_rel_pedido_vendas == Convert.ToInt32(Empresa.TipoRelPedidoVendas.Modelo_2_Com3Enderecos))
                    this._enumTipoRelPedidoVendas = Empresa.TipoRelPedidoVendas.Modelo_2_Com3Enderecos;
                else if (lstEmpresa[0].tipo_rel_pedido_vendas == Convert.ToInt32(Empresa.TipoRelPedidoVendas.Modelo_3_ItensComFoto))
                    this._enumTipoRelPedidoVendas = Empresa.TipoRelPedidoVendas.Modelo_3_ItensComFoto;
                else if (lstEmpresa[0].tipo_rel_pedido_vendas == Convert.ToInt32(Empresa.TipoRelPedidoVendas.Modelo_4_EspecificProc))
                    this._enumTipoRelPedidoVendas = Empresa.TipoRelPedidoVendas.Modelo_4_EspecificProc;
                else if (lstEmpresa[0].tipo_rel_pedido_vendas == Convert.ToInt32(Empresa.TipoRelPedidoVendas.Modelo_5_Padrao_Sem_Dados_Emp))
                    this._enumTipoRelPedidoVendas = Empresa.TipoRelPedidoVendas.Modelo_5_Padrao_Sem_Dados_Emp;
                else if (lstEmpresa[0].tipo_rel_pedido_vendas == Convert.ToInt32(Empresa.TipoRelPedidoVendas.Modelo_6_ItensComFotoComEspecificProd))
                    this._enumTipoRelPedidoVendas = Empresa.TipoRelPedidoVendas.Modelo_6_ItensComFotoComEspecificProd;
                else if (lstEmpresa[0].tipo_rel_pedido_vendas == Convert.ToInt32(Empresa.TipoRelPedidoVendas.Modelo_7_Prospeccao))
                    this._enumTipoRelPedidoVendas = Empresa.TipoRelPedidoVendas.Modelo_7_Prospeccao;
                else if (lstEmpresa[0].tipo_rel_pedido_vendas == Convert.ToInt32(Empresa.TipoRelPedidoVendas.Modelo_8_Com2Enderecos))
                    this._enumTipoRelPedidoVendas = Empresa.TipoRelPedidoVendas.Modelo_8_Com2Enderecos;
                else if (lstEmpresa[0].tipo_rel_pedido_vendas == Convert.ToInt32(Empresa.TipoRelPedidoVendas.Modelo_9_EspecificProd_Mod2))
                    this._enumTipoRelPedidoVendas = Empresa.TipoRelPedidoVendas.Modelo_9_EspecificProd_Mod2;
                else if (lstEmpresa[0].tipo_rel_pedido_vendas == Convert.ToInt32(Empresa.TipoRelPedidoVendas.Modelo_10_PadraoComICMS))
                    this._enumTipoRelPedidoVendas = Empresa.TipoRelPedidoVendas.Modelo_10_PadraoComICMS;
                else if (lstEmpresa[0].tipo_rel_pedido_vendas == Convert.ToInt32(Empresa.TipoRelPedidoVendas.Modelo_11_OrdemExpedicao))
                    this._enumTipoRelPedidoVendas = Empresa.TipoRelPedidoVendas.Modelo_11_OrdemExpedicao;
                else if (lstEmpresa[0].tipo_rel_pedido_vendas == Convert.ToInt32(Empresa.TipoRelPedidoVendas.Modelo_12_Padrao_ComCanhoto))
                    this._enumTipoRelPedidoVendas = Empresa.TipoRelPedidoVendas.Modelo_12_Padrao_ComCanhoto;
                else
                    this._enumTipoRelPedidoVendas = Empresa.TipoRelPedidoVendas.Modelo_1_Padrao;
            }
            catch
            {
                // This also covers a null list from ListEmpresa, so construction goes on and the
                // report still loads with the default layout.
                this._enumTipoRelPedidoVendas = Empresa.TipoRelPedidoVendas.Modelo_1_Padrao;
            }

            // Called last because it reads every field set above. In email mode it calls Close
            // before the constructor returns.
            CarregarRelatorio();
        }


        /// <summary>
        /// This overload takes the layout as given and skips the company lookup. That is how
        /// Modelo_13 can be reached; a value with no case in the switch ends at the default throw
        /// and shows the error message.
        /// </summary>
        public frmRelPedidoVendas(int CodEmp, int iCasasDecimais, int? CodPedido, int? iCodClie, DateTime? dtEmissIni, DateTime? dtEmissFim, bool EnviarEmail, ConfigTelaFrmPedidoVendas eConfigTelaFrmPedidoVendas, Empresa.TipoRelPedidoVendas enumTipoRelPedidoVendas, string sCodUsuario)
        {
            InitializeComponent();
            this._CodEmp = CodEmp;
            this._CasasDecimais = iCasasDecimais;
            this._CodPedido = CodPedido;
            this._CodClie = iCodClie;
            this._dtEmissIni = dtEmissIni;
            this._dtEmissFim = dtEmissFim;
            this._EnviarEmail = EnviarEmail;
            this._Caminho_Nome_Arq = "c:\\temp\\";
            _Tela = eConfigTelaFrmPedidoVendas;
            _CodUsuario = sCodUsuario;
            this._enumTipoRelPedidoVendas = enumTipoRelPedidoVendas;

            CarregarRelatorio();
        }

        /// <summary>
        /// Refreshes the report once the form loads. The parameters and data source are already set
        /// by CarregarRelatorio during construction.
        /// </summary>
        private void frmRelPedidoVendas_Load(object sender, EventArgs e)
        {
            this.reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Loads everything in one pass: it picks the layout file, queries the data, builds the
        /// parameter list from the first data row and the company record, attaches the data source,
        /// and then either displays or exports. Any exception that escapes the inner try blocks
        /// ends in the message at the bottom, and the form is still created.
        /// </summary>
        private void CarregarRelatorio()
        {
            try
            {
                // Must run before the order query object is built, because it sets _Ordenacao,
                // which that query uses.
                CarregarOrdenacaoPedido();

                // This sets the form's Name, not its Text, so the window caption stays the one set
                // in the designer.
                this.Name = _Tela == ConfigTelaFrmPedidoVendas.OrcamentoVendas ? "Orcamento de Vendas - Impressão" : "Pedido de Vendas - Impressão";
                string sReportPath = string.Empty;

                // Modelo_1_Padrao, Modelo_5, Modelo_12 and Modelo_13 all use
                // rpt_Rel_Pedidos_Vendas.rdlc and differ only in the parameters sent below. Any
                // enum value not listed throws, which the outer catch turns into an error message.
                switch (this._enumTipoRelPedidoVendas)
                {
                    case Empresa.TipoRelPedidoVendas.Modelo_1_Padrao:                        
                        sReportPath = "rpt_Rel_Pedidos_Vendas.rdlc";
                        break;
                    
                    case Empresa.TipoRelPedidoVendas.Modelo_2_Com3Enderecos:                        
                        sReportPath = "rpt_Rel_Pedidos_Vendas_Mod2.rdlc";  
                        break;

                    case Empresa.TipoRelPedidoVendas.Modelo_3_ItensComFoto:                        
                        sReportPath = "rpt_Rel_Pedidos_Vendas_ItensComFoto.rdlc";
                        break;

                    case Empresa.TipoRelPedidoVendas.Modelo_4_EspecificProc:                        
                        sReportPath = "rpt_Rel_Pedidos_Vendas_EspecificProd.rdlc";
                        break;

                    case Empresa.TipoRelPedidoVendas.Modelo_5_Padrao_Sem_Dados_Emp:                        
                        sReportPath = "rpt_Rel_Pedidos_Vendas.rdlc";
                        break;                          

                    case Empresa.TipoRelPedidoVendas.Modelo_6_ItensComFotoComEspecificProd:
                        sReportPath = "rptRelPedidoVendasFotoEspecificacao.rdlc";
                        break;  

                    case Empresa.TipoRelPedidoVendas.Modelo_7_Prospeccao:
                        sReportPath = "rpt_Rel_Pedidos_Vendas_Prospeccao.rdlc";
                        break;

                    case Empresa.TipoRelPedidoVendas.Modelo_8_Com2Enderecos:
                        sReportPath = "rpt_Rel_Pedidos_Vendas_Mod8.rdlc";
                        break;

                    case Empresa.TipoRelPedidoVendas.Modelo_9_EspecificProd_Mod2:
                        sReportPath = "rpt_Rel_Pedidos_Vendas_EspecificProd_Mod2.rdlc";
                        break;

                    case Empresa.TipoRelPedidoVendas.Modelo_10_PadraoComICMS:
                        sReportPath = "rpt_Rel_Pedidos_Vendas_2.rdlc";
                        break;

                    case Empresa.TipoRelPedidoVendas.Modelo_11_OrdemExpedicao:
                        sReportPath = "rpt_Rel_Pedidos_Vendas_OrdemExpedicao.rdlc";
                        break;

                    case Empresa.TipoRelPedidoVendas.Modelo_12_Padrao_ComCanhoto:
                        sReportPath = "rpt_Rel_Pedidos_Vendas.rdlc";
                        break;

                    case Empresa.TipoRelPedidoVendas.Modelo_13_Padrao_ComCanhoto_Sem_Dados_Emp:
                        sReportPath = "rpt_Rel_Pedidos_Vendas.rdlc";
                        break;

                    default:
                        throw new Exception("Tipo de relatório de Vendas não definido ou inválido");
                }

                // The path is assigned here, before SetParameters, and assigned again after the
                // parameter list is complete.
                this.reportViewer1.LocalReport.ReportPath = sReportPath;
                
                // Stays null when _Tela is neither of the two handled screens.
                DataSet ds = null;
                if (_Tela == ConfigTelaFrmPedidoVendas.PedidoVendas)
                {
                    PedidoVendas pedidoVendas = new PedidoVendas();
                    pedidoVendas.fk_cod_emp = this._CodEmp;
                    // The nullable value is turned into an int through its string form; for
                    // example, 42 becomes "42" and then 42.
                    if (this._CodPedido.HasValue)
                    {
                        pedidoVendas.cod_pedido = int.Parse(this._CodPedido.ToString());
                    }
                    if (this._CodClie != null)
                    {
                        pedidoVendas.fk_cod_clie = int.Parse(this._CodClie.ToString());
                    }
                    pedidoVendas.dt_criacao_ini = this._dtEmissIni;
                    pedidoVendas.dt_criacao_fim = this._dtEmissFim;
                    // When called from the constructors, CarregarOrdenacaoPedido leaves _Ordenacao
                    // non-null, so ordenacao is always set here. It may be an empty string when
                    // the stored setting is empty.
                    if (_Ordenacao != null)
                        pedidoVendas.ordenacao = _Ordenacao;
                    
                    // Table 0 feeds the report rows. Its first row also supplies the client and
                    // header parameters below.
                    ds = PedidoVendasFacade.Instance.ListaPedidoVendas(pedidoVendas); 
                }
                else if (_Tela == ConfigTelaFrmPedidoVendas.OrcamentoVendas)
                {
                    // Quote branch. It uses the same code, client and date fields, but sends no
                    // ordering.
                    Orcamento_Vendas Orcamento = new Orcamento_Vendas();
                    Orcamento.fk_cod_emp = _CodEmp;
                    if (this._CodPedido.HasValue)
                    {
                        Orcamento.cod_orcamento = int.Parse(this._CodPedido.ToString());
                    }

                    if (this._CodClie != null)
                    {
                        Orcamento.fk_cod_clie = int.Parse(this._CodClie.ToString()); 
                    }

                    Orcamento.dt_criacao_ini = _dtEmissIni;
                    Orcamento.dt_criacao_fim = _dtEmissFim;
                    ds = Orcamento_Vendas_Facade.Instance.ListaOrcamentoVendasRel(Orcamento);   
                }              

                // The data source name must match the dataset named in the .rdlc. The same name is
                // used for every layout.
                ReportDataSource source = new ReportDataSource("dsRelPedidoVendas_PR_REL_PEDIDO_VENDAS", ds.Tables[0]);
                List<ReportParameter> parms = new List<ReportParameter>();

                Empresa empresainfo = new Empresa();

                empresainfo.cod_emp = this._CodEmp;
                // Unlike the lookup in the constructor, this one is not wrapped in its own
                // fallback. An empty list is caught at the image step, but the nome_emp read then
                // throws to the outer catch.
                List<Empresa> Empresa1 = EmpresaFacade.Instance.ListEmpresa(empresainfo);

                try
                {
                    // The image path is sent only when the file exists. EnableExternalImages, set
                    // further down, lets the report load it.
                    if (File.Exists(Empresa1[0].caminho_imagem))
                    {
                        parms.Add(new ReportParameter("caminho_imagem", Empresa1[0].caminho_imagem));
                    }
                    else
                    {
                        parms.Add(new ReportParameter("caminho_imagem", string.Empty));
                    }
                }
                catch
                {
                    parms.Add(new ReportParameter("caminho_imagem", string.Empty));
                }
                // Read outside any inner try, so a missing company record ends the whole load
                // here.
                parms.Add(new ReportParameter("nome_empresa", Empresa1[0].nome_emp));

                // Modelo_5 and Modelo_13 are sent blank company address, email, phone and
                // CNPJ; of the two, only Modelo_13 gets exibir_canhoto set to true.
                if ((_enumTipoRelPedidoVendas == Empresa.TipoRelPedidoVendas.Modelo_5_Padrao_Sem_Dados_Emp) || (_enumTipoRelPedidoVendas == Empresa.TipoRelPedidoVendas.Modelo_13_Padrao_ComCanhoto_Sem_Dados_Emp))
                {
                    parms.Add(new ReportParameter("endereco_empresa", string.Empty));                    
                    parms.Add(new ReportParameter("email_empresa", string.Empty));
                    parms.Add(new ReportParameter("telefone_empresa", string.Empty));
                    parms.Add(new ReportParameter("cnpj_empresa", string.Empty));

                    if (_enumTipoRelPedidoVendas == Empresa.TipoRelPedidoVendas.Modelo_5_Padrao_Sem_Dados_Emp)
                        parms.Add(new ReportParameter("exibir_canhoto", "false"));
                    else
                        parms.Add(new ReportParameter("exibir_canhoto", "true"));
                }
                else
                {
                    // Joins the address parts, for example "Rua A", "10", "Centro", "Cidade", "UF"
                    // gives "Rua A 10 - Centro - Cidade - UF". Only a single space separates the
                    // street from the number.
                    parms.Add(new ReportParameter("endereco_empresa", Empresa1[0].endereco + ' ' + Empresa1[0].numero + " - " + Empresa1[0].bairro + " - " + Empresa1[0].nome_cida + " - " + Empresa1[0].uf));
                    try
                    {
                        parms.Add(new ReportParameter("email_empresa", Empresa1[0].email));
                    }
                    catch
                    {
                        parms.Add(new ReportParameter("email_empresa", string.Empty));
                    }                    
                    try
                    {
                        // An 8-digit phone "12345678" with DDD "11" becomes "(11)1234-5678". A
                        // 9-digit phone "912345678" becomes "(11)91234-5678". Any other length
                        // adds no telefone_empresa parameter at all, and a null phone throws and
                        // gives an empty value.
                        if(Empresa1[0].telefone.Length == 8)
                        {
                          parms.Add(new ReportParameter("telefone_empresa", "(" + Empresa1[0].ddd + ")" + Empresa1[0].telefone.Substring(0, 4) + "-" + Empresa1[0].telefone.Substring(4, 4)));  
                        }
                        else if (Empresa1[0].telefone.Length == 9)
                        {
                            parms.Add(new ReportParameter("telefone_empresa", "(" + Empresa1[0].ddd + ")" + Empresa1[0].telefone.Substring(0, 5) + "-" + Empresa1[0].telefone.Substring(5, 4)));  
                        }
                    }
                    catch
                    {
                        parms.Add(new ReportParameter("telefone_empresa", string.Empty));
                    }
                    try
                    {
                        // A 14-digit value "12345678000195" becomes "CNPJ: 12.345.678/0001-95".
                        // The zero placeholders keep a leading zero that Int64 drops, so
                        // "01234567000195" becomes "01.234.567/0001-95". An 11-digit value
                        // "12345678909" becomes "CNPJ: 123.456.789-09". Any other length adds
                        // nothing, and non-digit content gives "CNPJ: ".
                        if (Empresa1[0].cnpj_emp.Length == 14)
                        {
                            parms.Add(new ReportParameter("cnpj_empresa", "CNPJ: " + string.Format(@"{0:00\.000\.000\/####-##}", Convert.ToInt64(Empresa1[0].cnpj_emp))));
                        }
                        else if (Empresa1[0].cnpj_emp.Length == 11)
                        {
                            parms.Add(new ReportParameter("cnpj_empresa", "CNPJ: " + string.Format(@"{0:000\.000\.000\-##}", Convert.ToInt64(Empresa1[0].cnpj_emp))));
                        }
                    }
                    catch
                    {
                        parms.Add(new ReportParameter("cnpj_empresa", "CNPJ: " + string.Empty));
                    }
                }

                // Passed as text, for example "2", for the report to use when formatting values.
                parms.Add(new ReportParameter("casas_decimais", _CasasDecimais.ToString())); 

                try
                {
                    // The length is checked after Trim. A 14-character value gets the company
                    // mask; any other non-empty value gets the 11-digit mask, so "12345678909"
                    // becomes "123.456.789-09". A value that is not numeric, or a query with no
                    // rows, falls to the empty parameter.
                    if (ds.Tables[0].Rows[0]["cpf_cnpj_clie"].ToString().Trim().Length == 14)
                    {
                        parms.Add(new ReportParameter("cpf_cnpj", string.Format(@"{0:00\.000\.000\/####-##}", Convert.ToInt64(ds.Tables[0].Rows[0]["cpf_cnpj_clie"].ToString()))));
                    }
                    else if (ds.Tables[0].Rows[0]["cpf_cnpj_clie"].ToString().Trim() != string.Empty)
                    {
                        parms.Add(new ReportParameter("cpf_cnpj", string.Format(@"{0:000\.000\.000\-##}", Convert.ToInt64(ds.Tables[0].Rows[0]["cpf_cnpj_clie"].ToString()))));
                    }
                    else
                    {
                        parms.Add(new ReportParameter("cpf_cnpj", string.Empty));
                    }
                }
                catch
                {
                    parms.Add(new ReportParameter("cpf_cnpj", string.Empty));
                }

                // This read is not guarded, so a query returning no rows or lacking this column
                // stops the load at the outer catch.
                parms.Add(new ReportParameter("nome_fant_clie", ds.Tables[0].Rows[0]["nome_fant_clie"].ToString()));                                
                try
                {
                    // Builds, for example, "Rua B, 20 - Sala 3"; the number and complemento parts
                    // are left out when empty. If the complemento column is missing, the fallback
                    // repeats the build without it; if that fails too, an empty value is sent.
                    parms.Add(new ReportParameter("endereco_comr", ds.Tables[0].Rows[0]["endereco_comr"].ToString() + (ds.Tables[0].Rows[0]["numero"].ToString() != string.Empty ? ", " + ds.Tables[0].Rows[0]["numero"].ToString() : string.Empty) + (ds.Tables[0].Rows[0]["complemento"].ToString() != string.Empty ? " - " + ds.Tables[0].Rows[0]["complemento"].ToString() : string.Empty)));
                }
                catch
                {
                    try
                    {
                        parms.Add(new ReportParameter("endereco_comr", ds.Tables[0].Rows[0]["endereco_comr"].ToString() + (ds.Tables[0].Rows[0]["numero"].ToString() != string.Empty ? ", " + ds.Tables[0].Rows[0]["numero"].ToString() : string.Empty)));
                    }
                    catch
                    {
                        parms.Add(new ReportParameter("endereco_comr", string.Empty));
                    }
                }
                // These columns are read without guards, so each must exist in the result set for
                // the load to continue.
                parms.Add(new ReportParameter("numero", ds.Tables[0].Rows[0]["numero"].ToString()));
                parms.Add(new ReportParameter("bairro_comr", ds.Tables[0].Rows[0]["bairro_comr"].ToString()));
                parms.Add(new ReportParameter("contato", ds.Tables[0].Rows[0]["contato"].ToString()));
                parms.Add(new ReportParameter("nome_cida", ds.Tables[0].Rows[0]["nome_cida"].ToString()));
                parms.Add(new ReportParameter("uf", ds.Tables[0].Rows[0]["uf"].ToString()));
                try
                {
                    // Inserts a hyphen after five digits, so "12345678" becomes "12345-678". A
                    // value shorter than 8 characters throws and gives an empty value.
                    parms.Add(new ReportParameter("cep_comr", ds.Tables[0].Rows[0]["cep_comr"].ToString().Substring(0, 5) + "-" + ds.Tables[0].Rows[0]["cep_comr"].ToString().Substring(5, 3)));
                }
                catch
                {
                    parms.Add(new ReportParameter("cep_comr", string.Empty));
                }

                try
                {
                    // The client phone has a space after the DDD: "12345678" with "11" becomes
                    // "(11) 1234-5678". Any length other than 8 is cut as 5 plus 4 digits, and a
                    // value shorter than 9 throws and gives an empty value.
                    if (ds.Tables[0].Rows[0]["telefone"].ToString().Length == 8)
                    {
                        parms.Add(new ReportParameter("telefone_cliente", "(" + ds.Tables[0].Rows[0]["ddd"].ToString() + ") " + ds.Tables[0].Rows[0]["telefone"].ToString().Substring(0, 4) + "-" + ds.Tables[0].Rows[0]["telefone"].ToString().Substring(4, 4)));                        
                    }
                    else
                    {
                        parms.Add(new ReportParameter("telefone_cliente", "(" + ds.Tables[0].Rows[0]["ddd"].ToString() + ") " + ds.Tables[0].Rows[0]["telefone"].ToString().Substring(0, 5) + "-" + ds.Tables[0].Rows[0]["telefone"].ToString().Substring(5, 4)));
                    }
                }
                catch
                {
                    parms.Add(new ReportParameter("telefone_cliente", string.Empty));
                }

                try
                {
                    // Quotes use email_contato and fall back to email_financeiro when it is empty.
                    // Orders use the email column. The inner else belongs to the inner if.
                    if (_Tela == ConfigTelaFrmPedidoVendas.OrcamentoVendas)
                        if (!ds.Tables[0].Rows[0]["email_contato"].ToString().Equals(string.Empty))
                            parms.Add(new ReportParameter("email_cliente", ds.Tables[0].Rows[0]["email_contato"].ToString()));
                        else
                            parms.Add(new ReportParameter("email_cliente", ds.Tables[0].Rows[0]["email_financeiro"].ToString()));
                    else
                        parms.Add(new ReportParameter("email_cliente", ds.Tables[0].Rows[0]["email"].ToString()));
                }
                catch
                {
                    parms.Add(new ReportParameter("email_cliente", string.Empty));
                }

                try
                {
                    // Not formatted. Empty columns still produce "() ", and only a missing column
                    // gives an empty value.
                    parms.Add(new ReportParameter("telefone_contato", "(" + ds.Tables[0].Rows[0]["ddd_contato"].ToString() + ") " + ds.Tables[0].Rows[0]["telefone_contato"].ToString()));
                }
                catch
                {
                    parms.Add(new ReportParameter("telefone_contato", string.Empty));
                }

                try
                {
                    parms.Add(new ReportParameter("complemento_contato", ds.Tables[0].Rows[0]["complemento_contato"].ToString()));
                }
                catch
                {
                    parms.Add(new ReportParameter("complemento_contato", string.Empty));
                }

                // Only layouts 1, 10, 11 and 12 receive data_pedido and hora_pedido. The status
                // text picks the date column: "1" reads dt_criacao, "2" and "4" read
                // dt_efetivacao, "3" reads dt_alteracao, and anything else sends blanks. Output is
                // "dd/MM/yyyy" and 24-hour "HH:mm"; a value that fails to parse sends blanks.
                if ((this._enumTipoRelPedidoVendas == Empresa.TipoRelPedidoVendas.Modelo_1_Padrao) || (this._enumTipoRelPedidoVendas == Empresa.TipoRelPedidoVendas.Modelo_11_OrdemExpedicao) || (this._enumTipoRelPedidoVendas == Empresa.TipoRelPedidoVendas.Modelo_10_PadraoComICMS) || (this._enumTipoRelPedidoVendas == Empresa.TipoRelPedidoVendas.Modelo_12_Padrao_ComCanhoto))
                {
                    try
                    {
                        switch (ds.Tables[0].Rows[0]["status"].ToString())
                        {
                            case "1":
                                parms.Add(new ReportParameter("data_pedido", DateTime.Parse(ds.Tables[0].Rows[0]["dt_criacao"].ToString()).ToString("dd/MM/yyyy")));
                                parms.Add(new ReportParameter("hora_pedido", DateTime.Parse(ds.Tables[0].Rows[0]["dt_criacao"].ToString()).ToString(@"HH:mm")));
                                break;
                            case "2":
                                parms.Add(new ReportParameter("data_pedido", DateTime.Parse(ds.Tables[0].Rows[0]["dt_efetivacao"].ToString()).ToString("dd/MM/yyyy")));
                                parms.Add(new ReportParameter("hora_pedido", DateTime.Parse(ds.Tables[0].Rows[0]["dt_efetivacao"].ToString()).ToString(@"HH:mm")));
                                break;
                            case "3":
                                parms.Add(new ReportParameter("data_pedido", DateTime.Parse(ds.Tables[0].Rows[0]["dt_alteracao"].ToString()).ToString("dd/MM/yyyy")));
                                parms.Add(new ReportParameter("hora_pedido", DateTime.Parse(ds.Tables[0].Rows[0]["dt_alteracao"].ToString()).ToString(@"HH:mm")));
                                break;

                            case "4":
                                parms.Add(new ReportParameter("data_pedido", DateTime.Parse(ds.Tables[0].Rows[0]["dt_efetivacao"].ToString()).ToString("dd/MM/yyyy")));
                                parms.Add(new ReportParameter("hora_pedido", DateTime.Parse(ds.Tables[0].Rows[0]["dt_efetivacao"].ToString()).ToString(@"HH:mm")));
                                break;
                            default:
                                parms.Add(new ReportParameter("data_pedido", string.Empty));
                                parms.Add(new ReportParameter("hora_pedido", string.Empty));
                                break;
                        }
                    }
                    catch
                    {
                        parms.Add(new ReportParameter("data_pedido", string.Empty));
                        parms.Add(new ReportParameter("hora_pedido", string.Empty));
                    }
                }

                // The order and quote branches add the same parameter names. Only the source
                // column, the title texts and the enum used to compare status differ.
                if (_Tela == ConfigTelaFrmPedidoVendas.PedidoVendas)
                {
                    parms.Add(new ReportParameter("cod_pedido", ds.Tables[0].Rows[0]["cod_pedido"].ToString()));

                    parms.Add(new ReportParameter("orcamento_ou_pedido", "pedido"));
                    parms.Add(new ReportParameter("tipo_relatorio", "PEDIDO DE VENDAS"));
                    // The status column is compared as text with the enum's numeric value, so the
                    // report shows "(Em Aprovação)" only on an exact string match.
                    parms.Add(new ReportParameter("em_aprovacao", ds.Tables[0].Rows[0]["status"].ToString() == ((int)StatusVenda.Aberto).ToString() ? "(Em Aprovação)" : string.Empty));   
                    try
                    {
                        // The background image path is sent only for a cancelled status and is not
                        // checked for existence.
                        parms.Add(new ReportParameter("ImgFundo", ds.Tables[0].Rows[0]["status"].ToString() == ((int)StatusVenda.Cancelado).ToString() ? @"C:\PDV\Imagens Empresa\Pedido_Cancelado_2.gif" : string.Empty));
                    }
                    catch
                    {
                        parms.Add(new ReportParameter("ImgFundo", string.Empty));
                    }                                     
                }
                else if (_Tela == ConfigTelaFrmPedidoVendas.OrcamentoVendas)
                {
                    // The quote code goes into the same cod_pedido parameter, so the report
                    // layouts need no quote-specific field for it.
                    parms.Add(new ReportParameter("cod_pedido", ds.Tables[0].Rows[0]["cod_orcamento"].ToString()));
                    parms.Add(new ReportParameter("orcamento_ou_pedido", "orcamento"));
                    parms.Add(new ReportParameter("tipo_relatorio", "ORCAMENTO DE VENDAS"));
                    parms.Add(new ReportParameter("em_aprovacao", ds.Tables[0].Rows[0]["status"].ToString() == ((int)Orcamento_Vendas.StatusOrcamento.AguardandoConfirmacao).ToString() ? "(Em Aprovação)" : string.Empty));
                    try
                    {
                        parms.Add(new ReportParameter("ImgFundo", ds.Tables[0].Rows[0]["status"].ToString() == ((int)Orcamento_Vendas.StatusOrcamento.Cancelado).ToString() ? @"C:\PDV\Imagens Empresa\Pedido_Cancelado_2.gif" : string.Empty));
                    }
                    catch
                    {
                        parms.Add(new ReportParameter("ImgFundo", string.Empty));
                    }
                }

                // Unguarded reads, so these three columns are required in both the order and the
                // quote result sets.
                parms.Add(new ReportParameter("nome_cc", ds.Tables[0].Rows[0]["nome_cc"].ToString()));
                parms.Add(new ReportParameter("nome_sub_cc", ds.Tables[0].Rows[0]["nome_sub_cc"].ToString()));                
                parms.Add(new ReportParameter("numr_ped_compra", ds.Tables[0].Rows[0]["numr_ped_compra"].ToString()));
                try
                {
                    parms.Add(new ReportParameter("nome_vendedor", ds.Tables[0].Rows[0]["nome_vendedor"].ToString()));
                }
                catch
                {
                    parms.Add(new ReportParameter("nome_vendedor", string.Empty)); 
                }

                try
                {
                    // Always sent empty.
                    parms.Add(new ReportParameter("detalhe_titulos", string.Empty)); 
                }
                catch
                {
                }

                try
                {
                    parms.Add(new ReportParameter("observacao", ds.Tables[0].Rows[0]["observacao"].ToString()));
                }
                catch
                {
                    parms.Add(new ReportParameter("observacao", string.Empty));
                }

                // Sent only on the order screen; quotes always get an empty string.
                parms.Add(new ReportParameter("numr_form_pedido_vendas", _Tela == ConfigTelaFrmPedidoVendas.PedidoVendas ? Empresa1[0].numr_form_pedido_vendas : string.Empty));

                try
                {
                    parms.Add(new ReportParameter("transportadora", ds.Tables[0].Rows[0]["nome_fant_transp"].ToString()));
                }
                catch
                {
                    parms.Add(new ReportParameter("transportadora", string.Empty));
                }

                try
                {
                    parms.Add(new ReportParameter("resp_frete", ds.Tables[0].Rows[0]["dsc_resp_frete"].ToString()));
                }
                catch
                {
                    parms.Add(new ReportParameter("resp_frete", string.Empty));
                }

                // Only layouts 1 and 12 receive site_empresa and exibir_canhoto here: "false" for
                // Modelo_1, "true" for Modelo_12. Together with the Modelo_5/Modelo_13 branch
                // above, all four layouts that share rpt_Rel_Pedidos_Vendas.rdlc get
                // exibir_canhoto.
                if ((this._enumTipoRelPedidoVendas == Empresa.TipoRelPedidoVendas.Modelo_1_Padrao) || (this._enumTipoRelPedidoVendas == Empresa.TipoRelPedidoVendas.Modelo_12_Padrao_ComCanhoto))
                {
                    try
                    {
                        // Both sides of the conditional yield the stored site, so a null site is
                        // passed as null. Only a thrown exception gives the empty value.
                        parms.Add(new ReportParameter("site_empresa", Empresa1[0].site != string.Empty ? Empresa1[0].site : string.Empty));
                    }
                    catch
                    {
                        parms.Add(new ReportParameter("site_empresa", string.Empty));
                    }
                    
                    try
                    {
                        parms.Add(new ReportParameter("exibir_canhoto", (this._enumTipoRelPedidoVendas == Empresa.TipoRelPedidoVendas.Modelo_1_Padrao ? "false" : "true")));
                    }
                    catch
                    {
                        parms.Add(new ReportParameter("exibir_canhoto", (this._enumTipoRelPedidoVendas == Empresa.TipoRelPedidoVendas.Modelo_1_Padrao ? "false" : "true")));
                    }
                }

                // Layouts 1, 12, 10, 5 and 13 receive the client's legal name under
                // razao_soc_clie.
                if ((this._enumTipoRelPedidoVendas == Empresa.TipoRelPedidoVendas.Modelo_1_Padrao) || (this._enumTipoRelPedidoVendas == Empresa.TipoRelPedidoVendas.Modelo_12_Padrao_ComCanhoto) || (this._enumTipoRelPedidoVendas == Empresa.TipoRelPedidoVendas.Modelo_10_PadraoComICMS) || (this._enumTipoRelPedidoVendas == Empresa.TipoRelPedidoVendas.Modelo_5_Padrao_Sem_Dados_Emp) || (this._enumTipoRelPedidoVendas == Empresa.TipoRelPedidoVendas.Modelo_13_Padrao_ComCanhoto_Sem_Dados_Emp))
                {                    
                    parms.Add(new ReportParameter("razao_soc_clie", ds.Tables[0].Rows[0]["razao_soc_clie"].ToString()));                    
                }

                // Modelo_2 adds separate delivery and billing address groups. Each street line is
                // built like endereco_comr, with the number and complemento appended when present.
                if (this._enumTipoRelPedidoVendas == Empresa.TipoRelPedidoVendas.Modelo_2_Com3Enderecos)
                {
                    try
                    {
                        parms.Add(new ReportParameter("endereco_entr", ds.Tables[0].Rows[0]["endereco_entr"].ToString() + (ds.Tables[0].Rows[0]["numr_entr"].ToString() != string.Empty ? ", " + ds.Tables[0].Rows[0]["numr_entr"].ToString() : string.Empty) + (ds.Tables[0].Rows[0]["complemento_entr"].ToString() != string.Empty ? " - " + ds.Tables[0].Rows[0]["complemento_entr"].ToString() : string.Empty)));
                    }
                    catch
                    {
                        parms.Add(new ReportParameter("endereco_entr", string.Empty));
                    }
                    parms.Add(new ReportParameter("numr_entr", ds.Tables[0].Rows[0]["numr_entr"].ToString()));
                    parms.Add(new ReportParameter("bairro_entr", ds.Tables[0].Rows[0]["bairro_entr"].ToString()));
                    parms.Add(new ReportParameter("nome_cida_entr", ds.Tables[0].Rows[0]["nome_cida_entr"].ToString()));
                    parms.Add(new ReportParameter("uf_res", ds.Tables[0].Rows[0]["uf_res"].ToString()));
                    parms.Add(new ReportParameter("email_entr", ds.Tables[0].Rows[0]["email_entr"].ToString())); 
                    parms.Add(new ReportParameter("contato_entr", ds.Tables[0].Rows[0]["contato_entr"].ToString()));

                    parms.Add(new ReportParameter("email_financeiro", ds.Tables[0].Rows[0]["email_financeiro"].ToString())); 

                    try
                    {
                        // Delivery phone is cut as four plus four digits with no space after the
                        // DDD. A value shorter than 8 characters throws and gives an empty value.
                        parms.Add(new ReportParameter("telefone_entr", "(" + ds.Tables[0].Rows[0]["ddd_entr"].ToString() + ")" + ds.Tables[0].Rows[0]["telefone_entr"].ToString().Substring(0, 4) + "-" + ds.Tables[0].Rows[0]["telefone_entr"].ToString().Substring(4, 4)));
                    }
                    catch
                    {
                        parms.Add(new ReportParameter("telefone_entr", string.Empty)); 
                    }

                    try
                    {
                        // Same CEP formatting as cep_comr: "12345678" becomes "12345-678", and
                        // shorter values become empty.
                        parms.Add(new ReportParameter("cep_entr", ds.Tables[0].Rows[0]["cep_entr"].ToString().Substring(0, 5) + "-" + ds.Tables[0].Rows[0]["cep_entr"].ToString().Substring(5, 3)));
                    }
                    catch
                    {
                        parms.Add(new ReportParameter("cep_entr", string.Empty));
                    }
                    try
                    {
                        parms.Add(new ReportParameter("endereco_fatr", ds.Tables[0].Rows[0]["endereco_fatr"].ToString() + (ds.Tables[0].Rows[0]["numr_fatr"].ToString() != string.Empty ? ", " + ds.Tables[0].Rows[0]["numr_fatr"].ToString() : string.Empty) + (ds.Tables[0].Rows[0]["complemento_fatr"].ToString() != string.Empty ? " - " + ds.Tables[0].Rows[0]["complemento_fatr"].ToString() : string.Empty)));
                    }
                    catch
                    {
                        parms.Add(new ReportParameter("endereco_fatr", string.Empty));
                    }
                    parms.Add(new ReportParameter("numr_fatr", ds.Tables[0].Rows[0]["numr_fatr"].ToString()));
                    parms.Add(new ReportParameter("bairro_fatr", ds.Tables[0].Rows[0]["bairro_fatr"].ToString()));
                    parms.Add(new ReportParameter("nome_cida_fatr", ds.Tables[0].Rows[0]["nome_cida_fatr"].ToString()));
                    parms.Add(new ReportParameter("uf_fat", ds.Tables[0].Rows[0]["uf_fat"].ToString()));
                    parms.Add(new ReportParameter("email_fatr", ds.Tables[0].Rows[0]["email_fatr"].ToString()));
                    parms.Add(new ReportParameter("contato_fatr", ds.Tables[0].Rows[0]["contato_fatr"].ToString()));

                    try
                    {
                        // Billing phone uses the same four-plus-four cut as the delivery phone.
                        parms.Add(new ReportParameter("telefone_fatr", "(" + ds.Tables[0].Rows[0]["ddd_fatr"].ToString() + ")" + ds.Tables[0].Rows[0]["telefone_fatr"].ToString().Substring(0, 4) + "-" + ds.Tables[0].Rows[0]["telefone_fatr"].ToString().Substring(4, 4)));
                    }
                    catch
                    {
                        parms.Add(new ReportParameter("telefone_fatr", string.Empty));
                    }

                    try
                    {
                        // Billing CEP uses the same five-plus-three split, with an empty value on
                        // short input.
                        parms.Add(new ReportParameter("cep_fatr", ds.Tables[0].Rows[0]["cep_fatr"].ToString().Substring(0, 5) + "-" + ds.Tables[0].Rows[0]["cep_fatr"].ToString().Substring(5, 3)));
                    }
                    catch
                    {
                        parms.Add(new ReportParameter("cep_fatr", string.Empty));
                    }
                }

                // Modelo_7 adds the client's and the prospect's data. Every field is guarded, so a
                // missing column only blanks that one parameter.
                if (this._enumTipoRelPedidoVendas == Empresa.TipoRelPedidoVendas.Modelo_7_Prospeccao)
                {
                    try
                    {
                        // Parsed with the current culture and reprinted as "dd/MM/yyyy". A value
                        // that fails to parse, including empty, gives an empty parameter.
                        parms.Add(new ReportParameter ("dt_nasc_ativ", DateTime.Parse(ds.Tables[0].Rows[0]["dt_nasc_ativ"].ToString()).ToString("dd/MM/yyyy")));
                    }
                    catch
                    {
                        parms.Add(new ReportParameter("dt_nasc_ativ", string.Empty));
                    }

                    try
                    {
                        parms.Add(new ReportParameter ("rg_ie_clie", ds.Tables[0].Rows[0]["rg_ie_clie"].ToString() ));
                    }
                    catch
                    {
                        parms.Add(new ReportParameter("rg_ie_clie", string.Empty));
                    }

                    try
                    {
                        parms.Add(new ReportParameter ("nome_prospeccao", ds.Tables[0].Rows[0]["nome_prospeccao"].ToString() ));
                    }
                    catch
                    {
                        parms.Add(new ReportParameter("nome_prospeccao", string.Empty));
                    }

                    try
                    {
                        parms.Add(new ReportParameter ("cpf_cnpj_prospeccao", ds.Tables[0].Rows[0]["cpf_cnpj_prospeccao"].ToString() ));
                    }
                    catch
                    {
                        parms.Add(new ReportParameter("cpf_cnpj_prospeccao", string.Empty));
                    }

                    try
                    {
                        parms.Add(new ReportParameter ("rg_ie_prospeccao", ds.Tables[0].Rows[0]["rg_ie_prospeccao"].ToString() ));
                    }
                    catch
                    {
                        parms.Add(new ReportParameter("rg_ie_prospeccao", string.Empty));
                    }

                    try
                    {
                        parms.Add(new ReportParameter ("endereco_prospeccao", ds.Tables[0].Rows[0]["endereco_prospeccao"].ToString() ));
                    }
                    catch
                    {
                        parms.Add(new ReportParameter("endereco_prospeccao", string.Empty));
                    }

                    try
                    {
                        parms.Add(new ReportParameter ("numero_prospeccao", ds.Tables[0].Rows[0]["numero_prospeccao"].ToString() ));
                    }
                    catch
                    {
                        parms.Add(new ReportParameter("numero_prospeccao", string.Empty));
                    }

                    try
                    {
                        parms.Add(new ReportParameter ("bairro_prospeccao", ds.Tables[0].Rows[0]["bairro_prospeccao"].ToString() ));
                    }
                    catch
                    {
                        parms.Add(new ReportParameter("bairro_prospeccao", string.Empty));
                    }

                    try
                    {
                        parms.Add(new ReportParameter ("cidade_prospeccao", ds.Tables[0].Rows[0]["cidade_prospeccao"].ToString() ));
                    }
                    catch
                    {
                        parms.Add(new ReportParameter("cidade_prospeccao", string.Empty));
                    }

                    try
                    {
                        parms.Add(new ReportParameter ("uf_prospeccao", ds.Tables[0].Rows[0]["uf_prospeccao"].ToString() ));
                    }
                    catch
                    {
                        parms.Add(new ReportParameter("uf_prospeccao", string.Empty));
                    }
                    
                    try
                    {
                        parms.Add(new ReportParameter("ddd1_prospeccao", ds.Tables[0].Rows[0]["ddd1_prospeccao"].ToString()));
                    }
                    catch
                    {
                        parms.Add(new ReportParameter("ddd1_prospeccao", string.Empty));
                    }
                    
                    try
                    {
                        parms.Add(new ReportParameter("telefone1_prospeccao", ds.Tables[0].Rows[0]["telefone1_prospeccao"].ToString()));
                    }
                    catch
                    {
                        parms.Add(new ReportParameter("telefone1_prospeccao", string.Empty));
                    }

                    try
                    {
                        parms.Add(new ReportParameter("dt_nascimento_prospeccao", DateTime.Parse(ds.Tables[0].Rows[0]["dt_nascimento_prospeccao"].ToString()).ToString("dd/MM/yyyy")));
                    }
                    catch
                    {
                        parms.Add(new ReportParameter("dt_nascimento_prospeccao", string.Empty));
                    }

                    try
                    {
                        // The age is computed by Utilitario.CalcularIdade from the same raw
                        // birth-date text. Any failure sends an empty value.
                        parms.Add(new ReportParameter("idade", Utilitario.Instance.CalcularIdade(ds.Tables[0].Rows[0]["dt_nascimento_prospeccao"].ToString()).ToString()));
                    }
                    catch
                    {
                        parms.Add(new ReportParameter("idade", string.Empty));
                    }
                }

                // Modelo_8 adds only the delivery address group, built the same way as in
                // Modelo_2, with no billing group.
                if (this._enumTipoRelPedidoVendas == Empresa.TipoRelPedidoVendas.Modelo_8_Com2Enderecos)
                {
                    try
                    {
                        parms.Add(new ReportParameter("endereco_entr", ds.Tables[0].Rows[0]["endereco_entr"].ToString() + (ds.Tables[0].Rows[0]["numr_entr"].ToString() != string.Empty ? ", " + ds.Tables[0].Rows[0]["numr_entr"].ToString() : string.Empty) + (ds.Tables[0].Rows[0]["complemento_entr"].ToString() != string.Empty ? " - " + ds.Tables[0].Rows[0]["complemento_entr"].ToString() : string.Empty)));
                    }
                    catch
                    {
                        parms.Add(new ReportParameter("endereco_entr", string.Empty));
                    }

                    parms.Add(new ReportParameter("numr_entr", ds.Tables[0].Rows[0]["numr_entr"].ToString()));
                    parms.Add(new ReportParameter("bairro_entr", ds.Tables[0].Rows[0]["bairro_entr"].ToString()));
                    parms.Add(new ReportParameter("nome_cida_entr", ds.Tables[0].Rows[0]["nome_cida_entr"].ToString()));
                    parms.Add(new ReportParameter("uf_res", ds.Tables[0].Rows[0]["uf_res"].ToString()));
                    parms.Add(new ReportParameter("email_entr", ds.Tables[0].Rows[0]["email_entr"].ToString()));
                    parms.Add(new ReportParameter("contato_entr", ds.Tables[0].Rows[0]["contato_entr"].ToString()));

                    parms.Add(new ReportParameter("email_financeiro", ds.Tables[0].Rows[0]["email_financeiro"].ToString()));
                    try
                    {
                        parms.Add(new ReportParameter("telefone_entr", "(" + ds.Tables[0].Rows[0]["ddd_entr"].ToString() + ")" + ds.Tables[0].Rows[0]["telefone_entr"].ToString().Substring(0, 4) + "-" + ds.Tables[0].Rows[0]["telefone_entr"].ToString().Substring(4, 4)));
                    }
                    catch
                    {
                        parms.Add(new ReportParameter("telefone_entr", string.Empty));
                    }

                    try
                    {
                        parms.Add(new ReportParameter("cep_entr", ds.Tables[0].Rows[0]["cep_entr"].ToString().Substring(0, 5) + "-" + ds.Tables[0].Rows[0]["cep_entr"].ToString().Substring(5, 3)));
                    }
                    catch
                    {
                        parms.Add(new ReportParameter("cep_entr", string.Empty));
                    }
                }

                if (this._enumTipoRelPedidoVendas == Empresa.TipoRelPedidoVendas.Modelo_9_EspecificProd_Mod2)
                {
                    // Modelo_9 reads the same razao_soc_clie column but sends it under the name
                    // razao_social_clie.
                    parms.Add(new ReportParameter("razao_social_clie", ds.Tables[0].Rows[0]["razao_soc_clie"].ToString()));                    
                    parms.Add(new ReportParameter("slogan", Empresa1[0].slogan));
                    try
                    {
                        // Printed with ToShortDateString, so the format follows the machine's
                        // culture rather than the fixed "dd/MM/yyyy" used elsewhere.
                        parms.Add(new ReportParameter("dt_validade", DateTime.Parse(ds.Tables[0].Rows[0]["dt_validade"].ToString()).ToShortDateString()));
                    }
                    catch
                    {
                        parms.Add(new ReportParameter("dt_validade", string.Empty));
                    }
                    parms.Add(new ReportParameter("dsc_pagto", ds.Tables[0].Rows[0]["dsc_pagto"].ToString()));
                }

                if (this._enumTipoRelPedidoVendas == Empresa.TipoRelPedidoVendas.Modelo_11_OrdemExpedicao)
                {
                    // Sends the user code that was passed to the constructor.
                    parms.Add(new ReportParameter("usuario_logado", _CodUsuario));

                    try
                    {
                        // Sent as "(ddd) phone" with no digit grouping. A missing column gives an
                        // empty value.
                        parms.Add(new ReportParameter("telefone_transp", "(" + ds.Tables[0].Rows[0]["ddd_transp"].ToString() + ") " + ds.Tables[0].Rows[0]["telefone_transp"].ToString()));
                    }
                    catch
                    {
                        parms.Add(new ReportParameter("telefone_transp", string.Empty));
                    }
                }

                // Needed so that the file-path images sent in caminho_imagem and ImgFundo can be
                // loaded by the local report.
                this.reportViewer1.LocalReport.EnableExternalImages = true;
                // The report file was assigned earlier, so its parameter definitions are available
                // when the list is applied.
                this.reportViewer1.LocalReport.SetParameters(parms);
                this.reportViewer1.LocalReport.ReportPath = sReportPath;
                this.reportViewer1.ProcessingMode = ProcessingMode.Local;
                // Cleared first so the viewer holds exactly one data source.
                this.reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.LocalReport.DataSources.Add(source);

                // Only on screen: Modelo_10_PadraoComICMS gets a wider window, 1026 against 820 for every
                // other layout.
                if (!this._EnviarEmail)
                {
                    // Changes only the form width; the height stays as set in the designer.
                    if (this._enumTipoRelPedidoVendas == Empresa.TipoRelPedidoVendas.Modelo_10_PadraoComICMS)
                        this.Width = 1026;
                    else
                        this.Width = 820;

                    // Reprocesses the local report with the new parameters and data, then redraws
                    // the viewer.
                    this.reportViewer1.LocalReport.Refresh();
                    this.reportViewer1.RefreshReport();
                }
                else
                {

                    Microsoft.Reporting.WinForms.ReportViewer reportViewerPrint = new Microsoft.Reporting.WinForms.ReportViewer();

                    reportViewerPrint.LocalReport.ReportPath = Application.StartupPath + (this._enumTipoRelPedidoVendas == Empresa.TipoRelPedidoVendas.Modelo_2_Com3Enderecos ? @"\rpt_Rel_Pedidos_Vendas_Mod2.rdlc" : @"\rpt_Rel_Pedidos_Vendas.rdlc");

                    // Render returns the whole document as a byte array. SimplePageHeaders is
                    // passed as device info, and the out values are not used afterwards.
                    string reportType = "PDF";                    
                    string encoding;
                    string mimeType;
                    string extension;
                    string deviceinfo =
                    @"<DeviceInfo><SimplePageHeaders>True</SimplePageHeaders></DeviceInfo>";

                    Warning[] warnings = null;
                    string[] streams = null;
                    byte[] bytes =
                        reportViewer1.LocalReport.Render(reportType,
                        deviceinfo,
                        out mimeType,
                        out encoding,
                        out extension,
                        out streams,
                        out warnings);
                    FileStream fs = null;

                    try
                    {
                        // Creates the base folder if it is missing, so the file write below has a
                        // target.
                        if (!Directory.Exists(this._Caminho_Nome_Arq))
                        {
                            Directory.CreateDirectory(this._Caminho_Nome_Arq);
                        }

                        // Status "1" or "5" names the file "Orcamento_", anything else
                        // "PedidoVendas_". The code is padded to six digits, so 42 becomes
                        // "000042". The current short date and short time follow, with '/' and ':'
                        // replaced by '_'; the order name has no underscore after "em".
                        if (ds.Tables[0].Rows[0]["status"].ToString().Equals("1") || (ds.Tables[0].Rows[0]["status"].ToString().Equals("5")))
                        {
                            this._Caminho_Nome_Arq = this._Caminho_Nome_Arq + @"\Orcamento_" + int.Parse(this._CodPedido.ToString()).ToString("000000") + "_em_" + System.DateTime.Now.ToShortDateString().Replace('/', '_').Replace(':', '_') + "_" + System.DateTime.Now.ToShortTimeString().Replace('/', '_').Replace(':', '_') + ".pdf";
                        }
                        else
                        {
                            this._Caminho_Nome_Arq = this._Caminho_Nome_Arq + @"\PedidoVendas_" + int.Parse(this._CodPedido.ToString()).ToString("000000") + "_em" + System.DateTime.Now.ToShortDateString().Replace('/', '_').Replace(':', '_') + "_" + System.DateTime.Now.ToShortTimeString().Replace('/', '_').Replace(':', '_') + ".pdf";
                        }

                        string savePath = this._Caminho_Nome_Arq;
                        // The rendered bytes are written one at a time and the stream is closed.
                        // Any failure is swallowed by the catch below.
                        fs = new FileStream(savePath, FileMode.OpenOrCreate);

                        for (int i = 0; i < bytes.Length; i++)
                            fs.WriteByte(bytes[i]);

                        fs.Close();
                    }
                    catch
                    {
                        if (fs != null)
                            fs.Close();
                    }

                    // Success is judged only by whether the file exists afterwards. If it is
                    // missing, the message shows the full path that was attempted.
                    if (File.Exists(this._Caminho_Nome_Arq))
                    {
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show("Não foi possível encontrar o arquivo " + this._Caminho_Nome_Arq + "!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);                       
                    }

                    // Removes the photo temp folder before closing, though only the
                    // items-with-photo layout has one.
                    ExcluirDiretorioTemporario();                    
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // The message shows the exception text. The form has already been built and is
                // left with whatever the viewer had loaded.
                MessageBox.Show("Erro ao carregar relatório..." + ex.Message);
            }
        }

        /// <summary>
        /// Returns at once unless the layout is Modelo_3_ItensComFoto. Otherwise it deletes the
        /// photo folder and all its contents, and on failure it warns with the folder path instead
        /// of throwing.
        /// </summary>
        private void ExcluirDiretorioTemporario()
        {
            if (!(_enumTipoRelPedidoVendas == Empresa.TipoRelPedidoVendas.Modelo_3_ItensComFoto))
                return;

            try
            {
                // The Exists check makes a second call harmless: once the folder is gone, nothing
                // is deleted and no error is raised.
                if(Directory.Exists(_diretorio_temp_foto))
                    Directory.Delete(_diretorio_temp_foto, true);                
            }
            catch (Exception err)
            {
                MessageBox.Show("Erro ao excluir arquivos temporários do relatório..." + err.Message + "\r\nVerifique as permissões no diretório: " + this._diretorio_temp_foto, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }            
        }

        /// <summary>
        /// Cleans up the photo folder whenever the form is closed.
        /// </summary>
        private void frmRelPedidoVendas_FormClosed(object sender, FormClosedEventArgs e)
        {
            ExcluirDiretorioTemporario();
        }

        /// <summary>
        /// Looks up the system parameter whose description is "ordenacao_pedido_venda" and uses the
        /// first match. A null value keeps the current _Ordenacao. An empty result or any other
        /// failure sets "inclusao".
        /// </summary>
        private void CarregarOrdenacaoPedido()
        {
            try
            {

                ParametrosSistema param_ordenacao = new ParametrosSistema();
                param_ordenacao.descricao = "ordenacao_pedido_venda";
                ParametrosSistema valor_ordenacao = ParametrosSistemaFacade.Instance.ListParametrosSistema(param_ordenacao)[0];

                if (valor_ordenacao.valor != null)
                    this._Ordenacao = valor_ordenacao.valor;
            }
            catch (Exception )
            {
                _Ordenacao = "inclusao";
            }
        }
    }
}
