-- Stand-in for Microsoft SQL Server: the product cost report (Relatórios > Custo > Custo do Produto): one row per product
-- of the company that has a cost, of the family (@fk_cod_grupo) and product (@fk_seq_cod_produto) asked: its current
-- cost (its last recorded cost, CUSTO_PRODUTO, else its last goods receipt's, computed as PR_CUSTO_PRODUTO_LISTAR
-- does), its last purchase (receipt day, supplier, unit cost) and the quantity received, its sale prices and the margin
-- of its sale price over its cost.
CREATE TABLE IF NOT EXISTS RECEBTO_MERC (id INT, nf INT, fk_cod_forn INT, fk_cod_emp INT, dt_entrada DATETIME, emissao_nf DATETIME, status VARCHAR(2), resp_frete VARCHAR(2), despesa_compor_bc VARCHAR(1));
CREATE TABLE IF NOT EXISTS RECEBTO_MERC_ITENS (fk_id_receb INT, item INT, fk_seq_cod_produto INT, qtde FLOAT, unitario FLOAT, vlr_ipi FLOAT, vlr_icms_st FLOAT, vlr_frete_item FLOAT, vlr_seguro_item FLOAT, outras_desp_item FLOAT);
CREATE TABLE IF NOT EXISTS CUSTO_PRODUTO (seq_custo INT, fk_cod_emp INT, fk_seq_cod_produto INT, vlr_compra FLOAT, vlr_venda FLOAT, tipo_lancto VARCHAR(2), data_lancto DATETIME, criado_por VARCHAR(50), fk_adm_cli INT);
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, cod_produto VARCHAR(60), nome_grupo VARCHAR(200), fk_cod_grupo VARCHAR(20), fk_cod_unidade VARCHAR(10), preco_venda FLOAT, preco_menor_venda FLOAT);
CREATE TABLE IF NOT EXISTS GRUPO_PRODUTO (cod_grupo VARCHAR(20), nome_grupo VARCHAR(100));
CREATE TABLE IF NOT EXISTS FORNECEDOR (cod_forn INT, nome_fant_forn VARCHAR(100));
WITH recebido AS (
    SELECT i.fk_seq_cod_produto, IFNULL(r.dt_entrada, r.emissao_nf) AS dia, r.id, i.item, r.fk_cod_forn, i.qtde,
           i.unitario + (IFNULL(i.vlr_ipi, 0) + IFNULL(i.vlr_icms_st, 0) + IFNULL(i.vlr_seguro_item, 0) + IFNULL(i.outras_desp_item, 0)
                         + CASE WHEN TRIM(IFNULL(r.resp_frete, '')) = '0' OR r.despesa_compor_bc = 'S' THEN IFNULL(i.vlr_frete_item, 0) ELSE 0 END)
                        / NULLIF(CAST(i.qtde AS REAL), 0) AS custo
      FROM RECEBTO_MERC_ITENS i JOIN RECEBTO_MERC r ON r.id = i.fk_id_receb
     WHERE r.fk_cod_emp = CAST(@fk_cod_emp AS INTEGER) AND TRIM(IFNULL(r.status, '')) NOT IN ('3', 'C') AND i.fk_seq_cod_produto IS NOT NULL),
ultimo_recebido AS (SELECT * FROM recebido x WHERE NOT EXISTS (SELECT 1 FROM recebido y WHERE y.fk_seq_cod_produto = x.fk_seq_cod_produto
                    AND (y.dia > x.dia OR (y.dia = x.dia AND (y.id > x.id OR (y.id = x.id AND y.item > x.item)))))),
ultimo_registrado AS (SELECT * FROM CUSTO_PRODUTO x WHERE x.fk_cod_emp = CAST(@fk_cod_emp AS INTEGER)
                      AND NOT EXISTS (SELECT 1 FROM CUSTO_PRODUTO y WHERE y.fk_cod_emp = x.fk_cod_emp AND y.fk_seq_cod_produto = x.fk_seq_cod_produto
                      AND (y.data_lancto > x.data_lancto OR (y.data_lancto = x.data_lancto AND y.seq_custo > x.seq_custo)))),
produtos AS (SELECT fk_seq_cod_produto FROM recebido UNION SELECT fk_seq_cod_produto FROM ultimo_registrado)
SELECT p.seq_cod_produto AS fk_seq_cod_produto, p.cod_produto, p.nome_grupo AS nome_produto, p.fk_cod_unidade, p.fk_cod_grupo,
       g.nome_grupo AS nome_familia, ROUND(IFNULL(ur.vlr_compra, uv.custo), 4) AS vlr_compra,
       IFNULL(ur.data_lancto, uv.dia) AS dt_atualizacao, CASE WHEN ur.fk_seq_cod_produto IS NOT NULL THEN ur.tipo_lancto ELSE 'R' END AS tipo_lancto,
       uv.dia AS dt_ultima_compra, uv.fk_cod_forn, f.nome_fant_forn, ROUND(uv.custo, 4) AS vlr_ultima_compra,
       (SELECT SUM(r.qtde) FROM recebido r WHERE r.fk_seq_cod_produto = p.seq_cod_produto) AS qtde_recebida,
       p.preco_venda AS vlr_venda, p.preco_menor_venda,
       CASE WHEN IFNULL(ur.vlr_compra, uv.custo) > 0 THEN ROUND((CAST(p.preco_venda AS REAL) / IFNULL(ur.vlr_compra, uv.custo) - 1) * 100, 2) END AS perc_margem
  FROM produtos x
  JOIN PRODUTO p ON p.seq_cod_produto = x.fk_seq_cod_produto
  LEFT JOIN GRUPO_PRODUTO g ON g.cod_grupo = p.fk_cod_grupo
  LEFT JOIN ultimo_registrado ur ON ur.fk_seq_cod_produto = x.fk_seq_cod_produto
  LEFT JOIN ultimo_recebido uv ON uv.fk_seq_cod_produto = x.fk_seq_cod_produto
  LEFT JOIN FORNECEDOR f ON f.cod_forn = uv.fk_cod_forn
 WHERE (IFNULL(@fk_seq_cod_produto, '') IN ('', '0') OR p.seq_cod_produto = CAST(@fk_seq_cod_produto AS INTEGER))
   AND (IFNULL(@fk_cod_grupo, '') = '' OR p.fk_cod_grupo = @fk_cod_grupo)
 ORDER BY g.nome_grupo, p.nome_grupo;
