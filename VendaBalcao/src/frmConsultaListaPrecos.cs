/*
 * Collects the filters of the price list report and opens the report as a child of this form's MDI
 * parent. On load the active-only box is checked and the family list is filled with an
 * all-families entry followed by the families from GrupoProdutoFacade. Generating passes the
 * trimmed text filters, the company code, the chosen family code and the active flag as "S" or
 * "N". Clearing restores the same defaults as loading.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Filters of the price list report (code, bar code, description, product family and only
    /// active products); opens frmRelListaPrecos.
    /// </summary>
    public partial class frmConsultaListaPrecos : Form
    {
        private int _CodEmp;

        public frmConsultaListaPrecos(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void frmConsultaListaPrecos_Load(object sender, EventArgs e)
        {
            // Set before the family load so the default holds even when that load fails.
            chkAtivos.Checked = true;
            try
            {
                // The first entry (empty code) means every family.
                List<GrupoProduto> lista = new List<GrupoProduto>();
                lista.Add(new GrupoProduto { cod_grupo = string.Empty, nome_grupo = "(Todas)" });
                lista.AddRange(GrupoProdutoFacade.Instance.ListGrupoProduto(new GrupoProduto()));
                // The display and value members are set before DataSource so the binding uses them
                // from the start.
                cboGrupoProduto.DisplayMember = "nome_grupo";
                cboGrupoProduto.ValueMember = "cod_grupo";
                cboGrupoProduto.DataSource = lista;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar famílias de produto..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when the family list never loaded; it then becomes an empty
            // code, the same as the all-families entry.
            string sGrupo = cboGrupoProduto.SelectedValue == null ? string.Empty : cboGrupoProduto.SelectedValue.ToString();
            frmRelListaPrecos tela = new frmRelListaPrecos(txtCodigo.Text.Trim(), txtCodBarras.Text.Trim(), txtDescricao.Text.Trim(), _CodEmp, sGrupo, chkAtivos.Checked ? "S" : "N");
            tela.MdiParent = this.MdiParent;
            tela.Show();
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            txtCodigo.Text = string.Empty;
            txtCodBarras.Text = string.Empty;
            txtDescricao.Text = string.Empty;
            // The list is empty if loading failed, and setting SelectedIndex to 0 on an empty
            // combo would throw.
            if (cboGrupoProduto.Items.Count > 0)
                cboGrupoProduto.SelectedIndex = 0;
            chkAtivos.Checked = true;
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
