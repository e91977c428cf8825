/*
 * Lets the user enter cheques and link them to payable and receivable titles. The constructor
 * fixes the company, user and decimal places. The Load handler fills the combos. The add button
 * validates a cheque and checks its number before adding it. lstChequeNovo backs the cheque grid,
 * and clicks on that grid select, edit or remove an entry. Each grid's DataBindingComplete handler
 * restyles the rows and recalculates the totals. Flags such as _ConsultarVinculos and
 * _PendentesVincCP record which mode or query is active, and the clear and save handlers reset
 * them.
 */
using DrasaZa.business;
using DrasaZa.controller;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace VendaBalcao
{
    public partial class frmCheques : Form
    {
        #region Controles
        /// <summary>
        /// Controls and grid columns used by the form; the handlers below read them by field or by
        /// column name, so each must exist before any handler runs.
        /// </summary>
        private System.Windows.Forms.Button btnSair;
        private System.Windows.Forms.Button btnLimpar;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.TabControl tabControleCheques;
        private System.Windows.Forms.TabPage tabDadosCheque;
        private System.Windows.Forms.Label lblEmpConsulta;
        private System.Windows.Forms.ComboBox cboTipoCheque;
        private System.Windows.Forms.TextBox txtContaDigito;
        private System.Windows.Forms.TextBox txtAgencia;
        private System.Windows.Forms.TextBox txtValor;
        private System.Windows.Forms.TextBox txtTitular;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtNumCheque;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnAdicionarCheque;
        private System.Windows.Forms.DataGridView dtGrdInclusaoCheques;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblTotalCheques;
        private System.Windows.Forms.TabPage tabContasPagar;
        private System.Windows.Forms.TabPage tabContasReceber;
        private System.Windows.Forms.TextBox txtFornecedorFiltro;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtNFPagarFiltro;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button btnPesqContasPagar;
        private System.Windows.Forms.DataGridView dtGrdPesqLancto;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox legendaOrcamentoGroupBox;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.PictureBox pcbStatusEncerrado;
        private System.Windows.Forms.Label lblStatusEncerrado;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblTotalTitulosPagar;
        private System.Windows.Forms.Label lblSaldoPagar;
        private System.Windows.Forms.Label lblTotalChequesPagto;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtNFRec;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtTituloReceber;
        private System.Windows.Forms.TextBox txtClienteRecFiltro;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.DataGridView dtGrdContasReceber;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.MaskedTextBox txtDataCheque;
        private System.Windows.Forms.MaskedTextBox txtDocumento;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox txtDocFornecedorFiltro;
        private System.Windows.Forms.Button btnPesqFornecedor;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.MaskedTextBox txtDtVctoFiltroAte;
        private System.Windows.Forms.Label lblVctoConsulta;
        private System.Windows.Forms.MaskedTextBox txtDtVctoFiltroDe;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cboEmpresa;
        private System.Windows.Forms.TextBox txtAgenciaDigito;
        private System.Windows.Forms.TextBox txtConta;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cboEmpContasPagar;
        private System.Windows.Forms.Button btnPesqTitulosVinc;
        private System.Windows.Forms.Button btnPesqFuncionario;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox txtCpfFuncFiltro;
        private System.Windows.Forms.TextBox txtFuncionarioFiltro;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Button btnPesqTipoDocto;
        private System.Windows.Forms.TextBox txtTipoDoctoFiltro;
        private System.Windows.Forms.MaskedTextBox txtTelefone;
        private System.Windows.Forms.MaskedTextBox txtDDD;
        private System.Windows.Forms.CheckBox chkUsarSaldo;
        private System.Windows.Forms.CheckBox chkMarcarTodos;
        private System.Windows.Forms.Label Tipo;
        private System.Windows.Forms.ComboBox cboTipo;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.TextBox txtDepositante1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDepositante;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.MaskedTextBox txtDataDeposito1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.MaskedTextBox txtDataDeposito;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtComplemento;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox cboDevolvido1;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cboDevolvido;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.ComboBox cboBanco;
        /// <summary>
        /// Columns for the deposit and return data (first and second deposit, return date, reason);
        /// none of them are read by name in the handlers shown here.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_cheque_grupo_dev;
        private System.Windows.Forms.DataGridViewTextBoxColumn depositante2;
        private System.Windows.Forms.DataGridViewTextBoxColumn depositante1;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_dev;
        private System.Windows.Forms.DataGridViewTextBoxColumn motivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn data_devolucao2;
        private System.Windows.Forms.DataGridViewTextBoxColumn data_deposito2;
        private System.Windows.Forms.DataGridViewTextBoxColumn data_devolucao;
        private System.Windows.Forms.DataGridViewTextBoxColumn data_deposito;
        private System.Windows.Forms.DataGridViewTextBoxColumn dsc_deposito;
        private System.Windows.Forms.DataGridViewTextBoxColumn valor_dev;
        private System.Windows.Forms.DataGridViewTextBoxColumn num_cheque_dev;
        private System.Windows.Forms.DataGridViewImageColumn excluir_devolucao;
        private System.Windows.Forms.DataGridViewImageColumn edtar_devolucao;
        private System.Windows.Forms.RadioButton rdbPrimeiroDep;
        private System.Windows.Forms.RadioButton rdbSegundoDep;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label lblTotalTitulosRec;
        private System.Windows.Forms.Label lblSaldoRec;
        private System.Windows.Forms.Label lblTotalChequesRec;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ComboBox cboTipoClienteRec;
        private System.Windows.Forms.MaskedTextBox txtDocClienteRecFiltro;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox cboEmpContasReceber;
        private System.Windows.Forms.Button btnPesqRecVinc;
        private System.Windows.Forms.Button btnPesqRec;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.MaskedTextBox txtDtVctoRecAte;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.MaskedTextBox txtDtVctoRecDe;
        private System.Windows.Forms.Button btnPesqContas;
        private System.Windows.Forms.Button btnPesqCliente;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBox3;
        /// <summary>
        /// Columns of dtGrdInclusaoCheques. The handlers read "selecionar", "editarCheque" and
        /// "removerCheque" by name, but the click handler picks its action by index (0, 11, 12).
        /// Reordering these columns changes which action a click triggers, while the name lookups
        /// keep working.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn selecionar;
        private System.Windows.Forms.DataGridViewTextBoxColumn valor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_banco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dig_agencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dig_conta;
        private System.Windows.Forms.DataGridViewTextBoxColumn depositante;
        private System.Windows.Forms.DataGridViewTextBoxColumn dsc_empresa;
        private System.Windows.Forms.DataGridViewImageColumn editarCheque;
        private System.Windows.Forms.DataGridViewImageColumn removerCheque;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_cheque;
        private System.Windows.Forms.DataGridViewTextBoxColumn cod_emp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataDeposito;
        private System.Windows.Forms.DataGridViewTextBoxColumn depositante0;
        private System.Windows.Forms.DataGridViewTextBoxColumn devolvido;
        private System.Windows.Forms.DataGridViewTextBoxColumn data_deposito1;
        private System.Windows.Forms.DataGridViewTextBoxColumn depositante01;
        private System.Windows.Forms.DataGridViewTextBoxColumn devolvido1;
        private System.Windows.Forms.DataGridViewTextBoxColumn complemento;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_seq_banco;
        private System.Windows.Forms.DataGridViewTextBoxColumn flagEstornadoDev;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.CheckBox chkUsarSaldoRec;
        private System.Windows.Forms.CheckBox chkPendentesPagar;
        private System.Windows.Forms.Label lblDescTotalTitCP;
        private System.Windows.Forms.Label lblTotalTituloCQ;
        private System.Windows.Forms.Button btnVincular;
        /// <summary>
        /// Columns of dtGrdPesqLancto. Its binding handler reads status_lancto, dt_vencto and
        /// lcto_fk_cheque_grupo by name as text and writes an icon into baixar_pagto. Renaming any
        /// of them makes that row's lookup throw, and the per-row catch then leaves the row
        /// unstyled.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn sel_contas_pagar;
        private System.Windows.Forms.DataGridViewImageColumn baixar_pagto;
        private System.Windows.Forms.DataGridViewTextBoxColumn valor_pago;
        private System.Windows.Forms.DataGridViewTextBoxColumn nf_pagar;
        private System.Windows.Forms.DataGridViewTextBoxColumn nro_parc;
        private System.Windows.Forms.DataGridViewTextBoxColumn valor_pagar;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_forn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_vencto;
        private System.Windows.Forms.DataGridViewTextBoxColumn nro_titulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_cod_forn;
        private System.Windows.Forms.DataGridViewTextBoxColumn status_lancto;
        private System.Windows.Forms.DataGridViewTextBoxColumn cod_dupl_lancto;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_cod_emp;
        private System.Windows.Forms.DataGridViewTextBoxColumn boleto_recebido;
        private System.Windows.Forms.DataGridViewTextBoxColumn lcto_id_cta_pagar;
        private System.Windows.Forms.DataGridViewTextBoxColumn lcto_qtde_de;
        private System.Windows.Forms.DataGridViewTextBoxColumn lcto_qtde_ate;
        private System.Windows.Forms.DataGridViewTextBoxColumn flagEstornado;
        private System.Windows.Forms.DataGridViewTextBoxColumn lcto_fk_cheque_grupo;
        private System.Windows.Forms.Label lblDescSaldo;
        private System.Windows.Forms.Label lblSaldoCQ;
        /// <summary>
        /// Columns of dtGrdContasReceber, the receivables grid; they mirror the payables columns
        /// (settle icon, amounts, due date, cheque group).
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn sel_contas_receber;
        private System.Windows.Forms.DataGridViewImageColumn baixar_rec;
        private System.Windows.Forms.DataGridViewTextBoxColumn valor_baixa;
        private System.Windows.Forms.DataGridViewTextBoxColumn parcela_lancto;
        private System.Windows.Forms.DataGridViewTextBoxColumn valor_receber;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_clie_doc;
        private System.Windows.Forms.DataGridViewTextBoxColumn data_vencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn numr_dupl;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_cod_clie;
        private System.Windows.Forms.DataGridViewTextBoxColumn qtde_parcelas;
        private System.Windows.Forms.DataGridViewTextBoxColumn cod_dupl;
        private System.Windows.Forms.DataGridViewTextBoxColumn status;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_id_tipo_pagto;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_cta_receber;
        private System.Windows.Forms.DataGridViewTextBoxColumn fk_cheque_grupo;
        /// <summary>
        /// Container for non-control components; it stays null unless such components are created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Definição de variaveis de uso
        /// <summary>
        /// The nullable ids all start at 0; elsewhere in this form 0 is read as "none chosen".
        /// </summary>
        int? _CodEmp      = 0;
        /// <summary>
        /// Employee id, kept at 0 until an employee is chosen.
        /// </summary>
        int? _CodFunc     = 0;
        int? _TipoDocto   = 0;
        int? _idCheque    = 0;
        /// <summary>
        /// Replaced only when the supplier search returns a nonzero code, so a cancelled search
        /// keeps the previous supplier.
        /// </summary>
        int? _CodFornecedor = 0;
        int? _idChequeGrupo = 0;
        int? _fk_cod_clie = 0;

        /// <summary>
        /// Receivable/expense mode; the clear button sets it back to empty, which means no mode is
        /// chosen.
        /// </summary>
        string _ReceitaDespesa   = string.Empty;

        /// <summary>
        /// Set once from the constructor argument and not changed in the code shown.
        /// </summary>
        int?   _CasasDecimais;
        string _CodUsuario;
        /// <summary>
        /// Running totals kept as double, while the settlement amounts in the other part of the
        /// class use decimal.
        /// </summary>
        double _ValorCheques = 0;
        double _ValorChequesPagar = 0;
        double _Saldo = 0;
        double _TotalSaldo = 0;
        double _ValorChequeEdit = 0;
        /// <summary>
        /// Link-operation flags, all false at start.
        /// </summary>
        bool _RealizandoVinculo = false;
        /// <summary>
        /// While true, cheque rows cannot be unselected: the grid click handler forces their check
        /// box back to checked.
        /// </summary>
        bool _ConsultarVinculos = false;
        /// <summary>
        /// True when the payables grid was filled by the pending-links query (chkPendentesPagar
        /// checked); a successful save sets it back to false.
        /// </summary>
        bool _PendentesVincCP = false;

        /// <summary>
        /// Cheque lists shared by the handlers; none is ever null because each is created here.
        /// </summary>
        List<Cheque>              lstCheque     = new List<Cheque>();
        /// <summary>
        /// Data source of dtGrdInclusaoCheques. The remove handler deletes by grid row index, so
        /// this list must keep the same order as the rows. The payables styling also reads its
        /// fk_cheque_grupo values.
        /// </summary>
        List<Cheque>              lstChequeNovo = new List<Cheque>();
        /// <summary>
        /// Cheque groups with a balance, kept apart from the cheque lists.
        /// </summary>
        List<ChequeGrupo>         lstCGSaldo    = new List<ChequeGrupo>();
        List<ContasPagar>         lstContasPagar = new List<ContasPagar>();
        List<ContasReceber>       lstContasReceber = new List<ContasReceber>();
        #endregion

        #region Construtores
        /// <summary>
        /// Company code, user and number of decimal places come from the caller and are fixed for
        /// the life of the form.
        /// </summary>
        public frmCheques(int iCodEmp, string sCodUsuario, int iCasasDecimais)
        {
            // Creates the controls; it must run before anything touches them, including the Load
            // handler.
            InitializeComponent();

            // Overrides the initial 0, so every later use of _CodEmp sees the caller's company.
            _CodEmp            = iCodEmp;
            _CodUsuario        = sCodUsuario;
            // The int argument is widened to int?, so after construction this field always has a
            // value.
            _CasasDecimais     = iCasasDecimais;
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Runs once, when the form is first shown, after the constructor has set the company and
        /// user.
        /// </summary>
        void frmCheques_Load(object sender, EventArgs e)
        {
            // The cheque type list is loaded before the companies.
            CarregarCboTipoCheque();
            CarregarEmpresa();
        }
        void btnSair_Click(object sender, EventArgs e)
        {
            // Closes the form without saving; pending cheques in lstChequeNovo are not kept by
            // this handler.
            Close();
        }
        void btnAdicionarCheque_Click(object sender, EventArgs e)
        {         
            // A cheque is added only if the fields are valid and its number is not already used.
            if (ValidarCampos())
            {
                // The duplicate-number check only sees input that has already passed field
                // validation.
                if (!NumChequeUtilizado())
                {
                    // Only reached when both checks pass; a failed check leaves the grid and
                    // lstChequeNovo unchanged.
                    AdicionarCheques();
                }
            }
        }
        void btnLimpar_Click(object sender, EventArgs e)
        {
            // All tabs and the receivable/expense mode are reset, and the view returns to the
            // cheque data tab.
            LimparContasPagar();
            LimparContasReceber();
            LimparDadosCheque();
            LimparInclusaoCheques();
            // Cleared after the tabs so the next action starts with no receivable/expense mode
            // chosen.
            _ReceitaDespesa = string.Empty;

            tabControleCheques.SelectedTab = tabDadosCheque;
        }
        void btnSalvar_Click(object sender, EventArgs e)
        {
            // The total and balance labels are hidden and zeroed only after a successful save; if
            // saving fails the screen keeps its state so the user can retry.
            if (SalvarVincContasPagar())
            {
                MessageBox.Show("Cheque(s) vinculado(s) com sucesso em Contas a Pagar!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                LimparContasPagar();
                LimparDadosCheque();
                // The reset text uses a comma as the decimal separator, matching the number format
                // the totals are shown in.
                lblTotalTituloCQ.Text = "0,00";
                lblTotalTituloCQ.Visible = false;
                lblDescTotalTitCP.Visible = false;
                lblSaldoCQ.Text = "0,00";
                lblSaldoCQ.Visible = false;
                lblDescSaldo.Visible = false;
                // Cleared only on success, so a failed save keeps the grid treated as the
                // pending-links result.
                _PendentesVincCP = false;
            }
        }

        void dtGrdInclusaoCheques_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row arrive with RowIndex -1 and have no cheque behind them.
            if (e.RowIndex == -1) return;

            #region Selecionar Cheque
            // Column 0 is the selection check box. EndEdit commits the click so that
            // TotalizarCheques reads the new checked value and not the one before the click.
            if (e.ColumnIndex == 0)
            {
                dtGrdInclusaoCheques.EndEdit();

                // When viewing existing links a cheque cannot be unselected: the box is forced
                // back to checked before totals are recalculated.
                if (_ConsultarVinculos)
                    dtGrdInclusaoCheques.Rows[e.RowIndex].Cells["selecionar"].Value = true;

                TotalizarCheques();
            }
            #endregion
            #region Editar Cheque
            else if (e.ColumnIndex == 11)
            {
                // EditarCheques takes no row argument, so any row information it uses comes from
                // the grid's current state or form fields.
                EditarCheques();
            }
            #endregion
            #region Excluir Cheque
            else if (e.ColumnIndex == 12)
            {
                // The removed item is taken from the current cell's row, which is the clicked row
                // because the click sets the current cell; lstChequeNovo is assumed to be in the
                // same order as the grid rows.
                lstChequeNovo.RemoveAt(dtGrdInclusaoCheques.CurrentCellAddress.Y);

                if (lstChequeNovo.Count < 0)
                    return;

                // Any pending cell edit is committed before the data source is swapped; otherwise
                // it would be applied to a row that no longer exists.
                dtGrdInclusaoCheques.EndEdit();
                // Prevents the grid from adding one generated column per Cheque property on
                // rebind, which would also shift the column indexes 0, 11 and 12 that the click
                // handler depends on.
                dtGrdInclusaoCheques.AutoGenerateColumns = false;
                // Binding an empty list first forces the grid to drop its rows; assigning the same
                // list instance again would not refresh the rows.
                dtGrdInclusaoCheques.DataSource = new List<Cheque>();
                dtGrdInclusaoCheques.DataSource = lstChequeNovo;
                // Repaints the grid with the rebound rows.
                dtGrdInclusaoCheques.Refresh();
            }
            #endregion
        }
        void dtGrdInclusaoCheques_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Each row is reached again through Rows[item.Index], which is the same row as item.
            foreach (DataGridViewRow item in dtGrdInclusaoCheques.Rows)
            {
                // Tooltips are set again after each binding because rebinding creates new rows
                // without them.
                dtGrdInclusaoCheques.Rows[item.Index].Cells["selecionar"].ToolTipText    = "Selecionar Cheque";
                dtGrdInclusaoCheques.Rows[item.Index].Cells["editarCheque"].ToolTipText = "Editar Cheque";
                dtGrdInclusaoCheques.Rows[item.Index].Cells["removerCheque"].ToolTipText     = "Limpar";
            }

            // Totals are recalculated on every binding, including the rebind after a cheque is
            // removed.
            TotalizarCheques();
        }

        void txtDocumento_Leave(object sender, EventArgs e)
        {
            // Mask literals and the prompt character are stripped to see if anything was actually
            // typed; an empty value clears the mask so the field stays blank rather than showing
            // an empty mask.
            var valor = txtDocumento.Text.ToString().Trim().Replace("-","").Replace("/","").Replace(",","").Replace(".","").Replace("_","");

            // valor was already trimmed, so this check is true only when nothing but mask
            // characters or spaces were in the field.
            if (string.IsNullOrEmpty(valor.Trim())) 
            {
                // Clearing the mask before the text lets the empty text stand. For example,
                // "___.___.___-__" strips to "" and the field is cleared, while "123.456.789-00"
                // strips to "12345678900" and stays as typed.
                txtDocumento.Mask = string.Empty;
                txtDocumento.Text = string.Empty;
            }

            // The document format is applied again even after clearing, so the mask can be chosen
            // from what the field now holds.
            FormatoDocumento();
        }

        void btnPesqFornecedor_Click(object sender, EventArgs e)
        {
            // The filters are cleared before opening the search, so the search dialog always
            // starts unfiltered.
            txtFornecedorFiltro.Text    = string.Empty;
            txtDocFornecedorFiltro.Text = string.Empty;
            
            // Both filters were just emptied, so the dialog always receives two empty strings.
            frmBuscaFornecedor pesqFornecedor = new frmBuscaFornecedor(txtFornecedorFiltro.Text.Trim(), txtDocFornecedorFiltro.Text.Trim());
            // ShowDialog blocks until the search closes, so the properties read below hold the
            // user's final choice.
            pesqFornecedor.ShowDialog();

            // A supplier code of 0 means the dialog was closed without a choice; the previous
            // _CodFornecedor is then kept.
            if (pesqFornecedor._CodForn != 0)
            {
                txtDocFornecedorFiltro.Text = pesqFornecedor._CNPJ;
                txtFornecedorFiltro.Text    = pesqFornecedor._NomeFantasia;
                _CodFornecedor              = pesqFornecedor._CodForn;

                // After a supplier is chosen, focus moves to the employee CPF filter.
                txtCpfFuncFiltro.Focus();
            }
        }

        void btnPesquisarContasPagar_Click(object sender, EventArgs e)
        {
            // _PendentesVincCP records which query filled the payables grid, and the save handler
            // resets it after a successful link.
            if (chkPendentesPagar.Checked)
            {
                _PendentesVincCP = true;
                // The pending-links query is loaded with argument true; the other branch loads the
                // titles open for settlement.
                CarregarTitulosVinculadosCP(true);
            }
            else
            {
                _PendentesVincCP = false;
                CarregarContasPagarBaixa();
            }
        }
        /// <summary>
        /// Colours each payables row by its status. Each row is wrapped in its own try, so a null
        /// cell (Value.ToString throws) or an unparsable group id only leaves that row unstyled and
        /// the loop goes on.
        /// </summary>
        private void dtGrdPesqLancto_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in dtGrdPesqLancto.Rows)
            {
                try
                {
                    // Rows are coloured by status_lancto compared with the integer value of
                    // ContasPagar.Status as text, so the cell must hold the enum's number, not its
                    // name. Settled rows get the disabled settle icon and a grey background.
                    if (dtGrdPesqLancto.Rows[row.Index].Cells["status_lancto"].Value.ToString() == ((int)ContasPagar.Status.Baixado).ToString())
                    {
                        // Settled bills keep no active settle icon, so they cannot be settled
                        // again from the grid.
                        dtGrdPesqLancto.Rows[row.Index].Cells["baixar_pagto"].Value = ResourceImages.Ico_Baixar_Dupl_Des;
                        dtGrdPesqLancto.Rows[row.Index].DefaultCellStyle.BackColor = Color.Gray;
                    }
                    else if (dtGrdPesqLancto.Rows[row.Index].Cells["status_lancto"].Value.ToString() == ((int)ContasPagar.Status.Aberto).ToString())
                    {
                        try
                        {
                            // Today is rebuilt from a yyyy-MM-dd string so it carries no time
                            // part; a pending bill due today is not overdue, only one due on an
                            // earlier day turns salmon. An unparsable due date is swallowed by the
                            // inner catch and leaves the row uncoloured.
                            if (DateTime.Parse(dtGrdPesqLancto.Rows[row.Index].Cells["dt_vencto"].Value.ToString()) < DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd")))
                            {
                                // For example, with today as the 10th, a bill due on the 9th turns
                                // salmon, while one due on the 10th stays uncoloured.
                                dtGrdPesqLancto.Rows[row.Index].DefaultCellStyle.BackColor = Color.Salmon;
                            }
                        }
                        catch { }
                    }
                    else
                    {
                        // A linked or reversed bill whose cheque group is nonzero, and matches
                        // none of the cheques now in lstChequeNovo, belongs to another cheque
                        // group: it is disabled and shown salmon. This applies only while
                        // lstChequeNovo is not empty.
                        if ((dtGrdPesqLancto.Rows[row.Index].Cells["status_lancto"].Value.ToString() == ((int)ContasPagar.Status.Vinculado).ToString() ||
                             dtGrdPesqLancto.Rows[row.Index].Cells["status_lancto"].Value.ToString() == ((int)ContasPagar.Status.Cancelado_por_estorno).ToString())
                            && lstChequeNovo.Count > 0 && lstChequeNovo.Where(c => c.fk_cheque_grupo == int.Parse(dtGrdPesqLancto.Rows[row.Index].Cells["lcto_fk_cheque_grupo"].Value.ToString())).Count() == 0
                            && int.Parse(dtGrdPesqLancto.Rows[row.Index].Cells["lcto_fk_cheque_grupo"].Value.ToString()) != 0)
                        {
                            // Example: the cheques in lstChequeNovo are in group 7. A linked row
                            // with lcto_fk_cheque_grupo 9 matches none of them and is nonzero, so
                            // it is disabled and shown salmon. A row in group 7 falls through to
                            // the next branch.
                            dtGrdPesqLancto.Rows[row.Index].Cells["baixar_pagto"].Value = ResourceImages.Ico_Baixar_Dupl_Des;
                            dtGrdPesqLancto.Rows[row.Index].DefaultCellStyle.BackColor = Color.Salmon;
                        }
                        else if (dtGrdPesqLancto.Rows[row.Index].Cells["status_lancto"].Value.ToString() == ((int)ContasPagar.Status.Vinculado).ToString() || 
                                 lstChequeNovo.Where(cn => cn.fk_cheque_grupo > 0).Count() > 0)
                        {
                            // Reached for any linked row not caught above, and also for any
                            // reversed row whenever some cheque in lstChequeNovo has a group above
                            // 0. Example: cheques in group 7 and a reversed row in group 7 give
                            // YellowGreen, not Gold.
                            dtGrdPesqLancto.Rows[row.Index].Cells["baixar_pagto"].Value = ResourceImages.Ico_Baixar_Dupl_Des;
                            dtGrdPesqLancto.Rows[row.Index].DefaultCellStyle.BackColor = Color.YellowGreen;
                        }
                        else if (dtGrdPesqLancto.Rows[row.Index].Cells["status_lancto"].Value.ToString() == ((int)ContasPagar.Status.Cancelado_por_estorno).ToString())
                        {
                            // Gold is shown only for reversed rows when no cheque in lstChequeNovo
                            // has a group above 0. Such rows keep their settle icon.
                            dtGrdPesqLancto.Rows[row.Index].DefaultCellStyle.BackColor = Color.Gold;
                        }
                    }
                }
                catch { }
            }
            // Totals are recalculated after each rebind so the payables labels match the rows just
            // loaded.
            TotalizarChequesAPagar();
        }
        #endregion
    }
}
