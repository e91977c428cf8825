using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Subscription-payment check. The answer comes from the maker's access-restriction service
    /// (wsRestricaoAcesso) for the CNPJ of each stored company: access is allowed only when the
    /// service answers every company with restrito = 0. No answer, an error or a restricted
    /// company refuses access and the notice is shown.
    /// </summary>
    public partial class FrmAvisoInadimplencia : Form
    {
        public bool _bAcessarSistema = false;
        public bool _bExibirAvisoInadimplencia = false;

        public FrmAvisoInadimplencia()
        {
            InitializeComponent();
            VerificarAssinatura();
        }

        private void VerificarAssinatura()
        {
            _bAcessarSistema = false;
            _bExibirAvisoInadimplencia = true;
            try
            {
                List<Empresa> lstEmpresa = EmpresaFacade.Instance.ListEmpresa(new Empresa());
                if (lstEmpresa.Count == 0)
                    return;

                wsRestricaoAcesso.wsRestricao_Acesso WS = new wsRestricaoAcesso.wsRestricao_Acesso();
                foreach (Empresa oEmpresa in lstEmpresa)
                {
                    DataSet ds = WS.ListaRestricaoAcesso(FuncoesGerais.Instance.TiraEspeciais(oEmpresa.cnpj_emp));
                    if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0
                        || !ds.Tables[0].Columns.Contains("restrito"))
                        return;
                    string restrito = ds.Tables[0].Rows[0]["restrito"].ToString().Trim();
                    if (restrito != "0")
                        return;
                }
                _bAcessarSistema = true;
                _bExibirAvisoInadimplencia = false;
            }
            catch (Exception err)
            {
                lblMensagem.Text += Environment.NewLine + Environment.NewLine + err.Message;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
