/*
 * Builds a CustoProduto from the chosen family and the looked-up product, then opens
 * frmRelCustoProduto with it, the company code and the family's display text. CarregarFamilia must
 * run on load before anything reads the combo, because GrupoSelecionado depends on index 0 being
 * the "..." entry. The family choice also narrows the product lookup. The product id stays in
 * _SeqProduto until the text box is cleared.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Filters of the product-cost report (family, product); opens frmRelCustoProduto.
    /// </summary>
    public partial class frmConsultaRelCustoProduto : Form
    {
        private int _CodEmp;
        /// <summary>
        /// Product sequence from the lookup. Null sends no product filter.
        /// </summary>
        private int? _SeqProduto = null;
        private string _CodProduto = null;

        public frmConsultaRelCustoProduto(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void frmConsultaRelCustoProduto_Load(object sender, EventArgs e)
        {
            try
            {
                CarregarFamilia();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar filtros..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            try
            {
                CustoProduto obj = new CustoProduto();
                obj.fk_cod_emp = _CodEmp;
                string sFamilia = string.Empty;
                // The family text is passed only when a real group is selected. With "..."
                // selected, sFamilia stays empty and fk_cod_grupo is left unset.
                if (GrupoSelecionado() != string.Empty)
                {
                    obj.fk_cod_grupo = GrupoSelecionado();
                    sFamilia = cboFamilia.Text;
                }
                obj.fk_seq_cod_produto = _SeqProduto;
                new frmRelCustoProduto(obj, _CodEmp, sFamilia) { MdiParent = this.MdiParent }.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPesqProd_Click(object sender, EventArgs e)
        {
            // The selected family restricts the lookup. With "..." selected, the lookup gets an
            // empty group.
            frmBuscarProduto frm = new frmBuscarProduto(GrupoSelecionado(), string.Empty, txtProduto.Text);
            frm.ShowDialog();
            // A cancelled lookup returns null values and keeps the previous product.
            if (frm.CodProd != null && frm.SeqProd != null)
            {
                _SeqProduto = frm.SeqProd;
                _CodProduto = frm.CodProd;
                txtProduto.Text = frm.NomeProd;
            }
        }

        /// <summary>Fills the family combo with a "..." entry first, which stands for every family.</summary>
        private void CarregarFamilia()
        {
            List<GrupoProduto> lst = new List<GrupoProduto>();
            GrupoProduto todos = new GrupoProduto();
            todos.nome_grupo = "...";
            lst.Add(todos);
            // The groups are appended after the placeholder, so real groups start at index 1.
            lst.AddRange(GrupoProdutoFacade.Instance.ListGrupoProduto(new GrupoProduto()));
            cboFamilia.DisplayMember = "nome_grupo";
            cboFamilia.ValueMember = "cod_grupo";
            cboFamilia.DataSource = lst;
        }

        private string GrupoSelecionado()
        {
            // Index 0 is the "..." placeholder, so it maps to an empty string, meaning no family
            // filter.
            return cboFamilia.SelectedIndex > 0 && cboFamilia.SelectedValue != null ? cboFamilia.SelectedValue.ToString() : string.Empty;
        }

        private void txtProduto_TextChanged(object sender, EventArgs e)
        {
            // Clearing the box drops the chosen product. Any other edit to the text keeps it.
            if (txtProduto.Text.Trim() == string.Empty) { _SeqProduto = null; _CodProduto = null; }
        }
    }
}
