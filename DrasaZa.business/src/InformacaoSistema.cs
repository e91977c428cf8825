using System;

namespace DrasaZa.business
{
    public class InformacaoSistema
    {
        public int nf_emitidas { get; set; }
        public int nf_canceladas { get; set; }
        public int nf_total { get; set; }

        public int nf_emitidas_data { get; set; }
        public int nf_canceladas_data { get; set; }
        public int nf_total_data { get; set; }

        public int clientes_ativos { get; set; }
        public int total_clientes { get; set; }

        public int produtos_ativos { get; set; }
        public int total_produtos { get; set; }

        public DateTime? data { get; set; }
        public int? fk_cod_emp { get; set; }
        public int? fk_adm_cli { get; set; }
    }
}
