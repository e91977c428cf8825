/*
 * Holds one row's data as a mutable object of plain get/set properties with no logic. Single
 * values (numr_dupl, vlr_parcela, dt_vencto) sit beside three string members named relacao_, which
 * this class neither parses nor checks against those single values.
 */
using System;

namespace DrasaZa.business
{
    public class RecebimentoServicosDupl
    {
        /// <summary>
        /// Nullable, unlike fk_cod_emp and numr_dupl, so it can stay null while those two start at
        /// 0.
        /// </summary>
        int? _fk_id_recbto_serv;
        public int? fk_id_recbto_serv
        {
            get { return _fk_id_recbto_serv; }
            set { _fk_id_recbto_serv = value; }
        }

        int _fk_cod_emp;
        public int fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }

        int _numr_dupl;
        public int numr_dupl
        {
            get { return _numr_dupl; }
            set { _numr_dupl = value; }
        }

        double _vlr_parcela;
        public double vlr_parcela
        {
            get { return _vlr_parcela; }
            set { _vlr_parcela = value; }
        }

        DateTime _dt_vencto;
        public DateTime dt_vencto
        {
            get { return _dt_vencto; }
            set { _dt_vencto = value; }
        }

        string _relacao_numr_dupl;
        public string relacao_numr_dupl
        {
            get { return _relacao_numr_dupl; }
            set { _relacao_numr_dupl = value; }
        }

        string _relacao_dt_vencto;
        public string relacao_dt_vencto
        {
            get { return _relacao_dt_vencto; }
            set { _relacao_dt_vencto = value; }
        }

        string _relacao_valor_parcela;
        public string relacao_valor_parcela
        {
            get { return _relacao_valor_parcela; }
            set { _relacao_valor_parcela = value; }
        }

    }
}
