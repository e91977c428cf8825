// The report's typed DataSet: the plainest form of what its report form uses, one table that the form binds by name.
namespace VendaBalcao {

    public partial class dsRelCupomFiscal_SemFormaPagto : global::System.Data.DataSet {

        public dsRelCupomFiscal_SemFormaPagto() {
            this.DataSetName = "dsRelCupomFiscal_SemFormaPagto";
            this.Tables.Add("PR_REL_CUPOM_FISCAL_SEM_FORMA_PAGTO");
        }
    }
}
