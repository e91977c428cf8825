-- Stand-in for Microsoft SQL Server: PR_RECIBO_ALUGUEL_SALVAR (ReciboAluguelFacade.SalvarReciboAluguel: Financeiro >
-- Recibos "Salvar" and "Cancelar"). The rent receipt (RECIBO_ALUGUEL) is saved under its number @id (the next number
-- when none is sent) with the values sent, a stored one keeping its dt_criacao and criado_por, and the number is
-- answered. Besides, its installments
-- (relacaoDuplicatas, relacaoVenctos, relacaoValores: one entry per installment, '|' between, due dates yyyyMMdd; one
-- without an amount takes the receipt's net value vlr_liq_recibo) become the receipt's title, tied to it by
-- fk_id_recibo_aluguel: with movimentacao 'CR' CONTAS_RECEBER rows of the customer fk_cod_clie, with 'CP' CONTAS_PAGAR
-- rows of the supplier fk_cod_forn or employee fk_cod_func, as Financeiro > Contas a Receber / a Pagar keep them (title
-- id_cta_receber / id_cta_pagar, installment cod_dupl as sent, a payable's qtde_de of qtde_ate, numr_dupl
-- "<receipt>/RA", emitted in the competência, the description as history, the cost centre; open, cancelled with the
-- receipt). Saved again, the receipt's open and cancelled installments are made anew from what is sent; a settled one stays.
CREATE TABLE IF NOT EXISTS RECIBO_ALUGUEL (id INT, fk_cod_emp INT, fk_cod_clie INT, descricao VARCHAR(200), fk_cod_pgto INT,
    vlr_recibo DECIMAL(18,2), vlr_liq_recibo DECIMAL(18,2), reter_impostos CHAR(1), aliq_irrf DECIMAL(18,2), vlr_irrf DECIMAL(18,2),
    status VARCHAR(200), dt_criacao DATETIME, criado_por VARCHAR(200), dt_alteracao DATETIME, alterado_por VARCHAR(200),
    competencia DATETIME, movimentacao CHAR(2), fk_cod_forn INT, fk_cod_func INT, fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200));
CREATE TABLE IF NOT EXISTS CONTAS_RECEBER (id_cta_receber INT, cod_dupl INT, numr_dupl VARCHAR(200), fk_cod_emp INT, fk_cod_clie INT,
    data_emissao DATETIME, data_vencimento DATETIME, valor_receber DECIMAL(18,2), juros DECIMAL(18,2), desconto DECIMAL(18,2),
    status VARCHAR(200), obs VARCHAR(200), fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200), criado_por VARCHAR(200),
    fk_id_recibo_aluguel INT, dt_criacao DATETIME);
CREATE TABLE IF NOT EXISTS CONTAS_PAGAR (id_cta_pagar INT, cod_dupl INT, numr_dupl VARCHAR(200), fk_cod_emp INT, fk_cod_forn INT,
    fk_cod_func INT, data_emissao DATETIME, data_vencimento DATETIME, valor_pagar DECIMAL(18,2), juros DECIMAL(18,2),
    desconto DECIMAL(18,2), status VARCHAR(200), qtde_de INT, qtde_ate INT, obs VARCHAR(200), fk_cod_cc VARCHAR(200),
    fk_sub_cod_cc VARCHAR(200), criado_por VARCHAR(200), fk_id_recibo_aluguel INT, dt_criacao DATETIME);

-- the receipt: its number (the next one when none is sent), its installments' status, and its title in either table
-- (the one it has, else the next number)
CREATE TEMP TABLE IF NOT EXISTS recibo_salvar (id INT, numr TEXT, status TEXT, id_cta_receber INT, id_cta_pagar INT);
DELETE FROM recibo_salvar;
INSERT INTO recibo_salvar
SELECT n, n || '/RA', CASE WHEN TRIM(@status) = '3' THEN '3' ELSE '1' END,
       COALESCE((SELECT MAX(id_cta_receber) FROM CONTAS_RECEBER WHERE fk_id_recibo_aluguel = n AND fk_cod_emp = @fk_cod_emp),
                (SELECT IFNULL(MAX(CAST(id_cta_receber AS INTEGER)), 0) + 1 FROM CONTAS_RECEBER)),
       COALESCE((SELECT MAX(id_cta_pagar) FROM CONTAS_PAGAR WHERE fk_id_recibo_aluguel = n AND fk_cod_emp = @fk_cod_emp),
                (SELECT IFNULL(MAX(CAST(id_cta_pagar AS INTEGER)), 0) + 1 FROM CONTAS_PAGAR))
FROM (SELECT COALESCE(NULLIF(@id, 0), (SELECT IFNULL(MAX(CAST(id AS INTEGER)), 0) + 1 FROM RECIBO_ALUGUEL)) AS n);

UPDATE RECIBO_ALUGUEL
   SET fk_cod_emp = @fk_cod_emp, fk_cod_clie = @fk_cod_clie, descricao = @descricao, fk_cod_pgto = @fk_cod_pgto, vlr_recibo = @vlr_recibo,
       vlr_liq_recibo = @vlr_liq_recibo, reter_impostos = @reter_impostos, aliq_irrf = @aliq_irrf, vlr_irrf = @vlr_irrf, status = @status,
       dt_alteracao = @dt_alteracao, alterado_por = @alterado_por,
       competencia = @competencia, movimentacao = @movimentacao, fk_cod_forn = @fk_cod_forn, fk_cod_func = @fk_cod_func,
       fk_cod_cc = @fk_cod_cc, fk_sub_cod_cc = @fk_sub_cod_cc
 WHERE id = (SELECT id FROM recibo_salvar);
