/*
 * Carries one record's values in mutable properties keyed by an int and a string, with no
 * behaviour beyond storing them. The two-argument constructor fills only those two keys. Every
 * other value stays at its type default until assigned: null for the strings and int? members,
 * zero for the double, DateTime.MinValue for the DateTime.
 */
namespace DrasaZa.business
{
    public class ApontamentoProducao
    {
        private int _fk_cod_emp;
        private string _fk_numr_op;
        /// <summary>
        /// The int? members can be left null to mean "not set", unlike _fk_cod_emp, which is a
        /// plain int and reads as 0 when never assigned.
        /// </summary>
        private int? _fk_item_op;
        private int? _item_apontamento; 
        private string _criado_por;
        /// <summary>
        /// Not nullable, so an unset value reads as DateTime.MinValue rather than null; callers
        /// cannot tell "unset" from that value.
        /// </summary>
        private System.DateTime _dt_criacao;
        /// <summary>
        /// A double defaults to 0, so an instance never assigned a quantity reports 0 rather than a
        /// missing value.
        /// </summary>
        private double _qtde_produzido;
        private int? _fk_seq_cod_produto;
        private string _nome_produto;
        private int? _prod_pai;
        private string _tp_movimento;
        private string _lote;
        private int? _numr_lote_op;
        private int? _fk_cod_func;
        private string _nome_func;
        /// <summary>
        /// These three are free-form strings; nothing here parses them or checks that they agree
        /// with one another.
        /// </summary>
        private string _relacao_prod_filho;
        private string _relacao_prod_filho_qtde;
        private string _relacao_prod_filho_qtde_reservada;
        private int? _nf_entrada_terceiros;
        public ApontamentoProducao()
        {
        }
        
        /// <summary>
        /// Goes through the properties rather than the fields, which has the same effect because
        /// the setters only assign. Every other member keeps its default.
        /// </summary>
        public ApontamentoProducao(int iCodEmp, string sNumrOp)
        {
         fk_cod_emp = iCodEmp;
         fk_numr_op = sNumrOp;
        }
        
        public int fk_cod_emp { get => _fk_cod_emp; set => _fk_cod_emp = value; }
        public string fk_numr_op { get => _fk_numr_op; set => _fk_numr_op = value; }
        public int? fk_item_op { get => _fk_item_op; set => _fk_item_op = value; }
        public int? item_apontamento { get => _item_apontamento; set => _item_apontamento = value; }
        public string criado_por { get => _criado_por; set => _criado_por = value; }
        public System.DateTime dt_criacao { get => _dt_criacao; set => _dt_criacao = value; }
        public double qtde_produzido { get => _qtde_produzido; set => _qtde_produzido = value; }
        public int? fk_seq_cod_produto { get => _fk_seq_cod_produto; set => _fk_seq_cod_produto = value; }
        public string nome_produto { get => _nome_produto; set => _nome_produto = value; }
        public int? prod_pai { get => _prod_pai; set => _prod_pai = value; }
        public string tp_movimento { get => _tp_movimento; set => _tp_movimento = value; }
        public string lote { get => _lote; set => _lote = value; }
        public int? numr_lote_op { get => _numr_lote_op; set => _numr_lote_op = value; }
        public int? fk_cod_func { get => _fk_cod_func; set => _fk_cod_func = value; }
        public string nome_func { get => _nome_func; set => _nome_func = value; }
        public string relacao_prod_filho { get => _relacao_prod_filho; set => _relacao_prod_filho = value; }
        public string relacao_prod_filho_qtde { get => _relacao_prod_filho_qtde; set => _relacao_prod_filho_qtde = value; }
        public string relacao_prod_filho_qtde_reservada { get => _relacao_prod_filho_qtde_reservada; set => _relacao_prod_filho_qtde_reservada = value; }
        public int? nf_entrada_terceiros { get => _nf_entrada_terceiros; set => _nf_entrada_terceiros = value; }
    }
}
