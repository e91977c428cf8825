-- Stand-in for Microsoft SQL Server: PR_REL_MOVIMENTACAO_ESTOQUE (EstoqueFacade.ListaRelatorioMovimentacaoEstoque, Relatórios >
-- Estoque > Movimentação de Produtos and Acerto de Saldo): the company's stock movements (ESTOQUE) of the period, one row
-- each, with the product, the reason of an adjustment (MOTIVO_MOVIMENTACAO_ESTOQUE), the supplier of a receipt, the cost
-- centre and the movement's value; filters: entry days, product, group, entry/exit, kind of movement (MANUAL for the
-- balance adjustments), cost centre.
CREATE TABLE IF NOT EXISTS PRODUTO (cod_produto VARCHAR(200), nome_grupo VARCHAR(200), seq_cod_produto INT, fk_cod_emp INT,
    fk_cod_grupo VARCHAR(200), fk_cod_unidade VARCHAR(200));
CREATE TABLE IF NOT EXISTS ESTOQUE (id INT, fk_cod_emp INT, fk_seq_cod_produto INT, tp_movimento VARCHAR(200), qtde DECIMAL(18,4),
    entrada_saida VARCHAR(200), fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200), lote VARCHAR(200), fk_id_motivo_moviment_estoque INT,
    criado_por VARCHAR(200), vlr_unitario DECIMAL(18,4), fk_cod_forn INT, nf_recebida VARCHAR(200), dt_entrada DATETIME, dt_criacao DATETIME,
    fk_id_requisicao INT, fk_id_receb INT, pk_numr_pedido INT);
CREATE TABLE IF NOT EXISTS MOTIVO_MOVIMENTACAO_ESTOQUE (id INT, descricao VARCHAR(200));
CREATE TABLE IF NOT EXISTS FORNECEDOR (cod_forn INT, nome_fant_forn VARCHAR(200));
CREATE TABLE IF NOT EXISTS CENTRO_CUSTO (cod_cc VARCHAR(200), nome_cc VARCHAR(200));

SELECT e.id, IFNULL(e.dt_entrada, e.dt_criacao) AS dt_entrada, p.seq_cod_produto, p.cod_produto, p.nome_grupo AS nome_produto, p.fk_cod_unidade, e.tp_movimento, e.entrada_saida,
       CASE e.entrada_saida WHEN 'E' THEN 'Entrada' WHEN 'S' THEN 'Saída' END AS dsc_entrada_saida,
       e.qtde, e.vlr_unitario, e.qtde * IFNULL(e.vlr_unitario, 0) AS vlr_total, e.lote, e.nf_recebida, e.fk_cod_forn,
       (SELECT f.nome_fant_forn FROM FORNECEDOR f WHERE f.cod_forn = e.fk_cod_forn) AS nome_fant_forn,
       e.fk_id_motivo_moviment_estoque, (SELECT m.descricao FROM MOTIVO_MOVIMENTACAO_ESTOQUE m WHERE m.id = e.fk_id_motivo_moviment_estoque) AS dsc_motivo,
       e.fk_cod_cc, (SELECT c.nome_cc FROM CENTRO_CUSTO c WHERE CAST(c.cod_cc AS TEXT) = CAST(e.fk_cod_cc AS TEXT)) AS nome_cc, e.fk_sub_cod_cc,
       e.fk_id_requisicao, e.fk_id_receb, e.pk_numr_pedido, e.criado_por
FROM ESTOQUE e JOIN PRODUTO p ON p.seq_cod_produto = e.fk_seq_cod_produto AND p.fk_cod_emp = e.fk_cod_emp
WHERE e.fk_cod_emp = @fk_cod_emp
  AND (@dt_entrada_ini IS NULL OR date(IFNULL(e.dt_entrada, e.dt_criacao)) >= date(to_date(@dt_entrada_ini)))
  AND (@dt_entrada_fim IS NULL OR date(IFNULL(e.dt_entrada, e.dt_criacao)) <= date(to_date(@dt_entrada_fim)))
  AND (IFNULL(@fk_seq_cod_produto, 0) = 0 OR e.fk_seq_cod_produto = @fk_seq_cod_produto)
  AND (IFNULL(@fk_cod_grupo, '') = '' OR @fk_cod_grupo = '0' OR p.fk_cod_grupo = @fk_cod_grupo)
  AND (IFNULL(@entrada_saida, '') = '' OR e.entrada_saida = @entrada_saida)
  AND (IFNULL(@tp_movimento, '') = '' OR e.tp_movimento = @tp_movimento)
  AND (IFNULL(@fk_cod_cc, '') = '' OR e.fk_cod_cc = @fk_cod_cc)
  AND (IFNULL(@fk_sub_cod_cc, '') = '' OR e.fk_sub_cod_cc = @fk_sub_cod_cc)
ORDER BY IFNULL(e.dt_entrada, e.dt_criacao), e.id;
