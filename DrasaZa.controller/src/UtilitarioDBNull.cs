using System;

namespace DrasaZa.controller
{
    /// <summary>
    /// Conversões entre os valores do banco (DBNull) e os das entidades.
    /// Leitura: DBNullString/DBNullInt/DBNullDouble/DBNullDateTime alimentam propriedades não
    /// anuláveis e trocam NULL (DBNull, null ou texto vazio) pelo valor padrão do tipo
    /// ("", 0, 0.0, DateTime.MinValue); as formas "1" (e DBNullDateTimeNull) alimentam
    /// propriedades Nullable e devolvem null.
    /// Gravação: StringToDbNull e IntToDbNull trocam o valor vazio de um campo opcional por
    /// DBNull.Value.
    /// Fica em DrasaZa.controller porque fachadas que não importam DrasaZa.data (elas escrevem
    /// data.NullableDataReader) o usam sem qualificação.
    /// </summary>
    public class UtilitarioDBNull
    {
        private static readonly UtilitarioDBNull objUtilitarioDBNull = new UtilitarioDBNull();

        private UtilitarioDBNull()
        { }

        public static UtilitarioDBNull Instance
        {
            get { return objUtilitarioDBNull; }
        }

        /// <summary>
        /// Verdadeiro para null, DBNull e texto vazio ou só com espaços (um NULL que passou
        /// por ToString() chega como "").
        /// </summary>
        private static bool Vazio(object valor)
        {
            if (valor == null || valor == DBNull.Value)
                return true;
            string texto = valor as string;
            return texto != null && texto.Trim().Length == 0;
        }

        public string DBNullString(object valor)
        {
            if (valor == null || valor == DBNull.Value)
                return string.Empty;
            return valor.ToString();
        }

        public int DBNullInt(object valor)
        {
            if (Vazio(valor))
                return 0;
            return Convert.ToInt32(valor);
        }

        public int? DBNullInt1(object valor)
        {
            if (Vazio(valor))
                return null;
            return Convert.ToInt32(valor);
        }

        public double DBNullDouble(object valor)
        {
            if (Vazio(valor))
                return 0;
            return Convert.ToDouble(valor);
        }

        public double? DBNullDouble1(object valor)
        {
            if (Vazio(valor))
                return null;
            return Convert.ToDouble(valor);
        }

        public DateTime DBNullDateTime(object valor)
        {
            if (Vazio(valor))
                return DateTime.MinValue;
            return Convert.ToDateTime(valor);
        }

        public DateTime? DBNullDateTime1(object valor)
        {
            if (Vazio(valor))
                return null;
            return Convert.ToDateTime(valor);
        }

        public DateTime? DBNullDateTimeNull(object valor)
        {
            return DBNullDateTime1(valor);
        }

        /// <summary>
        /// Texto (ou valor) opcional para parâmetro: null ou "" vão como DBNull.Value.
        /// </summary>
        public object StringToDbNull(object valor)
        {
            if (valor == null || valor == DBNull.Value)
                return DBNull.Value;
            if (valor is string && ((string)valor).Length == 0)
                return DBNull.Value;
            return valor;
        }

        /// <summary>
        /// Código inteiro opcional para parâmetro: null, texto vazio ou zero (código não
        /// informado) vão como DBNull.Value.
        /// </summary>
        public object IntToDbNull(object valor)
        {
            if (Vazio(valor))
                return DBNull.Value;
            if (valor is int && (int)valor == 0)
                return DBNull.Value;
            return valor;
        }
    }
}
