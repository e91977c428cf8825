-- PR_CHEQUE_LISTA: the cheques (ChequeFacade.ListCheque / ListaCheque: frmCheques, its duplicate check, the cheque
-- lookups and the Cheques Vinculados report), with the bank's and company's names, the group's value and the type's name.
-- Filters: each value sent (a value or code of 0 filters nothing; the holder's name contains the text sent), vinculado 'S'
-- (the cheque's group is tied to a title) or 'N' (it is not), the cheque dates between data_cheque_inicio and
-- data_cheque_fim, the deposit dates.
CREATE TABLE IF NOT EXISTS CHEQUE (id INT, tipoCheque INT, num_cheque VARCHAR(200), valor DECIMAL(18,2), documento VARCHAR(200), titular VARCHAR(200), ddd VARCHAR(200), telefone VARCHAR(200), agencia VARCHAR(200), dig_agencia VARCHAR(200), conta VARCHAR(200), dig_conta VARCHAR(200), fk_cod_emp INT, data_cadastro DATETIME, data_cheque DATETIME, depositante VARCHAR(200), fk_cheque_grupo INT, tipo_doc VARCHAR(200), fk_seq_banco INT, data_deposito DATETIME, data_Deposito1 DATETIME, depositante1 VARCHAR(200), complemento VARCHAR(200), devolvido VARCHAR(200), devolvido1 VARCHAR(200), flagEstornadoDev INT, criado_por VARCHAR(200), fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200), ddd_celular VARCHAR(200), celular VARCHAR(200));
CREATE TABLE IF NOT EXISTS CHEQUE_GRUPO (id INT, valorChequeGrupo DECIMAL(18,2), saldoChequeGrupo DECIMAL(18,2));
CREATE TABLE IF NOT EXISTS CHEQUE_GRUPO_TIT (id INT, fk_cheque_grupo INT, id_cta_pagar INT, qtde_de INT, qtde_ate INT, fk_cod_emp INT, valorEstorno DECIMAL(18,2), id_cta_receber INT, cod_dupl_rec INT, fk_cheque_grupo_orig INT);
CREATE TABLE IF NOT EXISTS BANCO (seq_banco INT, cod_banco VARCHAR(200), nome_banco VARCHAR(200), agencia VARCHAR(200), conta VARCHAR(200));
CREATE TABLE IF NOT EXISTS EMPRESA (cod_emp INT, nome_emp VARCHAR(200));

SELECT c.id, c.tipoCheque, c.num_cheque, c.valor, c.documento, c.titular, c.ddd, c.telefone, c.agencia, c.dig_agencia, c.conta, c.dig_conta,
       c.fk_cod_emp, c.data_cadastro, b.nome_banco, c.data_cheque, c.depositante, e.nome_emp AS dsc_empresa, c.fk_cheque_grupo,
       g.valorChequeGrupo, CASE c.tipoCheque WHEN 1 THEN 'Emitido' WHEN 2 THEN 'Recebido' END AS dsc_tipocheque, c.tipo_doc,
       c.data_deposito AS data_Deposito, c.data_Deposito1, c.depositante1, c.complemento, c.devolvido, c.devolvido1, c.flagEstornadoDev,
       c.fk_seq_banco, c.criado_por, c.fk_cod_cc, c.fk_sub_cod_cc, c.ddd_celular, c.celular,
       CASE WHEN EXISTS (SELECT 1 FROM CHEQUE_GRUPO_TIT v WHERE v.fk_cheque_grupo = c.fk_cheque_grupo) THEN 'S' ELSE 'N' END AS vinculado,
       NULL AS status
FROM CHEQUE c
LEFT JOIN BANCO b ON b.seq_banco = c.fk_seq_banco
LEFT JOIN EMPRESA e ON e.cod_emp = c.fk_cod_emp
LEFT JOIN CHEQUE_GRUPO g ON g.id = c.fk_cheque_grupo
WHERE (IFNULL(@id, 0) = 0 OR c.id = @id)
  AND (IFNULL(@tipoCheque, 0) = 0 OR c.tipoCheque = @tipoCheque)
  AND (IFNULL(@num_cheque, '') = '' OR c.num_cheque = @num_cheque)
  AND (IFNULL(@documento, '') = '' OR c.documento = @documento)
  AND (IFNULL(@titular, '') = '' OR c.titular LIKE '%' || @titular || '%')
  AND (IFNULL(@fk_cod_emp, 0) = 0 OR c.fk_cod_emp = @fk_cod_emp)
  AND (IFNULL(@fk_cheque_grupo, 0) = 0 OR c.fk_cheque_grupo = @fk_cheque_grupo)
  AND (IFNULL(@agencia, '') = '' OR c.agencia = @agencia)
  AND (IFNULL(@dig_agencia, '') = '' OR c.dig_agencia = @dig_agencia)
  AND (IFNULL(@conta, '') = '' OR c.conta = @conta)
  AND (IFNULL(@dig_conta, '') = '' OR c.dig_conta = @dig_conta)
  AND (IFNULL(@valor, 0) = 0 OR c.valor = @valor)
  AND (IFNULL(@fk_seq_banco, '') IN ('', '0') OR CAST(c.fk_seq_banco AS TEXT) = CAST(@fk_seq_banco AS TEXT))
  AND (IFNULL(@fk_cod_cc, '') = '' OR CAST(c.fk_cod_cc AS TEXT) = CAST(@fk_cod_cc AS TEXT))
  AND (IFNULL(@fk_sub_cod_cc, '') = '' OR CAST(c.fk_sub_cod_cc AS TEXT) = CAST(@fk_sub_cod_cc AS TEXT))
  AND (IFNULL(@devolvido, '') = '' OR c.devolvido = @devolvido OR c.devolvido1 = @devolvido)
  AND (IFNULL(@flagEstornadoDev, '') = '' OR CAST(IFNULL(c.flagEstornadoDev, 0) AS TEXT) = CAST(@flagEstornadoDev AS TEXT))
  AND (IFNULL(@vinculado, '') = ''
       OR (@vinculado = 'S' AND EXISTS (SELECT 1 FROM CHEQUE_GRUPO_TIT v WHERE v.fk_cheque_grupo = c.fk_cheque_grupo))
       OR (@vinculado = 'N' AND NOT EXISTS (SELECT 1 FROM CHEQUE_GRUPO_TIT v WHERE v.fk_cheque_grupo = c.fk_cheque_grupo)))
  AND (to_date(@data_Deposito) IS NULL OR date(c.data_deposito) = date(to_date(@data_Deposito)))
  AND (to_date(@data_Deposito1) IS NULL OR date(c.data_Deposito1) = date(to_date(@data_Deposito1)))
  AND (to_date(@data_cheque_inicio) IS NULL OR date(c.data_cheque) >= date(to_date(@data_cheque_inicio)))
  AND (to_date(@data_cheque_fim) IS NULL OR date(c.data_cheque) <= date(to_date(@data_cheque_fim)))
ORDER BY c.data_cheque, c.num_cheque;
