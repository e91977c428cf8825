-- Stand-in for Microsoft SQL Server: PR_PRODUTO_LISTA (ProdutoFacade.ListProduto / ListaProduto): the products as
-- Cadastros > Produtos stores them (PRODUTO), with their stock balance saldo_produto_estoque (the company's ESTOQUE 'E'
-- rows minus its 'S' rows, as the product picker PR_PRODUTO_KIT_LISTA gives it), the quantity reserved (ESTOQUE_RESERVA
-- still open) and the quantity available, and the names of their group, NCM and country of manufacture. The sales
-- screens' stock warnings (Pré-Orçamento, Pedido/Orçamento de Vendas) read the balance from here. Filters as sent: the
-- name and technical name match the products that contain them, a code or number of 0 filters nothing, the other
-- values (code, bar code, group, place, company, active flag, origin, NCM, CEST) match as given; a cost centre (and sub
-- centre) keeps the products with stock movements of it (ESTOQUE fk_cod_cc / fk_sub_cod_cc, as Acerto de Saldos saves).
CREATE TABLE IF NOT EXISTS PRODUTO (cod_produto VARCHAR(200), nome_grupo VARCHAR(200), nome_tecnico VARCHAR(200),
    tipo_produto VARCHAR(200), fk_cod_unidade VARCHAR(200), fk_cod_grupo VARCHAR(200), data_validade DATETIME,
    est_minimo FLOAT, est_seguranca FLOAT, local_estoque VARCHAR(200), sub_local_estoque VARCHAR(200),
    local_gaveta VARCHAR(200), caminho_foto VARCHAR(200), dt_criacao DATETIME, dt_alteracao DATETIME,
    criado_por VARCHAR(200), alterado_por VARCHAR(200), seq_cod_produto INT, iva FLOAT, ponto_compra FLOAT,
    percent_comissao FLOAT, perc_comissao_gerente FLOAT, isento VARCHAR(200), percent_icms FLOAT, preco_venda FLOAT,
    preco_menor_venda FLOAT, isento_ipi VARCHAR(200), percent_ipi FLOAT, cod_barras VARCHAR(200),
    sit_tributaria_ICMS VARCHAR(200), sit_tributaria_IPI VARCHAR(200), ncm VARCHAR(200), fk_cod_emp INT,
    sit_tributaria_Pis VARCHAR(200), sit_tributaria_Cofins VARCHAR(200), percent_pis FLOAT, percent_cofins FLOAT,
    peso_bruto FLOAT, peso_liquido FLOAT, perc_red_bc FLOAT, caminho_diretorio VARCHAR(200), fk_cod_pais_fabr VARCHAR(200),
    origem_merc VARCHAR(200), desativado VARCHAR(200), desativado_motivo VARCHAR(200), cest VARCHAR(200), fk_adm_cli INT,
    fk_grupo_emp INT);
CREATE TABLE IF NOT EXISTS ESTOQUE (fk_cod_emp INT, fk_seq_cod_produto INT, qtde DECIMAL(18,4), entrada_saida VARCHAR(200),
    fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200));
CREATE TABLE IF NOT EXISTS ESTOQUE_RESERVA (fk_cod_emp INT, fk_cod_produto VARCHAR(200), quantidade VARCHAR(200), status VARCHAR(200));
CREATE TABLE IF NOT EXISTS GRUPO_PRODUTO (cod_grupo VARCHAR(200), nome_grupo VARCHAR(200));
CREATE TABLE IF NOT EXISTS NCM (cod_ncm VARCHAR(200), dsc_ncm VARCHAR(200));
CREATE TABLE IF NOT EXISTS PAIS (cod_pais VARCHAR(200), dsc_pais VARCHAR(200));

