/*
 * Stores a set of string values, among them carteira, convenio and variacao, alongside
 * fk_seq_banco and fk_adm_cli, with a relacao_ companion string for several of them. The relacao_
 * strings are separate fields: setting carteira, for instance, leaves relacao_carteira as it was,
 * so callers must fill each pair themselves. Every member starts as null, since the class has no
 * constructor and every type is a reference or nullable type.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// [Serializable] lets formatters copy the private fields by name, so the names in the field
    /// block below are part of the serialized form.
    /// </summary>
    [Serializable]
    public class BancoCarteira
    {
        /// <summary>
        /// relacao_banco pairs with cod_banco the same way the other relacao_ properties pair with
        /// their base values; nothing derives one from the other.
        /// </summary>
        public string relacao_banco
        {
            get
            {
                return _relacao_banco;
            }
            set
            {
                _relacao_banco = value;
            }
        }

        public string cod_banco
        {
            get
            {
                return _cod_banco;
            }
            set
            {
                _cod_banco = value;
            }
        }

        public string relacao_remessa
        {
            get
            {
                return _relacao_remessa;
            }
            set
            {
                _relacao_remessa = value;
            }
        }

        public string relacao_protesta
        {
            get
            {
                return _relacao_protesta;
            }
            set
            {
                _relacao_protesta = value;
            }
        }

        public string relacao_carteira
        {
            get
            {
                return _relacao_carteira;
            }
            set
            {
                _relacao_carteira = value;
            }
        }

        public string relacao_nosso_numero_inicial
        {
            get
            {
                return _relacao_nosso_numero_inicial;
            }
            set
            {
                _relacao_nosso_numero_inicial = value;
            }
        }

        public string relacao_convenio
        {
            get
            {
                return _relacao_convenio;
            }
            set
            {
                _relacao_convenio = value;
            }
        }

        public string relacao_variacao
        {
            get
            {
                return _relacao_variacao;
            }
            set
            {
                _relacao_variacao = value;
            }
        }

        /// <summary>
        /// Nullable int, so an unassigned value reads null, distinct from 0.
        /// </summary>
        public int? fk_seq_banco
        {
            get
            {
                return _fk_seq_banco;
            }
            set
            {
                _fk_seq_banco = value;
            }
        }

        public string carteira
        {
            get
            {
                return _carteira;
            }
            set
            {
                _carteira = value;
            }
        }

        /// <summary>
        /// A string, so leading zeros in the value survive: "0001" stays four characters. Nothing
        /// here increments it.
        /// </summary>
        public string nosso_numero_inicial
        {
            get
            {
                return _nosso_numero_inicial;
            }
            set
            {
                _nosso_numero_inicial = value;
            }
        }

        /// <summary>
        /// The nosso_numero_inicial setter does not update this. To keep the former value, a caller
        /// must copy it here before assigning a new nosso_numero_inicial.
        /// </summary>
        public string nosso_numero_inicial_anterior
        {
            get
            {
                return _nosso_numero_inicial_anterior;
            }
            set
            {
                _nosso_numero_inicial_anterior = value;
            }
        }

        /// <summary>
        /// protesta and remessa take any string; the class defines no allowed values for them.
        /// </summary>
        public string protesta
        {
            get
            {
                return _protesta;
            }
            set
            {
                _protesta = value;
            }
        }

        public string remessa
        {
            get
            {
                return _remessa;
            }
            set
            {
                _remessa = value;
            }
        }

        public string convenio
        {
            get
            {
                return _convenio;
            }
            set
            {
                _convenio = value;
            }
        }

        public string variacao
        {
            get
            {
                return _variacao;
            }
            set
            {
                _variacao = value;
            }
        }

        /// <summary>
        /// The backing fields are grouped here rather than beside their properties. The order has
        /// no effect on access, but the field names matter to serialization.
        /// </summary>
        private string _cod_banco;
        private int? _fk_seq_banco;
        private string _carteira;
        private string _nosso_numero_inicial;
        private string _nosso_numero_inicial_anterior;
        private string _protesta;
        private string _remessa;
        private string _convenio;
        private string _variacao;
        private string _relacao_carteira;
        private string _relacao_nosso_numero_inicial;
        private string _relacao_protesta;
        private string _relacao_remessa;
        private string _relacao_banco;
        private string _relacao_convenio;
        private string _relacao_variacao;

        /// <summary>
        /// especie_documento and dsc_especie_documento are stored separately. Changing the code
        /// does not update the description, so the two can disagree until both are set.
        /// </summary>
        public string especie_documento
        {
            get
            {
                return _especie_documento;
            }

            set
            {
                _especie_documento = value;
            }
        }
        private string _especie_documento;

        public string dsc_especie_documento
        {
            get
            {
                return _dsc_especie_documento;
            }

            set
            {
                _dsc_especie_documento = value;
            }
        }
        private string _dsc_especie_documento;

        /// <summary>
        /// Follows the same relacao_ pattern as above, with no link to especie_documento.
        /// </summary>
        public string relacao_especie_documento
        {
            get
            {
                return _relacao_especie_documento;
            }

            set
            {
                _relacao_especie_documento = value;
            }
        }
        private string _relacao_especie_documento;

        /// <summary>
        /// Nullable int, null until assigned; no constructor sets it.
        /// </summary>
        public int? fk_adm_cli
        {
            get
            {
                return _fk_adm_cli;
            }

            set
            {
                _fk_adm_cli = value;
            }
        }
        private int? _fk_adm_cli;
    }
}
