namespace VendaBalcao {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsRelDemonstrativoFinanceiro")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class dsRelDemonstrativoFinanceiro : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class PR_DEMONSTRATIVO_FINANCEIRO_LISTADataTable : global::System.Data.TypedTableBase<PR_DEMONSTRATIVO_FINANCEIRO_LISTARow> {
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event PR_DEMONSTRATIVO_FINANCEIRO_LISTARowChangeEventHandler PR_DEMONSTRATIVO_FINANCEIRO_LISTARowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event PR_DEMONSTRATIVO_FINANCEIRO_LISTARowChangeEventHandler PR_DEMONSTRATIVO_FINANCEIRO_LISTARowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event PR_DEMONSTRATIVO_FINANCEIRO_LISTARowChangeEventHandler PR_DEMONSTRATIVO_FINANCEIRO_LISTARowDeleted;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPR_DEMONSTRATIVO_FINANCEIRO_LISTARow(PR_DEMONSTRATIVO_FINANCEIRO_LISTARow row) {
                this.Rows.Add(row);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PR_DEMONSTRATIVO_FINANCEIRO_LISTARow AddPR_DEMONSTRATIVO_FINANCEIRO_LISTARow(
                        int fk_cod_emp, 
                        int cod_plan_fin, 
                        int fk_cod_tipo_doc, 
                        string dsc_tipo_doc_N2, 
                        decimal valor_orcado_N2_01, 
                        decimal valor_realizado_N2_01, 
                        decimal valor_orcado_N2_02, 
                        decimal valor_realizado_N2_02, 
                        decimal valor_orcado_N2_03, 
                        decimal valor_realizado_N2_03, 
                        decimal valor_orcado_N2_04, 
                        decimal valor_realizado_N2_04, 
                        decimal valor_orcado_N2_05, 
                        decimal valor_realizado_N2_05, 
                        decimal valor_orcado_N2_06, 
                        decimal valor_realizado_N2_06, 
                        decimal valor_orcado_N2_07, 
                        decimal valor_realizado_N2_07, 
                        decimal valor_orcado_N2_08, 
                        decimal valor_realizado_N2_08, 
                        decimal valor_orcado_N2_09, 
                        decimal valor_realizado_N2_09, 
                        decimal valor_orcado_N2_10, 
                        decimal valor_realizado_N2_10, 
                        decimal valor_orcado_N2_11, 
                        decimal valor_realizado_N2_11, 
                        decimal valor_orcado_N2_12, 
                        decimal valor_realizado_N2_12, 
                        string dsc_tipo_doc_N1, 
                        decimal valor_orcado_N1_01, 
                        decimal valor_realizado_N1_01, 
                        decimal valor_orcado_N1_02, 
                        decimal valor_realizado_N1_02, 
                        decimal valor_orcado_N1_03, 
                        decimal valor_realizado_N1_03, 
                        decimal valor_orcado_N1_04, 
                        decimal valor_realizado_N1_04, 
                        decimal valor_orcado_N1_05, 
                        decimal valor_realizado_N1_05, 
                        decimal valor_orcado_N1_06, 
                        decimal valor_realizado_N1_06, 
                        decimal valor_orcado_N1_07, 
                        decimal valor_realizado_N1_07, 
                        decimal valor_orcado_N1_08, 
                        decimal valor_realizado_N1_08, 
                        decimal valor_orcado_N1_09, 
                        decimal valor_realizado_N1_09, 
                        decimal valor_orcado_N1_10, 
                        decimal valor_realizado_N1_10, 
                        decimal valor_orcado_N1_11, 
                        decimal valor_realizado_N1_11, 
                        decimal valor_orcado_N1_12, 
                        decimal valor_realizado_N1_12, 
                        string receita_despesa, 
                        string receita_despesa_dsc, 
                        decimal valor_orcado_N0_01, 
                        decimal valor_realizado_N0_01, 
                        decimal valor_orcado_N0_02, 
                        decimal valor_realizado_N0_02, 
                        decimal valor_orcado_N0_03, 
                        decimal valor_realizado_N0_03, 
                        decimal valor_orcado_N0_04, 
                        decimal valor_realizado_N0_04, 
                        decimal valor_orcado_N0_05, 
                        decimal valor_realizado_N0_05, 
                        decimal valor_orcado_N0_06, 
                        decimal valor_realizado_N0_06, 
                        decimal valor_orcado_N0_07, 
                        decimal valor_realizado_N0_07, 
                        decimal valor_orcado_N0_08, 
                        decimal valor_realizado_N0_08, 
                        decimal valor_orcado_N0_09, 
                        decimal valor_realizado_N0_09, 
                        decimal valor_orcado_N0_10, 
                        decimal valor_realizado_N0_10, 
                        decimal valor_orcado_N0_11, 
                        decimal valor_realizado_N0_11, 
                        decimal valor_orcado_N0_12, 
                        decimal valor_realizado_N0_12, 
                        string dsc_tipo_doc_N3, 
                        string nome_cc, 
                        string nome_sub_cc, 
                        decimal valor_orcado_N3_01, 
                        decimal valor_realizado_N3_01, 
                        decimal valor_orcado_N3_02, 
                        decimal valor_realizado_N3_02, 
                        decimal valor_orcado_N3_03, 
                        decimal valor_realizado_N3_03, 
                        decimal valor_orcado_N3_04, 
                        decimal valor_realizado_N3_04, 
                        decimal valor_orcado_N3_05, 
                        decimal valor_realizado_N3_05, 
                        decimal valor_orcado_N3_06, 
                        decimal valor_realizado_N3_06, 
                        decimal valor_orcado_N3_07, 
                        decimal valor_realizado_N3_07, 
                        decimal valor_orcado_N3_08, 
                        decimal valor_realizado_N3_08, 
                        decimal valor_orcado_N3_09, 
                        decimal valor_realizado_N3_09, 
                        decimal valor_orcado_N3_10, 
                        decimal valor_realizado_N3_10, 
                        decimal valor_orcado_N3_11, 
                        decimal valor_realizado_N3_11, 
                        decimal valor_orcado_N3_12, 
                        decimal valor_realizado_N3_12) {
                PR_DEMONSTRATIVO_FINANCEIRO_LISTARow rowPR_DEMONSTRATIVO_FINANCEIRO_LISTARow = ((PR_DEMONSTRATIVO_FINANCEIRO_LISTARow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        fk_cod_emp,
                        cod_plan_fin,
                        fk_cod_tipo_doc,
                        null,
                        dsc_tipo_doc_N2,
                        valor_orcado_N2_01,
                        valor_realizado_N2_01,
                        valor_orcado_N2_02,
                        valor_realizado_N2_02,
                        valor_orcado_N2_03,
                        valor_realizado_N2_03,
                        valor_orcado_N2_04,
                        valor_realizado_N2_04,
                        valor_orcado_N2_05,
                        valor_realizado_N2_05,
                        valor_orcado_N2_06,
                        valor_realizado_N2_06,
                        valor_orcado_N2_07,
                        valor_realizado_N2_07,
                        valor_orcado_N2_08,
                        valor_realizado_N2_08,
                        valor_orcado_N2_09,
                        valor_realizado_N2_09,
                        valor_orcado_N2_10,
                        valor_realizado_N2_10,
                        valor_orcado_N2_11,
                        valor_realizado_N2_11,
                        valor_orcado_N2_12,
                        valor_realizado_N2_12,
                        null,
                        dsc_tipo_doc_N1,
                        valor_orcado_N1_01,
                        valor_realizado_N1_01,
                        valor_orcado_N1_02,
                        valor_realizado_N1_02,
                        valor_orcado_N1_03,
                        valor_realizado_N1_03,
                        valor_orcado_N1_04,
                        valor_realizado_N1_04,
                        valor_orcado_N1_05,
                        valor_realizado_N1_05,
                        valor_orcado_N1_06,
                        valor_realizado_N1_06,
                        valor_orcado_N1_07,
                        valor_realizado_N1_07,
                        valor_orcado_N1_08,
                        valor_realizado_N1_08,
                        valor_orcado_N1_09,
                        valor_realizado_N1_09,
                        valor_orcado_N1_10,
                        valor_realizado_N1_10,
                        valor_orcado_N1_11,
                        valor_realizado_N1_11,
                        valor_orcado_N1_12,
                        valor_realizado_N1_12,
                        receita_despesa,
                        receita_despesa_dsc,
                        valor_orcado_N0_01,
                        valor_realizado_N0_01,
                        valor_orcado_N0_02,
                        valor_realizado_N0_02,
                        valor_orcado_N0_03,
                        valor_realizado_N0_03,
                        valor_orcado_N0_04,
                        valor_realizado_N0_04,
                        valor_orcado_N0_05,
                        valor_realizado_N0_05,
                        valor_orcado_N0_06,
                        valor_realizado_N0_06,
                        valor_orcado_N0_07,
                        valor_realizado_N0_07,
                        valor_orcado_N0_08,
                        valor_realizado_N0_08,
                        valor_orcado_N0_09,
                        valor_realizado_N0_09,
                        valor_orcado_N0_10,
                        valor_realizado_N0_10,
                        valor_orcado_N0_11,
                        valor_realizado_N0_11,
                        valor_orcado_N0_12,
                        valor_realizado_N0_12,
                        null,
                        dsc_tipo_doc_N3,
                        nome_cc,
                        nome_sub_cc,
                        valor_orcado_N3_01,
                        valor_realizado_N3_01,
                        valor_orcado_N3_02,
                        valor_realizado_N3_02,
                        valor_orcado_N3_03,
                        valor_realizado_N3_03,
                        valor_orcado_N3_04,
                        valor_realizado_N3_04,
                        valor_orcado_N3_05,
                        valor_realizado_N3_05,
                        valor_orcado_N3_06,
                        valor_realizado_N3_06,
                        valor_orcado_N3_07,
                        valor_realizado_N3_07,
                        valor_orcado_N3_08,
                        valor_realizado_N3_08,
                        valor_orcado_N3_09,
                        valor_realizado_N3_09,
                        valor_orcado_N3_10,
                        valor_realizado_N3_10,
                        valor_orcado_N3_11,
                        valor_realizado_N3_11,
                        valor_orcado_N3_12,
                        valor_realizado_N3_12};
                rowPR_DEMONSTRATIVO_FINANCEIRO_LISTARow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPR_DEMONSTRATIVO_FINANCEIRO_LISTARow);
                return rowPR_DEMONSTRATIVO_FINANCEIRO_LISTARow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                PR_DEMONSTRATIVO_FINANCEIRO_LISTADataTable cln = ((PR_DEMONSTRATIVO_FINANCEIRO_LISTADataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PR_DEMONSTRATIVO_FINANCEIRO_LISTADataTable();
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnfk_cod_emp = base.Columns["fk_cod_emp"];
                this.columncod_plan_fin = base.Columns["cod_plan_fin"];
                this.columnfk_cod_tipo_doc = base.Columns["fk_cod_tipo_doc"];
                this.columncod_tipo_doc_N2 = base.Columns["cod_tipo_doc_N2"];
                this.columndsc_tipo_doc_N2 = base.Columns["dsc_tipo_doc_N2"];
                this.columnvalor_orcado_N2_01 = base.Columns["valor_orcado_N2_01"];
                this.columnvalor_realizado_N2_01 = base.Columns["valor_realizado_N2_01"];
                this.columnvalor_orcado_N2_02 = base.Columns["valor_orcado_N2_02"];
                this.columnvalor_realizado_N2_02 = base.Columns["valor_realizado_N2_02"];
                this.columnvalor_orcado_N2_03 = base.Columns["valor_orcado_N2_03"];
                this.columnvalor_realizado_N2_03 = base.Columns["valor_realizado_N2_03"];
                this.columnvalor_orcado_N2_04 = base.Columns["valor_orcado_N2_04"];
                this.columnvalor_realizado_N2_04 = base.Columns["valor_realizado_N2_04"];
                this.columnvalor_orcado_N2_05 = base.Columns["valor_orcado_N2_05"];
                this.columnvalor_realizado_N2_05 = base.Columns["valor_realizado_N2_05"];
                this.columnvalor_orcado_N2_06 = base.Columns["valor_orcado_N2_06"];
                this.columnvalor_realizado_N2_06 = base.Columns["valor_realizado_N2_06"];
                this.columnvalor_orcado_N2_07 = base.Columns["valor_orcado_N2_07"];
                this.columnvalor_realizado_N2_07 = base.Columns["valor_realizado_N2_07"];
                this.columnvalor_orcado_N2_08 = base.Columns["valor_orcado_N2_08"];
                this.columnvalor_realizado_N2_08 = base.Columns["valor_realizado_N2_08"];
                this.columnvalor_orcado_N2_09 = base.Columns["valor_orcado_N2_09"];
                this.columnvalor_realizado_N2_09 = base.Columns["valor_realizado_N2_09"];
                this.columnvalor_orcado_N2_10 = base.Columns["valor_orcado_N2_10"];
                this.columnvalor_realizado_N2_10 = base.Columns["valor_realizado_N2_10"];
                this.columnvalor_orcado_N2_11 = base.Columns["valor_orcado_N2_11"];
                this.columnvalor_realizado_N2_11 = base.Columns["valor_realizado_N2_11"];
                this.columnvalor_orcado_N2_12 = base.Columns["valor_orcado_N2_12"];
                this.columnvalor_realizado_N2_12 = base.Columns["valor_realizado_N2_12"];
                this.columncod_tipo_doc_N1 = base.Columns["cod_tipo_doc_N1"];
                this.columndsc_tipo_doc_N1 = base.Columns["dsc_tipo_doc_N1"];
                this.columnvalor_orcado_N1_01 = base.Columns["valor_orcado_N1_01"];
                this.columnvalor_realizado_N1_01 = base.Columns["valor_realizado_N1_01"];
                this.columnvalor_orcado_N1_02 = base.Columns["valor_orcado_N1_02"];
                this.columnvalor_realizado_N1_02 = base.Columns["valor_realizado_N1_02"];
                this.columnvalor_orcado_N1_03 = base.Columns["valor_orcado_N1_03"];
                this.columnvalor_realizado_N1_03 = base.Columns["valor_realizado_N1_03"];
                this.columnvalor_orcado_N1_04 = base.Columns["valor_orcado_N1_04"];
                this.columnvalor_realizado_N1_04 = base.Columns["valor_realizado_N1_04"];
                this.columnvalor_orcado_N1_05 = base.Columns["valor_orcado_N1_05"];
                this.columnvalor_realizado_N1_05 = base.Columns["valor_realizado_N1_05"];
                this.columnvalor_orcado_N1_06 = base.Columns["valor_orcado_N1_06"];
                this.columnvalor_realizado_N1_06 = base.Columns["valor_realizado_N1_06"];
                this.columnvalor_orcado_N1_07 = base.Columns["valor_orcado_N1_07"];
                this.columnvalor_realizado_N1_07 = base.Columns["valor_realizado_N1_07"];
                this.columnvalor_orcado_N1_08 = base.Columns["valor_orcado_N1_08"];
                this.columnvalor_realizado_N1_08 = base.Columns["valor_realizado_N1_08"];
                this.columnvalor_orcado_N1_09 = base.Columns["valor_orcado_N1_09"];
                this.columnvalor_realizado_N1_09 = base.Columns["valor_realizado_N1_09"];
                this.columnvalor_orcado_N1_10 = base.Columns["valor_orcado_N1_10"];
                this.columnvalor_realizado_N1_10 = base.Columns["valor_realizado_N1_10"];
                this.columnvalor_orcado_N1_11 = base.Columns["valor_orcado_N1_11"];
                this.columnvalor_realizado_N1_11 = base.Columns["valor_realizado_N1_11"];
                this.columnvalor_orcado_N1_12 = base.Columns["valor_orcado_N1_12"];
                this.columnvalor_realizado_N1_12 = base.Columns["valor_realizado_N1_12"];
                this.columnreceita_despesa = base.Columns["receita_despesa"];
                this.columnreceita_despesa_dsc = base.Columns["receita_despesa_dsc"];
                this.columnvalor_orcado_N0_01 = base.Columns["valor_orcado_N0_01"];
                this.columnvalor_realizado_N0_01 = base.Columns["valor_realizado_N0_01"];
                this.columnvalor_orcado_N0_02 = base.Columns["valor_orcado_N0_02"];
                this.columnvalor_realizado_N0_02 = base.Columns["valor_realizado_N0_02"];
                this.columnvalor_orcado_N0_03 = base.Columns["valor_orcado_N0_03"];
                this.columnvalor_realizado_N0_03 = base.Columns["valor_realizado_N0_03"];
                this.columnvalor_orcado_N0_04 = base.Columns["valor_orcado_N0_04"];
                this.columnvalor_realizado_N0_04 = base.Columns["valor_realizado_N0_04"];
                this.columnvalor_orcado_N0_05 = base.Columns["valor_orcado_N0_05"];
                this.columnvalor_realizado_N0_05 = base.Columns["valor_realizado_N0_05"];
                this.columnvalor_orcado_N0_06 = base.Columns["valor_orcado_N0_06"];
                this.columnvalor_realizado_N0_06 = base.Columns["valor_realizado_N0_06"];
                this.columnvalor_orcado_N0_07 = base.Columns["valor_orcado_N0_07"];
                this.columnvalor_realizado_N0_07 = base.Columns["valor_realizado_N0_07"];
                this.columnvalor_orcado_N0_08 = base.Columns["valor_orcado_N0_08"];
                this.columnvalor_realizado_N0_08 = base.Columns["valor_realizado_N0_08"];
                this.columnvalor_orcado_N0_09 = base.Columns["valor_orcado_N0_09"];
                this.columnvalor_realizado_N0_09 = base.Columns["valor_realizado_N0_09"];
                this.columnvalor_orcado_N0_10 = base.Columns["valor_orcado_N0_10"];
                this.columnvalor_realizado_N0_10 = base.Columns["valor_realizado_N0_10"];
                this.columnvalor_orcado_N0_11 = base.Columns["valor_orcado_N0_11"];
                this.columnvalor_realizado_N0_11 = base.Columns["valor_realizado_N0_11"];
                this.columnvalor_orcado_N0_12 = base.Columns["valor_orcado_N0_12"];
                this.columnvalor_realizado_N0_12 = base.Columns["valor_realizado_N0_12"];
                this.columncod_tipo_doc_N3 = base.Columns["cod_tipo_doc_N3"];
                this.columndsc_tipo_doc_N3 = base.Columns["dsc_tipo_doc_N3"];
                this.columnnome_cc = base.Columns["nome_cc"];
                this.columnnome_sub_cc = base.Columns["nome_sub_cc"];
                this.columnvalor_orcado_N3_01 = base.Columns["valor_orcado_N3_01"];
                this.columnvalor_realizado_N3_01 = base.Columns["valor_realizado_N3_01"];
                this.columnvalor_orcado_N3_02 = base.Columns["valor_orcado_N3_02"];
                this.columnvalor_realizado_N3_02 = base.Columns["valor_realizado_N3_02"];
                this.columnvalor_orcado_N3_03 = base.Columns["valor_orcado_N3_03"];
                this.columnvalor_realizado_N3_03 = base.Columns["valor_realizado_N3_03"];
                this.columnvalor_orcado_N3_04 = base.Columns["valor_orcado_N3_04"];
                this.columnvalor_realizado_N3_04 = base.Columns["valor_realizado_N3_04"];
                this.columnvalor_orcado_N3_05 = base.Columns["valor_orcado_N3_05"];
                this.columnvalor_realizado_N3_05 = base.Columns["valor_realizado_N3_05"];
                this.columnvalor_orcado_N3_06 = base.Columns["valor_orcado_N3_06"];
                this.columnvalor_realizado_N3_06 = base.Columns["valor_realizado_N3_06"];
                this.columnvalor_orcado_N3_07 = base.Columns["valor_orcado_N3_07"];
                this.columnvalor_realizado_N3_07 = base.Columns["valor_realizado_N3_07"];
                this.columnvalor_orcado_N3_08 = base.Columns["valor_orcado_N3_08"];
                this.columnvalor_realizado_N3_08 = base.Columns["valor_realizado_N3_08"];
                this.columnvalor_orcado_N3_09 = base.Columns["valor_orcado_N3_09"];
                this.columnvalor_realizado_N3_09 = base.Columns["valor_realizado_N3_09"];
                this.columnvalor_orcado_N3_10 = base.Columns["valor_orcado_N3_10"];
                this.columnvalor_realizado_N3_10 = base.Columns["valor_realizado_N3_10"];
                this.columnvalor_orcado_N3_11 = base.Columns["valor_orcado_N3_11"];
                this.columnvalor_realizado_N3_11 = base.Columns["valor_realizado_N3_11"];
                this.columnvalor_orcado_N3_12 = base.Columns["valor_orcado_N3_12"];
                this.columnvalor_realizado_N3_12 = base.Columns["valor_realizado_N3_12"];
            }
        }
    }
}

#pragma warning restore 1591
