// The report's typed DataSet: the plainest form of what its report form uses, one table that the form binds by name.
namespace VendaBalcao {

    public partial class ds_RelOrdemProducaoKardex : global::System.Data.DataSet {

        public ds_RelOrdemProducaoKardex() {
            this.DataSetName = "ds_RelOrdemProducaoKardex";
            this.Tables.Add("PR_REL_ORDEM_PRODUCAO_KARDEX");
        }
    }
}

namespace VendaBalcao.ds_RelOrdemProducaoKardexTableAdapters {

    // The form fills the DataSet through the facade; the adapter only keeps the setting its designer sets.
    public partial class PR_REL_ORDEM_PRODUCAO_KARDEXTableAdapter : global::System.ComponentModel.Component {

        public bool ClearBeforeFill { get; set; }
    }
}
