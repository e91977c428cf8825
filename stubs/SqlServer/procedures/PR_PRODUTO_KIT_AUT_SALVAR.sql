-- Stand-in for Microsoft SQL Server: PR_PRODUTO_KIT_AUT_SALVAR (ProdutoComposicaoFacade.SalvarKitProdutoAut: Estoque > Lançamento
-- de Kits, the sales order's kit launch, an invoice's cancellation): launches the kits of a document. The document's
-- items are the ones sent (relacao_seq_produto / relacao_qtde_produto / relacao_item_produto), else the items of the
-- sales order (PEDIDO_ITENS_VENDAS, @fk_cod_pedido) or of the invoice (NOTA_FISCAL_ITEM, @fk_nf); a kit is an item whose
-- product has a composition (PRODUTO_COMPOSICAO prod_pai/prod_filho/qtde, else the relacao_prod_filho / relacao_qtde
-- lists the product's save keeps). tp_movimento 'S' (launch) takes the kit's components out of stock (ESTOQUE 'S',
-- quantity x component quantity) and puts the kit in ('E'), once per document item; 'E' (reversal) undoes a launch.
-- Each launch is a row of PRODUTO_KIT_AUT (status L launched, E reversed). Answers the number of kits handled.
CREATE TABLE IF NOT EXISTS PRODUTO_KIT_AUT (id INT, fk_cod_emp INT, fk_cod_pedido INT, fk_nf INT, item INT, fk_seq_cod_produto INT,
    qtde DECIMAL(18,4), status VARCHAR(200), dt_criacao DATETIME, criado_por VARCHAR(200), dt_estorno DATETIME);
CREATE TABLE IF NOT EXISTS PRODUTO_COMPOSICAO (prod_pai INT, prod_filho INT, qtde DECIMAL(18,4));
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, fk_cod_emp INT, relacao_prod_filho VARCHAR(200), relacao_qtde VARCHAR(200));
CREATE TABLE IF NOT EXISTS PEDIDO_ITENS_VENDAS (cod_pedido INT, fk_cod_emp INT, item_pedido INT, fk_seq_cod_produto INT, qtde DECIMAL(18,4));
CREATE TABLE IF NOT EXISTS NOTA_FISCAL_ITEM (nf INT, fk_cod_emp INT, item INT, fk_seq_cod_produto INT, qtde DECIMAL(18,4));
CREATE TABLE IF NOT EXISTS ESTOQUE (id INT, fk_cod_emp INT, fk_seq_cod_produto INT, tp_movimento VARCHAR(200), qtde DECIMAL(18,4),
    entrada_saida VARCHAR(200), pk_numr_pedido INT, nf_recebida VARCHAR(200), criado_por VARCHAR(200), dt_entrada DATETIME, status VARCHAR(200),
    fk_id_kit_aut INT);

DROP TABLE IF EXISTS temp.kit_doc;
CREATE TEMP TABLE kit_doc (item INT, seq INT, qtde REAL);
WITH RECURSIVE lista(n, rs, rq, ri, s, q, i) AS (
    SELECT 0, @relacao_seq_produto || '|', IFNULL(@relacao_qtde_produto, '') || '|', IFNULL(@relacao_item_produto, '') || '|', NULL, NULL, NULL
    WHERE IFNULL(@relacao_seq_produto, '') <> ''
    UNION ALL
    SELECT n + 1, substr(rs, instr(rs, '|') + 1), substr(rq, instr(rq, '|') + 1), substr(ri, instr(ri, '|') + 1),
           substr(rs, 1, instr(rs, '|') - 1), substr(rq, 1, instr(rq, '|') - 1), substr(ri, 1, instr(ri, '|') - 1)
    FROM lista WHERE rs <> '' AND instr(rs, '|') > 0
)
INSERT INTO kit_doc (item, seq, qtde)
SELECT CASE WHEN IFNULL(i, '') = '' THEN n ELSE CAST(i AS INT) END, CAST(s AS INT), CAST(q AS REAL) FROM lista WHERE n > 0 AND s <> '';
INSERT INTO kit_doc (item, seq, qtde)
SELECT item_pedido, fk_seq_cod_produto, qtde FROM PEDIDO_ITENS_VENDAS
WHERE IFNULL(@relacao_seq_produto, '') = '' AND IFNULL(@fk_cod_pedido, 0) <> 0 AND cod_pedido = @fk_cod_pedido AND fk_cod_emp = @fk_cod_emp;
INSERT INTO kit_doc (item, seq, qtde)
SELECT item, fk_seq_cod_produto, qtde FROM NOTA_FISCAL_ITEM
WHERE IFNULL(@relacao_seq_produto, '') = '' AND IFNULL(@fk_cod_pedido, 0) = 0 AND IFNULL(@fk_nf, 0) <> 0 AND nf = @fk_nf AND fk_cod_emp = @fk_cod_emp;

