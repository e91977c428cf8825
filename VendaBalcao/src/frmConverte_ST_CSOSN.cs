/*
 * Builds an eleven-row grid that pairs each CST with an editable CSOSN combo, preselected from a
 * suggestion table. On confirmation it reads the chosen values back by row position and sends them
 * all in one SituacaoTribut_ICMS object to the facade. Row order is what links the two: row i
 * holds CSTs[i], and its choice goes to CSOSN(i+1). Any text the facade returns is shown after the
 * success message, and any exception is reported instead.
 */
using System;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Converts the ICMS tax situation (CST) of the company's products to the CSOSN used by
    /// Simples Nacional companies: one CSOSN is chosen for each of the eleven CSTs and the
    /// conversion runs through SituacaoTribut_ICMSFacade.ConverterST (CSOSN1..CSOSN11 in CST order).
    /// </summary>
    public partial class frmConverte_ST_CSOSN : Form
    {
        private int _CodEmp;

        /// <summary>
        /// CSTs and Sugestao are parallel arrays: Sugestao[i] is the preselected CSOSN for CSTs[i],
        /// so both must stay eleven long; for example, index 3 pairs "30" with 202.
        /// </summary>
        private static readonly string[] CSTs = { "00", "10", "20", "30", "40", "41", "50", "51", "60", "70", "90" };
        /// <summary>
        /// These are the combo choices; each Sugestao value must appear here, or its combo cell
        /// raises a DataError when shown.
        /// </summary>
        private static readonly int[] CSOSNs = { 101, 102, 103, 201, 202, 203, 300, 400, 500, 900 };
        private static readonly int[] Sugestao = { 102, 202, 102, 202, 103, 400, 102, 102, 500, 202, 900 };

        public frmConverte_ST_CSOSN(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;

            // The combo items are strings, so the suggested values below are also added with
            // ToString to match them.
            DataGridViewComboBoxColumn colCsosn = new DataGridViewComboBoxColumn() { Name = "csosn", HeaderText = "CSOSN", Width = 120 };
            foreach (int c in CSOSNs) colCsosn.Items.Add(c.ToString());
            dtgConversao.Columns.Add("cst", "CST");
            dtgConversao.Columns["cst"].ReadOnly = true;
            dtgConversao.Columns.Add(colCsosn);
            // Rows are added in CSTs order, and the click handler relies on row i matching
            // CSTs[i].
            for (int i = 0; i < CSTs.Length; i++)
                dtgConversao.Rows.Add(CSTs[i], Sugestao[i].ToString());
        }

        private void btnConverter_Click(object sender, EventArgs e)
        {
            // Commits an open combo edit so that a value just picked is seen by the loop below.
            dtgConversao.EndEdit();
            int?[] escolhidos = new int?[CSTs.Length];
            for (int i = 0; i < CSTs.Length; i++)
            {
                int c;
                // A cell without a parsable number leaves its slot null, and that null is sent as
                // the CSOSN for the row.
                if (int.TryParse(Convert.ToString(dtgConversao.Rows[i].Cells["csosn"].Value), out c)) escolhidos[i] = c;
            }
            // The values are read before this confirmation; any answer other than Yes sends
            // nothing.
            if (MessageBox.Show("Confirma a conversão da situação tributária dos produtos para CSOSN?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                SituacaoTribut_ICMS obj = new SituacaoTribut_ICMS();
                obj.fk_cod_emp = _CodEmp;
                obj.CSOSN1 = escolhidos[0];
                obj.CSOSN2 = escolhidos[1];
                obj.CSOSN3 = escolhidos[2];
                obj.CSOSN4 = escolhidos[3];
                obj.CSOSN5 = escolhidos[4];
                obj.CSOSN6 = escolhidos[5];
                obj.CSOSN7 = escolhidos[6];
                obj.CSOSN8 = escolhidos[7];
                obj.CSOSN9 = escolhidos[8];
                obj.CSOSN10 = escolhidos[9];
                obj.CSOSN11 = escolhidos[10];
                // Non-empty return text is appended in brackets to the success message.
                string retorno = SituacaoTribut_ICMSFacade.Instance.ConverterST(obj);
                MessageBox.Show("Conversão realizada com sucesso" + (string.IsNullOrEmpty(retorno) ? "" : " (" + retorno + ")"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao converter..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
