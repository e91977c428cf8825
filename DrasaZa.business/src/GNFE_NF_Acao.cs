/*
 * Serializable holder of an NF action's code and description as two plain string properties with
 * no logic.
 */
namespace DrasaZa.business
{
    using System;

    [Serializable]
    public class GNFE_NF_Acao
    {
        private string _cod_acao;
        private string _dsc_acao;

        public string cod_acao
        {
            get
            {
                return this._cod_acao;
            }
            set
            {
                this._cod_acao = value;
            }
        }

        public string dsc_acao
        {
            get
            {
                return this._dsc_acao;
            }
            set
            {
                this._dsc_acao = value;
            }
        }
    }
}
