/*
 * Holds a sub-area with its parent area key and name, the client key, and the sub-area's own
 * number and name. Each constructor fills only the values it is given and leaves everything else
 * null, so the same type serves as a full record or as a partial key.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A sub-area inside an area.
    /// </summary>
    [Serializable]
    public class SubArea
    {
        private int? _fk_seq_area;
        /// <summary>
        /// nome_area is carried beside fk_seq_area, and nothing keeps the name in step with the
        /// key.
        /// </summary>
        private string _nome_area;
        private int? _seq_sub_area;
        private string _nome_sub_area;
        private int? _fk_adm_cli;

        public SubArea()
        {
        }

        public int? fk_seq_area
        {
            get { return _fk_seq_area; }
            set { _fk_seq_area = value; }
        }

        public string nome_area
        {
            get { return _nome_area; }
            set { _nome_area = value; }
        }

        public int? seq_sub_area
        {
            get { return _seq_sub_area; }
            set { _seq_sub_area = value; }
        }

        public string nome_sub_area
        {
            get { return _nome_sub_area; }
            set { _nome_sub_area = value; }
        }

        public int? fk_adm_cli
        {
            get { return _fk_adm_cli; }
            set { _fk_adm_cli = value; }
        }

        /// <summary>
        /// Filter by the area the sub-areas belong to.
        /// </summary>
        public SubArea(int? fk_seq_area)
        {
            // Writes the backing field directly. The other constructors go through the setters,
            // which here has the same effect.
            _fk_seq_area = fk_seq_area;
        }

        /// <summary>
        /// Fills both keys and leaves nome_sub_area, nome_area and fk_adm_cli null.
        /// </summary>
        public SubArea(int? iFkSeqArea, int? iSeqSubArea)
        {
            fk_seq_area = iFkSeqArea;
            seq_sub_area = iSeqSubArea;
        }

        public SubArea(int? iFkSeqArea, int? iSeqSubArea, string sNomeSubArea)
        {
            fk_seq_area = iFkSeqArea;
            seq_sub_area = iSeqSubArea;
            nome_sub_area = sNomeSubArea;
        }
    }
}
