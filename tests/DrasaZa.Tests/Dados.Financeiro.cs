using System;
using System.Globalization;
using DrasaZa.business;
using DrasaZa.controller;

namespace DrasaZa.Tests
{
    // Data the finance tests make through the program's own facades (each name carries the FIN prefix and a number of
    // the run, so the shared store's other rows never match).
    static partial class Dados
    {
        static int _fin = (int)(DateTime.Now.Ticks % 100000);

        /// <summary>A text unique in this run, with the finance prefix.</summary>
        public static string Fin(string nome)
        {
            Tela.Sessao(); // the facades send dates as text of the program's (Brazilian) culture
            return "FIN" + (++_fin) + " " + nome;
        }

        /// <summary>A customer (a person) with a CPF of its own, which the screens look the customer up by.</summary>
        public static int Cliente(string nome) => Cliente(nome, out _);

        public static int Cliente(string nome, out string cpf)
        {
            cpf = Cpf(100000000 + _fin * 7919 % 800000000);
            return int.Parse(ClienteFacade.Instance.SalvarCliente(new Cliente
            {
                nome_fant_clie = nome, razao_soc_clie = nome, cpf_cnpj_clie = cpf, tipo_clie = "F", endereco_comr = "RUA DAS FLORES", numero = "10",
                bairro_comr = "CENTRO", cep_comr = "01001000", uf_com = "SP", criado_por = "admin"
            }));
        }

        /// <summary>A valid CPF made of the nine digits given and its two check digits.</summary>
        static string Cpf(long nove)
        {
            string s = nove.ToString("000000000");
            for (int n = 9; n <= 10; n++)
            {
                int soma = 0;
                for (int i = 0; i < n; i++) soma += (s[i] - '0') * (n + 1 - i);
                int d = soma * 10 % 11 % 10;
                s += d;
            }
            return s;
        }

        public static int Fornecedor(string nome)
        {
            return int.Parse(FornecedorFacade.Instance.SalvarFornecedor(new Fornecedor
            {
                nome_fant_forn = nome, razao_soc_forn = nome, cnpj_forn = "11222333000181", criado_por = "admin"
            }));
        }

        /// <summary>A bank account of the company (its seq_banco).</summary>
        public static int Banco(string nome, string agencia, string conta)
        {
            return int.Parse(BancoFacade.Instance.SalvarBanco(new Banco
            {
                cod_banco = "001", nome_banco = nome, agencia = agencia, conta = conta, fk_cod_emp = 1, criado_por = "admin", flag_inclusao = "S"
            }));
        }

