-- Stand-in for Microsoft SQL Server: PR_ESTOQUE_RASTREAMENTO_PRODUTO (EstoqueFacade.ListaRastreamentoProduto, Estoque >
-- Rastreamento de Produto): the company's stock movements (ESTOQUE) joined to the goods receipt that made them
-- (RECEBTO_MERC: invoice, issue day) and its supplier (FORNECEDOR), and to the customer of a sale (the movement's own
-- fk_cod_clie, else its sales order's, PEDIDO_VENDAS); filters: product, lot, invoice, supplier, customer, entry days,
-- expiry days, kind of movement, cost centre.
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, cod_produto VARCHAR(200), nome_grupo VARCHAR(200), fk_cod_emp INT);
CREATE TABLE IF NOT EXISTS ESTOQUE (id INT, fk_cod_emp INT, fk_seq_cod_produto INT, tp_movimento VARCHAR(200), qtde DECIMAL(18,4),
    entrada_saida VARCHAR(200), lote VARCHAR(200), validade DATETIME, fabricacao DATETIME, fk_cod_forn INT, nf_recebida VARCHAR(200),
    emissao_nf_recebida DATETIME, dt_entrada DATETIME, dt_criacao DATETIME, fk_id_receb INT, pk_numr_pedido INT, fk_cod_clie INT, fk_id_requisicao INT,
    vlr_unitario DECIMAL(18,4), fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200), criado_por VARCHAR(200), fk_id_contrato INT);
CREATE TABLE IF NOT EXISTS RECEBTO_MERC (id INT, fk_cod_emp INT, nf INT, emissao_nf DATETIME, fk_cod_forn INT);
CREATE TABLE IF NOT EXISTS FORNECEDOR (cod_forn INT, nome_fant_forn VARCHAR(200), razao_soc_forn VARCHAR(200), cnpj_forn VARCHAR(200));
CREATE TABLE IF NOT EXISTS PEDIDO_VENDAS (cod_pedido INT, fk_cod_emp INT, fk_cod_clie INT);
CREATE TABLE IF NOT EXISTS CLIENTE (cod_clie INT, nome_fant_clie VARCHAR(200), cpf_cnpj_clie VARCHAR(200));

WITH mov AS (
    SELECT e.*, IFNULL(e.fk_cod_forn, r.fk_cod_forn) AS rastro_forn, IFNULL(e.nf_recebida, CAST(r.nf AS TEXT)) AS rastro_nf,
           IFNULL(e.emissao_nf_recebida, r.emissao_nf) AS rastro_emissao,
           IFNULL(e.fk_cod_clie, (SELECT pv.fk_cod_clie FROM PEDIDO_VENDAS pv WHERE pv.cod_pedido = e.pk_numr_pedido AND pv.fk_cod_emp = e.fk_cod_emp)) AS rastro_clie
    FROM ESTOQUE e LEFT JOIN RECEBTO_MERC r ON r.id = e.fk_id_receb AND r.fk_cod_emp = e.fk_cod_emp
    WHERE e.fk_cod_emp = @fk_cod_emp
)
SELECT m.id, IFNULL(m.dt_entrada, m.dt_criacao) AS dt_entrada, p.seq_cod_produto, p.cod_produto, p.nome_grupo AS nome_produto, m.tp_movimento, m.entrada_saida, m.qtde,
       m.vlr_unitario, m.lote, m.fabricacao, m.validade, m.rastro_nf AS nf_recebida, m.rastro_emissao AS emissao_nf_recebida, m.fk_id_receb,
       m.rastro_forn AS fk_cod_forn, f.nome_fant_forn, f.razao_soc_forn, f.cnpj_forn,
       m.pk_numr_pedido, m.rastro_clie AS fk_cod_clie, c.nome_fant_clie, c.cpf_cnpj_clie, m.fk_id_requisicao, m.fk_cod_cc, m.criado_por
FROM mov m JOIN PRODUTO p ON p.seq_cod_produto = m.fk_seq_cod_produto
LEFT JOIN FORNECEDOR f ON f.cod_forn = m.rastro_forn
LEFT JOIN CLIENTE c ON c.cod_clie = m.rastro_clie
WHERE (IFNULL(@fk_seq_cod_produto, 0) = 0 OR m.fk_seq_cod_produto = @fk_seq_cod_produto)
  AND (IFNULL(@lote, '') = '' OR m.lote = @lote)
  AND (IFNULL(@nf_recebida, '') = '' OR m.rastro_nf = @nf_recebida)
  AND (IFNULL(@fk_cod_forn, 0) = 0 OR m.rastro_forn = @fk_cod_forn)
  AND (IFNULL(@fk_cod_clie, 0) = 0 OR m.rastro_clie = @fk_cod_clie)
  AND (IFNULL(@tp_movimento, '') = '' OR m.tp_movimento = @tp_movimento)
  AND (IFNULL(@fk_cod_centro_custo, '') IN ('', '0') OR m.fk_cod_cc = @fk_cod_centro_custo)
  AND (IFNULL(@fk_cod_sub_centro_custo, '') IN ('', '0') OR m.fk_sub_cod_cc = @fk_cod_sub_centro_custo)
  AND (@dtEntradaIni IS NULL OR date(IFNULL(m.dt_entrada, m.dt_criacao)) >= date(to_date(@dtEntradaIni)))
  AND (@dtEntradaFim IS NULL OR date(IFNULL(m.dt_entrada, m.dt_criacao)) <= date(to_date(@dtEntradaFim)))
  AND (@dtValidadeIni IS NULL OR date(m.validade) >= date(to_date(@dtValidadeIni)))
  AND (@dtValidadeFim IS NULL OR date(m.validade) <= date(to_date(@dtValidadeFim)))
ORDER BY IFNULL(m.dt_entrada, m.dt_criacao), m.id;
