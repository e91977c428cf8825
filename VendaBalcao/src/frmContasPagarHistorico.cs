/*
 * Shows the change history of one payable title. The constructor keeps the company, title number
 * and id. Load passes them as a filter to ListContasPagarHistorico and binds the rows to the
 * designer's grid, whose columns read their values by DataPropertyName.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Lists the recorded changes (previous due date, payment type and amount) of a payable title.
    /// </summary>
    public partial class frmContasPagarHistorico : Form
    {
        private int _CodEmp;
        private string _numr_dupl;
        private int _id_cta_pagar;

        public frmContasPagarHistorico(int iCodEmp, string sNumrDupl, int iIdCtaPagar)
        {
            InitializeComponent();

            _CodEmp = iCodEmp;
            _numr_dupl = sNumrDupl;
            _id_cta_pagar = iIdCtaPagar;
        }

        private void frmContasPagarHistorico_Load(object sender, EventArgs e)
        {
            try
            {
                ContasPagarHistorico filtro = new ContasPagarHistorico();
                filtro.cod_emp = _CodEmp;
                filtro.numr_dupl = _numr_dupl;
                filtro.id_cta_pagar = _id_cta_pagar;

                List<ContasPagarHistorico> lst = ContasPagarHistoricoFacade.Instance.ListContasPagarHistorico(filtro);
                dtgHistorico.AutoGenerateColumns = false;
                dtgHistorico.DataSource = lst;
                // Example: title "123" with 3 rows shows "Título: 123   (3 alteração(ões))". On
                // error the label keeps its designer text.
                lblTitulo.Text = "Título: " + _numr_dupl + "   (" + lst.Count + " alteração(ões))";
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar o histórico: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
