/*
 * Holds one record of three nullable values, seq_area, nome_area and fk_adm_cli. Each is a plain
 * get/set pair over a private field with no checks, so every property reads null until it is
 * assigned.
 */
namespace DrasaZa.business
{
    public class Area
    {
        public int? seq_area
        {
            get{
                return _seq_area;
            }

            set
            {
                _seq_area = value;
            }
        }
        private int? _seq_area;

        public string nome_area
        {
            get
            {
                return _nome_area;
            }

            set
            {
                _nome_area = value;
            }
        }
        private string _nome_area;

        public int? fk_adm_cli
        {
            get{
                return _fk_adm_cli;
            }

            set
            {
                _fk_adm_cli = value;
            }
        }
        private int? _fk_adm_cli;

        public Area()
        {
        }

        public Area(int? iSeqArea)
        {
            seq_area = iSeqArea;
        }

        /// <summary>
        /// These constructors assign through the properties, which store values unchanged. No
        /// constructor sets fk_adm_cli, so it stays null until set afterwards.
        /// </summary>
        public Area(int? iSeqArea, string sNomeArea)
        {
            seq_area = iSeqArea;
            nome_area = sNomeArea;
        }

    }
}
