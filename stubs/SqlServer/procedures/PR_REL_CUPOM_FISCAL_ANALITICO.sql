-- Stand-in for Microsoft SQL Server: the counter-sale coupons line by line (Relatórios > PDV > Cupom Fiscal/Não Fiscal
-- analítico, Cupom Fiscal/Não Fiscal Analítico; CupomFiscalFacade.RelatorioAnalitico): one row per line of the company's
-- coupons made between the two days (@dt_inicio/@dt_fim, yyyyMMdd), with the product's code and name, quantity, unit
-- value, line total, the coupon's total and its forms of payment (TIPO_PAGTO names of its CUPOM_FISCAL_PAGTO rows, joined)
-- with the amount paid. @tipo_pagto keeps the coupons paid (also) in that form, @fk_cod_operadora those of that card
-- operator, @cod_cupom one coupon, @tipo_cupom the sales (V: tipo_movto not D) or the returns (D).
CREATE TABLE IF NOT EXISTS CUPOM_FISCAL (cod_cupom INT, fk_cod_emp INT, item INT, fk_seq_cod_produto INT, fk_cod_unidade INT,
    qtde DECIMAL(18,4), unitario DECIMAL(18,4), total_cupom DECIMAL(18,2), desconto DECIMAL(18,2), desconto_item DECIMAL(18,2),
    cpf_cnpj_clie CHAR(14), status CHAR(1), tipo_movto CHAR(1), cod_cupom_regist INT, cod_vendedor INT, criado_por VARCHAR(200),
    dt_criacao DATETIME);
CREATE TABLE IF NOT EXISTS CUPOM_FISCAL_PAGTO (fk_cod_cupom INT, fk_cod_emp INT, tipo_pagto INT, valor DECIMAL(18,2), fk_cod_operadora INT);
CREATE TABLE IF NOT EXISTS TIPO_PAGTO (cod_tipo_pagto INT, descr VARCHAR(200));
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, cod_produto VARCHAR(200), nome_tecnico VARCHAR(200), nome_grupo VARCHAR(200),
    cod_barras VARCHAR(200));
SELECT k.cod_cupom, k.cod_cupom_regist, k.dt_criacao, k.fk_cod_emp, k.cpf_cnpj_clie, k.status,
       CASE WHEN k.tipo_movto = 'D' THEN 'D' ELSE 'V' END AS tipo_cupom, k.criado_por, k.cod_vendedor,
       k.item, k.fk_seq_cod_produto, p.cod_produto, COALESCE(NULLIF(p.nome_tecnico, ''), p.nome_grupo) AS produto,
       COALESCE(NULLIF(p.nome_tecnico, ''), p.nome_grupo) AS nome_produto, p.cod_barras, k.fk_cod_unidade,
       k.qtde, k.unitario, IFNULL(k.desconto_item, 0) AS desconto_item,
       ROUND(k.qtde * k.unitario - IFNULL(k.desconto_item, 0), 2) AS total, k.total_cupom, IFNULL(k.desconto, 0) AS desconto,
       (SELECT group_concat(t.descr, ' / ') FROM CUPOM_FISCAL_PAGTO g LEFT JOIN TIPO_PAGTO t ON t.cod_tipo_pagto = g.tipo_pagto
         WHERE g.fk_cod_cupom = k.cod_cupom AND g.fk_cod_emp = k.fk_cod_emp) AS descr,
       (SELECT MIN(g.tipo_pagto) FROM CUPOM_FISCAL_PAGTO g
         WHERE g.fk_cod_cupom = k.cod_cupom AND g.fk_cod_emp = k.fk_cod_emp
           AND (IFNULL(@tipo_pagto, '') = '' OR g.tipo_pagto = CAST(@tipo_pagto AS INTEGER))) AS tipo_pagto,
       (SELECT SUM(g.valor) FROM CUPOM_FISCAL_PAGTO g WHERE g.fk_cod_cupom = k.cod_cupom AND g.fk_cod_emp = k.fk_cod_emp) AS valor
  FROM CUPOM_FISCAL k
  LEFT JOIN PRODUTO p ON p.seq_cod_produto = k.fk_seq_cod_produto
 WHERE k.fk_cod_emp = @fk_cod_emp
   AND (@dt_inicio IS NULL OR date(k.dt_criacao) >= date(to_date(@dt_inicio)))
   AND (@dt_fim IS NULL OR date(k.dt_criacao) <= date(to_date(@dt_fim)))
   AND (IFNULL(@cod_cupom, 0) = 0 OR k.cod_cupom = @cod_cupom)
   AND (IFNULL(@tipo_cupom, '') = '' OR (CASE WHEN k.tipo_movto = 'D' THEN 'D' ELSE 'V' END) = @tipo_cupom)
   AND (IFNULL(@tipo_pagto, '') = '' OR EXISTS (SELECT 1 FROM CUPOM_FISCAL_PAGTO g WHERE g.fk_cod_cupom = k.cod_cupom
        AND g.fk_cod_emp = k.fk_cod_emp AND g.tipo_pagto = CAST(@tipo_pagto AS INTEGER)))
   AND (IFNULL(@fk_cod_operadora, '') = '' OR EXISTS (SELECT 1 FROM CUPOM_FISCAL_PAGTO g WHERE g.fk_cod_cupom = k.cod_cupom
        AND g.fk_cod_emp = k.fk_cod_emp AND g.fk_cod_operadora = CAST(@fk_cod_operadora AS INTEGER)))
 ORDER BY k.dt_criacao, k.cod_cupom, k.item;