        /// <summary>A wallet (carteira) of a bank, stored as the seed stores the seeded bank's: no screen saves wallets.</summary>
        public static void Carteira(int banco, string carteira, string convenio)
        {
            using (var cn = new System.Data.SqlClient.SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["getConnectionString"].ConnectionString))
            using (var cmd = new System.Data.SqlClient.SqlCommand("INSERT INTO BANCO_CARTEIRA (fk_seq_banco, carteira, protesta, remessa, convenio, variacao, nosso_numero_inicial, especie_documento) " +
                "VALUES (@banco, @carteira, 'N', 'S', @convenio, '019', '1', 'DM')", cn))
            {
                cmd.Parameters.AddWithValue("@banco", banco);
                cmd.Parameters.AddWithValue("@carteira", carteira);
                cmd.Parameters.AddWithValue("@convenio", convenio);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>A current-account entry on a bank (0: cash), as frmContaCorrente sends one: evento "E" in, "S" out.</summary>
        public static void Lancamento(int banco, DateTime data, string evento, double valor, int? tipoDoc, string descricao, int? pagto = null)
        {
            LancamentosDiariosFacade.Instance.SalvarLancamentosDiarios(new LancamentosDiarios
            {
                fk_cod_emp = 1, criado_por = "admin", relacao_banco = banco.ToString(), relacao_caixa = banco == 0 ? "S" : "N",
                relacao_data_entrada = data.ToString("yyyyMMdd"), relacao_evento = evento,
                relacao_valor = valor.ToString("0.00", CultureInfo.InvariantCulture), relacao_fk_cod_tipo_doc = (tipoDoc ?? 0).ToString(),
                relacao_dsc_lancamento = descricao, relacao_fk_cod_cc = "--##--", relacao_fk_sub_cod_cc = "--##--", relacao_fk_id_tipo_pagto = pagto?.ToString() ?? "--##--"
            });
        }

        /// <summary>Settles a receivable installment in full on the day given (through the bank given), as frmContasReceberBaixa does.</summary>
        public static void Receber(string numr, int id, int codDupl, double valor, DateTime data, int? banco = null)
        {
            ContasReceberFacade.Instance.BaixarContasReceber(new ContasReceber
            { numr_dupl = numr, id_cta_receber = id, cod_dupl = codDupl, fk_cod_emp = 1, valor_baixa = valor, data_pagamento = data, seq_banco = banco, alterado_por = "admin" });
        }

        /// <summary>Settles a payable installment in full on the day given (through the bank given), as frmContasPagarBaixa does.</summary>
        public static void Pagar(string numr, int id, int codDupl, double valor, DateTime data, int? banco = null)
        {
            ContasPagarFacade.Instance.BaixarContasPagarFixas(new ContasPagar
            { numr_dupl = numr, id_cta_pagar = id, cod_dupl = codDupl, fk_cod_emp = 1, valor_pago = valor, data_pagamento = data, seq_banco = banco, liquidar_titulo = "N" });
        }

        /// <summary>A document type: receita_despesa "1" income, "2" expense; under a parent type when given.</summary>
        public static int TipoDocumento(string dsc, string receitaDespesa, int? pai = null)
        {
            return int.Parse(TipoDocumentoFacade.Instance.SalvarTipoDocumento(new TipoDocumento
            {
                dsc_tipo_doc = dsc, receita_despesa = receitaDespesa, fk_cod_tipo_doc = pai
            }));
        }

        /// <summary>A receivable title of one installment per value, due a month apart from the first due date.</summary>
        public static int TituloReceber(string numr, int cliente, int? tipoDoc, DateTime vencimento, params double[] valores)
        {
            var t = new ContasReceber
            {
                numr_dupl = numr, fk_cod_emp = 1, fk_cod_clie = cliente, fk_cod_tipo_doc = tipoDoc, data_emissao = vencimento.AddDays(-10),
                criado_por = "admin", flag_inclusao = "S"
            };
            for (int i = 0; i < valores.Length; i++)
            {
                t.relacao_cod_dupl += (i > 0 ? "|" : "") + (i + 1);
                t.relacao_data_vencimento += (i > 0 ? "|" : "") + vencimento.AddMonths(i).ToString("yyyyMMdd");
                t.relacao_valor_receber += (i > 0 ? "|" : "") + valores[i].ToString("0.00", CultureInfo.InvariantCulture);
                t.relacao_status += (i > 0 ? "|" : "") + "1";
            }
            return int.Parse(ContasReceberFacade.Instance.SalvarContasReceberFixas(t));
        }

        /// <summary>A payable title (its invoice number is the title's) of one installment per value, due a month apart from the first due date.</summary>
        public static int TituloPagar(string numr, int fornecedor, int? tipoDoc, DateTime vencimento, params double[] valores)
        {
            var t = new ContasPagar
            {
                numr_dupl = numr, fk_nf = numr, fk_cod_emp = 1, fk_cod_forn = fornecedor, fk_cod_tipo_doc = tipoDoc, data_emissao = vencimento.AddDays(-10),
                qtde_de = 1, qtde_ate = valores.Length, flag_inclusao = "S", criado_por = "admin"
            };
            for (int i = 0; i < valores.Length; i++)
            {
                t.relacao_cod_dupl += (i > 0 ? "|" : "") + (i + 1);
                t.vencimentos += (i > 0 ? "|" : "") + vencimento.AddMonths(i).ToString("yyyyMMdd");
                t.valores += (i > 0 ? "|" : "") + valores[i].ToString("0.00", CultureInfo.InvariantCulture);
                t.relacao_status += (i > 0 ? "|" : "") + "1";
            }
            return int.Parse(ContasPagarFacade.Instance.SalvarContasPagarFixas(t));
        }
    }
}
