using System;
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

        /// <summary>A service of the service register (Cadastros > Serviços) with its ISS rate; its id.</summary>
        public static int ServicoS16(string codigo, string descricao, double percIss, double unitario)
        {
            var s = new Servicos { fk_cod_emp = 1, cod_servico = codigo, descricao = descricao, perc_iss = percIss, unitario = unitario, criado_por = "admin", alterado_por = "admin" };
            return int.Parse(ServicosFacade.Instance.SalvarServicos(s));
        }

        /// <summary>Picks the current row of a search dialog (frmConsultaCliente, frmServicosLista...), as its Selecionar button.</summary>
        public static void Selecionar(Form dialogo) =>
            dialogo.GetType().GetMethod("Selecionar", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialogo, null);
    }
}
