-- Stand-in for Microsoft SQL Server: the products to cost (Custo > Custo do Produto, Preço de Compra do Produto, and
-- the goods receipt's look-up of a product's current cost): the products the company received (goods receipts,
-- RECEBTO_MERC / RECEBTO_MERC_ITENS, not cancelled) in the period (their entry day), from the supplier, of the group
-- and the product asked, with their cost and current sale price (PRODUTO.preco_venda). A product's cost is its last
-- recorded cost (CUSTO_PRODUTO, what PR_CUSTO_PRODUTO_SALVAR records; with flag_tipo_pesq 1 these products are listed
-- too), else its last receipt's: the unit price plus the item's IPI, ICMS ST, insurance and other expenses, and its
-- freight when the issuer pays it or the receipt adds expenses to the tax base, per unit (as the receipt screen
-- computes it). flag_tipo_pesq 2 takes the receipts' cost only.
CREATE TABLE IF NOT EXISTS RECEBTO_MERC (id INT, nf INT, fk_cod_forn INT, fk_cod_emp INT, dt_entrada DATETIME, emissao_nf DATETIME, status VARCHAR(2), resp_frete VARCHAR(2), despesa_compor_bc VARCHAR(1));
CREATE TABLE IF NOT EXISTS RECEBTO_MERC_ITENS (fk_id_receb INT, item INT, fk_seq_cod_produto INT, qtde FLOAT, unitario FLOAT, vlr_ipi FLOAT, vlr_icms_st FLOAT, vlr_frete_item FLOAT, vlr_seguro_item FLOAT, outras_desp_item FLOAT);
CREATE TABLE IF NOT EXISTS CUSTO_PRODUTO (seq_custo INT, fk_cod_emp INT, fk_seq_cod_produto INT, vlr_compra FLOAT, vlr_venda FLOAT, tipo_lancto VARCHAR(2), data_lancto DATETIME, criado_por VARCHAR(50), fk_adm_cli INT);
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, cod_produto VARCHAR(60), nome_grupo VARCHAR(200), fk_cod_grupo VARCHAR(20), preco_venda FLOAT, fk_cod_emp INT);
WITH recebido AS (
    SELECT i.fk_seq_cod_produto, IFNULL(r.dt_entrada, r.emissao_nf) AS dia, r.id, i.item,
           i.unitario + (IFNULL(i.vlr_ipi, 0) + IFNULL(i.vlr_icms_st, 0) + IFNULL(i.vlr_seguro_item, 0) + IFNULL(i.outras_desp_item, 0)
                         + CASE WHEN TRIM(IFNULL(r.resp_frete, '')) = '0' OR r.despesa_compor_bc = 'S' THEN IFNULL(i.vlr_frete_item, 0) ELSE 0 END)
                        / NULLIF(CAST(i.qtde AS REAL), 0) AS custo
      FROM RECEBTO_MERC_ITENS i JOIN RECEBTO_MERC r ON r.id = i.fk_id_receb
     WHERE r.fk_cod_emp = @fk_cod_emp AND TRIM(IFNULL(r.status, '')) NOT IN ('3', 'C') AND i.fk_seq_cod_produto IS NOT NULL
       AND (IFNULL(@fk_cod_forn, 0) = 0 OR r.fk_cod_forn = @fk_cod_forn)
       AND (to_date(@periodo_ini) IS NULL OR date(IFNULL(r.dt_entrada, r.emissao_nf)) >= date(to_date(@periodo_ini)))
       AND (to_date(@periodo_fim) IS NULL OR date(IFNULL(r.dt_entrada, r.emissao_nf)) <= date(to_date(@periodo_fim)))),
registrado AS (
    SELECT c.* FROM CUSTO_PRODUTO c WHERE c.fk_cod_emp = @fk_cod_emp AND IFNULL(@flag_tipo_pesq, '1') <> '2'
       AND (to_date(@periodo_ini) IS NULL OR date(c.data_lancto) >= date(to_date(@periodo_ini)))
       AND (to_date(@periodo_fim) IS NULL OR date(c.data_lancto) <= date(to_date(@periodo_fim)))),
produtos AS (SELECT fk_seq_cod_produto FROM recebido UNION SELECT fk_seq_cod_produto FROM registrado WHERE IFNULL(@fk_cod_forn, 0) = 0),
ultimo_recebido AS (SELECT * FROM recebido x WHERE NOT EXISTS (SELECT 1 FROM recebido y WHERE y.fk_seq_cod_produto = x.fk_seq_cod_produto
                    AND (y.dia > x.dia OR (y.dia = x.dia AND (y.id > x.id OR (y.id = x.id AND y.item > x.item)))))),
ultimo_registrado AS (SELECT * FROM CUSTO_PRODUTO x WHERE x.fk_cod_emp = @fk_cod_emp AND IFNULL(@flag_tipo_pesq, '1') <> '2'
                      AND NOT EXISTS (SELECT 1 FROM CUSTO_PRODUTO y WHERE y.fk_cod_emp = x.fk_cod_emp AND y.fk_seq_cod_produto = x.fk_seq_cod_produto
                      AND (y.data_lancto > x.data_lancto OR (y.data_lancto = x.data_lancto AND y.seq_custo > x.seq_custo))))
SELECT p.seq_cod_produto AS fk_seq_cod_produto, p.cod_produto, p.nome_grupo AS nome_produto,
       ROUND(IFNULL(ur.vlr_compra, uv.custo), 4) AS vlr_compra, p.preco_venda AS vlr_venda,
       IFNULL(ur.data_lancto, uv.dia) AS dt_atualizacao, IFNULL(ur.data_lancto, uv.dia) AS data_lancto,
       CASE WHEN ur.fk_seq_cod_produto IS NOT NULL THEN ur.tipo_lancto ELSE 'R' END AS tipo_lancto, @fk_adm_cli AS fk_adm_cli
  FROM produtos x
  JOIN PRODUTO p ON p.seq_cod_produto = x.fk_seq_cod_produto
  LEFT JOIN ultimo_registrado ur ON ur.fk_seq_cod_produto = x.fk_seq_cod_produto
  LEFT JOIN ultimo_recebido uv ON uv.fk_seq_cod_produto = x.fk_seq_cod_produto
 WHERE (IFNULL(@fk_seq_cod_produto, 0) = 0 OR p.seq_cod_produto = @fk_seq_cod_produto)
   AND (IFNULL(@fk_cod_grupo, '') = '' OR p.fk_cod_grupo = @fk_cod_grupo)
 ORDER BY p.nome_grupo;
