/*
 * Edits the company's single tax-integration record as a grid of account pairs, reading and
 * writing its properties by name through reflection. Each Descricoes key is a property-name
 * template whose {0} becomes "credito" or "debito", so one row holds both accounts of one tax.
 * Load puts the company's first record, or a blank one, into _integracao and adds one row per
 * template. Salvar copies every row back into that same object, stamps the audit fields and sends
 * it to the facade.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Tax integration settings of the company: the credit and debit accounts used when posting
    /// each withheld tax (services provided and taken) and the fines/interest of payables and
    /// receivables. One grid row per pair of *_cc_credito_* / *_cc_debito_* fields.
    /// </summary>
    public partial class frmIntegracaoImposto : Form
    {
        private int _CodEmp;
        private string _Login;
        private IntegracaoImposto _integracao = null;

        /// <summary>
        /// Example: the template "pis_ret_cc_{0}_serv_pre" yields the properties
        /// pis_ret_cc_credito_serv_pre and pis_ret_cc_debito_serv_pre. Every expanded name must be
        /// a string property of IntegracaoImposto, because Ler and Gravar look it up by name.
        /// </summary>
        private static readonly Dictionary<string, string> Descricoes = new Dictionary<string, string>()
        {
            { "pis_ret_cc_{0}_serv_pre", "PIS retido - serviços prestados" },
            { "cofins_ret_cc_{0}_serv_pre", "COFINS retido - serviços prestados" },
            { "irpj_ret_cc_{0}_serv_pre", "IRPJ retido - serviços prestados" },
            { "csll_ret_cc_{0}_serv_pre", "CSLL retido - serviços prestados" },
            { "inss_ret_cc_{0}_serv_pre", "INSS retido - serviços prestados" },
            { "iss_ret_cc_{0}_serv_pre", "ISS retido - serviços prestados" },
            { "pis_ret_cc_{0}_serv_tom", "PIS retido - serviços tomados" },
            { "cofins_ret_cc_{0}_serv_tom", "COFINS retido - serviços tomados" },
            { "irrf_ret_cc_{0}_serv_tom", "IRRF retido - serviços tomados" },
            { "csll_ret_cc_{0}_serv_tom", "CSLL retido - serviços tomados" },
            { "inss_ret_cc_{0}_serv_tom", "INSS retido - serviços tomados" },
            { "iss_ret_cc_{0}_serv_tom", "ISS retido - serviços tomados" },
            { "multa_juros_cc_{0}_ctas_pagar", "Multa/juros - contas a pagar" },
            { "multa_juros_cc_{0}_ctas_receber", "Multa/juros - contas a receber" },
        };

        public frmIntegracaoImposto(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
            // The hidden campo column carries the template so that the save can rebuild both
            // property names from each row.
            dtgContas.Columns.Add("campo", "campo");
            dtgContas.Columns["campo"].Visible = false;
            dtgContas.Columns.Add("descricao", "Imposto");
            dtgContas.Columns["descricao"].ReadOnly = true;
            dtgContas.Columns["descricao"].Width = 260;
            dtgContas.Columns.Add("credito", "Conta Crédito");
            dtgContas.Columns.Add("debito", "Conta Débito");
        }

        private static string Ler(IntegracaoImposto obj, string sCampo)
        {
            // GetProperty returns null for an unknown name, so a template that matches no property
            // throws here and the load ends in the error message.
            return (string)typeof(IntegracaoImposto).GetProperty(sCampo).GetValue(obj, null);
        }

        private static void Gravar(IntegracaoImposto obj, string sCampo, object valor)
        {
            // Convert.ToString of a null cell gives an empty string, so empty and blank cells are
            // stored as null rather than as text.
            string s = Convert.ToString(valor).Trim();
            typeof(IntegracaoImposto).GetProperty(sCampo).SetValue(obj, s == string.Empty ? null : s, null);
        }

        private void frmIntegracaoImposto_Load(object sender, EventArgs e)
        {
            try
            {
                IntegracaoImposto filtro = new IntegracaoImposto();
                filtro.fk_cod_emp = _CodEmp;
                List<IntegracaoImposto> lista = IntegracaoImpostoFacade.Instance.ListIntegracaoImposto(filtro);
                // Only the first record returned for the company is edited. A new object has no
                // id, and the save uses that to fill the creation fields.
                _integracao = lista.Count > 0 ? lista[0] : new IntegracaoImposto();
                dtgContas.Rows.Clear();
                foreach (KeyValuePair<string, string> par in Descricoes)
                    dtgContas.Rows.Add(par.Key, par.Value,
                        Ler(_integracao, string.Format(par.Key, "credito")), Ler(_integracao, string.Format(par.Key, "debito")));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar integração de impostos..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits a cell still being edited; otherwise its typed text would not yet be in
                // the cell Value read below.
                dtgContas.EndEdit();
                _integracao.fk_cod_emp = _CodEmp;
                foreach (DataGridViewRow row in dtgContas.Rows)
                {
                    string sCampo = row.Cells["campo"].Value.ToString();
                    Gravar(_integracao, string.Format(sCampo, "credito"), row.Cells["credito"].Value);
                    Gravar(_integracao, string.Format(sCampo, "debito"), row.Cells["debito"].Value);
                }
                if (_integracao.id_integ_imposto == null)
                {
                    _integracao.criado_por = _Login;
                    _integracao.dt_criacao = DateTime.Now;
                }
                _integracao.alterado_por = _Login;
                _integracao.dt_alteracao = DateTime.Now;
                string retorno = IntegracaoImpostoFacade.Instance.SalvarIntegracaoImposto(_integracao);
                int iId;
                // Storing the returned key makes a second save from the same form an update, so
                // criado_por and dt_criacao are not set again.
                if (retorno != null && int.TryParse(retorno, out iId))
                    _integracao.id_integ_imposto = iId;
                MessageBox.Show("Integração de impostos salva com sucesso", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao salvar integração de impostos..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
