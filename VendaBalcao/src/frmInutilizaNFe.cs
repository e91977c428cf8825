/*
 * Voids a range of NF-e numbers for the company in _CodEmpNota in three steps that run in a fixed
 * order. First DispInutilNFe checks the range. Then GravarPedidoInutilizacao writes the inutNFe
 * XML into UniNFeLibrary.ConfiguracaoApp.vPastaXMLEnvio. Last, InutilizarNotaFiscal marks every
 * number. All input is validated and confirmed before any step runs. The file is written before
 * any number is marked, so an exception inside the loop leaves the file in place and the earlier
 * numbers already marked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Voids (inutiliza) a range of unused NF-e numbers: checks that the numbers are free, writes
    /// the voiding request (inutNFe) into the invoice service program's pickup folder, and marks
    /// each number as voided in the database.
    /// </summary>
    public partial class frmInutilizaNFe : Form
    {
        private int _CodEmp;
        private string _cnpj_emp;
        private string _Login;
        private int _CodEmpNota;

        public frmInutilizaNFe(int iCodEmp, string sCnpjEmp, string sLogin, int iCodEmpNota)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _cnpj_emp = sCnpjEmp;
            _Login = sLogin;
            _CodEmpNota = iCodEmpNota;
            txtSerie.Text = "1";
        }

        private void btnInutilizar_Click(object sender, EventArgs e)
        {
            int iNfIni, iNfFim, iSerie;
            if (!int.TryParse(txtNfInicial.Text.Trim(), out iNfIni) || iNfIni <= 0)
            {
                MessageBox.Show("Informe a nota inicial.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNfInicial.Focus();
                return;
            }
            // A blank final number voids just the initial one, and a final below the initial is
            // refused, so the range always has at least one number.
            if (txtNfFinal.Text.Trim() == string.Empty) iNfFim = iNfIni;
            else if (!int.TryParse(txtNfFinal.Text.Trim(), out iNfFim) || iNfFim < iNfIni)
            {
                MessageBox.Show("Nota final inválida.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNfFinal.Focus();
                return;
            }
            if (!int.TryParse(txtSerie.Text.Trim(), out iSerie))
            {
                MessageBox.Show("Série inválida.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtSerie.Focus();
                return;
            }
            // The justification must have 15 to 255 characters in the NF-e layout.
            if (txtJustificativa.Text.Trim().Length < 15)
            {
                MessageBox.Show("A justificativa deve ter no mínimo 15 caracteres.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtJustificativa.Focus();
                return;
            }
            if (MessageBox.Show("Confirma a inutilização das notas " + iNfIni + " a " + iNfFim + " série " + iSerie + "?", "",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            try
            {
                NotaFiscal disp = new NotaFiscal();
                disp.fk_cod_emp = _CodEmpNota;
                disp.nf_inicial = iNfIni;
                disp.nf_final = iNfFim;
                string sDisp = NotaFiscalFacade.Instance.DispInutilNFe(disp);
                // An empty reply, "0", or "S" in any case means the range is free. Any other text
                // is shown as the reason, and nothing is written.
                if (!string.IsNullOrEmpty(sDisp) && sDisp != "0" && sDisp.ToUpper() != "S")
                {
                    MessageBox.Show("Numeração não disponível para inutilização: " + sDisp, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Empresa filtroEmp = new Empresa();
                filtroEmp.cod_emp = _CodEmpNota;
                List<Empresa> lstEmp = EmpresaFacade.Instance.ListEmpresa(filtroEmp);
                // The municipality code needs at least two characters because its first two become
                // cUF in the request.
                if (lstEmp.Count == 0 || string.IsNullOrEmpty(lstEmp[0].cod_municipio) || lstEmp[0].cod_municipio.Length < 2)
                {
                    MessageBox.Show("Código do município da empresa não cadastrado.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                string sArquivo = GravarPedidoInutilizacao(lstEmp[0], iSerie, iNfIni, iNfFim);

                // The loop is inclusive and makes one call per number: 10 to 12 marks 10, 11 and
                // 12, each with the series as text and the user as creator.
                for (int iNF = iNfIni; iNF <= iNfFim; iNF++)
                {
                    NotaFiscal nf = new NotaFiscal();
                    nf.fk_cod_emp = _CodEmpNota;
                    nf.nf = iNF;
                    nf.serie_nf = iSerie.ToString();
                    nf.criado_por = _Login;
                    NotaFiscalFacade.Instance.InutilizarNotaFiscal(nf);
                }
                MessageBox.Show("Pedido de inutilização gravado em " + sArquivo, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao inutilizar..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the voiding request file (…-ped-inu.xml) into the pickup folder of the invoice
        /// service program and returns its path.
        /// </summary>
        private string GravarPedidoInutilizacao(Empresa emp, int iSerie, int iNfIni, int iNfFim)
        {
            // Keeps only the digits of the CNPJ, dropping dots, slash and dash. The company
            // record's CNPJ is used only when the one passed to the constructor is null; an empty
            // string passed in does not fall back.
            string sCnpj = new string(Array.FindAll((_cnpj_emp ?? emp.cnpj_emp ?? string.Empty).ToCharArray(), char.IsDigit));
            string cUF = emp.cod_municipio.Substring(0, 2);
            string sAno = DateTime.Today.ToString("yy");
            // The Id is fixed-width: after "ID" come cUF (2), the two-digit year, the CNPJ, the
            // model, the series padded to 3 and both numbers padded to 9. For series 1 and notes
            // 10 to 12 the tail is 001000000010000000012.
            string sId = "ID" + cUF + sAno + sCnpj + "55" + iSerie.ToString("000") + iNfIni.ToString("000000000") + iNfFim.ToString("000000000");
            // Every element is created in this namespace, so the root and all children share it.
            string ns = UniNFeLibrary.ConfiguracaoApp.nsURI;

            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "UTF-8", null));
            XmlElement inut = doc.CreateElement("inutNFe", ns);
            inut.SetAttribute("versao", "4.00");
            doc.AppendChild(inut);
            XmlElement inf = doc.CreateElement("infInut", ns);
            inf.SetAttribute("Id", sId);
            inut.AppendChild(inf);
            // Children are appended in this array's order. tpAmb is "1" only when
            // tipo_ambiente_nfe is exactly "1"; any other value, null included, gives "2".
            string[,] campos = {
                { "tpAmb", emp.tipo_ambiente_nfe == "1" ? "1" : "2" }, { "xServ", "INUTILIZAR" }, { "cUF", cUF }, { "ano", sAno },
                { "CNPJ", sCnpj }, { "mod", "55" }, { "serie", iSerie.ToString() }, { "nNFIni", iNfIni.ToString() },
                { "nNFFin", iNfFim.ToString() }, { "xJust", txtJustificativa.Text.Trim() } };
            for (int i = 0; i < campos.GetLength(0); i++)
            {
                XmlElement el = doc.CreateElement(campos[i, 0], ns);
                el.InnerText = campos[i, 1];
                inf.AppendChild(el);
            }

            string sPasta = UniNFeLibrary.ConfiguracaoApp.vPastaXMLEnvio;
            Directory.CreateDirectory(sPasta);
            // The file name is the Id without its "ID" prefix, plus the -ped-inu.xml suffix. A
            // second request for the same range, series and year therefore overwrites the earlier
            // file.
            string sArquivo = Path.Combine(sPasta, sId.Substring(2) + "-ped-inu.xml");
            // UTF8Encoding(false) writes no byte-order mark, and the UTF-8 declaration added at
            // the top describes the bytes.
            using (XmlTextWriter w = new XmlTextWriter(sArquivo, new UTF8Encoding(false)))
                doc.Save(w);
            return sArquivo;
        }
    }
}
