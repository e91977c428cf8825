-- Stand-in for Microsoft SQL Server: the salesmen's commission by value bands (Relatórios > Comissão, "Por Faixas/Progressão";
-- CupomFiscalFacade.RelatorioComissaoFaixas). Each salesman's sales are the lines of the company's coupons (cancelled ones,
-- status 2, left out) made between the two days (@data_ini/@data_fim, yyyyMMdd) that carry him (cod_vendedor); his bands are
-- those of his commission table (REPRESENTANTE.fk_id_comissao → COMISSAO_FAIXA, relacao_faixas "start|end|percent#...", the
-- numbers as the screen writes them, decimal comma; an end of 0 open). Faixa (tp_calculo F): the whole total earns the
-- percent of the band it lies in; Progressiva (P): each
-- band's slice of the total earns that band's percent. One row per salesman and band reached: the total of his sales
-- (total_vendas) and coupons, the band (vlr_inicio, vlr_fim, percentual), the amount it applies to (vlr_base) and the
-- commission (vlr_comissao). @fk_cod_vendedor keeps one salesman.
CREATE TABLE IF NOT EXISTS CUPOM_FISCAL (cod_cupom INT, fk_cod_emp INT, item INT, qtde DECIMAL(18,4), unitario DECIMAL(18,4),
    desconto_item DECIMAL(18,2), status CHAR(1), cod_vendedor INT, dt_criacao DATETIME);
CREATE TABLE IF NOT EXISTS REPRESENTANTE (cod_vendedor INT, nome_vendedor VARCHAR(200), nome_abreviado VARCHAR(200), fk_id_comissao INT);
CREATE TABLE IF NOT EXISTS COMISSAO_FAIXA (id_comissao INT, dsc_comissao VARCHAR(200), tp_calculo CHAR(1), relacao_faixas VARCHAR(200));
WITH RECURSIVE vendas AS (
    SELECT k.cod_vendedor, SUM(ROUND(k.qtde * k.unitario - IFNULL(k.desconto_item, 0), 2)) AS total_vendas,
           COUNT(DISTINCT k.cod_cupom) AS qtde_cupons
      FROM CUPOM_FISCAL k
     WHERE k.fk_cod_emp = @fk_cod_emp
       AND IFNULL(k.status, '1') <> '2'
       AND k.cod_vendedor IS NOT NULL
       AND (IFNULL(@fk_cod_vendedor, '') = '' OR k.cod_vendedor = CAST(@fk_cod_vendedor AS INTEGER))
       AND (@data_ini IS NULL OR date(k.dt_criacao) >= date(to_date(@data_ini)))
       AND (@data_fim IS NULL OR date(k.dt_criacao) <= date(to_date(@data_fim)))
     GROUP BY k.cod_vendedor),
faixas(id_comissao, faixa, resto) AS (
    SELECT id_comissao, NULL, REPLACE(IFNULL(relacao_faixas, ''), ',', '.') || '#' FROM COMISSAO_FAIXA
    UNION ALL
    SELECT id_comissao, substr(resto, 1, instr(resto, '#') - 1), substr(resto, instr(resto, '#') + 1) FROM faixas WHERE resto <> ''),
bandas AS (
    SELECT id_comissao,
           CAST(substr(faixa, 1, instr(faixa, '|') - 1) AS REAL) AS vlr_inicio,
           CAST(substr(substr(faixa, instr(faixa, '|') + 1), 1, instr(substr(faixa, instr(faixa, '|') + 1), '|') - 1) AS REAL) AS vlr_fim,
           CAST(substr(substr(faixa, instr(faixa, '|') + 1), instr(substr(faixa, instr(faixa, '|') + 1), '|') + 1) AS REAL) AS percentual
      FROM faixas WHERE faixa IS NOT NULL AND faixa <> ''),
calculo AS (
    SELECT v.cod_vendedor, r.nome_vendedor, r.nome_abreviado, f.id_comissao, f.dsc_comissao, f.tp_calculo, v.total_vendas, v.qtde_cupons,
           b.vlr_inicio, b.vlr_fim, b.percentual,
           CASE WHEN f.tp_calculo = 'P'
                THEN MAX(0, MIN(v.total_vendas, CASE WHEN b.vlr_fim > 0 THEN b.vlr_fim ELSE v.total_vendas END) - b.vlr_inicio)
                WHEN v.total_vendas >= b.vlr_inicio AND (b.vlr_fim <= 0 OR v.total_vendas <= b.vlr_fim) THEN v.total_vendas
                ELSE 0 END AS vlr_base
      FROM vendas v
      JOIN REPRESENTANTE r ON r.cod_vendedor = v.cod_vendedor
      JOIN COMISSAO_FAIXA f ON f.id_comissao = r.fk_id_comissao
      JOIN bandas b ON b.id_comissao = f.id_comissao)
SELECT cod_vendedor, nome_vendedor, nome_abreviado, id_comissao, dsc_comissao, tp_calculo,
       CASE tp_calculo WHEN 'F' THEN 'Faixa' ELSE 'Progressiva' END AS dsc_tp_calculo, total_vendas, qtde_cupons,
       vlr_inicio, vlr_fim, percentual, ROUND(vlr_base, 2) AS vlr_base, ROUND(vlr_base * percentual / 100, 2) AS vlr_comissao
  FROM calculo
 WHERE vlr_base > 0
 ORDER BY nome_vendedor, vlr_inicio;
