/*
 * Supplies two fixed lookup lists for card payments, integration types and card brands, built in
 * memory without any database call. Each method builds and returns a new list on every call, so a
 * caller can change its copy without affecting later calls.
 */
using System.Collections.Generic;
using DrasaZa.business;

namespace DrasaZa.controller
{
    public static class NFeCardFacade
    {
        /// <summary>
        /// Returns two entries in order: code 1 for integrated payment and code 2 for
        /// non-integrated payment, each with a Portuguese description.
        /// </summary>
        public static List<NFeCardTpIntegra> listarTpIntegra()
        {
            List<NFeCardTpIntegra> objTpIntegra = new List<NFeCardTpIntegra>();
            objTpIntegra.Add(new NFeCardTpIntegra { tpintegra_card = 1, tpintegraDescricao = "Pagto integrado" } );
            objTpIntegra.Add(new NFeCardTpIntegra { tpintegra_card = 2, tpintegraDescricao = "Pagto não integrado" });

            return objTpIntegra;
        }
        /// <summary>
        /// Returns 28 brands in ascending code order, "01" through "27" without gaps and then "99"
        /// for Outros.
        /// </summary>
        public static List<NFeCardTBand> listarTBand()
        {
            List<NFeCardTBand> objTBand = new List<NFeCardTBand>();
            // Codes are two-character strings with a leading zero, so the first is "01" and not
            // "1"; a caller matching by code must use the same padded text.
            objTBand.Add(new NFeCardTBand { tband_card = "01", tbandOperadora = "Visa" });
            objTBand.Add(new NFeCardTBand { tband_card = "02", tbandOperadora = "Mastercard" });
            objTBand.Add(new NFeCardTBand { tband_card = "03", tbandOperadora = "American Express" });
            objTBand.Add(new NFeCardTBand { tband_card = "04", tbandOperadora = "Sorocred" });
            objTBand.Add(new NFeCardTBand { tband_card = "05", tbandOperadora = "Diners Club" });
            objTBand.Add(new NFeCardTBand { tband_card = "06", tbandOperadora = "Elo" });
            objTBand.Add(new NFeCardTBand { tband_card = "07", tbandOperadora = "Hipercard" });
            objTBand.Add(new NFeCardTBand { tband_card = "08", tbandOperadora = "Aura" });
            objTBand.Add(new NFeCardTBand { tband_card = "09", tbandOperadora = "Cabal" });
            objTBand.Add(new NFeCardTBand { tband_card = "10", tbandOperadora = "Alelo" });
            objTBand.Add(new NFeCardTBand { tband_card = "11", tbandOperadora = "Banes Card" });
            objTBand.Add(new NFeCardTBand { tband_card = "12", tbandOperadora = "CalCard" });
            objTBand.Add(new NFeCardTBand { tband_card = "13", tbandOperadora = "Credz" });
            objTBand.Add(new NFeCardTBand { tband_card = "14", tbandOperadora = "Discover" });
            objTBand.Add(new NFeCardTBand { tband_card = "15", tbandOperadora = "GoodCard" });
            objTBand.Add(new NFeCardTBand { tband_card = "16", tbandOperadora = "GreenCard" });
            objTBand.Add(new NFeCardTBand { tband_card = "17", tbandOperadora = "Hiper" });
            objTBand.Add(new NFeCardTBand { tband_card = "18", tbandOperadora = "JcB" });
            objTBand.Add(new NFeCardTBand { tband_card = "19", tbandOperadora = "Mais" });
            objTBand.Add(new NFeCardTBand { tband_card = "20", tbandOperadora = "MaxVan" });
            objTBand.Add(new NFeCardTBand { tband_card = "21", tbandOperadora = "Policard" });
            objTBand.Add(new NFeCardTBand { tband_card = "22", tbandOperadora = "RedeCompras" });
            objTBand.Add(new NFeCardTBand { tband_card = "23", tbandOperadora = "Sodexo" });
            objTBand.Add(new NFeCardTBand { tband_card = "24", tbandOperadora = "ValeCard" });
            objTBand.Add(new NFeCardTBand { tband_card = "25", tbandOperadora = "Verocheque" });
            objTBand.Add(new NFeCardTBand { tband_card = "26", tbandOperadora = "VR" });
            objTBand.Add(new NFeCardTBand { tband_card = "27", tbandOperadora = "Ticket" });
            // The catch-all entry sits outside the numbered run, so the codes are not contiguous,
            // and any code from "28" to "98" finds no entry.
            objTBand.Add(new NFeCardTBand { tband_card = "99", tbandOperadora = "Outros" });


            return objTBand;
        }
    }
}