SELECT s.*, s.saldo_produto_estoque - s.saldo_produto_reserva AS saldo_produto_disponivel
FROM (
    SELECT p.*,
           IFNULL((SELECT SUM(CASE WHEN e.entrada_saida = 'E' THEN e.qtde WHEN e.entrada_saida = 'S' THEN -e.qtde ELSE 0 END)
                   FROM ESTOQUE e WHERE e.fk_seq_cod_produto = p.seq_cod_produto AND e.fk_cod_emp = p.fk_cod_emp), 0) AS saldo_produto_estoque,
           IFNULL((SELECT SUM(CAST(REPLACE(r.quantidade, ',', '.') AS REAL)) FROM ESTOQUE_RESERVA r
                   WHERE r.fk_cod_emp = p.fk_cod_emp AND (r.fk_cod_produto = p.cod_produto OR r.fk_cod_produto = CAST(p.seq_cod_produto AS TEXT))
                     AND IFNULL(r.status, '1') = '1'), 0) AS saldo_produto_reserva,
           NULL AS valor_produto_estoque, NULL AS vlr_unitario, NULL AS cod_kit, NULL AS dsc_kit,
           (SELECT g.nome_grupo FROM GRUPO_PRODUTO g WHERE g.cod_grupo = p.fk_cod_grupo LIMIT 1) AS nome_grupo_produto,
           (SELECT n.dsc_ncm FROM NCM n WHERE n.cod_ncm = p.ncm LIMIT 1) AS dsc_ncm,
           (SELECT c.dsc_pais FROM PAIS c WHERE c.cod_pais = p.fk_cod_pais_fabr LIMIT 1) AS nome_pais_fabr
    FROM PRODUTO p
    WHERE (IFNULL(TRIM(@cod_produto), '') = '' OR (CASE WHEN instr(@cod_produto, '%') > 0 THEN p.cod_produto LIKE @cod_produto
                                                        ELSE p.cod_produto = @cod_produto COLLATE NOCASE END))
      AND (IFNULL(TRIM(@nome_grupo), '') = '' OR p.nome_grupo LIKE '%' || TRIM(@nome_grupo) || '%')
      AND (IFNULL(TRIM(@nome_tecnico), '') = '' OR p.nome_tecnico LIKE '%' || TRIM(@nome_tecnico) || '%')
      AND (IFNULL(TRIM(@fk_cod_grupo), '') IN ('', '0') OR p.fk_cod_grupo = @fk_cod_grupo COLLATE NOCASE)
      AND (IFNULL(TRIM(@local_estoque), '') = '' OR p.local_estoque = @local_estoque COLLATE NOCASE)
      AND (IFNULL(TRIM(@fk_cod_emp), '') IN ('', '0') OR p.fk_cod_emp = @fk_cod_emp)
      AND (IFNULL(TRIM(@cod_barras), '') = '' OR p.cod_barras = @cod_barras COLLATE NOCASE)
      AND (IFNULL(TRIM(@seq_cod_produto), '') IN ('', '0') OR p.seq_cod_produto = @seq_cod_produto)
      AND (IFNULL(TRIM(@desativado), '') = '' OR p.desativado = @desativado COLLATE NOCASE)
      AND (IFNULL(TRIM(@fk_adm_cli), '') IN ('', '0') OR p.fk_adm_cli = @fk_adm_cli)
      AND (IFNULL(TRIM(@fk_grupo_emp), '') IN ('', '0') OR p.fk_grupo_emp = @fk_grupo_emp)
      AND (IFNULL(TRIM(@origem_merc), '') = '' OR p.origem_merc = @origem_merc COLLATE NOCASE)
      AND (IFNULL(TRIM(@ncm), '') = '' OR p.ncm = @ncm COLLATE NOCASE)
      AND (IFNULL(TRIM(@cest), '') = '' OR p.cest = @cest COLLATE NOCASE)
      AND (IFNULL(@fk_cod_cc, '') = '' OR EXISTS (SELECT 1 FROM ESTOQUE e WHERE e.fk_seq_cod_produto = p.seq_cod_produto
           AND e.fk_cod_emp = p.fk_cod_emp AND e.fk_cod_cc = @fk_cod_cc AND (IFNULL(@fk_sub_cod_cc, '') = '' OR e.fk_sub_cod_cc = @fk_sub_cod_cc)))
) s
ORDER BY s.seq_cod_produto;
