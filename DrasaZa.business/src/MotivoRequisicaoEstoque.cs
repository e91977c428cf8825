/*
 * Holds a requisition reason as plain get/set properties over private fields, with no logic.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A reason for a stock requisition.
    /// </summary>
    [Serializable()]
    public class MotivoRequisicaoEstoque
    {
        /// <summary>
        /// Nullable, so a reason without an id reads null.
        /// </summary>
        private int? _id_motivo_req_est;
        private string _dsc_motivo_req_est;
        /// <summary>
        /// Only the user names are kept here, with no timestamps beside them.
        /// </summary>
        private string _criado_por;
        private string _alterado_por;

        public int? id_motivo_req_est { get { return _id_motivo_req_est; } set { _id_motivo_req_est = value; } }
        public string dsc_motivo_req_est { get { return _dsc_motivo_req_est; } set { _dsc_motivo_req_est = value; } }
        public string criado_por { get { return _criado_por; } set { _criado_por = value; } }
        public string alterado_por { get { return _alterado_por; } set { _alterado_por = value; } }
    }
}
