/*
 * Collects filters for a service invoice report and opens a report window with them: cost center
 * and sub cost center, an optional customer, an optional issue-date range, and whether to show
 * notes. The customer lives in _CodClie, which the CPF/CNPJ lookup and the search dialog each set
 * or clear together with the two text boxes. The two date pickers keep their check boxes in step,
 * so the range is either given in full or left out. btnGerarRelatorio_Click opens
 * frmRelNotaFiscalServico or frmRelNotaFiscalServicoAna, depending on the radio button, as a child
 * of this form's MDI parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public partial class frmConsultaRelNotaFiscalServico : Form
    {
        /// <summary>
        /// Company code taken from the constructor and passed unchanged to either report form.
        /// </summary>
        private int _CodEmp;
        /// <summary>
        /// Null means no customer filter; both lookup paths clear it when they find nothing.
        /// </summary>
        private int? _CodClie;
        private Label CNPJ;
        private TextBox txtCPFCNPJ;
        private Label label3;
        private Button btnPesquisar;
        private TextBox txtNomeFantClie;
        private Button btnGerarRelatorio;
        private DateTimePicker dptDtEmissaoFim;
        private DateTimePicker dptDtEmissaoIni;
        private Label label2;
        private Label lblVctoConsulta;
        private Label lblSubCentroCusto;
        private Label lblCentroCusto;
        private ComboBox cboCentroCusto;
        private ComboBox cboSubCentroCusto;
        private CheckBox chkMostrarObs;
        private GroupBox grbTipoRelatorio;
        private RadioButton rdbAnalitico;
        private RadioButton rdbSintetico;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmConsultaRelNotaFiscalServico(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void frmConsultaRelNotaFiscalServico_Load(object sender, EventArgs e)
        {
            Utilitario.Instance.CarregaComboBoxCentroCusto(cboCentroCusto);
            // Loads the sub cost center list for whatever the cost center combo selected after
            // filling. Later changes reload it through cboCentroCusto_SelectedIndexChanged.
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cboSubCentroCusto, cboCentroCusto.SelectedValue);
        }

        private void txtCPFCNPJ_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Any lookup error is swallowed silently, leaving the previous customer and texts
                // as they were.
                try
                {
                    // Strips ".", "/" and "-" before searching, so a typed 123.456.789-00 is
                    // looked up as 12345678900.
                    List<Cliente> listaClie = ClienteFacade.Instance.ListCliente(new Cliente { cpf_cnpj_clie = txtCPFCNPJ.Text.Replace(".", "").Replace("/", "").Replace("-", "").Trim() });
                    // Only the first match is used, and the box is rewritten with the stored
                    // CPF/CNPJ. With no match, both boxes and the customer code are cleared.
                    if (listaClie.Count > 0)
                    {
                        _CodClie = listaClie[0].cod_clie;
                        txtCPFCNPJ.Text = listaClie[0].cpf_cnpj_clie;
                        txtNomeFantClie.Text = listaClie[0].nome_fant_clie;
                    }
                    else
                    {
                        _CodClie = null;
                        txtCPFCNPJ.Text = string.Empty;
                        txtNomeFantClie.Text = string.Empty;
                    }
                }
                catch
                { }
            }
        }

        private void txtNomeFantClie_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the name box opens the same search dialog. Null sender and args are
                // fine because btnPesquisar_Click reads neither.
                btnPesquisar_Click(null, null);
            }
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaCliente frm = new frmConsultaCliente();
                frm._ret_nome_fant_clie = txtNomeFantClie.Text.Trim();
                frm.ShowDialog();
                // A zero code from the dialog counts as no selection, so cancelling clears any
                // earlier customer rather than keeping it.
                if (frm._ret_cod_clie != 0)
                {
                    _CodClie = frm._ret_cod_clie;
                    txtCPFCNPJ.Text = frm._ret_cpf_cnpj_clie;
                    txtNomeFantClie.Text = frm._ret_nome_fant_clie;
                }
                else
                {
                    _CodClie = null;
                    txtCPFCNPJ.Text = string.Empty;
                    txtNomeFantClie.Text = string.Empty;
                }
            }
            catch (Exception x)
            {
                MessageBox.Show("Erro ao pesquisar cliente..." + x.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dptDtEmissaoIni_ValueChanged(object sender, EventArgs e)
        {
            // ValueChanged also fires when the picker's check box is toggled, so this copies the
            // checked state to the other picker. The inequality test stops the two handlers from
            // bouncing the change back and forth.
            if (dptDtEmissaoFim.Checked != dptDtEmissaoIni.Checked)
                dptDtEmissaoFim.Checked = dptDtEmissaoIni.Checked;
        }

        private void dptDtEmissaoFim_ValueChanged(object sender, EventArgs e)
        {
            if (dptDtEmissaoIni.Checked != dptDtEmissaoFim.Checked)
                dptDtEmissaoIni.Checked = dptDtEmissaoFim.Checked;
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime? dtIni = null, dtFim = null;
                string sCentroCusto = null, sSubCentroCusto = null;

                // Index 0 is never sent as a filter: choosing the first entry of either combo
                // leaves the value null.
                if (cboCentroCusto.SelectedIndex > 0)
                    sCentroCusto = cboCentroCusto.SelectedValue.ToString();
                if (cboSubCentroCusto.SelectedIndex > 0)
                    sSubCentroCusto = cboSubCentroCusto.SelectedValue.ToString();

                // Only the start picker's check is tested. Because the pickers are kept in step,
                // both dates are sent or neither is.
                if (dptDtEmissaoIni.Checked)
                {
                    dtIni = dptDtEmissaoIni.Value;
                    dtFim = dptDtEmissaoFim.Value;
                }
                // rdbSintetico starts checked, so frmRelNotaFiscalServico opens unless
                // rdbAnalitico is chosen.
                if (rdbSintetico.Checked)
                {
                    frmRelNotaFiscalServico f2 = new frmRelNotaFiscalServico(
                            _CodEmp,
                            _CodClie,
                            dtIni, dtFim,
                            sCentroCusto, sSubCentroCusto, chkMostrarObs.Checked);
                    f2.MdiParent = this.MdiParent;
                    f2.Show();
                }
                else
                {
                    frmRelNotaFiscalServicoAna f2 = new frmRelNotaFiscalServicoAna(
                            _CodEmp,
                            _CodClie,
                            dtIni, dtFim,
                            sCentroCusto, sSubCentroCusto, chkMostrarObs.Checked);
                    f2.MdiParent = this.MdiParent;
                    f2.Show();
                }
            }
            catch (Exception x)
            {
                MessageBox.Show("Erro ao gerar relatório..." + x.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reloads the sub cost center combo using the newly selected cost center value.
        /// </summary>
        private void cboCentroCusto_SelectedIndexChanged(object sender, EventArgs e)
        {
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cboSubCentroCusto, cboCentroCusto.SelectedValue);
        }
    }
}
