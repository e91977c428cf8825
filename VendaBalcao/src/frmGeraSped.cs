/*
 * Builds a month's SPED Fiscal file in memory and saves it. The button first gathers everything it
 * needs from the facades: the company, the month's issued invoices, the non-cancelled receipts,
 * their items, the products and units those items use, and the participants. It then resets the
 * shared StringBuilder and counters and writes the records block by block through Reg. FecharBloco
 * closes each block with its line count. Block 9 must come last because it is written from the
 * per-record counts collected along the way.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Generates the EFD ICMS/IPI (SPED Fiscal) text file of a month: company (0000/0005), its
    /// accountant (0100), participants (0150), the units and items of the month's documents
    /// (0190/0200), invoices issued and goods received (C100, the receipts with their items C170,
    /// with their C190 summaries), the month's ICMS assessment (E100/E110), blocks B, D, G, H and K
    /// opened without data, block 1 (1010) and the closing counts (9900/9990/9999). The file
    /// is then validated and sent with the tax authority's own program.
    /// </summary>
    public partial class frmGeraSped : Form
    {
        private int _CodEmp;
        private StringBuilder _sb;
        /// <summary>
        /// Number of lines written for each record type, keyed by the first field; block 9 is
        /// written from it.
        /// </summary>
        private Dictionary<string, int> _contagem;
        /// <summary>
        /// Lines written since the last block-closing record, which includes the block's own
        /// opening record.
        /// </summary>
        private int _linhasBloco;

        public frmGeraSped(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            dtpCompetencia.Format = DateTimePickerFormat.Custom;
            dtpCompetencia.CustomFormat = "MM/yyyy";
            // Only month and year are shown; the button turns the chosen date into the 1st and
            // last day of that month.
            dtpCompetencia.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
            txtVersao.Text = "019";
            cboFinalidade.Items.AddRange(new object[] { "0 - Remessa original", "1 - Remessa substituta" });
            cboFinalidade.SelectedIndex = 0;
            cboPerfil.Items.AddRange(new object[] { "A", "B", "C" });
            cboPerfil.SelectedIndex = 0;
        }

        private static string V(double d)
        {
            // Always two decimals with a comma, so 1234.5 becomes "1234,50".
            return d.ToString("0.00", CultureInfo.GetCultureInfo("pt-BR"));
        }

        private static string D(DateTime? d)
        {
            return d.HasValue ? d.Value.ToString("ddMMyyyy") : string.Empty;
        }

        private static string Dig(string s)
        {
            return new string(Array.FindAll((s ?? string.Empty).ToCharArray(), char.IsDigit));
        }

        private void Reg(params object[] campos)
        {
            // Convert.ToString turns null into an empty field. A "|" inside a value is replaced
            // with a space so it cannot split the field.
            string[] s = Array.ConvertAll(campos, c => Convert.ToString(c).Replace("|", " ").Trim());
            // Each line starts and ends with "|", for example "|E100|01022024|29022024|" followed
            // by CR LF.
            _sb.Append("|").Append(string.Join("|", s)).Append("|\r\n");
            int n;
            _contagem.TryGetValue(s[0], out n);
            _contagem[s[0]] = n + 1;
            _linhasBloco++;
        }

        private void FecharBloco(string sReg)
        {
            // The closing record counts itself. A block with 0001, 0005 and 0100 before 0990
            // closes with 4.
            Reg(sReg, _linhasBloco + 1);
            _linhasBloco = 0;
        }

        /// <summary>A block the program holds no data for: its opening record with IND_MOV 1 and its closing record.</summary>
        private void BlocoSemDados(string sBloco)
        {
            Reg(sBloco + "001", "1");
            FecharBloco(sBloco + "990");
        }

        private void btnGerar_Click(object sender, EventArgs e)
        {
            DateTime dIni = new DateTime(dtpCompetencia.Value.Year, dtpCompetencia.Value.Month, 1);
            DateTime dFim = dIni.AddMonths(1).AddDays(-1);
            try
            {
                Cursor = Cursors.WaitCursor;
                List<Empresa> lstEmp = EmpresaFacade.Instance.ListEmpresa(new Empresa() { cod_emp = _CodEmp });
                if (lstEmp.Count == 0) throw new Exception("empresa não encontrada.");
                Empresa emp = lstEmp[0];

                // The invoice filter ends at 23:59:59 of the last day so invoices from that whole
                // day are returned.
                List<NotaFiscal> saidas = NotaFiscalFacade.Instance.ListNotaFiscal(new NotaFiscal() { fk_cod_emp = _CodEmp, dt_emissao_ini = dIni, dt_emissao_fim = dFim.AddDays(1).AddSeconds(-1) });
                RecebtoMercadoria filtroRec = new RecebtoMercadoria();
                filtroRec.fk_cod_emp = _CodEmp;
                // Receipts are filtered in memory: status other than C, with an entry date from
                // the 1st up to but not including the next month's 1st.
                List<RecebtoMercadoria> entradas = RecebtoMercadoriaFacade.Instance.ListRecebtoMercadoria(filtroRec)
                    .FindAll(r => r.status != RecebtoMercadoria.status_recebto_merc.C.GetHashCode().ToString() && r.dt_entrada >= dIni && r.dt_entrada < dFim.AddDays(1));

                // The items of the month's receipts and issued invoices, and their products
                Dictionary<RecebtoMercadoria, List<RecebtoMercadoriaItens>> itensEntrada = new Dictionary<RecebtoMercadoria, List<RecebtoMercadoriaItens>>();
                Dictionary<NotaFiscal, List<NotaFiscalItem>> itensSaida = new Dictionary<NotaFiscal, List<NotaFiscalItem>>();
                Dictionary<int, Produto> produtos = new Dictionary<int, Produto>();
                foreach (RecebtoMercadoria r in entradas)
                {
                    itensEntrada[r] = RecebtoMercadoriaItensFacade.Instance.ListRecebtoMercadoriaItens(new RecebtoMercadoria() { id = r.id, fk_cod_emp = _CodEmp });
                    // Product keys are first collected with null values so each product is read
                    // only once, even if many items use it.
                    foreach (RecebtoMercadoriaItens it in itensEntrada[r]) if (it.fk_seq_cod_produto > 0) produtos[it.fk_seq_cod_produto] = null;
                }
                // Cancelled invoices get no item list, so later code must not look them up in
                // itensSaida.
                foreach (NotaFiscal nf in saidas.FindAll(n => n.status != ((int)StatusNotaFiscal.Cancelada).ToString()))
                {
                    itensSaida[nf] = NotaFiscalItemFacade.Instance.ListNotaFiscalItem(new NotaFiscalItem() { fk_cod_emp = _CodEmp, nf = nf.nf, serie_nf = nf.serie_nf });
                    foreach (NotaFiscalItem it in itensSaida[nf]) if (it.fk_seq_cod_produto > 0) produtos[it.fk_seq_cod_produto] = null;
                }
                // The keys are copied because the loop assigns values into the same dictionary. A
                // product the facade does not return stays null.
                foreach (int iSeq in new List<int>(produtos.Keys))
                    produtos[iSeq] = ProdutoFacade.Instance.ListProduto(new Produto() { seq_cod_produto = iSeq, fk_cod_emp = _CodEmp }).Find(p => p.seq_cod_produto == iSeq);
                List<string> unidades = new List<string>();
                foreach (Produto p in produtos.Values)
                    if (p != null && !string.IsNullOrEmpty(p.fk_cod_unidade) && !unidades.Contains(p.fk_cod_unidade)) unidades.Add(p.fk_cod_unidade);

                // The shared builder and counters must be reset before the first Reg; otherwise a
                // second click would carry over lines and counts.
                _sb = new StringBuilder();
                _contagem = new Dictionary<string, int>();
                _linhasBloco = 0;

                // Bloco 0
                Reg("0000", txtVersao.Text.Trim(), cboFinalidade.Text.Substring(0, 1), D(dIni), D(dFim), emp.nome_emp, Dig(emp.cnpj_emp), "", emp.uf, Dig(emp.IE),
                    emp.cod_municipio, emp.inscr_municip, "", cboPerfil.Text, "1");
                Reg("0001", "0");
                Reg("0005", emp.nome_emp, Dig(emp.cep), emp.endereco, emp.numero, "", emp.bairro, Dig(emp.ddd + emp.telefone), "", emp.email);
                Reg("0100", emp.nome_cont, Dig(emp.cpf_cont), emp.crc_cont, Dig(emp.cnpj_cont), Dig(emp.cep_cont), emp.end_cont, emp.num_cont, emp.compl_cont,
                    emp.bairro_cont, Dig(emp.fone_cont), Dig(emp.fax_cont), emp.email_cont, emp.cod_municip_cont);
                HashSet<int> clientes = new HashSet<int>(), fornecedores = new HashSet<int>();
                // Client codes come from all issued invoices, cancelled ones included, and
                // supplier codes from the filtered receipts.
                foreach (NotaFiscal nf in saidas) if (nf.fk_cod_clie.HasValue) clientes.Add(nf.fk_cod_clie.Value);
                foreach (RecebtoMercadoria r in entradas) if (r.fk_cod_forn.HasValue) fornecedores.Add(r.fk_cod_forn.Value);
                foreach (int iCod in clientes)
                {
                    Cliente c = ClienteFacade.Instance.ListCliente(new Cliente() { fk_cod_emp = _CodEmp, cod_clie = iCod }).Find(x => x.cod_clie == iCod);
                    if (c == null) continue;
                    string sDoc = Dig(c.cpf_cnpj_clie);
                    // Participant codes are "C" or "F" plus the key, matching the codes C100
                    // writes. A 14-digit document goes in the CNPJ field and an 11-digit one in
                    // the CPF field; any other length leaves both empty.
                    Reg("0150", "C" + iCod, c.razao_soc_clie, "1058", sDoc.Length == 14 ? sDoc : "", sDoc.Length == 11 ? sDoc : "", Dig(c.rg_ie_clie),
                        c.cod_municipio_comr, "", c.endereco_comr, c.numero, c.complemento, c.bairro_comr);
                }
                foreach (int iCod in fornecedores)
                {
                    Fornecedor f = FornecedorFacade.Instance.ListFornecedor(new Fornecedor() { fk_cod_emp = _CodEmp, cod_forn = iCod }).Find(x => x.cod_forn == iCod);
                    if (f == null) continue;
                    string sDoc = Dig(f.cnpj_forn);
                    Reg("0150", "F" + iCod, f.razao_soc_forn, "1058", sDoc.Length == 14 ? sDoc : "", sDoc.Length == 11 ? sDoc : "", Dig(f.ie_forn),
                        f.cod_municipio, "", f.endereco, f.numero, f.complemento, f.bairro);
                }
                foreach (string u in unidades)
                {
                    UnidadeMedida um = UnidadeMedidaFacade.Instance.ListUnidadeMedida(new UnidadeMedida() { cod_unidade = u }).Find(x => x.cod_unidade == u);
                    // When the unit is not found or has no name, its code is also used as its
                    // description.
                    Reg("0190", u, um != null && !string.IsNullOrEmpty(um.nome_unidade) ? um.nome_unidade : u);
                }
                foreach (Produto p in produtos.Values)
                    if (p != null) Reg("0200", p.cod_produto, p.nome_grupo, p.cod_barras, "", p.fk_cod_unidade, "00", Dig(p.ncm), "", "", "", "", Dig(p.cest));
                FecharBloco("0990");

                BlocoSemDados("B");

                // Bloco C
                Reg("C001", (saidas.Count + entradas.Count) > 0 ? "0" : "1");
                foreach (RecebtoMercadoria r in entradas)
                {
                    Reg("C100", "0", "1", "F" + r.fk_cod_forn, "55", "00", "", r.nf, "", D(r.emissao_nf), D(r.dt_entrada), V(r.vlr_tot_nf), "1", V(r.desconto), "",
                        V(r.tot_produto), r.resp_frete, V(r.vlr_frete), V(r.vlr_seguro), V(r.outras_desp), V(r.base_icms), V(r.vlr_icms), V(r.base_icms_st),
                        V(r.vlr_icms_st), V(r.vlr_ipi), "", "", "", "");
                    Dictionary<string, double[]> analitico = new Dictionary<string, double[]>();
                    foreach (RecebtoMercadoriaItens it in itensEntrada[r])
                    {
                        Produto p;
                        // An item whose product was not found falls back to its own product code
                        // and unit for the C170 line.
                        if (!produtos.TryGetValue(it.fk_seq_cod_produto, out p) || p == null) p = new Produto() { cod_produto = it.cod_produto, fk_cod_unidade = it.fk_cod_unidade };
                        Reg("C170", it.item, p.cod_produto, "", it.qtde.ToString("0.#####", CultureInfo.GetCultureInfo("pt-BR")), p.fk_cod_unidade, V(it.total_prod), V(it.desconto), "0",
                            it.origem_merc + (it.sit_tributaria_ICMS_entrada ?? it.sit_tributaria_ICMS), it.cod_cfop_entrada ?? it.cod_cfop, "", V(it.base_icms), V(it.perc_icms), V(it.vlr_icms),
                            V(it.base_icms_st), V(it.perc_icms_st), V(it.vlr_icms_st), "0", it.sit_tributaria_IPI, "", V(it.base_ipi), V(it.perc_ipi), V(it.vlr_ipi),
                            it.sit_tributaria_PIS, V(it.base_pis), V(it.perc_pis), "", "", V(it.vlr_pis), it.sit_tributaria_Cofins, V(it.base_cofins), V(it.perc_cofins), "", "",
                            V(it.vlr_cofins), "", "");
                        // The CST, CFOP and rate passed here are the same ones written on the
                        // C170, so the C190 lines sum the same groups.
                        Acumular(analitico, it.origem_merc + (it.sit_tributaria_ICMS_entrada ?? it.sit_tributaria_ICMS), it.cod_cfop_entrada ?? it.cod_cfop, it.perc_icms,
                            it.total_prod, it.base_icms, it.vlr_icms, it.base_icms_st, it.vlr_icms_st, it.vlr_ipi);
                    }
                    RegistrosC190(analitico);
                }
                foreach (NotaFiscal nf in saidas)
                {
                    // A cancelled invoice gets a C100 with only its series, number and key, and
                    // then skips C190, since no items were read for it.
                    bool bCancelada = nf.status == ((int)StatusNotaFiscal.Cancelada).ToString();
                    if (bCancelada)
                    {
                        Reg("C100", "1", "0", "", "55", "02", nf.serie_nf, nf.nf, nf.chave_acesso, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
                        continue;
                    }
                    Dictionary<string, double[]> analitico = new Dictionary<string, double[]>();
                    foreach (NotaFiscalItem it in itensSaida[nf])
                        Acumular(analitico, it.origem + it.sit_tributaria_ICMS, it.cod_cfop, it.perc_icms, it.total_item, it.base_icms, it.vlr_icms, it.base_icms_st, it.vlr_icms_st, it.vlr_ipi);
                    // C100's ICMS, ICMS-ST and IPI are the sums of its C190 lines, from its items: the file also lists invoices not yet finalised
                    double[] t = new double[6];
                    // The sums follow the order given to Acumular: t[1] is the ICMS base, t[2]
                    // ICMS, t[3] ICMS-ST base, t[4] ICMS-ST and t[5] IPI. t[0], the operation
                    // value, is not used; C100 takes nf.total_prod instead.
                    foreach (double[] v in analitico.Values) for (int i = 0; i < t.Length; i++) t[i] += v[i];
                    Reg("C100", "1", "0", "C" + nf.fk_cod_clie, "55", "00", nf.serie_nf, nf.nf, nf.chave_acesso, D(nf.dt_criacao), D(nf.dt_criacao), V(nf.total_nf), "1",
                        V(nf.desconto), "", V(nf.total_prod), nf.resp_frete, V(nf.vlr_frete), V(nf.vlr_seguro), V(nf.outras_desp), V(t[1]), V(t[2]),
                        V(t[3]), V(t[4]), V(t[5]), V(nf.total_pis), V(nf.total_cofins), "", "");
                    RegistrosC190(analitico);
                }
                FecharBloco("C990");
                BlocoSemDados("D");

                // Bloco E
                ApuracaoICMS ap = ApuracaoICMSFacade.Instance.ListApuracaoICMS(new ApuracaoICMS() { fk_cod_emp = _CodEmp, competencia = dIni.ToString("MM/yyyy") })
                    .Find(a => a.competencia == dIni.ToString("MM/yyyy"));
                Reg("E001", "0");
                Reg("E100", D(dIni), D(dFim));
                if (ap == null) ap = new ApuracaoICMS();
                Reg("E110", V(ap.vl_tot_debitos), V(ap.vl_aj_debitos), V(ap.vl_tot_aj_debitos), V(ap.vl_estornos_cred), V(ap.vl_tot_creditos), V(ap.vl_aj_creditos),
                    V(ap.vl_tot_aj_creditos), V(ap.vl_estornos_deb), V(ap.vl_sld_credor_ant), V(ap.vl_sld_apurado), V(ap.vl_tot_ded), V(ap.vl_icms_recolher),
                    V(ap.vl_sld_credor_transportar), V(ap.deb_esp));
                FecharBloco("E990");
                BlocoSemDados("G");
                BlocoSemDados("H");
                BlocoSemDados("K");

                // Bloco 1: 1010 answers N to each of the block's obligations (the program keeps none of their data)
                Reg("1001", "0");
                Reg("1010", "N", "N", "N", "N", "N", "N", "N", "N", "N", "N", "N", "N", "N");
                FecharBloco("1990");

                // Bloco 9
                Reg("9001", "0");
                // The keys are copied because each Reg below adds to _contagem while the loop
                // runs. The copy holds no 9900, 9990 or 9999 yet.
                List<string> regs = new List<string>(_contagem.Keys);
                foreach (string r in regs) Reg("9900", r, _contagem[r]);
                // _contagem["9900"] holds one line per copied record type. The +3 counts this line
                // and the two 9900 lines that follow it.
                Reg("9900", "9900", _contagem["9900"] + 3);
                Reg("9900", "9990", 1);
                Reg("9900", "9999", 1);
                // _linhasBloco covers 9001 and every 9900 line. The +2 adds this 9990 line and the
                // 9999 line still to come; for 9001 plus 20 9900 lines that gives 23.
                Reg("9990", _linhasBloco + 2);
                int iTotal = 0;
                foreach (int n in _contagem.Values) iTotal += n;
                // The sum includes every line written so far, 9990 included; +1 counts the 9999
                // line itself.
                Reg("9999", iTotal + 1);

                using (SaveFileDialog dlg = new SaveFileDialog() { Filter = "Arquivo texto (*.txt)|*.txt", FileName = "SPED_" + Dig(emp.cnpj_emp) + "_" + dIni.ToString("yyyyMM") + ".txt" })
                {
                    // Cancelling the dialog returns without writing, and finally still restores
                    // the cursor.
                    if (dlg.ShowDialog() != DialogResult.OK) return;
                    File.WriteAllText(dlg.FileName, _sb.ToString(), Encoding.GetEncoding("ISO-8859-1"));
                    MessageBox.Show("Arquivo gerado: " + dlg.FileName + "\r\n" + saidas.Count + " nota(s) emitida(s), " + entradas.Count + " recebimento(s).",
                        "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar o SPED..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private static void Acumular(Dictionary<string, double[]> analitico, string sCst, string sCfop, double dAliq, params double[] valores)
        {
            // The rate is written in the invariant culture so its decimal point never collides
            // with the ";" separator. For CST "000", CFOP "5102" and rate 18, the key is
            // "000;5102;18".
            string sChave = (sCst ?? "") + ";" + (sCfop ?? "") + ";" + dAliq.ToString(CultureInfo.InvariantCulture);
            double[] soma;
            if (!analitico.TryGetValue(sChave, out soma)) analitico[sChave] = soma = new double[valores.Length];
            // Values are summed by position. Two items with totals 100 and 50 under the same key
            // leave 150 in slot 0.
            for (int i = 0; i < valores.Length; i++) soma[i] += valores[i];
        }

        /// <summary>C190: one line per CST/CFOP/rate with operation value, ICMS base/value, ICMS-ST base/value and IPI.</summary>
        private void RegistrosC190(Dictionary<string, double[]> analitico)
        {
            foreach (KeyValuePair<string, double[]> par in analitico)
            {
                string[] k = par.Key.Split(';');
                double[] v = par.Value;
                // The operation value adds the goods total, ICMS-ST and IPI, so 100 + 10 + 5 gives
                // "115,00". The rate is parsed back in the invariant culture, the same culture
                // Acumular wrote it in.
                Reg("C190", k[0], k[1], V(double.Parse(k[2], CultureInfo.InvariantCulture)), V(v[0] + v[4] + v[5]), V(v[1]), V(v[2]), V(v[3]), V(v[4]), "0,00", V(v[5]), "");
            }
        }
    }
}
