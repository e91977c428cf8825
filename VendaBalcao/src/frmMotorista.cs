/*
 * Maintains one company's drivers in a single form. Every list, save and delete carries the
 * company code given to the constructor in fk_cod_emp. A double-click loads a row and keeps its
 * key in _cod_motorista, and Novo clears that key. The key decides whether Salvar creates or
 * updates and whether Excluir may run. Each successful save or delete clears the name field and
 * reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Driver registration of the company through MotoristaFacade.
    /// </summary>
    public partial class frmMotorista : Form
    {
        /// <summary>
        /// The company code is fixed at construction; Pesquisar, Salvar and Excluir copy it into
        /// fk_cod_emp.
        /// </summary>
        private int _CodEmp;
        // Key of the record being changed; null means the next save creates a new one.
        private int? _cod_motorista = null;

        public frmMotorista(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void frmMotorista_Load(object sender, EventArgs e)
        {
            try
            {
                Limpar();
                Pesquisar();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao abrir a tela..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            try
            {
                Pesquisar();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            Limpar();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            Salvar();
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            Excluir();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// RowIndex -1 comes from the header row and is ignored. Other rows are cast back to the
        /// Motorista objects bound by Pesquisar, and a cast failure is reported in a message.
        /// </summary>
        private void dtgLista_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            try
            {
                Editar((Motorista)dtgLista.Rows[e.RowIndex].DataBoundItem);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar o registro..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lists the records through the facade; a blank filter lists them all.
        /// </summary>
        private void Pesquisar()
        {
            Motorista filtro = new Motorista();
            // The filter always carries the company. The text box is read as a driver code, so
            // "12" narrows the list to code 12, while blank or non-numeric text leaves the code
            // unset and the facade gets only the company.
            filtro.fk_cod_emp = _CodEmp;
            int iFiltro;
            if (int.TryParse(txtFiltro.Text.Trim(), out iFiltro))
                filtro.cod_motorista = iFiltro;
            // With generation off, the grid shows only the designer columns bound to cod_motorista
            // and nome_motorista.
            dtgLista.AutoGenerateColumns = false;
            dtgLista.DataSource = MotoristaFacade.Instance.ListMotorista(filtro);
        }

        private void Editar(Motorista obj)
        {
            if (obj == null)
                return;
            // Keeping the key makes the next Salvar an update and enables Excluir.
            _cod_motorista = obj.cod_motorista;
            txtNomeMotorista.Text = Convert.ToString(obj.nome_motorista);
        }

        private void Limpar()
        {
            // Clearing the key puts the form back in create mode.
            _cod_motorista = null;
            txtNomeMotorista.Text = string.Empty;
            txtNomeMotorista.Focus();
        }

        /// <summary>
        /// Checks the required fields, then creates or updates the record through the facade.
        /// </summary>
        private void Salvar()
        {
            // The name is checked after trimming, so spaces alone are rejected before any facade
            // call.
            if (txtNomeMotorista.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe nome do motorista!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNomeMotorista.Focus();
                return;
            }
            try
            {
                Motorista obj = new Motorista();
                obj.cod_motorista = _cod_motorista;
                obj.nome_motorista = txtNomeMotorista.Text.Trim();
                obj.fk_cod_emp = _CodEmp;
                // The facade is told explicitly which operation this is: "S" when no row was
                // picked and the key is null, "N" when updating the picked key.
                obj.flag_inclusao = _cod_motorista == null ? "S" : "N";
                string sRetorno = MotoristaFacade.Instance.SalvarMotorista(obj);
                int iRetorno;
                // A numeric reply, or one equal to the key that was sent, counts as success, and
                // any other text is thrown as the error. For example, when updating key 3 a reply
                // of "3" passes, while a worded reply fails both tests and is shown after "Ocorreu
                // a seguinte divergência: ". A null reply raises its own message.
                if (sRetorno == null || !(int.TryParse(sRetorno, out iRetorno) || sRetorno == Convert.ToString(obj.cod_motorista)))
                    throw new Exception(sRetorno ?? "nenhum retorno do cadastro");
                MessageBox.Show("Registro salvo com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Limpar();
                Pesquisar();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu a seguinte divergência: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Excluir()
        {
            // Deleting needs a key picked by double-click; otherwise the user is warned and
            // nothing is sent.
            if (_cod_motorista == null)
            {
                MessageBox.Show("Selecione na lista o registro a excluir (duplo clique).", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Confirma a exclusão?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                Motorista obj = new Motorista();
                obj.cod_motorista = _cod_motorista;
                // The delete request carries both the driver key and the company code.
                obj.fk_cod_emp = _CodEmp;
                string sRetorno = MotoristaFacade.Instance.ExcluirMotorista(obj);
                int iRetorno;
                // Nothing back (or a number) means deleted; any other text is the reason it was not.
                if (sRetorno != null && sRetorno.Trim() != string.Empty && !int.TryParse(sRetorno, out iRetorno))
                    throw new Exception(sRetorno);
                MessageBox.Show("Registro excluído com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Limpar();
                Pesquisar();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao excluir..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
