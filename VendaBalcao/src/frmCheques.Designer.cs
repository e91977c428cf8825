using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace VendaBalcao
{
    partial class frmCheques
    {
        private void EstornarTitulos(double? dValorEstorno)
        {
            try
            {
                DrasaZa.business.ChequeGrupoTitulo objBusiness = new DrasaZa.business.ChequeGrupoTitulo();
                System.Collections.Generic.List<DrasaZa.business.ChequeGrupoTitulo> lst = new System.Collections.Generic.List<DrasaZa.business.ChequeGrupoTitulo>();

                DrasaZa.business.ContasPagar objBusinessCP = new DrasaZa.business.ContasPagar();
                System.Collections.Generic.List<DrasaZa.business.ContasPagar> lstCP = new System.Collections.Generic.List<DrasaZa.business.ContasPagar>();

                DrasaZa.business.ContasReceber objBusinessCR = new DrasaZa.business.ContasReceber();
                System.Collections.Generic.List<DrasaZa.business.ContasReceber> lstCR = new System.Collections.Generic.List<DrasaZa.business.ContasReceber>();

                bool bSucesso = true;

                string ret = string.Empty;
                string returnbanco = string.Empty;
                string ret2 = string.Empty;

                objBusiness.fk_cheque_grupo = _idChequeGrupo;
                objBusiness.criado_por = _CodUsuario;

                lst = DrasaZa.controller.ChequeGrupoTituloFacade.Instance.ListCheque(objBusiness);

                foreach (DrasaZa.business.ChequeGrupoTitulo chequest in lst)
                {
                    if (dValorEstorno > 0 && chequest.valorTitulo > 0)
                    {
                        if (chequest.id_cta_pagar != null && chequest.id_cta_pagar != 0)
                        {
                            objBusinessCP = new DrasaZa.business.ContasPagar();
                            lstCP = new System.Collections.Generic.List<DrasaZa.business.ContasPagar>();
                            objBusinessCP.id_cta_pagar = chequest.id_cta_pagar;
                            objBusinessCP.fk_cod_emp = chequest.fk_cod_emp;
                            objBusinessCP.qtde_de = chequest.qtde_de;
                            objBusinessCP.numr_dupl = chequest.numr_dupl;
                            objBusinessCP.cod_dupl = chequest.cod_dupl;
                            objBusinessCP.criado_por = _CodUsuario;
                            lstCP = DrasaZa.controller.ContasPagarFacade.Instance.ListContasPagar(objBusinessCP);
                            foreach (DrasaZa.business.ContasPagar contaspagar in lstCP)
                            {
                                if (contaspagar.valor_pago > dValorEstorno)
                                {
                                    contaspagar.liquidar_titulo = "N";
                                    contaspagar.valor_pago = System.Math.Round(System.Convert.ToDouble(contaspagar.valor_pago - dValorEstorno), 2);
                                    ret = DrasaZa.controller.ContasPagarFacade.Instance.BaixarContasPagarFixas(contaspagar);
                                    objBusiness.valorEstorno = System.Math.Round(System.Convert.ToDouble(chequest.valorEstorno + dValorEstorno), 2);
                                    dValorEstorno = 0;
                                }
                                else
                                {
                                    dValorEstorno = System.Math.Round(System.Convert.ToDouble(dValorEstorno - contaspagar.valor_pago), 2);
                                    objBusiness.valorEstorno = System.Math.Round(System.Convert.ToDouble(chequest.valorEstorno + contaspagar.valor_pago), 2);
                                    ret = DrasaZa.controller.ContasPagarFacade.Instance.SalvarContasPagarFixasEstorno(contaspagar);
                                }
                                objBusiness.id = chequest.id;
                                objBusiness.flagEstornado = 1;
                                ret2 = DrasaZa.controller.ChequeGrupoTituloFacade.Instance.SalvarBanco(objBusiness);

                                returnbanco = DrasaZa.controller.ChequeGrupoTituloFacade.Instance.EstornarCheque(objBusiness);
                                if (string.IsNullOrEmpty(ret) && (ret2 == null || !ret2.Trim().Equals("ERRO")) && (returnbanco == null || !returnbanco.Trim().Equals("ERRO")))
                                { bSucesso = true; }
                                else
                                {
                                    bSucesso = false;
                                    break;
                                }


                            }
                        }
                        else if (chequest.id_cta_receber != null && chequest.id_cta_receber != 0)
                        {
                            objBusinessCR = new DrasaZa.business.ContasReceber();
                            lstCR = new System.Collections.Generic.List<DrasaZa.business.ContasReceber>();
                            objBusinessCR.id_cta_receber = chequest.id_cta_receber;
                            objBusinessCR.fk_cod_emp = chequest.fk_cod_emp;
                            objBusinessCR.numr_dupl = chequest.numr_dupl;
                            objBusinessCR.cod_dupl = chequest.cod_dupl;
                            objBusinessCR.criado_por = _CodUsuario;
                            lstCR = DrasaZa.controller.ContasReceberFacade.Instance.ListContasReceber(objBusinessCR);
                            foreach (DrasaZa.business.ContasReceber contasreceber in lstCR)
                            {

                                if (contasreceber.valor_baixa > dValorEstorno)
                                {
                                    contasreceber.valor_baixa = System.Math.Round(System.Convert.ToDouble(contasreceber.valor_baixa - dValorEstorno), 2);
                                    ret = DrasaZa.controller.ContasReceberFacade.Instance.BaixarContasReceber(contasreceber);

                                    objBusiness.valorEstorno = System.Math.Round(System.Convert.ToDouble(chequest.valorEstorno + dValorEstorno), 2);
                                    dValorEstorno = 0;
                                }
                                else
                                {
                                    dValorEstorno = System.Math.Round(System.Convert.ToDouble(dValorEstorno - contasreceber.valor_baixa), 2);
                                    objBusiness.valorEstorno = System.Math.Round(System.Convert.ToDouble(chequest.valorEstorno + contasreceber.valor_baixa), 2);
                                    ret = DrasaZa.controller.ContasReceberFacade.Instance.SalvarContasReceberEstorno(contasreceber);
                                }
                                objBusiness.id = chequest.id;
                                objBusiness.flagEstornado = 1;
                                ret2 = DrasaZa.controller.ChequeGrupoTituloFacade.Instance.SalvarBanco(objBusiness);
                                returnbanco = DrasaZa.controller.ChequeGrupoTituloFacade.Instance.EstornarCheque(objBusiness);

                                if (string.IsNullOrEmpty(ret) && (ret2 == null || !ret2.Trim().Equals("ERRO")) && (returnbanco == null || !returnbanco.Trim().Equals("ERRO")))
                                { bSucesso = true; }
                                else
                                {
                                    bSucesso = false;
                                    break;
                                }

                            }
                        }
                    }
                    if (!bSucesso) break;
                }



                if (bSucesso)
                    System.Windows.Forms.MessageBox.Show("Estorno realizado com sucesso!", "Atenção...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                else
                    System.Windows.Forms.MessageBox.Show(ret, "Atenção...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Erro ao estornar o(s) título(s)! Detalhe: " + ex.Message, "Atenção...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        private void CarregarEmpresa()
        {
            try
            {
                System.Collections.Generic.List<DrasaZa.business.Empresa> lst = new System.Collections.Generic.List<DrasaZa.business.Empresa>();
                lst = new System.Collections.Generic.List<DrasaZa.business.Empresa>(DrasaZa.controller.EmpresaFacade.Instance.ListEmpresa(new DrasaZa.business.Empresa())); //dados da empres

                System.Collections.Generic.List<DrasaZa.business.Empresa> ds = new System.Collections.Generic.List<DrasaZa.business.Empresa>();
                System.Collections.Generic.List<DrasaZa.business.Empresa> dsCP = new System.Collections.Generic.List<DrasaZa.business.Empresa>();
                System.Collections.Generic.List<DrasaZa.business.Empresa> dsCR = new System.Collections.Generic.List<DrasaZa.business.Empresa>();

                DrasaZa.business.Empresa dr = new DrasaZa.business.Empresa();
                dr.nome_emp = "...";

                ds.Add(dr);
                dsCP.Add(dr);
                dsCR.Add(dr);

                foreach (DrasaZa.business.Empresa drd in lst)
                {
                    ds.Add(drd);
                    dsCP.Add(drd);
                    dsCR.Add(drd);
                }

                cboEmpresa.DisplayMember = "nome_emp";
                cboEmpresa.ValueMember = "cod_emp";
                cboEmpresa.DataSource = ds;
                cboEmpresa.SelectedValue = _CodEmp;

                cboEmpContasPagar.DisplayMember = "nome_emp";
                cboEmpContasPagar.ValueMember = "cod_emp";
                cboEmpContasPagar.DataSource = dsCP;
                cboEmpContasPagar.SelectedValue = _CodEmp;

                cboEmpContasReceber.DisplayMember = "nome_emp";
                cboEmpContasReceber.ValueMember = "cod_emp";
                cboEmpContasReceber.DataSource = dsCR;
                cboEmpContasReceber.SelectedValue = _CodEmp;
            }
            catch { }
        }

        public System.Collections.Generic.List<DrasaZa.business.ContasPagar> ConverterTableToList(System.Data.DataTable table)
        {
            try
            {
                System.Collections.Generic.List<DrasaZa.business.ContasPagar> lst = new System.Collections.Generic.List<DrasaZa.business.ContasPagar>();
                DrasaZa.business.ContasPagar item;
                foreach (System.Data.DataRow row in table.AsEnumerable())
                {
                    item = new DrasaZa.business.ContasPagar();
                    foreach (System.Reflection.PropertyInfo property in item.GetType().GetProperties())
                    {
                        try
                        {
                            System.Reflection.PropertyInfo propertyInfo = item.GetType().GetProperty(property.Name);
                            propertyInfo.SetValue(item, System.Convert.ChangeType(row[property.Name], propertyInfo.PropertyType), null);

                        }
                        catch { }
                    }
                    lst.Add(item);
                }

                return lst;


            }
            catch
            {
                return null;
            }

        }
        private bool NumChequeUtilizado()
        {
            try
            {
                // verificar se o cheque foi cadastrado com as mesmas informações
                DrasaZa.business.Cheque cheq = new DrasaZa.business.Cheque();
                System.Collections.Generic.List<DrasaZa.business.Cheque> cheques = new System.Collections.Generic.List<DrasaZa.business.Cheque>();
                cheq.documento = txtDocumento.Text.ToString().Trim().Replace("-", "").Replace("/", "").Replace(",", "").Replace(".", "").Replace("_", "");
                cheq.titular = txtTitular.Text;
                cheq.num_cheque = txtNumCheque.Text;
                cheques = DrasaZa.controller.ChequeFacade.Instance.ListCheque(cheq);
                if (cheques.Count > 0)
                {
                    foreach (DrasaZa.business.Cheque cheqtemp in cheques)
                    {
                        if (cheqtemp.agencia == txtAgencia.Text && cheqtemp.dig_agencia == txtAgenciaDigito.Text && cheqtemp.conta == txtConta.Text && cheqtemp.dig_conta == txtContaDigito.Text)
                        {
                            if (_idCheque == 0 || (_idCheque > 0 && _idCheque != cheqtemp.id))
                            {
                                System.Windows.Forms.MessageBox.Show("O cheque Nº: " + txtNumCheque.Text + " Titular: " + txtTitular.Text + "\nConta: " + txtConta.Text + "-" + txtContaDigito.Text + " Agência: " + txtAgencia.Text + "-" + txtAgenciaDigito.Text + " já foi cadastrado.\n\nNão é possível cadastrar outro cheque com as mesmas informações!", "Atenção...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                                return true;
                            }
                        }
                    }
                }
                return false;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Atenção...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }
        private void CarregarContasReceberBaixa()
        {
            try
            {
                if (_ConsultarVinculos && _Saldo == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Para baixa de novos títulos incluir novos cheques!", "Atenção...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }
                if (string.Equals(txtTituloReceber.Text, string.Empty) && string.Equals(txtNFRec.Text, string.Empty) && string.Equals(txtDocClienteRecFiltro.Text, string.Empty) && string.Equals(txtClienteRecFiltro.Text, string.Empty) && (string.Equals(txtDtVctoRecDe.Text.Replace("/", "").Replace("/", "").Trim(), string.Empty) || string.Equals(txtDtVctoRecAte.Text.Replace("/", "").Replace("/", "").Trim(), string.Empty)))
                {
                    System.Windows.Forms.MessageBox.Show("Informar ao menos um filtro para pesquisa dos títulos!", "Atenção...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    txtTituloReceber.Focus();
                    return;
                }

                if (_RealizandoVinculo)
                    CarregarTitulosVinculadosCR();


                if (lstContasReceber.Count == 0 && _Saldo == 0)
                    TotalizarCheques();

                if (_Saldo <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Sem saldo para baixa de títulos. Marque a opção Utilizar Saldo ou adicione os cheques!", "Atenção...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    btnPesqRec.Focus();
                    return;
                }

                int iChequeComVinculo = lstChequeNovo.Count(cn => cn.fk_cheque_grupo > 0 && cn.selecionar);
                iChequeComVinculo += lstChequeNovo.Count(cn => cn.flagEstornadoDev == 1 && cn.selecionar);
                if (iChequeComVinculo > 0 && !_ConsultarVinculos && _Saldo == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Na relação de cheques selecionados existem cheques vinculados em outros títulos ou com 2ª devolução. Não é possível realizar esta operação!", "Atenção...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }

                if (chkUsarSaldoRec.Visible)
                    ConsultarSaldosCR();

                DrasaZa.business.ContasReceber conta = new DrasaZa.business.ContasReceber();
                System.Collections.Generic.List<DrasaZa.business.ContasReceber> listaParcComSaldo = new System.Collections.Generic.List<DrasaZa.business.ContasReceber>();

                if ((_ConsultarVinculos || _RealizandoVinculo) && _Saldo > 0)
                {
                    //Salvar parcelas com baixas atuais, para carregar no Grid e passar a selção
                    if (lstContasReceber.Count > 0)
                        listaParcComSaldo.AddRange(lstContasReceber.Where(c => c.dsc_status != DrasaZa.business.ContasReceber.StatusDuplicata.Baixado.ToString() && c.dsc_status != DrasaZa.business.ContasReceber.StatusDuplicata.Baixado_Parcialmente.ToString()));
                }

                lstContasReceber = new System.Collections.Generic.List<DrasaZa.business.ContasReceber>();

                conta.fk_cod_emp = System.Convert.ToInt32(cboEmpContasReceber.SelectedValue);

                if (!string.IsNullOrEmpty(txtClienteRecFiltro.Text))
                    conta.fk_cod_clie = _fk_cod_clie;

                if (!string.IsNullOrEmpty(txtTituloReceber.Text))
                    conta.numr_dupl = txtTituloReceber.Text;

                if (!string.IsNullOrEmpty(txtNFRec.Text))
                    conta.fk_nf = txtNFRec.Text.ToString();

                try
                {
                    if (!string.Equals(txtDtVctoRecDe.Text.Replace("/", "").Replace("/", "").Trim(), string.Empty))
                    {
                        conta.data_vencto_ini = System.DateTime.Parse(txtDtVctoRecDe.Text.Trim());
                    }
                }
                catch
                {
                    if (!string.Equals(txtDtVctoRecDe.Text.Replace("/", "").Replace("/", "").Trim(), string.Empty))
                    {
                        System.Windows.Forms.MessageBox.Show("A Data de Vencto Inicial está inválida!", "Atenção...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        txtDtVctoRecDe.Focus();
                    }
                }
                try
                {
                    if (!string.Equals(txtDtVctoRecAte.Text.Replace("/", "").Replace("/", "").Trim(), string.Empty))
                    {
                        conta.data_vencto_fim = System.DateTime.Parse(txtDtVctoRecAte.Text.Trim());
                    }
                }
                catch
                {
                    if (!string.Equals(txtDtVctoRecAte.Text.Replace("/", "").Replace("/", "").Trim(), string.Empty))
                    {
                        System.Windows.Forms.MessageBox.Show("A Data de Vencto Final está inválida!", "Atenção...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        txtDtVctoRecAte.Focus();
                    }
                }

                conta.status = "1";
                conta.listar_vencidas = "T";
                conta.criado_por = _CodUsuario;

                if ((_ConsultarVinculos || _RealizandoVinculo) && _Saldo > 0)
                {
                    lstContasReceber.AddRange(listaParcComSaldo);
                    //Carregar mais parcelas, para fazer o vinculo
                    lstContasReceber.AddRange(DrasaZa.controller.ContasReceberFacade.Instance.ListContasReceber(conta));
                }
                else
                    lstContasReceber = DrasaZa.controller.ContasReceberFacade.Instance.ListContasReceber(conta);

                dtGrdContasReceber.EndEdit();

                dtGrdContasReceber.Visible = true;
                dtGrdContasReceber.AutoGenerateColumns = false;
                dtGrdContasReceber.DataSource = lstContasReceber;
                dtGrdContasReceber.Refresh();

                if (lstContasReceber.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Nenhum título encontrado para o cliente informado!", "Atenção...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    _fk_cod_clie = 0;
                    txtDocClienteRecFiltro.Text = string.Empty;
                    txtClienteRecFiltro.Text = string.Empty;
                    cboTipoClienteRec.SelectedIndex = 0;
                    txtClienteRecFiltro.Focus();
                    return;
                }
            }
            catch(System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Erro ao pesquisar! Detalhe: " + ex.Message);
            }
        }

        private void ConsultaCliente()
        {
            frmConsultaCliente frmconsultacliente = new frmConsultaCliente();
            frmconsultacliente._ret_nome_fant_clie = txtClienteRecFiltro.Text.ToString().Trim();
            frmconsultacliente._ret_cpf_cnpj_clie = txtDocClienteRecFiltro.Text.Trim();
            frmconsultacliente.ShowDialog();
            if (frmconsultacliente._ret_cod_clie != null)
            {
                _fk_cod_clie = int.Parse(frmconsultacliente._ret_cod_clie.ToString());
                DrasaZa.business.Cliente cliente = new DrasaZa.business.Cliente();
                System.Collections.Generic.List<DrasaZa.business.Cliente> lst = new System.Collections.Generic.List<DrasaZa.business.Cliente>();
                cliente.cod_clie = _fk_cod_clie;
                lst = DrasaZa.controller.ClienteFacade.Instance.ListCliente(cliente);
                if (lst.Count > 0)
                {
                    cboTipoClienteRec.SelectedItem = lst[0].tipo_clie == "F" ? "Física" : "Jurídica";
                    txtDocClienteRecFiltro.Text = lst[0].cpf_cnpj_clie.Replace("-", "").Replace("/", "").Replace(",", "").Replace(".", "").Replace("_", "");
                    txtClienteRecFiltro.Text = lst[0].nome_fant_clie;
                    txtDtVctoFiltroDe.Focus();
                }
            }
        }
        private void TotalizarChequesAReceber()
        {
            try
            {
                _ValorChequesPagar = 0;
                _Saldo = 0;
                foreach (DrasaZa.business.ContasReceber pagar in lstContasReceber)
                {
                    if (pagar.selecionar)
                    {
                        if (pagar.valor_baixa > 0)
                            _ValorChequesPagar = _ValorChequesPagar + System.Convert.ToDouble(pagar.valor_baixa.ToString());
                        else
                            _ValorChequesPagar = _ValorChequesPagar + System.Convert.ToDouble(pagar.valor_receber.ToString());
                    }
                    _Saldo = _ValorCheques - _ValorChequesPagar;
                    lblTotalTitulosRec.Text = _ValorChequesPagar > 0 ? _ValorChequesPagar.ToString("#,##0.00") : "0,00";
                    lblSaldoRec.Text = _Saldo > 0 ? _Saldo.ToString("#,##0.00") : "0,00";
                }

                if ((System.Convert.ToDouble((System.Convert.ToDouble(_ValorCheques) - System.Convert.ToDouble(lstContasReceber.Sum(cp => cp.valor_baixa)))) <= 0) && _idChequeGrupo == 0)
                {
                    lstChequeNovo = new System.Collections.Generic.List<DrasaZa.business.Cheque>();
                    dtGrdInclusaoCheques.EndEdit();
                    dtGrdInclusaoCheques.DataSource = null;
                    LimparContasReceber();
                }

                if (_ConsultarVinculos)
                {
                    if (_Saldo == 0)
                    {
                        try
                        {
                            _Saldo = double.Parse(lblSaldoRec.Text.ToString());
                        }
                        catch { _Saldo = 0; }
                    }
                    else if (_Saldo < 0)
                    {
                        _Saldo = _ValorCheques;
                    }
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Ocorreu o seguinte erro...." + ex.Message, "Atenção....", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        private void FormatarGridParcelas(DataGridViewRow row, String sNomeColunaParcela, String sNomeColunaCodDupl, String sNomeColunaQtdeParcelas)
        {
            try
            {
                row.Cells[sNomeColunaParcela].Value = row.Cells[sNomeColunaCodDupl].Value.ToString() + "/" + row.Cells[sNomeColunaQtdeParcelas].Value.ToString();

            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        private void ValidarListaCheques()
        {
            if (lstChequeNovo.Count > 0)
            {
                if (lstChequeNovo.FindIndex(cheque => cheque.selecionar == true && string.IsNullOrEmpty(cheque.num_cheque)) >= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Existem cheques selecionados para vinculo sem o NÚMERO DO CHEQUE informado. Verifique!", "Atenção...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    tabControleCheques.SelectedTab = tabDadosCheque;
                }
                else { }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
