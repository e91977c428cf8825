-- Stand-in for Microsoft SQL Server: PR_RECEBTO_MERC_ITENS_LOTE_LISTA (RecebtoMercadoriaItensLoteFacade, the lots of a goods
-- receipt's items as the receipt screen reloads them): the lots its last PR_RECEBTO_MERC_SALVAR handed over in relacaoLote,
-- which the save keeps on the receipt's row (lotes, lotes_recebimento.sql), with the names of the size (MEDIDA), colour
-- (CORES) and category (CATEGORIA). @fk_id_receb: the receipt.
CREATE TABLE IF NOT EXISTS MEDIDA (id INT, tamanho VARCHAR(200));
CREATE TABLE IF NOT EXISTS CORES (id INT, cor VARCHAR(200));
CREATE TABLE IF NOT EXISTS CATEGORIA (id INT, categoria VARCHAR(200));

-- include: lotes_recebimento.sql
SELECT l.fk_id_receb, l.item, l.fk_cod_emp, l.lote, l.qtde, l.fabricacao, l.validade, l.fk_id_medida, l.fk_id_cor, l.fk_id_categoria,
       c.cor, m.tamanho, g.categoria
FROM lotes l
    LEFT JOIN MEDIDA m ON m.id = l.fk_id_medida
    LEFT JOIN CORES c ON c.id = l.fk_id_cor
    LEFT JOIN CATEGORIA g ON g.id = l.fk_id_categoria
WHERE l.fk_id_receb = @fk_id_receb
ORDER BY l.item, l.n;
