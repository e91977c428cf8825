using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using System.Data;

namespace VendaBalcao
{
    public partial class Utilitario
{
    /// <summary>
    /// Fills the PIS tax-situation combo with a "..." entry first, followed by every record shown
    /// as "code - description". Any exception is swallowed, so on failure the combo keeps whatever
    /// it had before.
    /// </summary>
    public void CarregaComboBOxSitTributPis(ComboBox cmb)
    {
        try
        {
            List<SituacaoTribut_Pis> lstSitTribut2 = new List<SituacaoTribut_Pis>();

            List<SituacaoTribut_Pis> lstSitTribut = SituacaoTribut_PisFacade.Instance.ListSituacaoTribut_Pis(new SituacaoTribut_Pis());

            // This new list copies only the references, so the loop below changes the description
            // of the same objects the facade returned, not of copies.
            lstSitTribut2 = new List<SituacaoTribut_Pis>(lstSitTribut);

            List<SituacaoTribut_Pis> lstSitTribut3 = new List<SituacaoTribut_Pis>();

            SituacaoTribut_Pis newSitTribut = new SituacaoTribut_Pis();

            newSitTribut.descr = "...";

            lstSitTribut3.Add(newSitTribut);

            foreach (SituacaoTribut_Pis item in lstSitTribut2)
            {
                // The code is prepended here, after the fetch, so the facade's filter and query
                // never see the combined text. For example, code "01" with description "X" is
                // shown as "01 - X".
                item.descr = item.sit_tribut_pis + " - " + item.descr;

                lstSitTribut3.Add(item);
            }

            // DisplayMember and ValueMember are set before DataSource, so the binding picks them
            // up as soon as the list is attached.
            cmb.DisplayMember = "descr";

            cmb.ValueMember = "sit_tribut_pis";

            cmb.DataSource = lstSitTribut3;
        }
        catch
        {
        }
    }

