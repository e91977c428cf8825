-- Stand-in for Microsoft SQL Server: PR_LISTA_PRECO_ITENS_LISTA (ListaPrecoItensFacade: a price list's items for Cadastros >
-- Lista de Preço, Exportar/Importar Preço, the product's price lists and the sales order): the items PR_LISTA_PRECO_SALVAR
-- keeps (LISTA_PRECO_ITENS, details.txt) with the product's code and name and the list's description; filters: list, product.
CREATE TABLE IF NOT EXISTS LISTA_PRECO_ITENS (fk_id_lista_preco INT, item INT, fk_seq_cod_produto INT, qtde_produto DECIMAL(18,4),
    vlr_min DECIMAL(18,2), vlr_med DECIMAL(18,2), vlr_max DECIMAL(18,2), perc_comissao_min DECIMAL(18,2), perc_comissao_med DECIMAL(18,2),
    perc_comissao_max DECIMAL(18,2), perc_lucro_min DECIMAL(18,2), perc_lucro_med DECIMAL(18,2), perc_lucro_max DECIMAL(18,2));
CREATE TABLE IF NOT EXISTS LISTA_PRECO (id INT, dsc_lista VARCHAR(200));
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, cod_produto VARCHAR(60), nome_grupo VARCHAR(200));
SELECT i.fk_id_lista_preco, i.item, i.fk_seq_cod_produto, p.cod_produto, p.nome_grupo AS nome_produto, i.qtde_produto, i.vlr_min,
       i.vlr_med, i.vlr_max, i.perc_comissao_min, i.perc_comissao_med, i.perc_comissao_max, i.perc_lucro_min, i.perc_lucro_med,
       i.perc_lucro_max, l.dsc_lista
  FROM LISTA_PRECO_ITENS i
  LEFT JOIN PRODUTO p ON p.seq_cod_produto = i.fk_seq_cod_produto
  LEFT JOIN LISTA_PRECO l ON l.id = i.fk_id_lista_preco
 WHERE (IFNULL(@fk_id_lista_preco, 0) = 0 OR i.fk_id_lista_preco = @fk_id_lista_preco)
   AND (IFNULL(@fk_seq_cod_produto, 0) = 0 OR i.fk_seq_cod_produto = @fk_seq_cod_produto)
 ORDER BY i.fk_id_lista_preco, i.item;
