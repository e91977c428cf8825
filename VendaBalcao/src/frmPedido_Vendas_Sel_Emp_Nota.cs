using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Picks the company that will issue the invoice of a sales order when the order's company
    /// invoices through another one. The chosen company's code comes back in _EmpresaSelecionada
    /// (null when closed without a choice).
    /// </summary>
    public partial class frmPedido_Vendas_Sel_Emp_Nota : Form
    {
        public int? _EmpresaSelecionada = null;

        public frmPedido_Vendas_Sel_Emp_Nota()
        {
            InitializeComponent();
        }

        private void frmPedido_Vendas_Sel_Emp_Nota_Load(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void txtFiltro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Pesquisar();
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            Selecionar();
        }

        private void dtgLista_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                Selecionar();
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Lists the companies and keeps those whose name holds the typed text.
        /// </summary>
        private void Pesquisar()
        {
            try
            {
                string sNome = txtNomeEmpresa.Text.Trim().ToUpper();
                List<Empresa> lista = EmpresaFacade.Instance.ListEmpresa(new Empresa())
                    .Where(emp => sNome == string.Empty || (emp.nome_emp ?? string.Empty).ToUpper().Contains(sNome))
                    .ToList();
                dtgLista.DataSource = lista;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar empresas..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Selecionar()
        {
            if (dtgLista.CurrentRow == null)
                return;
            Empresa emp = (Empresa)dtgLista.CurrentRow.DataBoundItem;
            _EmpresaSelecionada = emp.cod_emp;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
