-- Stand-in for SQL Server: the company's production orders (header, as PR_ORDEM_PRODUCAO_SALVAR stores it) with their
-- customer's name and tax id, the quotes their items came from, and their status (0 - open when none was set);
-- filtered by order number, customer, status, creation period and parent order.
CREATE TABLE IF NOT EXISTS ORDEM_PRODUCAO (numr_op VARCHAR(200), fk_cod_emp INT, fk_cod_clie INT, dt_criacao DATETIME,
    criado_por VARCHAR(200), dt_alteracao DATETIME, alterado_por VARCHAR(200), status VARCHAR(200), observacao VARCHAR(200),
    lote VARCHAR(200), fk_numr_op_pai VARCHAR(200), fk_id_depto INT);
CREATE TABLE IF NOT EXISTS ORDEM_PRODUCAO_ITENS (numr_op VARCHAR(200), fk_cod_emp INT, item_op INT, fk_cod_orcamento INT);
CREATE TABLE IF NOT EXISTS CLIENTE (cod_clie INT, nome_fant_clie VARCHAR(200), cpf_cnpj_clie VARCHAR(200));
SELECT o.numr_op, o.fk_cod_emp, o.fk_cod_clie, o.dt_criacao, o.criado_por, o.dt_alteracao, o.alterado_por,
       IFNULL(o.status, '0') AS status, o.observacao, o.lote,
       (SELECT group_concat(cod, ', ') FROM (SELECT DISTINCT i.fk_cod_orcamento AS cod FROM ORDEM_PRODUCAO_ITENS i
         WHERE i.numr_op = o.numr_op AND i.fk_cod_emp = o.fk_cod_emp AND IFNULL(i.fk_cod_orcamento, 0) <> 0 ORDER BY 1)) AS origem_orcamento,
       c.cpf_cnpj_clie, c.nome_fant_clie, o.fk_numr_op_pai, o.fk_id_depto
FROM ORDEM_PRODUCAO o
LEFT JOIN CLIENTE c ON c.cod_clie = o.fk_cod_clie
WHERE (@fk_cod_emp IS NULL OR o.fk_cod_emp = @fk_cod_emp)
  AND (IFNULL(@numr_op, '') = '' OR o.numr_op = @numr_op)
  AND (IFNULL(@fk_cod_clie, 0) = 0 OR o.fk_cod_clie = @fk_cod_clie)
  AND (IFNULL(@status, '') = '' OR CAST(IFNULL(o.status, '0') AS TEXT) = CAST(@status AS TEXT))
  AND (IFNULL(@fk_numr_op_pai, '') = '' OR o.fk_numr_op_pai = @fk_numr_op_pai)
  AND (@dt_criacao_ini IS NULL OR o.dt_criacao >= to_date(@dt_criacao_ini))
  AND (@dt_criacao_fim IS NULL OR o.dt_criacao <= to_date(@dt_criacao_fim))
ORDER BY CAST(o.numr_op AS INTEGER);