INSERT INTO RECIBO_ALUGUEL (id, fk_cod_emp, fk_cod_clie, descricao, fk_cod_pgto, vlr_recibo, vlr_liq_recibo, reter_impostos, aliq_irrf,
    vlr_irrf, status, dt_criacao, criado_por, dt_alteracao, alterado_por, competencia, movimentacao, fk_cod_forn, fk_cod_func,
    fk_cod_cc, fk_sub_cod_cc)
SELECT id, @fk_cod_emp, @fk_cod_clie, @descricao, @fk_cod_pgto, @vlr_recibo, @vlr_liq_recibo, @reter_impostos, @aliq_irrf, @vlr_irrf,
       @status, @dt_criacao, @criado_por, @dt_alteracao, @alterado_por, @competencia, @movimentacao, @fk_cod_forn, @fk_cod_func,
       @fk_cod_cc, @fk_sub_cod_cc
FROM recibo_salvar WHERE NOT EXISTS (SELECT 1 FROM RECIBO_ALUGUEL r WHERE r.id = recibo_salvar.id);

-- the installments sent (the three lists side by side; those with a due date)
CREATE TEMP TABLE IF NOT EXISTS recibo_parcelas (cod_dupl INT, data_vencimento DATETIME, valor REAL);
DELETE FROM recibo_parcelas;
WITH RECURSIVE lista(n, dupl, venc, valor, rd, rv, rx) AS (
    SELECT 0, NULL, NULL, NULL, IFNULL(@relacaoDuplicatas, '') || '|', IFNULL(@relacaoVenctos, '') || '|', IFNULL(@relacaoValores, '') || '|'
    UNION ALL
    SELECT n + 1, trim(substr(rd, 1, instr(rd, '|') - 1)), trim(substr(rv, 1, instr(rv, '|') - 1)), trim(substr(rx, 1, instr(rx, '|') - 1)),
           substr(rd, instr(rd, '|') + 1), substr(rv, instr(rv, '|') + 1), substr(rx, instr(rx, '|') + 1)
    FROM lista WHERE rv <> '')
INSERT INTO recibo_parcelas
SELECT COALESCE(CAST(NULLIF(dupl, '') AS INTEGER), n), to_date(venc), COALESCE(CAST(NULLIF(valor, '') AS REAL), @vlr_liq_recibo)
FROM lista WHERE n > 0 AND to_date(venc) IS NOT NULL;

-- the receipt's open and cancelled installments go, then those sent that its title lacks are written
DELETE FROM CONTAS_RECEBER WHERE fk_id_recibo_aluguel = (SELECT id FROM recibo_salvar) AND fk_cod_emp = @fk_cod_emp
   AND IFNULL(CAST(status AS TEXT), '1') IN ('1', '3');
DELETE FROM CONTAS_PAGAR WHERE fk_id_recibo_aluguel = (SELECT id FROM recibo_salvar) AND fk_cod_emp = @fk_cod_emp
   AND IFNULL(CAST(status AS TEXT), '1') IN ('1', '3');
INSERT INTO CONTAS_RECEBER (id_cta_receber, cod_dupl, numr_dupl, fk_cod_emp, fk_cod_clie, data_emissao, data_vencimento, valor_receber,
    juros, desconto, status, obs, fk_cod_cc, fk_sub_cod_cc, criado_por, fk_id_recibo_aluguel, dt_criacao)
SELECT r.id_cta_receber, p.cod_dupl, r.numr, @fk_cod_emp, @fk_cod_clie, to_date(@competencia), p.data_vencimento, p.valor, 0, 0, r.status, @descricao,
       @fk_cod_cc, @fk_sub_cod_cc, @criado_por, r.id, strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime')
FROM recibo_parcelas p, recibo_salvar r
WHERE TRIM(@movimentacao) = 'CR'
  AND NOT EXISTS (SELECT 1 FROM CONTAS_RECEBER c WHERE c.fk_id_recibo_aluguel = r.id AND c.fk_cod_emp = @fk_cod_emp AND c.cod_dupl = p.cod_dupl)
ORDER BY p.cod_dupl;
INSERT INTO CONTAS_PAGAR (id_cta_pagar, cod_dupl, numr_dupl, fk_cod_emp, fk_cod_forn, fk_cod_func, data_emissao, data_vencimento,
    valor_pagar, juros, desconto, status, qtde_de, qtde_ate, obs, fk_cod_cc, fk_sub_cod_cc, criado_por, fk_id_recibo_aluguel, dt_criacao)
SELECT r.id_cta_pagar, p.cod_dupl, r.numr, @fk_cod_emp, @fk_cod_forn, @fk_cod_func, to_date(@competencia), p.data_vencimento, p.valor, 0, 0, r.status,
       p.cod_dupl, (SELECT COUNT(*) FROM recibo_parcelas), @descricao, @fk_cod_cc, @fk_sub_cod_cc, @criado_por, r.id,
       strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime')
FROM recibo_parcelas p, recibo_salvar r
WHERE TRIM(@movimentacao) = 'CP'
  AND NOT EXISTS (SELECT 1 FROM CONTAS_PAGAR c WHERE c.fk_id_recibo_aluguel = r.id AND c.fk_cod_emp = @fk_cod_emp AND c.cod_dupl = p.cod_dupl)
ORDER BY p.cod_dupl;

SELECT id FROM recibo_salvar;
