// The report's typed DataSet: the plainest form of what its report form uses, one table that the form binds by name.
namespace VendaBalcao {

    public partial class ds_Nota_Fiscal_CFOP : global::System.Data.DataSet {

        public ds_Nota_Fiscal_CFOP() {
            this.DataSetName = "ds_Nota_Fiscal_CFOP";
            this.Tables.Add("PR_REL_NOTA_FISCAL_PDV_CFOP");
        }
    }
}
