-- Stand-in for Microsoft SQL Server: saves a purchase order (Compras > Pedido de Compras): the header (PEDIDO_COMPRAS;
-- a new one numbered when no cod_pedido comes, or under the number typed) and its items (PEDIDO_ITENS_COMPRAS, one per
-- entry of the relacao_ lists, numbered 1, 2, ... in seq_item_compras, replacing the earlier ones; "0" is what the
-- screen sends for an empty code, date or note). Effecting the order (status 1) records when and by whom; an order set
-- back to open (0, the reversal) reopens its effected items, a cancelled one (3) cancels its open items. A call with no
-- items (the copy's first step) saves the header alone. Answers the order's number.
CREATE TABLE IF NOT EXISTS PEDIDO_COMPRAS (fk_cod_emp INT, cod_pedido INT, fk_cod_forn INT, contato VARCHAR(100), email VARCHAR(100), seq_cod_pgto INT, observacao VARCHAR(1000), criado_por VARCHAR(50), alterado_por VARCHAR(50), efetivado_por VARCHAR(50), dt_efetivacao DATETIME, autorizado_por VARCHAR(50), fk_id_moeda INT, calcula_imposto VARCHAR(1), total_prod DECIMAL(18,2), total_icms DECIMAL(18,2), total_ipi DECIMAL(18,2), status VARCHAR(2), vlr_frete DECIMAL(18,2), vlr_seguro DECIMAL(18,2), vlr_outras_despesas DECIMAL(18,2), resp_frete VARCHAR(2), total_pedido DECIMAL(18,2), dt_criacao DATETIME, dt_alteracao DATETIME, origem_cotacao VARCHAR(1), fk_cod_orcamento INT, pregao VARCHAR(1));
CREATE TABLE IF NOT EXISTS PEDIDO_ITENS_COMPRAS (fk_cod_emp INT, cod_pedido INT, seq_item_compras INT, fk_seq_cod_produto INT, fk_cod_unidade VARCHAR(10), qtde FLOAT, dt_entrega DATETIME, fk_cod_cc VARCHAR(20), fk_cod_sub_cc VARCHAR(20), unitario FLOAT, percent_ipi FLOAT, percent_icms FLOAT, status VARCHAR(2), fk_cod_cotacao INT, fk_cod_item_cotacao INT, tipo_baixa INT, dt_baixa DATETIME, baixado_por VARCHAR(50), fk_numr_op VARCHAR(20), vlr_ipi FLOAT, vlr_icms FLOAT, vlr_icms_st FLOAT, fk_cod_tipo INT, iva FLOAT, desconto FLOAT, base_icms_st FLOAT, sit_tributaria_ICMS VARCHAR(5), perc_red_bc FLOAT, base_icms FLOAT, perc_icms_st FLOAT, sit_tributaria_IPI VARCHAR(5), base_ipi FLOAT, sit_tributaria_PIS VARCHAR(5), base_pis FLOAT, vlr_aliq_pis FLOAT, perc_pis FLOAT, vlr_pis FLOAT, sit_tributaria_Cofins VARCHAR(5), base_cofins FLOAT, vlr_aliq_cofins FLOAT, perc_cofins FLOAT, vlr_cofins FLOAT, origem VARCHAR(2), obs VARCHAR(500));

DROP TABLE IF EXISTS temp.pedido_salvar;
CREATE TEMP TABLE pedido_salvar AS
SELECT CAST(@fk_cod_emp AS INTEGER) AS fk_cod_emp,
       CASE WHEN IFNULL(@cod_pedido, 0) <> 0 THEN @cod_pedido ELSE IFNULL((SELECT MAX(cod_pedido) FROM PEDIDO_COMPRAS), 0) + 1 END AS cod_pedido,
       EXISTS (SELECT 1 FROM PEDIDO_COMPRAS WHERE cod_pedido = @cod_pedido AND fk_cod_emp = CAST(@fk_cod_emp AS INTEGER)) AS existe;

INSERT INTO PEDIDO_COMPRAS (fk_cod_emp, cod_pedido, dt_criacao, criado_por, origem_cotacao)
SELECT fk_cod_emp, cod_pedido, strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'), IFNULL(@criado_por, @alterado_por), 'N'
  FROM temp.pedido_salvar WHERE existe = 0;

UPDATE PEDIDO_COMPRAS SET
       fk_cod_forn = CAST(@fk_cod_forn AS INTEGER), contato = @contato, email = @email, seq_cod_pgto = @seq_cod_pgto,
       observacao = @observacao, alterado_por = @alterado_por, dt_alteracao = strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'),
       autorizado_por = @autorizado_por, fk_id_moeda = @fk_id_moeda, calcula_imposto = @calcula_imposto,
       total_prod = @total_prod, total_icms = @total_icms, total_ipi = @total_ipi, status = IFNULL(TRIM(@status), '0'),
       vlr_frete = @vlr_frete, vlr_seguro = @vlr_seguro, vlr_outras_despesas = @vlr_outras_despesas, resp_frete = TRIM(@resp_frete),
       total_pedido = @total_pedido,
       efetivado_por = CASE WHEN TRIM(@status) = '1' AND IFNULL(status, '0') <> '1' THEN IFNULL(NULLIF(@efetivado_por, ''), @alterado_por)
                            WHEN TRIM(@status) = '0' THEN NULL ELSE efetivado_por END,
       dt_efetivacao = CASE WHEN TRIM(@status) = '1' AND IFNULL(status, '0') <> '1' THEN IFNULL(@dt_efetivacao, strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'))
                            WHEN TRIM(@status) = '0' THEN NULL ELSE dt_efetivacao END
 WHERE (cod_pedido, fk_cod_emp) = (SELECT cod_pedido, fk_cod_emp FROM temp.pedido_salvar);

DELETE FROM PEDIDO_ITENS_COMPRAS
 WHERE (cod_pedido, fk_cod_emp) = (SELECT cod_pedido, fk_cod_emp FROM temp.pedido_salvar) AND IFNULL(@relacao_fk_seq_cod_produto, '') <> '';

INSERT INTO PEDIDO_ITENS_COMPRAS (fk_cod_emp, cod_pedido, seq_item_compras, fk_seq_cod_produto, fk_cod_unidade, qtde, dt_entrega,
       fk_cod_cc, fk_cod_sub_cc, unitario, percent_ipi, percent_icms, status, fk_cod_cotacao, fk_cod_item_cotacao, tipo_baixa, dt_baixa,
       baixado_por, fk_numr_op, vlr_ipi, vlr_icms, vlr_icms_st, fk_cod_tipo, iva, desconto, base_icms_st, sit_tributaria_ICMS, perc_red_bc,
       base_icms, perc_icms_st, sit_tributaria_IPI, base_ipi, sit_tributaria_PIS, base_pis, vlr_aliq_pis, perc_pis, vlr_pis,
       sit_tributaria_Cofins, base_cofins, vlr_aliq_cofins, perc_cofins, vlr_cofins, origem, obs)
WITH RECURSIVE lista(k, l) AS (
    SELECT 'produto', @relacao_fk_seq_cod_produto UNION ALL SELECT 'unidade', @relacao_fk_cod_unidade UNION ALL SELECT 'qtde', @relacao_qtde
    UNION ALL SELECT 'dt_entrega', @relacao_dt_entrega UNION ALL SELECT 'cc', @relacao_fk_cod_cc UNION ALL SELECT 'sub_cc', @relacao_fk_cod_sub_cc
    UNION ALL SELECT 'unitario', @relacao_unitario UNION ALL SELECT 'percent_ipi', @relacao_percent_ipi UNION ALL SELECT 'percent_icms', @relacao_percent_icms
    UNION ALL SELECT 'status', @relacao_status UNION ALL SELECT 'cotacao', @relacao_fk_cod_cotacao UNION ALL SELECT 'item_cotacao', @relacao_fk_cod_item_cotacao
    UNION ALL SELECT 'tipo_baixa', @relacao_tipo_baixa UNION ALL SELECT 'dt_baixa', @relacao_dt_baixa UNION ALL SELECT 'baixado_por', @relacao_baixado_por
    UNION ALL SELECT 'numr_op', @relacao_fk_numr_op UNION ALL SELECT 'vlr_ipi', @relacao_vlr_ipi UNION ALL SELECT 'vlr_icms', @relacao_vlr_icms
    UNION ALL SELECT 'vlr_icms_st', @relacao_vlr_icms_st UNION ALL SELECT 'cfop', @relacao_CFOP UNION ALL SELECT 'iva', @relacao_iva
    UNION ALL SELECT 'desconto', @relacao_desconto UNION ALL SELECT 'base_icms_st', @relacao_base_icms_st UNION ALL SELECT 'st_icms', @relacao_sit_tributaria_ICMS
    UNION ALL SELECT 'perc_red_bc', @relacao_perc_red_bc UNION ALL SELECT 'base_icms', @relacao_base_icms UNION ALL SELECT 'perc_icms_st', @relacao_perc_icms_st
    UNION ALL SELECT 'st_ipi', @relacao_STIPI UNION ALL SELECT 'base_ipi', @relacao_BaseIPI UNION ALL SELECT 'st_pis', @relacao_STPis
    UNION ALL SELECT 'base_pis', @relacao_BasePis UNION ALL SELECT 'aliq_pis', @relacao_VlrAliqPis UNION ALL SELECT 'perc_pis', @relacao_PercPis
    UNION ALL SELECT 'vlr_pis', @relacao_VlrPis UNION ALL SELECT 'st_cofins', @relacao_STCofins UNION ALL SELECT 'base_cofins', @relacao_BaseCofins
    UNION ALL SELECT 'aliq_cofins', @relacao_VlrAliqCofins UNION ALL SELECT 'perc_cofins', @relacao_PercCofins UNION ALL SELECT 'vlr_cofins', @relacao_VlrCofins
    UNION ALL SELECT 'origem', @relacao_origem UNION ALL SELECT 'obs', @relacao_obs_entrega),
parte(k, n, v, r) AS (
    SELECT k, 0, NULL, l || '|' FROM lista WHERE l IS NOT NULL AND l <> ''
    UNION ALL SELECT k, n + 1, substr(r, 1, instr(r, '|') - 1), substr(r, instr(r, '|') + 1) FROM parte WHERE r <> ''),
item AS (SELECT n, k, NULLIF(NULLIF(v, '--##--'), '') AS v FROM parte WHERE n > 0),
nenhum(k) AS (SELECT 'cc' UNION ALL SELECT 'sub_cc' UNION ALL SELECT 'cotacao' UNION ALL SELECT 'item_cotacao' UNION ALL SELECT 'tipo_baixa'
    UNION ALL SELECT 'baixado_por' UNION ALL SELECT 'numr_op' UNION ALL SELECT 'obs' UNION ALL SELECT 'dt_entrega' UNION ALL SELECT 'dt_baixa' UNION ALL SELECT 'cfop'),
valor AS (SELECT n, k, CASE WHEN v = '0' AND k IN (SELECT k FROM nenhum) THEN NULL ELSE v END AS v FROM item)
SELECT s.fk_cod_emp, s.cod_pedido, n,
       CAST(MAX(CASE k WHEN 'produto' THEN v END) AS INTEGER), MAX(CASE k WHEN 'unidade' THEN v END),
       CAST(MAX(CASE k WHEN 'qtde' THEN v END) AS REAL), to_date(MAX(CASE k WHEN 'dt_entrega' THEN v END)),
       MAX(CASE k WHEN 'cc' THEN v END), MAX(CASE k WHEN 'sub_cc' THEN v END),
       CAST(MAX(CASE k WHEN 'unitario' THEN v END) AS REAL), CAST(MAX(CASE k WHEN 'percent_ipi' THEN v END) AS REAL),
       CAST(MAX(CASE k WHEN 'percent_icms' THEN v END) AS REAL), IFNULL(MAX(CASE k WHEN 'status' THEN v END), '0'),
       CAST(MAX(CASE k WHEN 'cotacao' THEN v END) AS INTEGER), CAST(MAX(CASE k WHEN 'item_cotacao' THEN v END) AS INTEGER),
       CAST(MAX(CASE k WHEN 'tipo_baixa' THEN v END) AS INTEGER), to_date(MAX(CASE k WHEN 'dt_baixa' THEN v END)),
       MAX(CASE k WHEN 'baixado_por' THEN v END), MAX(CASE k WHEN 'numr_op' THEN v END),
       CAST(MAX(CASE k WHEN 'vlr_ipi' THEN v END) AS REAL), CAST(MAX(CASE k WHEN 'vlr_icms' THEN v END) AS REAL),
       CAST(MAX(CASE k WHEN 'vlr_icms_st' THEN v END) AS REAL), CAST(MAX(CASE k WHEN 'cfop' THEN v END) AS INTEGER),
       CAST(MAX(CASE k WHEN 'iva' THEN v END) AS REAL), CAST(MAX(CASE k WHEN 'desconto' THEN v END) AS REAL),
       CAST(MAX(CASE k WHEN 'base_icms_st' THEN v END) AS REAL), MAX(CASE k WHEN 'st_icms' THEN v END),
       CAST(MAX(CASE k WHEN 'perc_red_bc' THEN v END) AS REAL), CAST(MAX(CASE k WHEN 'base_icms' THEN v END) AS REAL),
       CAST(MAX(CASE k WHEN 'perc_icms_st' THEN v END) AS REAL), MAX(CASE k WHEN 'st_ipi' THEN v END),
       CAST(MAX(CASE k WHEN 'base_ipi' THEN v END) AS REAL), MAX(CASE k WHEN 'st_pis' THEN v END),
       CAST(MAX(CASE k WHEN 'base_pis' THEN v END) AS REAL), CAST(MAX(CASE k WHEN 'aliq_pis' THEN v END) AS REAL),
       CAST(MAX(CASE k WHEN 'perc_pis' THEN v END) AS REAL), CAST(MAX(CASE k WHEN 'vlr_pis' THEN v END) AS REAL),
       MAX(CASE k WHEN 'st_cofins' THEN v END), CAST(MAX(CASE k WHEN 'base_cofins' THEN v END) AS REAL),
       CAST(MAX(CASE k WHEN 'aliq_cofins' THEN v END) AS REAL), CAST(MAX(CASE k WHEN 'perc_cofins' THEN v END) AS REAL),
       CAST(MAX(CASE k WHEN 'vlr_cofins' THEN v END) AS REAL), MAX(CASE k WHEN 'origem' THEN v END), MAX(CASE k WHEN 'obs' THEN v END)
  FROM valor, temp.pedido_salvar s GROUP BY n;

UPDATE PEDIDO_ITENS_COMPRAS SET status = '0'
 WHERE TRIM(@status) = '0' AND status = '1' AND (cod_pedido, fk_cod_emp) = (SELECT cod_pedido, fk_cod_emp FROM temp.pedido_salvar);
UPDATE PEDIDO_ITENS_COMPRAS SET status = '3'
 WHERE TRIM(@status) = '3' AND status IN ('0', '1') AND (cod_pedido, fk_cod_emp) = (SELECT cod_pedido, fk_cod_emp FROM temp.pedido_salvar);

SELECT cod_pedido FROM temp.pedido_salvar;
