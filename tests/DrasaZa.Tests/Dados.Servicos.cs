using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace DrasaZa.Tests
{
    // Data of the services / accounting / tax-report tests (prefix S16), saved through the program's own facades.
    static partial class Dados
    {
        static int _s16;

        /// <summary>A text unique in this run, with the area's prefix (S16).</summary>
        public static string S16(string nome) => "S16" + nome + (++_s16) + DateTime.Now.ToString("HHmmssfff");

        /// <summary>A customer (company document), saved as Cadastros > Clientes saves it; its code.</summary>
        public static int ClienteS16(string nome, string cnpj)
        {
            var c = new Cliente { fk_cod_emp = 1, nome_fant_clie = nome, razao_soc_clie = nome + " LTDA", cpf_cnpj_clie = cnpj, tipo_clie = "J", desativado = "N" };
            return int.Parse(ClienteFacade.Instance.SalvarCliente(c));
        }

        /// <summary>A service of the service register (Cadastros > Serviços) with its ISS rate (and its item of the list of
        /// services); its id.</summary>
        public static int ServicoS16(string codigo, string descricao, double percIss, double unitario, string itemLista = null)
        {
            var s = new Servicos { fk_cod_emp = 1, cod_servico = codigo, descricao = descricao, perc_iss = percIss, unitario = unitario, criado_por = "admin", alterado_por = "admin",
                fk_id_lista_servico = itemLista };
            return int.Parse(ServicosFacade.Instance.SalvarServicos(s));
        }

        /// <summary>A CFOP (Cadastros > CFOP) with its accounting account; its code.</summary>
        public static string CfopS16(int codigo, string descricao, string conta)
        {
            CFOPFacade.Instance.SalvarCFOP(new CFOP { cod_tipo = codigo, cod_cfop = codigo.ToString(), dsc_cfop = descricao, cta_cont_reduzida = conta, gera_dupl = "S", gera_icms = "S", gera_ipi = "S" });
            return codigo.ToString();
        }

        /// <summary>An account of the chart of accounts (Cadastros > Plano de Contas); its sequence number.</summary>
        public static int ContaS16(string reduzida, string descricao, string natureza)
        {
            var c = new PlanoContas { fk_cod_emp = 1, cod_plano = int.Parse(reduzida), reduzida = reduzida, desc_conta = descricao, analitico = "S", natureza = natureza };
            return int.Parse(PlanoContasFacade.Instance.SalvarPlanoContas(c));
        }

        /// <summary>A sales invoice (Faturamento) of two items, issued today (or of the status given), as the invoice screen saves
        /// it: items with their CFOP, quantities, prices and ICMS / IPI rates and amounts; its number.</summary>
        public static int NotaFiscalS16(int nf, int cliente, string cfop, double total1, double total2, double percIcms, double percIpi, string status = "1")
        {
            string n(double v) => v.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            var o = new NotaFiscal
            {
                nf = nf, serie_nf = "1", fk_cod_clie = cliente, fk_cod_emp = 1, status = status, criado_por = "admin", alterado_por = "admin",
                relacao_produto = "0|0", relacao_qtde = "1|1", relacao_vlrunitario = n(total1) + "|" + n(total2), relacao_cfop = cfop + "|" + cfop,
                relacao_percicms = n(percIcms) + "|" + n(percIcms), relacao_vlricms = n(total1 * percIcms / 100) + "|" + n(total2 * percIcms / 100),
                relacao_base_icms = n(total1) + "|" + n(total2),
                relacao_percipi = n(percIpi) + "|" + n(percIpi), relacao_vlripi = n(total1 * percIpi / 100) + "|" + n(total2 * percIpi / 100),
                relacao_BaseIPI = n(total1) + "|" + n(total2), relacao_sit_tributaria_ICMS = "00|00", relacao_origem = "1|1",
                total_nf = total1 + total2 + (total1 + total2) * percIpi / 100, total_prod = total1 + total2,
            };
            NotaFiscalFacade.Instance.SalvarNotaFiscalSimples(o);
            return nf;
        }

        static int _conta = (int)(DateTime.Now.Ticks % 90000);

        /// <summary>A reduced account code unique in this run.</summary>
        public static string ContaReduzidaS16() => "9" + (++_conta).ToString("00000");

        /// <summary>A customer with its own accounting account (Cadastros > Clientes, Plano de Contas reduzida); its code.</summary>
        public static int ClienteS16(string nome, string cnpj, string conta)
        {
            var c = new Cliente { fk_cod_emp = 1, nome_fant_clie = nome, razao_soc_clie = nome + " LTDA", cpf_cnpj_clie = cnpj, tipo_clie = "J", desativado = "N", cta_cont_reduzida = conta };
            return int.Parse(ClienteFacade.Instance.SalvarCliente(c));
        }

        /// <summary>A receivable title (Financeiro > Contas a Receber) of one installment per amount, issued on a day,
        /// booked to an account of the chart; its id.</summary>
        public static int ContaReceberS16(int cliente, string numero, DateTime emissao, int? plano, params double[] valores)
        {
            Tela.Sessao();
            string inv(double v) => v.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            var r = new ContasReceber
            {
                numr_dupl = numero, fk_cod_clie = cliente, fk_cod_emp = 1, data_emissao = emissao, criado_por = "admin",
                relacao_data_vencimento = string.Join("|", valores.Select((v, i) => emissao.AddDays(30 * (i + 1)).ToString("yyyyMMdd"))),
                relacao_valor_receber = string.Join("|", valores.Select(inv)),
                relacao_status = string.Join("|", valores.Select(v => "1")),
                relacao_fk_cod_plano = string.Join("|", valores.Select(v => plano.HasValue ? plano.ToString() : "--##--")),
            };
            return int.Parse(ContasReceberFacade.Instance.SalvarContasReceberFixas(r));
        }

        /// <summary>A document type (Cadastros > Tipos de Documento) with its provision accounts; its code.</summary>
        public static int TipoDocumentoS16(string descricao, string provDebito, string provCredito)
        {
            var t = new TipoDocumento { dsc_tipo_doc = descricao, receita_despesa = "2", cta_cont_prov_debito = provDebito, cta_cont_prov_credito = provCredito };
            return int.Parse(TipoDocumentoFacade.Instance.SalvarTipoDocumento(t));
        }

        /// <summary>A payable title (Financeiro > Contas a Pagar) of one installment, issued on a day, of a document type; its id.</summary>
        public static int ContaPagarS16(string numero, DateTime emissao, int tipoDoc, double valor)
        {
            Tela.Sessao();
            var p = new ContasPagar
            {
                numr_dupl = numero, fk_cod_emp = 1, data_emissao = emissao, criado_por = "admin", fk_cod_tipo_doc = tipoDoc,
                vencimentos = emissao.AddDays(30).ToString("yyyyMMdd"), valores = valor.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), relacao_status = "1",
            };
            return int.Parse(ContasPagarFacade.Instance.SalvarContasPagarFixas(p));
        }

        /// <summary>Presses the Save button of a save-file dialog (the name the screen proposes, in the dialog's folder).</summary>
        public static void Salvar(Form dialogo)
        {
            IEnumerable<Control> todas(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(todas(x)));
            todas(dialogo).OfType<Button>().First(b => b.Text.Replace("&", "").Replace("_", "") == "Save").PerformClick();
        }

        /// <summary>A supplier (Cadastros > Fornecedores); its code.</summary>
        public static int FornecedorS16(string nome, string cnpj)
        {
            string r = FornecedorFacade.Instance.SalvarFornecedor(new Fornecedor { nome_fant_forn = nome, razao_soc_forn = nome + " LTDA", cnpj_forn = cnpj, desativado = "N", criado_por = "admin", alterado_por = "admin" });
            return FornecedorFacade.Instance.ListFornecedor(new Fornecedor { cnpj_forn = cnpj }).Select(f => f.cod_forn).Max() ?? int.Parse(r);
        }

        /// <summary>A taken service (Serviços > Serviços Tomados) of a supplier, issued on a day, with the taxes withheld.</summary>
        public static int ServicoTomadoS16(int fornecedor, int nf, DateTime emissao, double valor, double issRetido, double irrf, double pis, double cofins, double csll)
        {
            Tela.Sessao();
            var rs = new RecebimentoServicos
            {
                fk_cod_emp = 1, fk_cod_forn = fornecedor, dsc_servico = "Servico tomado " + nf, dt_emissao = emissao, nf = nf, serie = "1", fk_cod_pgto = 1,
                vlr_nota = valor, base_iss = valor, aliq_iss = 5, vlr_iss = valor * 0.05, vlr_iss_retido = issRetido, iss_retido = issRetido, aliq_iss_retido = issRetido > 0 ? 5 : 0,
                vlr_irrf = irrf, vlr_pis = pis, vlr_cofins = cofins, vlr_csll = csll, vlr_liq_nota = valor - issRetido - irrf - pis - cofins - csll, reter_impostos = "S",
                status = RecebimentoServicos.Status.Instance.Aberto, criado_por = "admin", alterado_por = "admin",
                relacaoDuplicatas = "1", relacaoVenctos = emissao.AddDays(30).ToString("yyyyMMdd"),
                relacaoValores = (valor - issRetido - irrf - pis - cofins - csll).ToString(System.Globalization.CultureInfo.InvariantCulture),
            };
            return int.Parse(RecebimentoServicosFacade.Instance.SalvarNotaServicos(rs));
        }

        static long _doc = DateTime.Now.Ticks % 100000000;

        /// <summary>A company document (14 digits) unique in this run.</summary>
        public static string CnpjS16() => "16" + (++_doc).ToString("000000000000");

        static int _nf = 700000 + (int)(DateTime.Now.Ticks % 90000) * 3;

        /// <summary>An invoice number unique in this run. It counts down: the numbers the store gives a new invoice or CFOP
        /// (its largest + 1) lie above those already taken, so counting up met them and overwrote their rows.</summary>
        public static int NumeroNfS16() => --_nf;

        /// <summary>A service order (Serviços > Ordem de Serviços) of a customer, open, issued on a day, of one service item;
        /// its number.</summary>
        public static int OrdemServicoS16(int cliente, int servico, DateTime emissao, double qtde, double unitario)
        {
            Tela.Sessao();
            string n(double v) => v.ToString(System.Globalization.CultureInfo.InvariantCulture);
            var o = new OrdemServicos
            {
                fk_cod_emp = 1, fk_cod_clie = cliente, dt_criacao = emissao, status = "1", criado_por = "admin", alterado_por = "admin", contra_apresentacao = "S",
                vlr_total = qtde * unitario, relacao_servico = servico.ToString(), relacao_qtde = n(qtde), relacao_unitario = n(unitario),
            };
            return int.Parse(OrdemServicosFacade.Instance.SalvarOrdemServicos(o));
        }

        /// <summary>A service receipt (Serviços > Recibo de Serviços) of a customer, open, issued on a day, of one service item;
        /// its number.</summary>
        public static int ReciboServicoS16(int cliente, int servico, DateTime emissao, double qtde, double unitario)
        {
            Tela.Sessao();
            string n(double v) => v.ToString(System.Globalization.CultureInfo.InvariantCulture);
            var o = new PreNotaServicos
            {
                fk_cod_emp = 1, fk_cod_clie = cliente, dt_criacao = emissao, status = "1", criado_por = "admin", alterado_por = "admin", contra_apresentacao = "S",
                vlr_total = qtde * unitario, qtde = 1, unitario = qtde * unitario, fk_id_servico = servico,
                relacao_fk_id_servico = servico.ToString(), relacao_qtde = n(qtde), relacao_unitario = n(unitario),
                relacao_duplicatas = "0", relacao_valores_dupl = "0", relacao_venctos_dupl = "0",
            };
            return int.Parse(PreNotaServicosFacade.Instance.SalvarPreNotaServicos(o));
        }

        /// <summary>A service invoice (Serviços > Nota Fiscal) of a customer, issued on a day, of one service item (less an
        /// unconditional discount); its number.</summary>
        public static int NotaServicoS16(int cliente, int servico, DateTime emissao, double qtde, double unitario, double desconto = 0)
        {
            Tela.Sessao();
            string n(double v) => v.ToString(System.Globalization.CultureInfo.InvariantCulture);
            var o = new NotaServicos
            {
                fk_cod_emp = 1, fk_cod_clie = cliente, dt_criacao = emissao, status = "1", criado_por = "admin", alterado_por = "admin", contra_apresentacao = "S",
                vlr_total = qtde * unitario - desconto, vlr_desc_incondic = desconto, relacao_servico = servico.ToString(), relacao_qtde = n(qtde), relacao_unitario = n(unitario),
                relacao_duplicatas = "0", relacao_valores_dupl = "0", relacao_venctos_dupl = "0", reter_impostos = "N",
            };
            return int.Parse(NotaServicosFacade.Instance.SalvarNotaServicos(o));
        }

        /// <summary>Picks the current row of a search dialog (frmConsultaCliente, frmServicosLista...), as its Selecionar button.</summary>
        public static void Selecionar(Form dialogo) =>
            dialogo.GetType().GetMethod("Selecionar", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialogo, null);
    }
}
