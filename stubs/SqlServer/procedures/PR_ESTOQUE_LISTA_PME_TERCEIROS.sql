-- Stand-in for Microsoft SQL Server: PR_ESTOQUE_LISTA_PME_TERCEIROS (EstoqueFacade.ListaEstoquePMETerceiros, Relatórios > Estoque >
-- Consulta de Estoque em Terceiros): only the stock held by or for third parties: the movements of receipts marked as
-- third parties' material (ESTOQUE.material_terceiro 'S'), per product and supplier, with their balance (qtde of the 'E'
-- rows minus the 'S' rows), the supplier, the last invoice and entry day and the kind (Remessa/Retorno). Filters: entry
-- days, supplier, product, part of the product's name, group, active.
CREATE TABLE IF NOT EXISTS PRODUTO (cod_produto VARCHAR(200), nome_grupo VARCHAR(200), nome_tecnico VARCHAR(200), seq_cod_produto INT,
    fk_cod_emp INT, fk_cod_grupo VARCHAR(200), fk_cod_unidade VARCHAR(200), est_minimo DECIMAL(18,2), est_seguranca DECIMAL(18,2),
    local_estoque VARCHAR(200), sub_local_estoque VARCHAR(200), desativado VARCHAR(200));
CREATE TABLE IF NOT EXISTS ESTOQUE (id INT, fk_cod_emp INT, fk_seq_cod_produto INT, qtde DECIMAL(18,4), entrada_saida VARCHAR(200),
    material_terceiro VARCHAR(200), tipo_material_terceiro VARCHAR(200), fk_cod_forn INT, nf_recebida VARCHAR(200), dt_entrada DATETIME, dt_criacao DATETIME,
    vlr_unitario DECIMAL(18,4), lote VARCHAR(200));
CREATE TABLE IF NOT EXISTS FORNECEDOR (cod_forn INT, nome_fant_forn VARCHAR(200), razao_soc_forn VARCHAR(200), cnpj_forn VARCHAR(200));

WITH mov AS (
    SELECT e.fk_seq_cod_produto AS seq, e.fk_cod_forn AS forn,
           SUM(CASE WHEN e.entrada_saida = 'E' THEN e.qtde WHEN e.entrada_saida = 'S' THEN -e.qtde ELSE 0 END) AS saldo,
           MAX(e.nf_recebida) AS nf_recebida, MAX(IFNULL(e.dt_entrada, e.dt_criacao)) AS dt_entrada, MAX(e.tipo_material_terceiro) AS tipo_material_terceiro,
           MAX(e.vlr_unitario) AS vlr_unitario
    FROM ESTOQUE e
    WHERE e.fk_cod_emp = @fk_cod_emp AND IFNULL(e.material_terceiro, 'N') = 'S'
      AND (IFNULL(@fk_cod_forn, 0) = 0 OR e.fk_cod_forn = @fk_cod_forn)
      AND (@dtEntradaIni IS NULL OR date(IFNULL(e.dt_entrada, e.dt_criacao)) >= date(to_date(@dtEntradaIni)))
      AND (@dtEntradaFim IS NULL OR date(IFNULL(e.dt_entrada, e.dt_criacao)) <= date(to_date(@dtEntradaFim)))
    GROUP BY e.fk_seq_cod_produto, e.fk_cod_forn
)
SELECT p.seq_cod_produto, p.cod_produto, p.nome_grupo AS nome_produto, p.nome_tecnico, p.fk_cod_unidade, p.fk_cod_grupo, p.est_minimo,
       p.est_seguranca, p.local_estoque, p.sub_local_estoque, m.saldo AS saldo_terceiro, m.saldo,
       m.forn AS fk_cod_forn, f.nome_fant_forn, f.razao_soc_forn, f.cnpj_forn, m.nf_recebida, m.dt_entrada, m.vlr_unitario,
       CASE m.tipo_material_terceiro WHEN '0' THEN 'Remessa' WHEN '1' THEN 'Retorno' ELSE m.tipo_material_terceiro END AS proprietario_material
FROM mov m JOIN PRODUTO p ON p.seq_cod_produto = m.seq AND p.fk_cod_emp = @fk_cod_emp
LEFT JOIN FORNECEDOR f ON f.cod_forn = m.forn
WHERE (IFNULL(@fk_seq_cod_produto, 0) = 0 OR p.seq_cod_produto = @fk_seq_cod_produto)
  AND (IFNULL(@nome_produto, '') = '' OR p.nome_grupo LIKE '%' || @nome_produto || '%')
  AND (IFNULL(@fk_cod_grupo, '') = '' OR @fk_cod_grupo = '0' OR p.fk_cod_grupo = @fk_cod_grupo)
  AND (IFNULL(@produto_desativado, '') <> 'N' OR IFNULL(p.desativado, 'N') <> 'S')
ORDER BY p.nome_grupo, f.nome_fant_forn;
