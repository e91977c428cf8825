using System;
using DrasaZa.business;
using DrasaZa.controller;

namespace DrasaZa.Tests
{
    // Data of the Cadastros tests: the names and codes of one run carry Marca, so they are unique in the store the run shares.
    static partial class Dados
    {
        /// <summary>A short number unique to this run (the store is shared by the whole run and may be reused).</summary>
        public static readonly string Marca = (DateTime.Now.Ticks / TimeSpan.TicksPerSecond % 90000 + 10000).ToString();

        /// <summary>A cost centre, saved as Cadastros > Centro de Custo saves it.</summary>
        public static void CentroDeCusto(string codigo, string nome)
        {
            CentroCustoFacade.Instance.SalvarCentroCusto(new CentroCusto { cod_cc = codigo, nome_cc = nome, ativo = "S", flag_inclusao = "S" });
        }
    }
}