-- the composition of each kit: its rows in PRODUTO_COMPOSICAO, else the lists its product's save keeps
DROP TABLE IF EXISTS temp.kit_comp;
CREATE TEMP TABLE kit_comp (pai INT, filho INT, qtde REAL);
INSERT INTO kit_comp SELECT c.prod_pai, c.prod_filho, c.qtde FROM PRODUTO_COMPOSICAO c WHERE c.prod_pai IN (SELECT seq FROM kit_doc);
WITH RECURSIVE lista(pai, rf, rq, f, q) AS (
    SELECT p.seq_cod_produto, p.relacao_prod_filho || '|', IFNULL(p.relacao_qtde, '') || '|', NULL, NULL
    FROM PRODUTO p WHERE p.seq_cod_produto IN (SELECT seq FROM kit_doc) AND IFNULL(p.relacao_prod_filho, '') <> ''
      AND p.seq_cod_produto NOT IN (SELECT pai FROM kit_comp)
    UNION ALL
    SELECT pai, substr(rf, instr(rf, '|') + 1), substr(rq, instr(rq, '|') + 1), substr(rf, 1, instr(rf, '|') - 1), substr(rq, 1, instr(rq, '|') - 1)
    FROM lista WHERE rf <> '' AND instr(rf, '|') > 0
)
INSERT INTO kit_comp SELECT pai, CAST(f AS INT), CAST(REPLACE(q, ',', '.') AS REAL) FROM lista WHERE f IS NOT NULL AND f <> '';

-- the kits this call handles: not yet launched (launch) or launched (reversal)
DROP TABLE IF EXISTS temp.kit_mov;
CREATE TEMP TABLE kit_mov (id INT, item INT, seq INT, qtde REAL);
INSERT INTO kit_mov
SELECT (SELECT IFNULL(MAX(id), 0) FROM PRODUTO_KIT_AUT) + ROW_NUMBER() OVER (ORDER BY d.item), d.item, d.seq, d.qtde
FROM kit_doc d
WHERE d.seq IN (SELECT pai FROM kit_comp) AND UPPER(@tp_movimento) = 'S'
  AND NOT EXISTS (SELECT 1 FROM PRODUTO_KIT_AUT a WHERE a.fk_cod_emp = @fk_cod_emp AND a.status = 'L' AND a.item = d.item AND a.fk_seq_cod_produto = d.seq
                  AND IFNULL(a.fk_cod_pedido, 0) = IFNULL(@fk_cod_pedido, 0) AND IFNULL(a.fk_nf, 0) = IFNULL(@fk_nf, 0));
INSERT INTO kit_mov
SELECT a.id, a.item, a.fk_seq_cod_produto, a.qtde FROM PRODUTO_KIT_AUT a
WHERE UPPER(@tp_movimento) = 'E' AND a.fk_cod_emp = @fk_cod_emp AND a.status = 'L'
  AND IFNULL(a.fk_cod_pedido, 0) = IFNULL(@fk_cod_pedido, 0) AND IFNULL(a.fk_nf, 0) = IFNULL(@fk_nf, 0)
  AND a.fk_seq_cod_produto IN (SELECT seq FROM kit_doc);

INSERT INTO PRODUTO_KIT_AUT (id, fk_cod_emp, fk_cod_pedido, fk_nf, item, fk_seq_cod_produto, qtde, status, dt_criacao, criado_por)
SELECT id, @fk_cod_emp, NULLIF(@fk_cod_pedido, 0), NULLIF(@fk_nf, 0), item, seq, qtde, 'L', strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'), @criado_por
FROM kit_mov WHERE UPPER(@tp_movimento) = 'S';
UPDATE PRODUTO_KIT_AUT SET status = 'E', dt_estorno = strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime')
WHERE UPPER(@tp_movimento) = 'E' AND id IN (SELECT id FROM kit_mov);

-- the stock: components out and the kit in (a reversal the other way round)
INSERT INTO ESTOQUE (id, fk_cod_emp, fk_seq_cod_produto, tp_movimento, qtde, entrada_saida, pk_numr_pedido, nf_recebida, criado_por, dt_entrada, status, fk_id_kit_aut)
SELECT (SELECT IFNULL(MAX(id), 0) FROM ESTOQUE) + ROW_NUMBER() OVER (ORDER BY x.kit, x.ordem, x.seq), @fk_cod_emp, x.seq, 'MONTAGEM_DE_KIT', x.qtde,
       CASE WHEN (x.ordem = 1) = (UPPER(@tp_movimento) = 'S') THEN 'S' ELSE 'E' END,
       NULLIF(@fk_cod_pedido, 0), CAST(NULLIF(@fk_nf, 0) AS TEXT), @criado_por, strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'), 'F', x.kit
FROM (SELECT m.id AS kit, 1 AS ordem, c.filho AS seq, m.qtde * c.qtde AS qtde FROM kit_mov m JOIN kit_comp c ON c.pai = m.seq
      UNION ALL
      SELECT m.id, 2, m.seq, m.qtde FROM kit_mov m) x;

SELECT COUNT(*) AS kits FROM kit_mov;
