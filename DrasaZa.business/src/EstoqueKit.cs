/*
 * Holds one stock record for a kit as a serializable bag of private fields and public get/set
 * properties with no logic. It shares many members with Estoque and adds the kit code and
 * description, a controle_estoque number and a write-off date. Several shared members differ in
 * type from Estoque: id is a plain int and emissao_nf_recebida is DateTime?, so copying between
 * the two classes needs conversion for those fields. Non-nullable members read their type default
 * until set.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Security.Cryptography;

namespace DrasaZa.business
{
    /// <summary>
    /// [Serializable] makes attribute-honoring formatters write every private field by name;
    /// renaming a field breaks reading data serialized before the rename.
    /// </summary>
    [Serializable]
    public class EstoqueKit
    {
        private int? _pk_numr_pedido;
        /// <summary>
        /// Plain int, so an unset value reads 0; nothing here gives the number a meaning.
        /// </summary>
        private int _controle_estoque;
        private string _status_temp;
        private int _fk_cod_emp;
        /// <summary>
        /// Not nullable, unlike Estoque.id, so a kit with no identity reads 0 and not null.
        /// </summary>
        private int _id;
        private int? _fk_seq_cod_produto;
        private DateTime? _dt_entrada;
        /// <summary>
        /// double, so amounts carry binary rounding, for example 0.1 + 0.2 is 0.30000000000000004.
        /// </summary>
        private double _vlr_unitario;
        private string _nf;
        private int? _seq_pedido_compra;
        private string _tp_movimento;
        private int? _fk_cod_forn;
        private int _fk_cod_cc;
        private string _nf_recebida;
        /// <summary>
        /// Nullable here, so an unknown issue date stays null; Estoque's field of this name is a
        /// plain DateTime.
        /// </summary>
        private DateTime? _emissao_nf_recebida;
        private double _qtde;
        private string _criado_por;
        /// <summary>
        /// relacao_* strings are never parsed in this class; their format belongs to the code that
        /// writes and reads them.
        /// </summary>
        private string _relacao_produto;
        private string _relacao_unitario;
        private string _relacao_qtde;
        private string _relacao_vencimento;
        private string _relacao_valor_parcela;
        private string _relacao_pedido;
        private string _relacao_item_pedido;
        private string _relacao_cc;
        private string _fk_cod_grupo;
        private string _cod_produto;
        /// <summary>
        /// Backing field of nome_produto; the names differ.
        /// </summary>
        private string _nome_prduto;
        private string _nome_tecnico;
        private string _fk_cod_unidade;
        /// <summary>
        /// Non-nullable, so an unset expiry reads DateTime.MinValue.
        /// </summary>
        private DateTime _data_validade;
        /// <summary>
        /// Minimum and safety levels are doubles that default to 0; nothing here compares them with
        /// qtde.
        /// </summary>
        private double _est_minimo;
        private double _est_seguranca;
        private string _local_estoque;
        private string _sub_local_estoque;
        private string _entrada_saida;
        private string _nome_fant_forn;
        /// <summary>
        /// The kit code is a string and dsc_kit is its text; neither is looked up from the other
        /// here.
        /// </summary>
        private string _fk_cod_kit;
        private string _dsc_kit;
        /// <summary>
        /// Nullable write-off date, so null marks a kit not yet written off only if callers keep to
        /// that.
        /// </summary>
        private DateTime? _data_baixa;


        /// <summary>
        /// Returns the nullable _data_baixa unchanged.
        /// </summary>
        public DateTime? data_baixa
        {
            get { return _data_baixa; }
            set { _data_baixa = value; }
        }

        /// <summary>
        /// Pdido de compra, movimento de estoque de Entrada de produto por xml
        /// </summary>
        public int? pk_numr_pedido
        {
            get { return _pk_numr_pedido; }
            set { _pk_numr_pedido = value; }
        }

        /// <summary>
        /// Exposes the plain int _controle_estoque, default 0.
        /// </summary>
        public int controle_estoque
        {
            get { return _controle_estoque; }
            set { _controle_estoque = value; }
        }

        public string fk_cod_kit
        {
            get { return _fk_cod_kit; }
            set { _fk_cod_kit = value; }
        }

        public string dsc_kit
        {
            get { return _dsc_kit; }
            set { _dsc_kit = value; }
        }


        /// <summary>
        /// Status da requisição -> Aberto / Cancelado / Finalizado
        /// </summary>
        public string status_temp
        {
            get { return _status_temp; }
            set { _status_temp = value; }
        }

        /// <summary>
        /// Não tem como pesquisar por fk_cod_emp. Esse campo fk_cod_emp vai referenciar A EMPRESA QUE CONTEM TODO O ESTOQUE APENAS
        /// </summary>
        public int fk_cod_emp
        {
            get
            {
                return _fk_cod_emp;
            }
            set
            {
                _fk_cod_emp = value;
            }
        }

        /// <summary>
        /// Plain int accessor; reads 0 on a new instance.
        /// </summary>
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        public int? fk_seq_cod_produto
        {
            get
            {
                return _fk_seq_cod_produto;
            }
            set
            {
                _fk_seq_cod_produto = value;
            }
        }

        public DateTime? dt_entrada
        {
            get
            {
                return _dt_entrada;
            }
            set
            {
                _dt_entrada = value;
            }
        }

        public double vlr_unitario
        {
            get
            {
                return _vlr_unitario;
            }
            set
            {
                _vlr_unitario = value;
            }
        }

        public string nf
        {
            get
            {
                return _nf;
            }
            set
            {
                _nf = value;
            }
        }

        public int? seq_pedido_compra
        {
            get
            {
                return _seq_pedido_compra;
            }
            set
            {
                _seq_pedido_compra = value;
            }
        }

        public string tp_movimento
        {
            get
            {
                return _tp_movimento;
            }
            set
            {
                _tp_movimento = value;
            }
        }

        public int? fk_cod_forn
        {
            get
            {
                return _fk_cod_forn;
            }
            set
            {
                _fk_cod_forn = value;
            }
        }

        public int fk_cod_cc
        {
            get
            {
                return _fk_cod_cc;
            }
            set
            {
                _fk_cod_cc = value;
            }
        }

        public string nf_recebida
        {
            get
            {
                return _nf_recebida;
            }
            set
            {
                _nf_recebida = value;
            }
        }

        /// <summary>
        /// DateTime? accessor, so callers test HasValue before formatting it.
        /// </summary>
        public DateTime? emissao_nf_recebida
        {
            get
            {
                return _emissao_nf_recebida;
            }
            set
            {
                _emissao_nf_recebida = value;
            }
        }

        /// <summary>
        /// Non-nullable double, so zero and not set look the same.
        /// </summary>
        public double qtde
        {
            get
            {
                return _qtde;
            }
            set
            {
                _qtde = value;
            }
        }

        public string criado_por
        {
            get
            {
                return _criado_por;
            }
            set
            {
                _criado_por = value;
            }
        }

        public string relacao_produto
        {
            get
            {
                return _relacao_produto;
            }
            set
            {
                _relacao_produto = value;
            }
        }

        public string relacao_unitario
        {
            get
            {
                return _relacao_unitario;
            }
            set
            {
                _relacao_unitario = value;
            }
        }

        public string relacao_qtde
        {
            get
            {
                return _relacao_qtde;
            }
            set
            {
                _relacao_qtde = value;
            }
        }

        public string relacao_vencimento
        {
            get
            {
                return _relacao_vencimento;
            }
            set
            {
                _relacao_vencimento = value;
            }
        }

        public string relacao_valor_parcela
        {
            get
            {
                return _relacao_valor_parcela;
            }
            set
            {
                _relacao_valor_parcela = value;
            }
        }

        public string relacao_pedido
        {
            get
            {
                return _relacao_pedido;
            }
            set
            {
                _relacao_pedido = value;
            }
        }

        public string relacao_item_pedido
        {
            get
            {
                return _relacao_item_pedido;
            }
            set
            {
                _relacao_item_pedido = value;
            }
        }

        public string relacao_cc
        {
            get
            {
                return _relacao_cc;
            }
            set
            {
                _relacao_cc = value;
            }
        }

        public string nome_produto
        {
            get
            {
                return _nome_prduto;
            }
            set
            {
                _nome_prduto = value;
            }
        }

        public string fk_cod_grupo
        {
            get
            {
                return _fk_cod_grupo;
            }
            set
            {
                _fk_cod_grupo = value;
            }
        }

        public string cod_produto
        {
            get
            {
                return _cod_produto;
            }
            set
            {
                _cod_produto = value;
            }
        }

        public string nome_tecnico
        {
            get
            {
                return _nome_tecnico;
            }
            set
            {
                _nome_tecnico = value;
            }
        }

        public string fk_cod_unidade
        {
            get
            {
                return _fk_cod_unidade;
            }
            set
            {
                _fk_cod_unidade = value;
            }
        }

        public DateTime data_validade
        {
            get
            {
                return _data_validade;
            }
            set
            {
                _data_validade = value;
            }
        }

        public double est_minimo
        {
            get
            {
                return _est_minimo;
            }
            set
            {
                _est_minimo = value;
            }
        }

        public double est_seguranca
        {
            get
            {
                return _est_seguranca;
            }
            set
            {
                _est_seguranca = value;
            }
        }

        public string local_estoque
        {
            get
            {
                return _local_estoque;
            }
            set
            {
                _local_estoque = value;
            }
        }

        public string sub_local_estoque
        {
            get
            {
                return _sub_local_estoque;
            }
            set
            {
                _sub_local_estoque = value;
            }
        }

        public string entrada_saida
        {
            get
            {
                return _entrada_saida;
            }
            set
            {
                _entrada_saida = value;
            }
        }

        public string nome_fant_forn
        {
            get
            {
                return _nome_fant_forn;
            }
            set
            {
                _nome_fant_forn = value;
            }
        }

        /// <summary>
        /// Aberto 1, Baixado 2, Cancelado 3; a separate type from Estoque.status_estoque_temp
        /// despite the same name and numbers, so cast through int to move values. status_temp is a
        /// string and is not converted from this enum here.
        /// </summary>
        public enum status_estoque_temp
        {
            Aberto = 1,
            Baixado,
            Cancelado
        }
    }
}
