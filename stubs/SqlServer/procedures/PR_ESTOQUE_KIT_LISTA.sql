-- Stand-in for Microsoft SQL Server: PR_ESTOQUE_KIT_LISTA (EstoqueKitFacade.ListEstoque, Estoque > Acerto de Saldos de Kits): the
-- kits (COMPOSICAO_PRODUTO) with their balance from the kits' stock movements (ESTOQUE_KIT, as PR_ESTOQUE_KIT_SALVAR stores
-- one row per movement: qtde of the 'E' rows minus the 'S' rows of the company); filters: kit code, part of the name.
CREATE TABLE IF NOT EXISTS COMPOSICAO_PRODUTO (cod_kit VARCHAR(200), dsc_kit VARCHAR(200));
CREATE TABLE IF NOT EXISTS ESTOQUE_KIT (fk_cod_emp INT, fk_cod_kit VARCHAR(200), qtde DECIMAL(18,4), entrada_saida VARCHAR(200));

SELECT k.cod_kit, k.dsc_kit, NULL AS est_minimo, NULL AS est_seguranca, NULL AS local_estoque, NULL AS sub_local_estoque,
       IFNULL((SELECT SUM(CASE WHEN e.entrada_saida = 'E' THEN e.qtde WHEN e.entrada_saida = 'S' THEN -e.qtde ELSE 0 END)
               FROM ESTOQUE_KIT e WHERE e.fk_cod_kit = k.cod_kit AND e.fk_cod_emp = @fk_cod_emp), 0) AS saldo
FROM COMPOSICAO_PRODUTO k
WHERE (IFNULL(@fk_cod_kit, '') = '' OR k.cod_kit = @fk_cod_kit)
  AND (IFNULL(@dsc_kit, '') = '' OR k.dsc_kit LIKE '%' || @dsc_kit || '%')
GROUP BY k.cod_kit
ORDER BY k.dsc_kit;