    /// <summary>
    /// Carrega o combobox de área
    /// </summary>
    /// <param name="cmb"></param>
    public void CarregaComboBoxArea(ComboBox cmb)
    {
        try
        {
            List<Area> lstArea = new List<Area>();

            Area newArea = new Area();

            newArea.nome_area = "...";

            lstArea.Add(newArea);

            List<Area> lstArea2 = new List<Area>();

            lstArea2 = AreaFacade.Instance.ListArea(new Area());

            foreach (Area Area in lstArea2)
            {
                lstArea.Add(Area);
            }

            cmb.ValueMember = "seq_area";

            cmb.DisplayMember = "nome_area";

            cmb.DataSource = lstArea;
            
            cmb.SelectedIndex = 0;
        }
        catch (Exception ex)
        {
            MessageBox.Show("Erro ao carregar Área..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    /// <summary>
    /// Carrega o combobox de sub-área
    /// </summary>
    /// <param name="cmb"></param>
    public void CarregaComboBoxSubArea(ComboBox cmb, object fk_seq_area)
    {
        try
        {
            // The area defaults to 0 when the value cannot be parsed. A null argument also ends in
            // 0, because the NullReferenceException from ToString is caught just below.
            int? iCodArea = 0;

            try { iCodArea = int.Parse(fk_seq_area.ToString()); }
            catch { }

            List<SubArea> lstSubArea = new List<SubArea>();

            SubArea newSubArea = new SubArea();

            newSubArea.nome_sub_area = "...";

            lstSubArea.Add(newSubArea);

            List<SubArea> lstSubArea2 = new List<SubArea>();

            // The area code goes into the SubArea constructor, which is how sub-areas are filtered
            // by the selected area.
            lstSubArea2 = SubAreaFacade.Instance.ListSubArea(new SubArea(iCodArea));

            foreach (SubArea SubArea in lstSubArea2)
            {
                lstSubArea.Add(SubArea);
            }

            cmb.ValueMember = "seq_sub_area";

            cmb.DisplayMember = "nome_sub_area";

            cmb.DataSource = lstSubArea;
            
            // Index 0 is the "..." entry added first, so the combo always opens with no real
            // sub-area chosen.
            cmb.SelectedIndex = 0;
        }
        catch (Exception ex)
        {
            MessageBox.Show("Erro ao carregar Sub-Área..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    /// <summary>
    /// Carrega o combobox de modalidade
    /// </summary>
    /// <param name="cmb"></param>
    public void CarregaComboBoxModalidade(ComboBox cmb, string sCodBanco, string sCarteira)
    {
        try
        {
            // Items are cleared first, because this method is called again each time the bank or
            // portfolio changes, and the old options must not build up.
            cmb.Items.Clear();

            // A prompt is shown until a portfolio is given, whatever the bank code is.
            if (string.IsNullOrEmpty(sCarteira))
            {
                cmb.Items.Add("(Selecione a carteria)");
            }
            else
            {
                // Only bank "001" has modalities mapped. Any other code gets a single entry naming
                // the unmapped bank.
                switch (sCodBanco)
                {
                    case "001":
                        // Portfolios 11 and 17 allow all four modalities, 12 only simple, 31
                        // linked or pledged, and 51 only discounted. Each entry starts with its
                        // modality number followed by " - ".
                        switch (sCarteira)
                        {
                            case "11":
                            case "17":
                                cmb.Items.Add("1 - Cobrança Simples");
                                cmb.Items.Add("2 - Cobrança Vinculada");
                                cmb.Items.Add("3 - Cobrança Caucionada");
                                cmb.Items.Add("4 - Cobrança Descontada");
                                break;
                            case "12":
                                cmb.Items.Add("1 - Cobrança Simples");
                                break;
                            case "31":
                                cmb.Items.Add("2 - Cobrança Vinculada");
                                cmb.Items.Add("3 - Cobrança Caucionada");
                                break;
                            case "51":
                                cmb.Items.Add("4 - Cobrança Descontada");
                                break;
                            default:
                                // An unknown portfolio still adds one item, so the combo is never
                                // left empty.
                                cmb.Items.Add($"(Carteira não programada [{sCarteira}])");
                                break;
                        }
                        break;
                    default:
                        cmb.Items.Add($"(Banco não programado [{sCodBanco}])");
                        break;
                }
            }

            // Every branch above adds at least one item, so the first entry ends up selected.
            if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
        }
        catch (Exception ex)
        {
            MessageBox.Show("Erro ao carregar Modalidade..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    /// <summary>
    /// Carrega o combobox de moeda
    /// </summary>
    /// <param name="cmb"></param>
    public void CarregaComboBoxMoeda(ComboBox cmb)
    {
        try
        {
            List<Moeda> lstMoeda = new List<Moeda>();

            Moeda newMoeda = new Moeda();

            newMoeda.dsc_moeda = "...";

            lstMoeda.Add(newMoeda);

            List<Moeda> lstMoeda2 = new List<Moeda>();

            lstMoeda2 = MoedaFacade.Instance.ListMoeda(new Moeda());

            foreach (Moeda Moeda in lstMoeda2)
            {
                lstMoeda.Add(Moeda);
            }

            cmb.ValueMember = "id";

            cmb.DisplayMember = "dsc_moeda";

            cmb.DataSource = lstMoeda;
            
            cmb.SelectedIndex = 0;
        }
        catch (Exception ex)
        {
            MessageBox.Show("Erro ao carregar Moeda..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    /// <summary>
    /// Carrega o combobox de País
    /// </summary>
    /// <param name="cmb"></param>
    public void CarregaComboBoxPais(ComboBox cmb)
    {
        try
        {
            List<Pais> lstPre = new List<Pais>();

            Pais newPre = new Pais();

            newPre.dsc_pais = "...";

            lstPre.Add(newPre);

            List<Pais> lstPre2 = new List<Pais>();

            lstPre2 = PaisFacade.Instance.ListPais(new Pais());

            foreach (Pais PagamentosPre in lstPre2)
            {
                lstPre.Add(PagamentosPre);
            }

            cmb.ValueMember = "cod_pais";

            cmb.DisplayMember = "dsc_pais";

            cmb.DataSource = lstPre;
            
            cmb.SelectedIndex = 0;
        }
        catch (Exception ex)
        {
            MessageBox.Show("Erro ao carregar País..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    /// <summary>
    /// Carrega o combobox de vendedor
    /// </summary>
    /// <param name="cmb"></param>
    public void CarregaComboBoxVendedor(ComboBox cmb)
    {
        // Loads only representatives whose gerente flag is "N". The manager loader below is the
        // same except that it filters on "S".
        try
        {
            Representante repTemp = new Representante();

            repTemp.gerente = "N";

            List<Representante> lstRepresentante = RepresentanteFacade.Instance.ListRepresentante(repTemp);

            List<Representante> lstRepresentante2 = new List<Representante>();

            cmb.DisplayMember = "nome_vendedor";

            cmb.ValueMember = "cod_vendedor";

            // The filter object is replaced with a new one for the "..." entry, so the filter's
            // gerente value does not carry into the list.
            repTemp = new Representante();
            
            repTemp.nome_vendedor = "...";
            
            lstRepresentante2.Add(repTemp);

            foreach (Representante rep in lstRepresentante)
            {
                lstRepresentante2.Add(rep);
            }

            cmb.DataSource = lstRepresentante2;

            cmb.SelectedIndex = 0;
        }
        catch (Exception ex)
        {
            MessageBox.Show("Erro ao carregar Vendedor..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    /// <summary>
    /// Carrega o combobox de gerente
    /// </summary>
    /// <param name="cmb"></param>
    public void CarregaComboBoxGerente(ComboBox cmb)
    {
        try
        {
            Representante repTemp = new Representante();

            repTemp.gerente = "S";

            List<Representante> lstRepresentante = RepresentanteFacade.Instance.ListRepresentante(repTemp);

            List<Representante> lstRepresentante2 = new List<Representante>();

            cmb.DisplayMember = "nome_vendedor";

            cmb.ValueMember = "cod_vendedor";

            repTemp = new Representante();
            
            repTemp.nome_vendedor = "...";
            
            lstRepresentante2.Add(repTemp);

            foreach (Representante rep in lstRepresentante)
            {
                lstRepresentante2.Add(rep);
            }

            cmb.DataSource = lstRepresentante2;

            cmb.SelectedIndex = 0;
        }
        catch (Exception ex)
        {
            MessageBox.Show("Erro ao carregar Gerente..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    /// <summary>
    /// Carrega o combobox de lista de preço
    /// </summary>
    /// <param name="cmb"></param>
    public void CarregarComboBoxListaPreco(ComboBox cmb)
    {
        try
        {
            List<ListaPreco> lstPre = ListaPrecoFacade.Instance.ListListaPreco(new ListaPreco());

            List<ListaPreco> lstPre2 = new List<ListaPreco>();

            cmb.DisplayMember = "dsc_lista";

            cmb.ValueMember = "id";

            ListaPreco itemPre = new ListaPreco();

            itemPre.dsc_lista = "...";

            lstPre2.Add(itemPre);

            foreach (ListaPreco PagamentosPre in lstPre)
            {
                lstPre2.Add(PagamentosPre);
            }

            cmb.DataSource = lstPre2;

            cmb.SelectedIndex = 0;
        }
        catch (Exception ex)
        {
            MessageBox.Show("Erro ao carregar Lista de Preços..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    /// <summary>
    /// Carrega o combobox de CFOP
    /// </summary>
    /// <param name="cmb"></param>
    public void CarregarComboBoxCFOP(ComboBox cmb)
    {
        try
        {
            CFOP cfoptemp = new CFOP();

            // CFOP has no "..." entry and no initial selection is made. Failures are swallowed
            // without any message.
            cfoptemp.cod_cfop = null;

            List<CFOP> lstCFOP = CFOPFacade.Instance.ListCFOP(cfoptemp);

            cmb.DisplayMember = "dsc_visu_cfop";

            cmb.ValueMember = "cod_cfop";

            cmb.DataSource = lstCFOP;
        }
        catch
        {
        }
    }

    /// <summary>
    /// Carrega o combobox de transportadora
    /// </summary>
    /// <param name="cmb"></param>
    public void CarregarComboBoxTransportadora(ComboBox cmb)
    {
        try
        {
            Transportadora transTemp = new Transportadora();

            List<Transportadora> lstTransportadora = TransportadoraFacade.Instance.ListTransportadora(transTemp);

            List<Transportadora> lstTransportadora2 = new List<Transportadora>();

            // A new object with a null cod_transp becomes the "..." entry, so choosing it yields
            // no carrier code.
            transTemp = new Transportadora();

            transTemp.cod_transp = null;

            transTemp.nome_fant_transp = "...";

            lstTransportadora2.Add(transTemp);

            foreach (Transportadora trans in lstTransportadora)
            {
                lstTransportadora2.Add(trans);
            }

            cmb.DisplayMember = "nome_fant_transp";

            cmb.ValueMember = "cod_transp";

            cmb.DataSource = lstTransportadora2;

            cmb.SelectedIndex = 0;
        }
        catch (Exception ex)
        {
            MessageBox.Show("Erro ao carregar Transportadora..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    /// <summary>
    /// Carrega o combobox de veiculos da Transportadora
    /// </summary>
    /// <param name="cmb"></param>
    public void CarregarComboBoxTransportadoraVeiculos(ComboBox cmb, object CodTransp)
    {
        try
        {
            TransportadoraVeiculo vTemp = new TransportadoraVeiculo();

            // If the carrier code cannot be parsed, or is null, 0 is used as the filter.
            int iCodTransp = 0;

            try
            {
                iCodTransp = int.Parse(CodTransp.ToString());
            }
            catch { }

            vTemp.fk_cod_transp = iCodTransp;

            List<TransportadoraVeiculo> lstTransportadora = TransportadoraVeiculosFacade.Instance.ListTransportadoraVeiculo(vTemp);

            List<TransportadoraVeiculo> lstTransportadora2 = new List<TransportadoraVeiculo>();

            vTemp = new TransportadoraVeiculo();

            vTemp.descr_compl_veic = "...";

            lstTransportadora2.Add(vTemp);

            foreach (TransportadoraVeiculo trans in lstTransportadora)
            {
                lstTransportadora2.Add(trans);
            }

            cmb.DisplayMember = "descr_compl_veic";

            cmb.ValueMember = "item";

            // Unlike the other loaders, no SelectedIndex is set after binding.
            cmb.DataSource = lstTransportadora2;
        }
        catch (Exception ex)
        {
            MessageBox.Show("Erro ao carregar Veículos da Transportadora..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    /// <summary>
    /// Carrega o combobox de Lista de Custo
    /// </summary>
    /// <param name="cmb"></param>
    public void CarregarComboBoxListaCusto(ComboBox cmb)
    {
        try
        {
            List<ListaCusto> lstListaCusto = ListaCustoFacade.Instance.ListListaCusto(new ListaCusto());

            List<ListaCusto> lstListaCusto2 = new List<ListaCusto>();

            cmb.DisplayMember = "nome_lista_custo";

            cmb.ValueMember = "cod_lista_custo";

            ListaCusto listaCusto = new ListaCusto();
            
            listaCusto.nome_lista_custo = "...";

            lstListaCusto2.Add(listaCusto);

            foreach (ListaCusto lista in lstListaCusto)
            {
                lstListaCusto2.Add(lista);
            }

            cmb.DataSource = lstListaCusto2;

            cmb.SelectedIndex = 0;
        }
        catch (Exception ex)
        {
            MessageBox.Show("Erro ao carregar Lista de Custo..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    /// <summary>
    /// Carrega o combobox de Funcionarios
    /// </summary>
    /// <param name="cmb"></param>
    public void CarregarComboBoxFuncionario(ComboBox cmb, int iCodEmp)
    {
        try
        {
            List<Funcionario> lstFunc = new List<Funcionario>();

            Funcionario funcTemp = new Funcionario();

            List<Funcionario> lstFunc2 = new List<Funcionario>();

            // Only employees of the given company are listed.
            funcTemp.fk_cod_emp = iCodEmp;

            lstFunc2 = FuncionarioFacade.Instance.ListFuncionario(funcTemp);

            cmb.DisplayMember = "nome_func";

            cmb.ValueMember = "cod_func";

            funcTemp = new Funcionario();

            funcTemp.nome_func = "...";

            lstFunc.Add(funcTemp);

            foreach (Funcionario f in lstFunc2)
            {
                lstFunc.Add(f);
            }

            cmb.DataSource = lstFunc;

            cmb.SelectedIndex = 0;
        }
        catch (Exception ex)
        {
            MessageBox.Show("Erro ao carregar Funcionários..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    /// <summary>
    /// Carrega o combobox de Departamentos
    /// </summary>
    /// <param name="cmb"></param>
    public void CarregarComboBoxDepartamento(ComboBox cmb)
    {
        try
        {
            List<Departamento> lista = new List<Departamento>();

            Departamento itemDepartamento = new Departamento();

            List<Departamento> lista2 = new List<Departamento>();

            lista2 = DepartamentoFacade.Instance.ListDepartamento(itemDepartamento);

            // The department combo shows the "lote" field, and the "..." entry is placed in that
            // same field.
            cmb.DisplayMember = "lote";

            cmb.ValueMember = "id";

            itemDepartamento = new Departamento();

            itemDepartamento.lote = "...";

            lista.Add(itemDepartamento);

            foreach (Departamento item in lista2)
            {
                lista.Add(item);
            }

            cmb.DataSource = lista;

            cmb.SelectedIndex = 0;
        }
        catch (Exception ex)
        {
            MessageBox.Show("Erro ao carregar Departamentos..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    /// <summary>
    /// Carrega o combobox de Agrupamentos de Estoque
    /// </summary>
    /// <param name="cmb"></param>
    public void CarregarComboBoxAgrupamentoEstoque(ComboBox cmb)
    {
        try
        {
            List<AgrupamentoEstoque> lista = new List<AgrupamentoEstoque>();

            AgrupamentoEstoque itemAgrupamento = new AgrupamentoEstoque();

            List<AgrupamentoEstoque> lista2 = new List<AgrupamentoEstoque>();

            lista2 = AgrupamentoEstoqueFacade.Instance.ListAgrupamentoEstoque(itemAgrupamento);

            cmb.DisplayMember = "dsc_agrupamento";

            cmb.ValueMember = "id";

            itemAgrupamento = new AgrupamentoEstoque();

            itemAgrupamento.dsc_agrupamento = "...";

            lista.Add(itemAgrupamento);

            foreach (AgrupamentoEstoque item in lista2)
            {
                lista.Add(item);
            }

            cmb.DataSource = lista;

            cmb.SelectedIndex = 0;
        }
        catch (Exception ex)
        {
            MessageBox.Show("Erro ao carregar Agrupamentos de Estoque..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    /// <summary>
    /// Carrega o combobox de série Nota Fiscal
    /// </summary>
    /// <param name="cmb"></param>
    public void CarregarComboBoxSerieNF(ComboBox cmb, int iCodEmp)
    {
        // There is no try/catch here, so facade errors reach the caller.
        EmpresaSerieNF itemSerieNF = new EmpresaSerieNF();

        itemSerieNF.fk_cod_emp = iCodEmp;

        List<EmpresaSerieNF> lstSerieNF = EmpresaSerieNFFacade.Instance.ListEmpresaSerieNF(itemSerieNF);

        // When the company has no series, the filter object itself becomes a default series "1".
        // It keeps the fk_cod_emp set above, so the combo is never empty.
        if (lstSerieNF.Count == 0) 
        {
            itemSerieNF.serie_nf = "1";

            lstSerieNF.Add(itemSerieNF);
        }

        cmb.ValueMember = "serie_nf";

        // The series number is used both as the value and as the displayed text.
        cmb.DisplayMember = "serie_nf";

        cmb.DataSource = lstSerieNF;
    }

    /// <summary>
    /// Carrega o combobox das formas de pagamento
    /// </summary>
    /// <param name="cmb"></param>
    public void CarregarComboBoxFormaPagto(ComboBox cmb)
    {
        // No "..." entry is added and exceptions propagate. Use the overload with bOpcional to get
        // an optional first entry.
        List<TipoPagamento> lstTpPagto = TipoPagamentoFacade.Instance.ListTipoPagamento(new TipoPagamento());

        cmb.ValueMember = "cod_tipo_pagto";

        cmb.DisplayMember = "descr";

        cmb.DataSource = lstTpPagto;
    }

    /// <summary>
    /// Carrega o combobox das formas de pagamento
    /// </summary>
    /// <param name="cmb"></param>
    public void CarregarComboBoxFormaPagto(ComboBox cmb, bool bOpcional)
    {
        List<TipoPagamento> lstTpPagtoOpcao = new List<TipoPagamento>();

        List<TipoPagamento> lstTpPagtoResult = new List<TipoPagamento>();

        // When bOpcional is false, the combo holds only the real payment types.
        if (bOpcional)
        {
            TipoPagamento itemTpPagtoOpcao = new TipoPagamento();

            itemTpPagtoOpcao.descr = "...";

            lstTpPagtoOpcao.Add(itemTpPagtoOpcao);
        }

        lstTpPagtoResult = TipoPagamentoFacade.Instance.ListTipoPagamento(new TipoPagamento());

        if (lstTpPagtoResult.Count > 0) lstTpPagtoOpcao.AddRange(lstTpPagtoResult);

        cmb.ValueMember = "cod_tipo_pagto";

        cmb.DisplayMember = "descr";

        cmb.DataSource = lstTpPagtoOpcao;
    }

    /// <summary>
    /// Carrega o combobox de unidade de medida
    /// </summary>
    /// <param name="cmb"></param>
    public void CarregarComboBoxUnidadeMedida(ComboBox cmb)
    {
        List<UnidadeMedida> lista = UnidadeMedidaFacade.Instance.ListUnidadeMedida(new UnidadeMedida());

        cmb.ValueMember = "cod_unidade";

        cmb.DisplayMember = "nome_unidade";

        cmb.DataSource = lista;
    }

    /// <summary>
    /// Carrega o listview de banco
    /// </summary>
    /// <param name="lsvBanco"></param>
    public ListView CarregarListViewBanco(ListView lsvBanco, int? iCodEmp)
    {
        try
        {
            // A null iCodEmp is passed as the filter, which lists banks without restricting them
            // to one company.
            var itemTmp = new Banco() { fk_cod_emp = iCodEmp };

            List<Banco> lstBanco = BancoFacade.Instance.ListBanco(itemTmp);

            if (lsvBanco != null)
            {
                lsvBanco.Clear();
            }

            foreach (Banco o in lstBanco)
            {
                ListViewItem itemListView = new ListViewItem(o.nome_banco);

                // The bank's key is stored in Name, so callers can find the selected bank's key
                // there, while Text holds the label.
                itemListView.Name = o.seq_banco.ToString();

                // Without a company filter, the company's formatted CNPJ/CPF is appended to the
                // text, so banks belonging to different companies can be told apart.
                if (iCodEmp.HasValue)
                    itemListView.Text = o.nome_banco;
                else
                    itemListView.Text = $"{o.nome_banco} - Empresa: {FormataCnpjCpf(o.cnpj_emp)}";

                lsvBanco.Items.Add(itemListView);
            }

            return lsvBanco;
        }
        catch (Exception ex)
        {
            // Only the inner message is carried into the new exception.
            throw new Exception("Erro ao carregar bancos..." + ex.Message);
        }
    }

    /// <summary>
    /// Carrega o listview de empresa
    /// </summary>
    /// <param name="lsvEmpresa"></param>
    public ListView CarregarListViewEmpresa(ListView lsvEmpresa, int? iCodEmp)
    {
        try
        {
            Empresa itemTmp = new Empresa() { cod_emp = iCodEmp };

            List<Empresa> lstEmpresa = EmpresaFacade.Instance.ListEmpresa(itemTmp);

            // The list view is not cleared here, so calling this again appends duplicate items.
            foreach (Empresa o in lstEmpresa)
            {
                ListViewItem itemListView = new ListViewItem(o.nome_emp);

                // The company code is stored in Name, and the visible text is the company name.
                itemListView.Name = o.cod_emp.ToString();

                itemListView.Text = o.nome_emp;

                lsvEmpresa.Items.Add(itemListView);
            }

            return lsvEmpresa;
        }
        catch (Exception ex)
        {
            throw new Exception("Erro ao carregar empresas..." + ex.Message);
        }
    }

    /// <summary>
    /// Carrega o combo box com a relação do NCM / CEST
    /// </summary>
    /// <param name="cmb"></param>
    /// <param name="sNCM"></param>
    public void CarregarComboBoxCest(ComboBox cmb, string sNCM) 
    {
        try
        {
            List<NcmCest> lstCest = new List<NcmCest>();

            NcmCest itemCest = new NcmCest();

            itemCest.cest = "...";

            lstCest.Add(itemCest);

            // Only CEST entries for the given NCM are listed, after the "..." entry.
            List<NcmCest> lstCest2 = NcmCestFacade.Instance.ListNcmCest(new NcmCest { ncm = sNCM });

            foreach (NcmCest item in lstCest2)
            {
                lstCest.Add(item);
            }

            cmb.ValueMember = "cod_cest";

            cmb.DisplayMember = "cest";

            cmb.DataSource = lstCest;

            cmb.SelectedIndex = 0;
        }
        catch { }
    }

    /// <summary>
    /// Carrega o comboBox com a lista de seções
    /// </summary>
    /// <param name="cmb"></param>
    public void CarregarComboBoxNCMSecao(ComboBox cmb)
    {
        try
        {
            DataSet dtsCarregaComboBoxNCM = NCMSecaoFacade.Instance.ListaNCMSecao();

            // The "..." row is appended after the fetched sections, so it is the last row rather
            // than the first.
            DataRow row = dtsCarregaComboBoxNCM.Tables[0].NewRow();

            row["dsc_completa"] = "...";

            dtsCarregaComboBoxNCM.Tables[0].Rows.Add(row);

            cmb.ValueMember = "id";

            cmb.DisplayMember = "dsc_completa";

            cmb.DataSource = dtsCarregaComboBoxNCM.Tables[0];

            // Selecting Count - 1 picks the "..." row that was added last, so no section starts
            // out chosen.
            cmb.SelectedIndex = dtsCarregaComboBoxNCM.Tables[0].Rows.Count - 1;
        }
        catch { }
    }

    /// <summary>
    /// Carrega o comboBox com a lista de Notas Secao (SubCapitulo)
    /// </summary>
    /// <param name="cmb"></param>
    public void CarregarComboBoxNCMNotaSecao(ComboBox cmb, int iSecao)
    {
        try
        {
            // Only notes of the given section are loaded.
            DataSet dtsCarregaComboBoxNCMNota = NCMNotaSecaoFacade.Instance.ListaNCMNotaSecao(new NCMNotaSecao { id_secao = iSecao });

            cmb.ValueMember = "id";

            cmb.DisplayMember = "dsc_completa";

            cmb.DataSource = dtsCarregaComboBoxNCMNota.Tables[0];

            cmb.SelectedIndex = 0;
        }
        catch
        {
            // On any failure the binding is removed, so notes from an earlier section are not left
            // on screen.
            cmb.DataSource = null;
        }
    }

    /// <summary>
    /// Carrega o modelo de documento fiscal
    /// </summary>
    /// <param name="cbo"></param>
    public void CarregarComboBoxModDocFiscal(ComboBox cbo)
    {
        try
        {
            // These three fiscal document models are fixed in code rather than loaded. Each id is
            // the code that starts its description, for example "2C" and "2C - Cupom Fiscal PDV".
            DataTable dadosModDocFiscal = new DataTable("tbModDocFiscal");

            dadosModDocFiscal.Columns.AddRange(new DataColumn[] {
                new DataColumn("id"),
                new DataColumn("descricao"),
            });

            DataRow row = dadosModDocFiscal.NewRow();

            row["id"] = "2B";

            row["descricao"] = "2B - Cupom Fiscal emitido por máquina registradora (não ECF)";

            dadosModDocFiscal.Rows.Add(row);

            row = dadosModDocFiscal.NewRow();

            row["id"] = "2C";

            row["descricao"] = "2C - Cupom Fiscal PDV";

            dadosModDocFiscal.Rows.Add(row);

            row = dadosModDocFiscal.NewRow();

            row["id"] = "2D";

            row["descricao"] = "2D - Cupom Fiscal (emitido por ECF)";

            dadosModDocFiscal.Rows.Add(row);

            cbo.ValueMember = "id";

            cbo.DisplayMember = "descricao";

            cbo.DataSource = dadosModDocFiscal;

            // The first model, 2B, is selected by default.
            cbo.SelectedIndex = 0;
        }
        catch
        {
            MessageBox.Show("Erro ao carregar modelo de documento fiscal!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Desabilita a ordenação do datagrid
    /// </summary>
    /// <param name="dtg"></param>
    public void DesabilitarOrdenacaoDataGrid(DataGridView dtg)
    {
        // Each column has its own try, so a column that refuses the sort mode does not stop the
        // rest from being changed.
        foreach (DataGridViewColumn col in dtg.Columns)
        {
            try
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            catch { }
        }
    }

    /// <summary>
    /// Keeps a ticked or cleared check box cell at its column's TrueValue / FalseValue ("S" / "N"), the values the
    /// screens read: Mono's check box cell stores the tick as true / false (as the text "True" / "False" in a bound
    /// text column) instead. A cell holding TrueValue shows ticked and a click clears it, as on Windows.
    /// </summary>
    public void ManterValoresCheckBox(DataGridView dtg)
    {
        dtg.CellValueChanged += (sender, e) =>
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            DataGridViewCheckBoxColumn col = dtg.Columns[e.ColumnIndex] as DataGridViewCheckBoxColumn;
            string valor = Convert.ToString(dtg[e.ColumnIndex, e.RowIndex].Value);
            if (col != null && col.TrueValue != null && (valor == "True" || valor == "False"))
                dtg[e.ColumnIndex, e.RowIndex].Value = valor == "True" ? col.TrueValue : col.FalseValue;
        };
        // Mono's cell draws the tick, and a click toggles it, from its value only when that is a bool, else from its
        // edited value once that is marked changed: a cell holding TrueValue gets true there before it is drawn, and
        // again when its edit begins (a second click on it ends the first click's edit, whose stored value unmarks the
        // edited one, and begins another with no paint in between). Its formatted value is the text it holds (on
        // Windows a bool, so nothing is done there).
        dtg.CellPainting += (sender, e) =>
        {
            DataGridViewCheckBoxCell cell = e.RowIndex < 0 || e.ColumnIndex < 0 ? null : dtg[e.ColumnIndex, e.RowIndex] as DataGridViewCheckBoxCell;
            if (cell == null || cell.IsInEditMode || !(e.FormattedValue is string)) return;
            cell.EditingCellValueChanged = cell.TrueValue != null && Equals(e.Value, cell.TrueValue);
            cell.EditingCellFormattedValue = cell.EditingCellValueChanged;
        };
        dtg.CellBeginEdit += (sender, e) =>
        {
            DataGridViewCheckBoxCell cell = dtg[e.ColumnIndex, e.RowIndex] as DataGridViewCheckBoxCell;
            if (cell == null || !(cell.FormattedValue is string)) return;
            cell.EditingCellValueChanged = cell.TrueValue != null && Equals(cell.Value, cell.TrueValue);
            cell.EditingCellFormattedValue = cell.EditingCellValueChanged;
        };
    }

    /// <summary>
    /// Removes the grid's row of that index as Windows' Rows.RemoveAt does: a row bound to a table's row deletes that row,
    /// which takes the grid's row with it, and the current cell keeps its place. Mono's RemoveAt drops only the grid's
    /// row; the table's row stays and the grid then shows the table's first rows, so the last row vanished instead of
    /// the chosen one. Mono's grid also moves the current cell off a removed row but keeps its old address, from which
    /// Tab moved (past the last row, it threw): under Mono the current cell is set again, which renews it.
    /// </summary>
    public void RemoverLinha(DataGridView dtg, int linha)
    {
        bool mono = Type.GetType("Mono.Runtime") != null;
        DataRowView item = mono ? dtg.Rows[linha].DataBoundItem as DataRowView : null;
        if (item != null) item.Delete();
        else dtg.Rows.RemoveAt(linha);
        if (mono && dtg.CurrentCell != null) dtg.CurrentCell = dtg.CurrentCell;
    }

    /// <summary>
    /// Shows the table's rows in the grid, bound to it as on Windows. Under Mono the grid holds them as its own rows
    /// (each cell the value of its column's DataPropertyName): Mono's grid bound to a table turns a row typed into its
    /// new row into blank rows and can throw when the new row is left, while the screens read the grid's cells alone.
    /// </summary>
    public void CarregarGrid(DataGridView dtg, DataTable tabela)
    {
        if (Type.GetType("Mono.Runtime") == null)
        {
            dtg.DataSource = tabela;
            return;
        }
        dtg.DataSource = null;
        dtg.Rows.Clear();
        foreach (DataRow r in tabela.Rows)
        {
            // The cells are filled before the row is added, so the grid's RowsAdded sees them, as a bound row's.
            DataGridViewRow linha = (DataGridViewRow)dtg.RowTemplate.Clone();
            linha.CreateCells(dtg);
            foreach (DataGridViewColumn col in dtg.Columns)
                if (tabela.Columns.Contains(col.DataPropertyName)) linha.Cells[col.Index].Value = r[col.DataPropertyName];
            dtg.Rows.Add(linha);
        }
    }

    /// <summary>
    /// A combo box column's cell that holds the picked item's ValueMember value and shows its DisplayMember text, as
    /// Windows' cell does: Mono's cell holds the text shown (a column bound to a number refuses it, so the cell cannot
    /// be left), shows the value itself (Windows shows a value no item has empty), and opens its list on the item picked
    /// last. On Windows it is Windows' cell.
    /// </summary>
    public class CelulaComboBoxValor : DataGridViewComboBoxCell
    {
        static readonly bool Mono = Type.GetType("Mono.Runtime") != null;

        // The member para of the list's item whose member de is valor; senao when no item has it.
        object Membro(object valor, string de, string para, object senao)
        {
            foreach (object item in (System.Collections.IEnumerable)DataSource ?? new object[0])
            {
                System.ComponentModel.PropertyDescriptorCollection props = System.ComponentModel.TypeDescriptor.GetProperties(item);
                if (Equals(props[de].GetValue(item), valor)) return props[para].GetValue(item);
            }
            return senao;
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
            System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter)
        {
            object valor = Mono ? Membro(formattedValue, DisplayMember, ValueMember, this) : this;
            return valor != this ? valor : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter,
            DataGridViewDataErrorContexts context)
        {
            return base.GetFormattedValue(Mono ? Membro(value, ValueMember, DisplayMember, null) : value, rowIndex, ref cellStyle,
                valueTypeConverter, formattedValueTypeConverter, context);
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            ComboBox lista = DataGridView.EditingControl as ComboBox;
            if (Mono && lista != null) lista.SelectedIndex = lista.FindStringExact(Convert.ToString(initialFormattedValue));
        }
    }

    /// <summary>
    /// Retorna o index de uma coluna em função do nome
    /// </summary>
    /// <param name="dtg"></param>
    /// <param name="columnName"></param>
    /// <returns></returns>
    public int ColunaNomeParaIndex(DataGridView dtg, string columnName)
    {
        try
        {
            // -1 marks "not found" until a matching column is seen.
            int iColIndex = -1;

            // The comparison is exact and case-sensitive. If several columns share a name, the
            // last one wins.
            foreach (DataGridViewColumn col in dtg.Columns)
                if (col.Name == columnName) iColIndex = col.Index;

            // A missing name throws, and the catch below wraps that message again, so the caller
            // sees both texts.
            if (iColIndex == -1) throw new Exception("Nome da Coluna não encontrado..." + columnName);

            return iColIndex;
        }
        catch (Exception ex)
        {
            throw new Exception("Erro ao buscar index da coluna..." + ex.Message);
        }
    }

    /// <summary>
    /// Carrega o ListView TipoDocumento
    /// </summary>
    /// <param name="lsv"></param>
    /// <param name="enumReceitaDespesa"></param>
    public void CarregaListViewTipoDocumento(ListView lsv, TipoDocumento.ReceitaDespesa enumReceitaDespesa)
    {
        // Calls the three-argument overload with an empty string as the last argument.
        CarregaListViewTipoDocumento(lsv, enumReceitaDespesa, string.Empty);
    }
    }
}
