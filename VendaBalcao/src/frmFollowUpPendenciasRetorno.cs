/*
 * Lists the company's follow-ups flagged as pending return in a read-only grid, lets the user pick
 * one by its edit icon, and colors return times that are due. The constructor stores the company
 * code that Pesquisar uses to build its query on Load. _fk_cod_pedido is public and set just
 * before the form closes on a pick; it stays null if the form closes any other way.
 */
using DrasaZa.business;
using DrasaZa.controller;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace VendaBalcao
{
    public partial class frmFollowUpPendenciasRetorno : Form
    {
        #region Variáveis
        private int _CodEmp;
        /// <summary>
        /// Order number of the row picked with the edit icon; null until a pick.
        /// </summary>
        public int? _fk_cod_pedido = null;
        #endregion

        #region Construtor
        public frmFollowUpPendenciasRetorno(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }
        #endregion

        #region Eventos do Form

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmFollowUpPendenciasRetorno_Load(object sender, EventArgs e)
        {
            Pesquisar();
        }

        #endregion

        #region Métodos
        private void Pesquisar()
        {
            try
            {
                FollowUp ofollow = new DrasaZa.business.FollowUp(_CodEmp);
                // Filter: company code plus flag "S" for pending returns.
                ofollow.flag_pendencia_retorno = "S";
                List<DrasaZa.business.FollowUp> lista = FollowUpFacade.Instance.ListFollowUp(ofollow);

                // Columns are defined in the designer and bound by DataPropertyName; auto
                // generation would add extra columns.
                this.dtgFollowUp.AutoGenerateColumns = false;
                this.dtgFollowUp.DataSource = lista;
            }
            catch (Exception er)
            {
                MessageBox.Show("Erro ao pesquisar follow up..." + er.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        private void dtgFollowUp_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            { 
                // Column 0 is the image column "editar", so only the edit icon picks a row.
                if (e.ColumnIndex == 0)   // Coluna Editar
                {
                    _fk_cod_pedido = int.Parse(dtgFollowUp["fk_cod_pedido", e.RowIndex].Value.ToString());
                    this.Close();
                }
            }
        }

        private void dtgFollowUp_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in dtgFollowUp.Rows)
            {
                if (row.Cells["retorno_de"].Value.ToString() == row.Cells["retorno_ate"].Value.ToString())
                {
                    DateTime _data_hora = DateTime.Parse(row.Cells["data_hora_retorno"].Value.ToString());
                    // Midnight of the return day. Example: return today at 15:00; at 10:00 the row
                    // turns Gold, at 16:00 it turns Salmon. Future days stay uncolored.
                    DateTime _data = DateTime.Parse(_data_hora.ToString("dd/MM/yyyy") + " 00:00:00");

                    if (DateTime.Now >= _data_hora)
                    {
                        row.Cells["data_hora_retorno"].Style.BackColor = Color.Salmon;
                        row.Cells["assunto_retorno"].Style.BackColor = Color.Salmon;
                    }
                    else if (DateTime.Now >= _data)
                    {
                        row.Cells["data_hora_retorno"].Style.BackColor = Color.Gold;
                        row.Cells["assunto_retorno"].Style.BackColor = Color.Gold;
                    }
                }
            }
        }
    } 
}
