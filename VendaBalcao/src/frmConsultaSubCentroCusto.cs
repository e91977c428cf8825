/*
 * Lets the user browse sub cost centers and pick one, returning the choice through four public
 * fields. Constructors optionally preset the cost center, sub code and name; Load fills the cost
 * center combo, applies the presets, then runs Pesquisar. Each change to the combo or either text
 * box reruns Pesquisar, which queries SubCentroCustoFacade with the non-empty filters and rebinds
 * the grid. Clicking the Selecionar column copies that row into the public fields and closes the
 * form, so callers read them after the dialog returns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;


namespace VendaBalcao
{
    public partial class frmConsultaSubCentroCusto : Form
    {
        /// <summary>
        /// These fields carry presets in and the selected row out; closing with Voltar leaves them
        /// at their preset or null values, and _centro_custo is only filled by a selection.
        /// </summary>
        public string _fk_cod_cc = null;
        public string _centro_custo = null;
        public string _sub_cod_cc = null;
        public string _nome_cc = null;

        public frmConsultaSubCentroCusto(string sCodCc)
        {
            InitializeComponent();
            this._fk_cod_cc = sCodCc;
        }
        public frmConsultaSubCentroCusto()
        {
            InitializeComponent();
        }
        public frmConsultaSubCentroCusto(string sCodCc, string sSubCodCc, string sNomeCc)
        {
            InitializeComponent();
            this._fk_cod_cc = sCodCc;
            this._sub_cod_cc = sSubCodCc;
            this._nome_cc = sNomeCc;
        }

        private void frmConsultaSubCentroCusto_Load(object sender, EventArgs e)
        {
            try
            {
                Utilitario.Instance.CarregaComboBoxCentroCusto(cboCentroCusto);

                // The cost center is preselected only when one was given to a constructor.
                if (this._fk_cod_cc != null)
                {
                    this.cboCentroCusto.SelectedValue = this._fk_cod_cc;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar centro de custo..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Changing these Text values raises TextChanged, which runs Pesquisar, as the combo
            // selection above can too, so the search may run several times before the explicit
            // call below.
            this.txtCodCc.Text = this._sub_cod_cc;
            this.txtNomeCc.Text = this._nome_cc;

            this.Pesquisar();
        }

        private void txtCodCc_TextChanged(object sender, EventArgs e)
        {
            this.Pesquisar();
        }

        private void txtNomeCc_TextChanged(object sender, EventArgs e)
        {
            this.Pesquisar();
        }

        private void cboCentroCusto_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Pesquisar();
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dtgSubCentroCusto_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 4 is the Selecionar button column, fifth in the designer order; RowIndex >= 0
            // skips clicks on the header row.
            if (e.ColumnIndex == 4 && e.RowIndex >= 0)
            {
                this._fk_cod_cc = dtgSubCentroCusto["fk_cod_cc", e.RowIndex].Value.ToString();
                this._centro_custo = dtgSubCentroCusto["centro_custo", e.RowIndex].Value.ToString();
                this._sub_cod_cc = dtgSubCentroCusto["sub_cod_cc", e.RowIndex].Value.ToString();
                this._nome_cc = dtgSubCentroCusto["nome_cc", e.RowIndex].Value.ToString();
                this.Close();
            }
        }

        private void Pesquisar()
        {
            try
            {
                SubCentroCusto __filtro = new SubCentroCusto();

                // Blank text boxes leave their filter fields unset so they do not restrict the
                // query.
                if (this.cboCentroCusto.SelectedValue != null)
                {
                    __filtro.fk_cod_cc = this.cboCentroCusto.SelectedValue.ToString();
                }
                if (!this.txtCodCc.Text.Trim().Equals(string.Empty))
                {
                    __filtro.sub_cod_cc = this.txtCodCc.Text.Trim();
                }
                if (!this.txtNomeCc.Text.Trim().Equals(string.Empty))
                {
                    __filtro.nome_cc = this.txtNomeCc.Text.Trim();
                }
                List<SubCentroCusto> __lista = SubCentroCustoFacade.Instance.ListSubCentroCusto(__filtro);

                dtgSubCentroCusto.AutoGenerateColumns = false;
                dtgSubCentroCusto.DataSource = __lista;

                // The grid is hidden when no rows match and shown again on the next search that
                // returns rows.
                if (__lista.Count > 0)
                {
                    dtgSubCentroCusto.Visible = true;
                }
                else
                {
                    dtgSubCentroCusto.Visible = false;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Erro ao pesquisar sub centro de custo..." + e.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
