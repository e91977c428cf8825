-- Stand-in for Microsoft SQL Server: PR_ESTOQUE_LISTA_PME_DETALHE (EstoqueFacade.ListEstoquePMEDetalhe /
-- ListaEstoquePMEDetalhe, Relatórios > Estoque > Consulta de Estoque por Lote): the company's stock per product and lot,
-- from the stock movements (ESTOQUE: qtde of the 'E' rows minus the 'S' rows), with the lot's manufacture and expiry
-- dates and invoice, the lot's reserved quantity (res_mov: its own reservations and the product's without a lot) and the
-- balance less it (available); the movement filters (entry/manufacture/expiry dates, supplier, invoice, lot, cost
-- centre, third parties) pick the movements counted, the product filters the products.
-- Each lot's size, colour and category are named from MEDIDA, CORES and CATEGORIA.
CREATE TABLE IF NOT EXISTS MEDIDA (id INT, tamanho VARCHAR(200));
CREATE TABLE IF NOT EXISTS CORES (id INT, cor VARCHAR(200));
CREATE TABLE IF NOT EXISTS CATEGORIA (id INT, categoria VARCHAR(200));

-- include: movimentos_estoque.sql
SELECT p.seq_cod_produto, p.cod_produto, p.nome_grupo AS nome_produto, p.nome_tecnico, p.fk_cod_unidade, p.fk_cod_grupo, p.data_validade,
       p.est_minimo, p.est_seguranca, p.local_estoque, p.sub_local_estoque,
       m.saldo, m.saldo_terceiro, IFNULL(r.qtde, 0) AS saldo_produto_reserva, m.saldo - IFNULL(r.qtde, 0) AS saldo_produto_disponivel, 0 AS saldo_produto_sugestao,
       NULLIF(m.lote_mov, '') AS lote, g.categoria, c.cor, t.tamanho, NULL AS proprietario_material,
       m.fabricacao, m.validade, m.id, m.nf_recebida
FROM mov m JOIN PRODUTO p ON p.seq_cod_produto = m.seq AND p.fk_cod_emp = @fk_cod_emp LEFT JOIN res_mov r ON r.seq = m.seq AND r.lote_mov = m.lote_mov
    LEFT JOIN MEDIDA t ON t.id = m.fk_id_medida LEFT JOIN CORES c ON c.id = m.fk_id_cor LEFT JOIN CATEGORIA g ON g.id = m.fk_id_categoria
WHERE (IFNULL(@fk_seq_cod_produto, 0) = 0 OR p.seq_cod_produto = @fk_seq_cod_produto)
  AND (IFNULL(@cod_produto, '') = '' OR p.cod_produto = @cod_produto)
  AND (IFNULL(@nome_produto, '') = '' OR p.nome_grupo LIKE '%' || @nome_produto || '%')
  AND (IFNULL(@fk_cod_grupo, '') = '' OR @fk_cod_grupo = '0' OR p.fk_cod_grupo = @fk_cod_grupo)
  AND (IFNULL(@produto_desativado, '') <> 'N' OR IFNULL(p.desativado, 'N') <> 'S')
ORDER BY p.nome_grupo, m.lote_mov;
