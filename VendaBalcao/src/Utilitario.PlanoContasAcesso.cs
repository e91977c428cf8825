/*
 * Fills WinForms controls from data facades and keeps licence and invoice data in step with remote
 * services. A chart of accounts arrives as one flat list and becomes a tree in memory through a
 * recursive walk over parent codes; document types become ListView groups, each holding its child
 * types. Access-restriction records are fetched over HTTP or a web service and stored through a
 * local facade, and invoice lists are sent as pipe-joined strings. Numeric TextBox and
 * DataGridView formatting hooks validation events that read their decimal count back from the
 * control's Tag, so the setup call must come before the user edits. Form permissions are looked up
 * by company, login and form name, then applied by closing the form or hiding buttons.
 */
using DrasaZa.business;
using DrasaZa.controller;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Net.Http;
using Newtonsoft.Json;
using System.Net.Http.Headers;

namespace VendaBalcao
{
    public partial class Utilitario
    {
        #region CarregarTreListPlanoConta
        /// <summary>
        /// Loads every account of the company in one query, clears the tree, adds each parentless
        /// account as a root and lets PreencheFilho attach its descendants; any error, the wrapped
        /// query error included, ends in one message box instead of propagating.
        /// </summary>
        public void CarregaPlanoContas(WinControls.ListView.TreeListView tlv, int CodEmp)
        {
            try
            {
                List<PlanoContas> LstPlanoContas;
                try
                {
                    // The hierarchy is built from this single list, so no further queries run per
                    // level.
                    LstPlanoContas = PlanoContasFacade.Instance.ListPlanoContas(new PlanoContas { fk_cod_emp = CodEmp });
                }
                catch (Exception err)
                {
                    throw new Exception("Erro ao pesquisar..." + err.Message);
                }

                // Clearing before the loop keeps a reload from duplicating nodes.
                tlv.Nodes.Clear();
                foreach (var planosContasPrincipal in LstPlanoContas)
                {
                    // Only accounts with no parent code become roots; an account whose parent code
                    // matches no loaded account is never reached by the recursion and stays out of
                    // the tree.
                    if (!planosContasPrincipal.cod_seq_plano_pai.HasValue)
                    {
                        WinControls.ListView.TreeListNode oNodeTlv = new WinControls.ListView.TreeListNode(planosContasPrincipal.analitico_formatado);

                        // Every node starts with image 0; PreencheFilho switches a node to image 1
                        // once it finds it has no children.
                        oNodeTlv.ImageIndex = 0; //Aberto
                        oNodeTlv.SelectedImageIndex = 0;

                        oNodeTlv.SubItems.Add(planosContasPrincipal.reduzida);
                        oNodeTlv.SubItems.Add(planosContasPrincipal.desc_conta);
                        oNodeTlv.SubItems.Add(planosContasPrincipal.caixa);
                        oNodeTlv.SubItems.Add(planosContasPrincipal.cod_seq_plano.ToString());
                        oNodeTlv.SubItems.Add(planosContasPrincipal.nivel.ToString());
                        // Only root nodes get this setting; child nodes built in PreencheFilho
                        // keep the default.
                        oNodeTlv.UseItemStyleForSubItems = false;

                        // The root's own sequence code becomes the parent key that PreencheFilho
                        // searches for.
                        int? IID = planosContasPrincipal.cod_seq_plano;
                        tlv.Nodes.Add(oNodeTlv);
                        PreencheFilho(oNodeTlv, LstPlanoContas, IID);
                    }
                }

                // The node text plus five subitems make six columns, so a tree built with fewer
                // than six columns throws here and the outer catch reports it.
                tlv.Columns[4].Hidden = true;
                tlv.Columns[5].Hidden = true;
            }
            catch (Exception err)
            {
                MessageBox.Show("Erro ao carregar plano de contas..." + err.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Depth-first fill: finds every account whose parent code equals IID, adds each under
        /// nodePrincipal and recurses on its code, returning 0 on both paths. The recursion stops
        /// only at a node with no children, so the parent links must form a tree. Example: accounts
        /// 1 (no parent), 2 (parent 1), 3 (parent 2) give root 1, then 2 under it, then 3 under 2;
        /// node 3 finds no children and gets image 1.
        /// </summary>
        private int PreencheFilho(WinControls.ListView.TreeListNode nodePrincipal, List<PlanoContas> listaTodos, int? IID)
        {
            try
            {
                // Each call scans the whole list, so the work grows with the number of nodes times
                // the list length.
                List<PlanoContas> filhos = listaTodos.FindAll(delegate (PlanoContas solicitacaoH) { return solicitacaoH.cod_seq_plano_pai == IID; });
                if (filhos.Count > 0)
                {
                    foreach (var s in filhos)
                    {
                        WinControls.ListView.TreeListNode oNodeTlv = new WinControls.ListView.TreeListNode(s.analitico_formatado);

                        oNodeTlv.ImageIndex = 0; //Aberto
                        oNodeTlv.SelectedImageIndex = 0;

                        oNodeTlv.SubItems.Add(s.reduzida);
                        oNodeTlv.SubItems.Add(s.desc_conta);
                        oNodeTlv.SubItems.Add(s.caixa);
                        oNodeTlv.SubItems.Add(s.cod_seq_plano.ToString());
                        oNodeTlv.SubItems.Add(s.nivel.ToString());

                        int? IIDNovo = s.cod_seq_plano;
                        nodePrincipal.Nodes.Add(oNodeTlv);
                        PreencheFilho(oNodeTlv, listaTodos, IIDNovo);
                    }
                    return 0;
                }
                else
                {
                    // In the example, nodes 1 and 2 keep image 0 and only node 3 reaches this
                    // branch.
                    nodePrincipal.ImageIndex = 1;  //Fechado
                    nodePrincipal.SelectedImageIndex = 1;
                    return 0;
                }
            }
            catch (Exception err)
            {
                // Every recursion level wraps the error again, so a failure three levels deep
                // carries this prefix three times in its message.
                throw new Exception("Registros Filhos..." + err.Message);
            }
        }
        #endregion

        /// <summary>
        /// Builds a grouped ListView: first-level types from ListTipoDocumentoN1 become groups
        /// keyed by their code, and each group gets its child types as items, or a placeholder item
        /// when it has none. A non-blank description filter is applied at both levels. Errors end
        /// in a message box naming the revenue/expense choice.
        /// </summary>
        public void CarregaListViewTipoDocumento(ListView lsv, TipoDocumento.ReceitaDespesa enumReceitaDespesa, string sDscTipoDoc)
        {
            try
            {
                TipoDocumento objTipoDoc = new TipoDocumento();
                // For an int-backed enum GetHashCode yields the underlying number, so the filter
                // stores that number as text.
                objTipoDoc.receita_despesa = enumReceitaDespesa.GetHashCode().ToString();

                // Trim on a null description throws, and the outer catch turns that into the
                // message box.
                if (!sDscTipoDoc.Trim().Equals(string.Empty)) objTipoDoc.dsc_tipo_doc = sDscTipoDoc;

                // The returned list is already sorted by description, which fixes the group order.
                List<TipoDocumento> LstTipoDocumento = Instance.ListTipoDocumentoN1(objTipoDoc);
                // ListView.Clear also drops the columns; groups and items are cleared explicitly
                // as well.
                lsv.Clear();
                lsv.Groups.Clear();
                lsv.Items.Clear();
                foreach (TipoDocumento n1 in LstTipoDocumento)
                {
                    // The group key is the type code as text; the item constructors below look the
                    // group up by that same key.
                    lsv.Groups.Add(n1.cod_tipo_doc.ToString(), n1.dsc_tipo_doc);

                    // A fresh filter object keeps the revenue/expense value out of the child
                    // query, so children are filtered only by parent code and, when given,
                    // description.
                    objTipoDoc = new TipoDocumento();
                    objTipoDoc.fk_cod_tipo_doc = n1.cod_tipo_doc;
                    if (!sDscTipoDoc.Trim().Equals(string.Empty)) objTipoDoc.dsc_tipo_doc = sDscTipoDoc;
                    List<TipoDocumento> LstTipoDocN2 = TipoDocumentoFacade.Instance.ListTipoDocumento(objTipoDoc);

                    if (LstTipoDocN2.Count > 0)
                    {
                        foreach (TipoDocumento n2 in LstTipoDocN2)
                        {
                            ListViewItem item = new ListViewItem(lsv.Groups[n1.cod_tipo_doc.ToString()]);
                            item.Name = n2.cod_tipo_doc.ToString();
                            item.Text = n2.dsc_tipo_doc;
                            // Revenue items get the green image key and every other choice the red
                            // one.
                            item.ImageKey = enumReceitaDespesa == TipoDocumento.ReceitaDespesa.Receita ? "Btn_Balanco_Diario_Verde_15x15.bmp" : "Btn_Balanco_Diario_Vermelho_15x15.bmp";
                            lsv.Items.Add(item);
                        }
                    }
                    else
                    {
                        // The placeholder gets no Name, unlike real items, whose Name carries the
                        // child type code.
                        ListViewItem item = new ListViewItem(lsv.Groups[n1.cod_tipo_doc.ToString()]);
                        item.Text = "(Nenhum item cadastrado)";
                        lsv.Items.Add(item);
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("Erro ao pesquisar (" + enumReceitaDespesa.ToString() + ")..." + err.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Queries types with the given filter, groups the results by parent code and fetches each
        /// parent once; with no description filter it also appends first-level types flagged as
        /// empty, then sorts by description. Example: A and B with parent 5, C with parent 7 and D
        /// with no parent give groups 5, 7 and null; parents 5 and 7 are fetched, and the null
        /// group adds nothing.
        /// </summary>
        public List<TipoDocumento> ListTipoDocumentoN1(TipoDocumento objVO)
        {
            List<TipoDocumento> LstTipoDocumentoGeral = new List<TipoDocumento>();
            try
            {
                List<TipoDocumento> LstTipoDocumentoComBase = TipoDocumentoFacade.Instance.ListTipoDocumento(objVO);

                try
                {
                    var innerJoinQuery = LstTipoDocumentoComBase.GroupBy(TipoDocumento => new { TipoDocumento.fk_cod_tipo_doc });
                    foreach (var prods in innerJoinQuery)
                    {
                        foreach (TipoDocumento prod in prods)
                        {
                            // Members of the null group all fail this test, so that group
                            // contributes no entry.
                            if (prod.fk_cod_tipo_doc != null)
                            {
                                // An empty lookup result makes the index below throw, and the
                                // catch rewraps it as a grouping error.
                                List<TipoDocumento> tipoDoc = TipoDocumentoFacade.Instance.ListTipoDocumento(new TipoDocumento(prod.fk_cod_tipo_doc));
                                LstTipoDocumentoGeral.Add(tipoDoc[0]);
                                // Leaving after the first member means one parent fetch per group
                                // however many children share it.
                                break;
                            }
                        }
                    }
                }
                catch (Exception err)
                {
                    throw new Exception("Agrupar resultados N1..." + err.Message);
                }

                #region "VAZIOS"
                try
                {
                    // Empty first-level types are added only when no description is searched, so a
                    // search shows only groups that matched through their children.
                    if (objVO.dsc_tipo_doc == null || objVO.dsc_tipo_doc == string.Empty || objVO.dsc_tipo_doc == "")
                    {
                        var objVazios = new TipoDocumento();
                        objVazios.receita_despesa = objVO.receita_despesa;
                        // The "S" flag is passed through to the facade query, which selects
                        // first-level types without children.
                        objVazios.flag_apenas_N1_vazio = "S";
                        List<TipoDocumento> docsVazios = TipoDocumentoFacade.Instance.ListTipoDocumento(objVazios);
                        foreach (TipoDocumento doc in docsVazios) LstTipoDocumentoGeral.Add(doc);
                    }
                }
                catch (Exception err)
                {
                    throw new Exception("Pesquisar vazios..." + err.Message);
                }
                #endregion

                try
                {
                    // A null description throws during the sort and is rewrapped as a sort error;
                    // the comparison uses the current culture.
                    LstTipoDocumentoGeral.Sort(delegate (TipoDocumento c1, TipoDocumento c2) { return c1.dsc_tipo_doc.ToString().CompareTo(c2.dsc_tipo_doc.ToString()); });
                }
                catch (Exception err)
                {
                    throw new Exception("Ordenar N1..." + err.Message);
                }
            }
            catch (Exception err)
            {
                throw err;
            }

            return LstTipoDocumentoGeral;
        }

        /// <summary>
        /// Posts the company CNPJ, a fixed flag and a fixed version number as JSON, deserializes
        /// the reply into a RestricaoAcessoLocal, saves it through the facade and returns it. The
        /// body is read and deserialized whatever the HTTP status code.
        /// </summary>
        public async Task<RestricaoAcessoLocal> SalvaRestricaoAcessoLocal(string _cnpj_emp)
        {
            using (var client = new HttpClient())
            {
                // The post path below has no leading slash, so under standard Uri rules it is
                // appended to the base only when the configured URL ends with a slash; otherwise
                // it replaces the base's last path segment.
                client.BaseAddress = new Uri(Properties.Settings.Default.WeldabexApiUrl);
                var data = new
                {
                    cnpj_emp = _cnpj_emp,
                    agenteinstalado = true,
                    versionid = 9999m
                };

                var json = JsonConvert.SerializeObject(data);
                var content = new StringContent(json, System.Text.Encoding.UTF8, "application/json");

                var response = await client.PostAsync("a_serverapi/v1/api/restricaoacesso", content);
                var responseString = await response.Content.ReadAsStringAsync();
                RestricaoAcessoLocal obj = JsonConvert.DeserializeObject<RestricaoAcessoLocal>(responseString);
                DrasaZa.controller.RestricaoAcessoLocalFacade.Instance.SalvarRestricaoAcessoLocal(obj);
                return obj;
            }
        }

        /// <summary>
        /// Maps the first row of the first table onto a RestricaoAcessoLocal and saves it; an empty
        /// table does nothing. Each validity date is copied only when its column exists, with a
        /// blank value becoming null and any other value parsed by Convert.ToDateTime under the
        /// current culture.
        /// </summary>
        private void SalvaRestricaoAcessoLocal_DEPRECATED(DataSet dsRestricaoAcesso)
        {
            try
            {
                if (dsRestricaoAcesso.Tables[0].Rows.Count > 0)
                {
                    RestricaoAcessoLocal obj = new RestricaoAcessoLocal();
                    obj.cnpj_emp = dsRestricaoAcesso.Tables[0].Rows[0]["cnpj_empresa"].ToString();
                    obj.pacote = dsRestricaoAcesso.Tables[0].Rows[0]["pacote"].ToString();
                    // A non-numeric restrito value makes int.Parse throw, and nothing is saved.
                    obj.restrito = int.Parse(dsRestricaoAcesso.Tables[0].Rows[0]["restrito"].ToString());

                    if (dsRestricaoAcesso.Tables[0].Columns.Contains("pacote_compras_validade"))
                    {
                        string pacote_compras_validade = dsRestricaoAcesso.Tables[0].Rows[0]["pacote_compras_validade"].ToString();
                        obj.pacote_compras_validade = string.IsNullOrEmpty(pacote_compras_validade) ? (DateTime?)null : Convert.ToDateTime(pacote_compras_validade);
                    }
                    if (dsRestricaoAcesso.Tables[0].Columns.Contains("pacote_custo_validade"))
                    {
                        string pacote_custo_validade = dsRestricaoAcesso.Tables[0].Rows[0]["pacote_custo_validade"].ToString();
                        obj.pacote_custo_validade = string.IsNullOrEmpty(pacote_custo_validade) ? (DateTime?)null : Convert.ToDateTime(pacote_custo_validade);
                    }
                    if (dsRestricaoAcesso.Tables[0].Columns.Contains("pacote_estoque_validade"))
                    {
                        string pacote_estoque_validade = dsRestricaoAcesso.Tables[0].Rows[0]["pacote_estoque_validade"].ToString();
                        obj.pacote_estoque_validade = string.IsNullOrEmpty(pacote_estoque_validade) ? (DateTime?)null : Convert.ToDateTime(pacote_estoque_validade);
                    }
                    if (dsRestricaoAcesso.Tables[0].Columns.Contains("pacote_faturamento_validade"))
                    {
                        string pacote_faturamento_validade = dsRestricaoAcesso.Tables[0].Rows[0]["pacote_faturamento_validade"].ToString();
                        obj.pacote_faturamento_validade = string.IsNullOrEmpty(pacote_faturamento_validade) ? (DateTime?)null : Convert.ToDateTime(pacote_faturamento_validade);
                    }
                    if (dsRestricaoAcesso.Tables[0].Columns.Contains("pacote_financeiro_validade"))
                    {
                        string pacote_financeiro_validade = dsRestricaoAcesso.Tables[0].Rows[0]["pacote_financeiro_validade"].ToString();
                        obj.pacote_financeiro_validade = string.IsNullOrEmpty(pacote_financeiro_validade) ? (DateTime?)null : Convert.ToDateTime(pacote_financeiro_validade);
                    }
                    if (dsRestricaoAcesso.Tables[0].Columns.Contains("pacote_nfe_validade"))
                    {
                        string pacote_nfe_validade = dsRestricaoAcesso.Tables[0].Rows[0]["pacote_nfe_validade"].ToString();
                        obj.pacote_nfe_validade = string.IsNullOrEmpty(pacote_nfe_validade) ? (DateTime?)null : Convert.ToDateTime(pacote_nfe_validade);
                    }
                    if (dsRestricaoAcesso.Tables[0].Columns.Contains("pacote_nfse_validade"))
                    {
                        string pacote_nfse_validade = dsRestricaoAcesso.Tables[0].Rows[0]["pacote_nfse_validade"].ToString();
                        obj.pacote_nfse_validade = string.IsNullOrEmpty(pacote_nfse_validade) ? (DateTime?)null : Convert.ToDateTime(pacote_nfse_validade);
                    }
                    if (dsRestricaoAcesso.Tables[0].Columns.Contains("pacote_nfeweb_validade"))
                    {
                        string pacote_nfeweb_validade = dsRestricaoAcesso.Tables[0].Rows[0]["pacote_nfeweb_validade"].ToString();
                        obj.pacote_nfeweb_validade = string.IsNullOrEmpty(pacote_nfeweb_validade) ? (DateTime?)null : Convert.ToDateTime(pacote_nfeweb_validade);
                    }
                    if (dsRestricaoAcesso.Tables[0].Columns.Contains("pacote_nfseweb_validade"))
                    {
                        string pacote_nfseweb_validade = dsRestricaoAcesso.Tables[0].Rows[0]["pacote_nfseweb_validade"].ToString();
                        obj.pacote_nfseweb_validade = string.IsNullOrEmpty(pacote_nfseweb_validade) ? (DateTime?)null : Convert.ToDateTime(pacote_nfseweb_validade);
                    }

                    string inseriuEmpCodigoBase = DrasaZa.controller.RestricaoAcessoLocalFacade.Instance.SalvarRestricaoAcessoLocal(obj);
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        private DataSet ListaRestricaoAcesso(string _cnpj_emp)
        {
            // The CNPJ passes through TiraEspeciais before it reaches the web service.
            wsRestricaoAcesso.wsRestricao_Acesso WS = new wsRestricaoAcesso.wsRestricao_Acesso();

            try
            {
                return WS.ListaRestricaoAcesso(FuncoesGerais.Instance.TiraEspeciais(_cnpj_emp));
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Deletes the local restriction record keyed by CNPJ; every exception is swallowed, so the
        /// caller cannot tell whether the deletion happened.
        /// </summary>
        public void ExcluirRestricaoAcessoLocal(string _cnpj_emp)
        {
            try
            {
                RestricaoAcessoLocal objVO = new RestricaoAcessoLocal();
                objVO.cnpj_emp = _cnpj_emp;
                RestricaoAcessoLocalFacade.Instance.ExcluirRestricaoAcessoLocal(objVO);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Finds the company CNPJ and returns when the company is missing; otherwise it lists
        /// complete invoices with action code "100" and status "N", sends their numbers, creation
        /// dates and action codes as three pipe-joined strings in the same order, and records a
        /// control status when the service returns null.
        /// </summary>
        public void SalvarControleSistemasClienteNotas(int iCodEmp)
        {
            try
            {
                string cnpj = string.Empty;
                Empresa objEmpresa = new Empresa();
                objEmpresa.cod_emp = iCodEmp;
                List<Empresa> LstEmpresa = EmpresaFacade.Instance.ListEmpresa(objEmpresa);
                if (LstEmpresa.Count > 0)
                {
                    cnpj = LstEmpresa[0].cnpj_emp;
                }
                else { return; }

                NotaFiscal objNF = new NotaFiscal();
                objNF.fk_cod_emp = int.Parse(iCodEmp.ToString());
                objNF.completo = "S";
                objNF.cod_acao = "100";
                objNF.cliente_notas_status = "N";
                List<NotaFiscal> LstNf = NotaFiscalFacade.Instance.ListNotaFiscal(objNF);
                if (LstNf.Count > 0)
                {
                    string nfs = string.Empty;
                    string dtCriacao = string.Empty;
                    string codAcao = string.Empty;

                    // Every value gets a leading "|" that the Substring calls strip afterwards:
                    // invoices 10 and 11 build "|10|11" and then "10|11".
                    for (int i = 0; i <= LstNf.Count - 1; i++)
                    {
                        nfs = nfs + "|" + LstNf[i].nf.ToString();
                        // In a custom date format, "/" and ":" are replaced by the current
                        // culture's date and time separators.
                        dtCriacao = dtCriacao + "|" + String.Format("{0:yyyy/MM/dd HH:mm:ss}", LstNf[i].dt_criacao);
                        codAcao = codAcao + "|" + LstNf[i].cod_acao;
                    }
                    // This runs only when at least one invoice exists, so each string has its
                    // leading separator to remove.
                    nfs = nfs.Substring(1, nfs.Length - 1);
                    dtCriacao = dtCriacao.Substring(1, dtCriacao.Length - 1);
                    codAcao = codAcao.Substring(1, codAcao.Length - 1);

                    wsClienteNotas.wsCliente_Notas WS = new wsClienteNotas.wsCliente_Notas();
                    // A null return is the only case that records the control row; any other
                    // return leaves the invoices unrecorded.
                    if (WS.SalvarClienteNotas(cnpj, nfs, dtCriacao, codAcao) == null)
                    {
                        GNFE_NF_Control gnfeNfControl = new GNFE_NF_Control();
                        gnfeNfControl.cod_empresa = iCodEmp;
                        gnfeNfControl.cod_acao = "100";
                        string inseriu = DrasaZa.controller.GNFE_NF_ControlFacade.Instance.SalvarGNFE_NF_Control_Status(gnfeNfControl);
                    }
                }

            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Posts client id, CNPJ and company name as JSON and ignores the response. Being async
        /// void, it cannot be awaited, and an exception after the first await is raised on the
        /// caller's synchronization context rather than returned.
        /// </summary>
        public async void SalvarClienteNotasApiAnalytics(int iCodEmp, Guid clienteId, string clienteCnpj, string clienteRazaoSocial)
        {
            using (var client = new HttpClient())
            {
                client.BaseAddress = new Uri(Properties.Settings.Default.WeldabexApiUrl);
                // The defaults are cleared first, so JSON is the only Accept value sent.
                client.DefaultRequestHeaders.Accept.Clear();
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                var data = new
                {
                    clienteId = clienteId,
                    clienteCnpj = clienteCnpj,
                    clienteRazaoSocial = clienteRazaoSocial
                };
                var json = JsonConvert.SerializeObject(data);
                var content = new StringContent(json, System.Text.Encoding.UTF8, "application/json");
                await client.PostAsync("a_serverapi/v1/api/clientenotas", content);
            }
        }
    
        #region Formatar TextBox / Label / DataGrid

        /// <summary>
        /// Builds the pattern "#,##0." plus one zero per decimal place, so 2 places turn 1234.5
        /// into "1,234.50" under an en-US culture; separators follow the current culture. A null
        /// value yields zero in that format, and a negative place count makes new string throw
        /// before the zero is assigned, so an empty string is returned after the message box.
        /// </summary>
        public string FormatarValorParaTexto(int qtdeCadasDecimais, double? valor = null)
        {
            string valorFormatado = "";
            try
            {
                valorFormatado = 0d.ToString("#,##0." + new string('0', qtdeCadasDecimais));

                // The value makes a round trip through its current-culture text before formatting.
                if (valor.HasValue) return double.Parse(valor.ToString()).ToString("#,##0." + new string('0', qtdeCadasDecimais));
            }
            catch (Exception err)
            {
                MessageBox.Show("Erro ao formatar valor do label..." + err.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return valorFormatado;
        }

        /// <summary>
        /// Puts a formatted zero in blank boxes, stores the decimal count in Tag for txt_Validating
        /// and subscribes that handler; each call adds one more subscription.
        /// </summary>
        public void FormatarControleParaValor(int qtdeCasasDecimais, params TextBox[] txts)
        {
            foreach (TextBox txt in txts)
            {
                if (string.IsNullOrEmpty(txt.Text.Trim()))
                    txt.Text = FormatarValorParaTexto(qtdeCasasDecimais, 0);

                txt.Tag = qtdeCasasDecimais;

                txt.Validating += new CancelEventHandler(this.txt_Validating);
            }
        }

        /// <summary>
        /// Reads the decimal count back from Tag, so the box must have gone through
        /// FormatarControleParaValor first. Blank text becomes 0, unparsable text beeps and is
        /// passed through RetirarAlfanumericos, and the sign is dropped before formatting. Example
        /// with 2 places under en-US: "-1234.5" becomes "1,234.50". Text that still won't parse
        /// throws into the message box, and e.Cancel is never set, so focus moves on.
        /// </summary>
        private void txt_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                TextBox txt = sender as TextBox;

                int qtdeCasasDecimais = int.Parse(txt.Tag.ToString());

                if (string.IsNullOrEmpty(txt.Text.Trim()))
                    txt.Text = "0";

                double num;
                if (!double.TryParse(txt.Text, out num))
                {
                    System.Media.SystemSounds.Beep.Play();
                    txt.Text = RetirarAlfanumericos(txt.Text);
                    if (string.IsNullOrEmpty(txt.Text.Trim())) txt.Text = "0";
                }

                // Only the sign is dropped here; the positive value is reformatted on the next
                // line.
                if (double.Parse(txt.Text) < 0) txt.Text = (double.Parse(txt.Text) * -1).ToString();

                txt.Text = double.Parse(txt.Text).ToString("#,##0." + new string('0', qtdeCasasDecimais));
            }
            catch (Exception err)
            {
                MessageBox.Show("Erro ao formatar valor no TextBox..." + err.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Appends "CasasDecimais:n" and the column names to Tag, separated by "|", then sets each
        /// column's format and right alignment. Example: a call with 2 and "Valor", then one with 3
        /// and "Qtd", leave Tag as "CasasDecimais:2|Valor|CasasDecimais:3|Qtd".
        /// </summary>
        public void FormatarControleParaValor(int qtdeCadasDecimais, DataGridView dtg, params string[] colunas)
        {
            try
            {
                if (dtg.Tag != null)
                    dtg.Tag = dtg.Tag + "|";
                else
                    dtg.Tag = "";

                dtg.Tag = dtg.Tag + "CasasDecimais:" + qtdeCadasDecimais.ToString();

                foreach (var coluna in colunas)
                {
                    dtg.Tag = dtg.Tag + "|" + coluna;
                    // A current format starting with "C" stays currency and any other becomes
                    // number: "C2" with 4 places becomes "C4", while "" or "P1" becomes "N4".
                    var formatoAtual = string.IsNullOrEmpty(dtg.Columns[coluna].DefaultCellStyle.Format) ? "N" : dtg.Columns[coluna].DefaultCellStyle.Format.Substring(0, 1) == "C" ? "C" : "N";
                    dtg.Columns[coluna].DefaultCellStyle.Format = formatoAtual + qtdeCadasDecimais.ToString();
                    dtg.Columns[coluna].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

                // Each call adds another subscription to the same grid.
                dtg.CellValidated += new DataGridViewCellEventHandler(this.dtg_CellValidated);
            }
            catch (Exception err)
            {
                MessageBox.Show("Erro ao formatar valor no grid..." + err.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Splits the grid's Tag into tokens; for each column-name token whose index from
        /// ColunaNomeParaIndex equals the edited column, it parses the cell and writes it back as a
        /// double, so the column's N or C format applies to a number instead of text. Parse
        /// failures, a null value included, leave the cell unchanged.
        /// </summary>
        private void dtg_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridView dtg = sender as DataGridView;
                int qtdeCasasDecimais = 2;

                // A grid never set up through FormatarControleParaValor has a null Tag, which
                // throws here and ends in the message box.
                string[] tags = dtg.Tag.ToString().Split('|');
                foreach (var tag in tags)
                {
                    if (tag.IndexOf("CasasDecimais:") == 0)
                    {
                        qtdeCasasDecimais = int.Parse(tag.Replace("CasasDecimais:", ""));
                        continue;
                    }

                    if (e.ColumnIndex == ColunaNomeParaIndex(dtg, tag))
                    {
                        try
                        {
                            double val = double.Parse(dtg[e.ColumnIndex, e.RowIndex].Value.ToString());
                            dtg[e.ColumnIndex, e.RowIndex].Value = val;
                        }
                        catch
                        { }
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("Erro ao formatar valores no grid..." + err.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region PermissaoAcesso
        /// <summary>
        /// The caller supplies the permission code, so no lookup runs.
        /// </summary>
        public void PermissaoAcesso(Form frm, String sTipoPermissao, DataGridView dtg, params Button[] botoes)
        {
            PermissaoAcessoAplicar(frm, null, null, sTipoPermissao, dtg, botoes);
        }

        /// <summary>
        /// Only fetches the permission code for this form into the ref parameter and changes
        /// nothing on the form.
        /// </summary>
        public void PermissaoAcesso(Form frm, String sLogin, ref string sTipoPermissao, Int32 iCodEmp, DataGridView dtg, params Button[] botoes)
        {
            sTipoPermissao = PermissaoAcessoGetTipoPermissao(iCodEmp, sLogin, frm.Name);
        }

        /// <summary>
        /// With no grid and an empty button array, a "V" code here hides nothing.
        /// </summary>
        public void PermissaoAcesso(Form frm, Int32 iCodEmp, String sLogin)
        {
            PermissaoAcessoAplicar(frm, iCodEmp, sLogin, null, null, new Button[] { });
        }
        /// <summary>
        /// These overloads only wrap the buttons in an array; a null button inside it throws when
        /// hidden and ends in the catch's message box.
        /// </summary>
        public void PermissaoAcesso(Form frm, Int32 iCodEmp, String sLogin, DataGridView dtg, Button btn1)
        {
            PermissaoAcessoAplicar(frm, iCodEmp, sLogin, null, dtg, new Button[] { btn1 });
        }

        public void PermissaoAcesso(Form frm, Int32 iCodEmp, String sLogin, DataGridView dtg, Button btn1, Button btn2)
        {
            PermissaoAcessoAplicar(frm, iCodEmp, sLogin, null, dtg, new Button[] { btn1, btn2 });
        }

        public void PermissaoAcesso(Form frm, Int32 iCodEmp, String sLogin, DataGridView dtg, Button btn1, Button btn2, Button btn3)
        {
            PermissaoAcessoAplicar(frm, iCodEmp, sLogin, null, dtg, new Button[] { btn1, btn2, btn3 });
        }

        public void PermissaoAcesso(Form frm, Int32 iCodEmp, String sLogin, DataGridView dtg, Button[] botoes)
        {
            PermissaoAcessoAplicar(frm, iCodEmp, sLogin, null, dtg, botoes);
        }

        /// <summary>
        /// Starts from "T", takes the given code or else looks one up for the company, login and
        /// form name, then acts on it: "N" warns and closes the form, "V" hides the buttons and
        /// hooks grid formatting, and any other code leaves the form as it is. After the parameter
        /// warning the code stays "T", so the form stays fully usable.
        /// </summary>
        private void PermissaoAcessoAplicar(Form frm, Int32? iCodEmp, String sLogin, String sTipoPermissao, DataGridView dtg, Button[] botoes)
        {
            string sPmssAcesso = "T";

            if (sTipoPermissao != null) //T=tudo | N=negado | V=visualizar
            {
                sPmssAcesso = sTipoPermissao;
            }
            else
            {
                // In this branch sTipoPermissao is null, so the lookup for the form's name runs
                // whenever a company and a login are given.
                if (!(iCodEmp == 0 || iCodEmp == null || sLogin == null))
                {
                    // Parsing the nullable's text unwraps it into the int the lookup takes.
                    sPmssAcesso = PermissaoAcessoGetTipoPermissao(int.Parse(iCodEmp.ToString()), sLogin, frm.Name);
                }
                else
                {
                    MessageBox.Show("Erro ao carregar permissão de acesso do usuário...Parametros incorretos no método PermissaoAcesso", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            try
            {
                if (sPmssAcesso == "N")
                {
                    MessageBox.Show("Usuário sem permissão de acesso ao programa", "Permissão Negada", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    frm.Close();
                }
                else if (sPmssAcesso == "V")
                {
                    if (botoes != null)
                    {
                        foreach (Button b in botoes) { b.Visible = false; }
                    }
                    if (dtg != null)
                        dtg.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(Instance.PermissaoAcessoFormatarDtg);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("Erro ao aplicar permissão de acesso do usuário..." + err, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion

    }
}
