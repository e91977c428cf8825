/*
 * Groups a header of string and nullable int fields with a list of ComissaoFaixaDetalhe entries,
 * all exposed as pass-through properties. The list belongs to whoever assigns it. The constructor
 * leaves it null, and the getter returns the same instance, so changes made through it alter this
 * object's contents.
 */
using System;
using System.Collections.Generic;

namespace DrasaZa.business
{
    [Serializable]
    public class ComissaoFaixa
    {
        private string _dsc_comissao;
        private string _dsc_tp_calculo;
        private int? _fk_adm_cli;
        private int? _id_comissao;
        /// <summary>
        /// No ordering or overlap check is applied to the entries, and relacao_faixas is not
        /// derived from them.
        /// </summary>
        private List<ComissaoFaixaDetalhe> _lstDetalhe;
        private string _relacao_faixas;
        private string _tp_calculo;

        public ComissaoFaixa()
        {
        }

        public string dsc_comissao
        {
            get { return _dsc_comissao; }
            set { _dsc_comissao = value; }
        }

        public string dsc_tp_calculo
        {
            get { return _dsc_tp_calculo; }
            set { _dsc_tp_calculo = value; }
        }

        public int? fk_adm_cli
        {
            get { return _fk_adm_cli; }
            set { _fk_adm_cli = value; }
        }

        public int? id_comissao
        {
            get { return _id_comissao; }
            set { _id_comissao = value; }
        }

        public List<ComissaoFaixaDetalhe> lstDetalhe
        {
            get { return _lstDetalhe; }
            set { _lstDetalhe = value; }
        }

        public string relacao_faixas
        {
            get { return _relacao_faixas; }
            set { _relacao_faixas = value; }
        }

        public string tp_calculo
        {
            get { return _tp_calculo; }
            set { _tp_calculo = value; }
        }
    }
}
