-- Stand-in for Microsoft SQL Server: the salesmen's commission on the counter-sale coupons (Relatórios > Comissão,
-- Gráficos > Comissão > Melhores vendedores; CupomFiscalFacade.RelatorioComissao): one row per line of the company's
-- coupons (cancelled ones, status 2, left out) made between the two days (@data_ini/@data_fim, yyyyMMdd) that carry a
-- salesman (cod_vendedor), with the salesman's name, the product, quantity, unit value, line total, the commission
-- percentage (the salesman's percent_comissao, else the product's) and the commission on the line (vlr_comissao).
-- @fk_cod_vendedor keeps one salesman's coupons.
CREATE TABLE IF NOT EXISTS CUPOM_FISCAL (cod_cupom INT, fk_cod_emp INT, item INT, fk_seq_cod_produto INT, qtde DECIMAL(18,4),
    unitario DECIMAL(18,4), total_cupom DECIMAL(18,2), desconto_item DECIMAL(18,2), cpf_cnpj_clie CHAR(14), status CHAR(1),
    cod_vendedor INT, cod_gerente INT, dt_criacao DATETIME);
CREATE TABLE IF NOT EXISTS REPRESENTANTE (cod_vendedor INT, nome_vendedor VARCHAR(200), nome_abreviado VARCHAR(200),
    percent_comissao DECIMAL(18,2));
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, cod_produto VARCHAR(200), nome_tecnico VARCHAR(200), nome_grupo VARCHAR(200),
    percent_comissao DECIMAL(18,2));
SELECT cod_vendedor, nome_vendedor, nome_abreviado, cod_cupom, dt_criacao, fk_cod_emp, cpf_cnpj_clie, item, fk_seq_cod_produto,
       cod_produto, nome_produto, qtde, unitario, total, total_cupom, percent_comissao,
       ROUND(total * percent_comissao / 100, 2) AS vlr_comissao
FROM (
SELECT k.cod_vendedor, r.nome_vendedor, r.nome_abreviado, k.cod_cupom, k.dt_criacao, k.fk_cod_emp, k.cpf_cnpj_clie, k.item,
       k.fk_seq_cod_produto, p.cod_produto, COALESCE(NULLIF(p.nome_tecnico, ''), p.nome_grupo) AS nome_produto, k.qtde, k.unitario,
       ROUND(k.qtde * k.unitario - IFNULL(k.desconto_item, 0), 2) AS total, k.total_cupom,
       COALESCE(NULLIF(r.percent_comissao, 0), p.percent_comissao, 0) AS percent_comissao
  FROM CUPOM_FISCAL k
  JOIN REPRESENTANTE r ON r.cod_vendedor = k.cod_vendedor
  LEFT JOIN PRODUTO p ON p.seq_cod_produto = k.fk_seq_cod_produto
 WHERE k.fk_cod_emp = @fk_cod_emp
   AND IFNULL(k.status, '1') <> '2'
   AND (IFNULL(@fk_cod_vendedor, '') = '' OR k.cod_vendedor = CAST(@fk_cod_vendedor AS INTEGER))
   AND (@data_ini IS NULL OR date(k.dt_criacao) >= date(to_date(@data_ini)))
   AND (@data_fim IS NULL OR date(k.dt_criacao) <= date(to_date(@data_fim)))
)
ORDER BY nome_vendedor, dt_criacao, cod_cupom, item;
