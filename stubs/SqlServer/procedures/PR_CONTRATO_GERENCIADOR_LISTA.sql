-- Stand-in for Microsoft SQL Server: PR_CONTRATO_GERENCIADOR_LISTA (GerenciadorContratoFacade.ListaContratos,
-- Financeiro > Gerenciador de Contrato and its addendum report): the company's contracts as their save stored them, with
-- the totals the screens read (total: the sum of the services' values, the relacao_valor list; total_produtos: the
-- products still out, (quantidade - quantidade_devolvida) * valor_unitario over the relacao_ lists; '|' between
-- entries), the customer's, seller's, cost centres' and areas' names, filtered by what the contract screen and its report
-- send (id, code, customer, seller, cost centres, areas, bank and wallet, a service of the contract, final due date
-- period, services' total range). One result set: the contract rows (carregar_itens adds no item sets here).
CREATE TABLE IF NOT EXISTS CONTRATO_GERENCIADOR (id INT, codigo VARCHAR(50), fk_cod_emp INT, fk_cod_clie INT,
  fk_cod_vendedor INT, fk_cod_cc VARCHAR(20), fk_sub_cod_cc VARCHAR(20), fk_seq_area INT, fk_seq_sub_area INT,
  fk_seq_banco INT, fk_carteira VARCHAR(20), data_vencimento_primeiro DATETIME, data_vencimento DATETIME,
  data_vencimento_primeiro_produto DATETIME, observacao VARCHAR(4000), relacao_servico VARCHAR(4000),
  relacao_valor VARCHAR(4000), relacao_seq_cod_produto VARCHAR(4000), relacao_quantidade VARCHAR(4000),
  relacao_quantidade_devolvida VARCHAR(4000), relacao_valor_unitario VARCHAR(4000),
  data_geracao_ultimo_boleto DATETIME, data_geracao_ultima_nota DATETIME);
CREATE TABLE IF NOT EXISTS CLIENTE (cod_clie INT, nome_fant_clie VARCHAR(200), razao_soc_clie VARCHAR(200));
CREATE TABLE IF NOT EXISTS REPRESENTANTE (cod_vendedor INT, nome_vendedor VARCHAR(200));
CREATE TABLE IF NOT EXISTS CENTRO_CUSTO (cod_cc VARCHAR(200), nome_cc VARCHAR(200));
CREATE TABLE IF NOT EXISTS SUB_CENTRO_CUSTO (fk_cod_cc VARCHAR(200), sub_cod_cc VARCHAR(200), nome_cc VARCHAR(200));
CREATE TABLE IF NOT EXISTS AREA (seq_area INT, nome_area VARCHAR(200));
CREATE TABLE IF NOT EXISTS SUB_AREA (seq_sub_area INT, fk_seq_area INT, nome_sub_area VARCHAR(200));

WITH RECURSIVE listas(id, k, x) AS (
  SELECT id, 'valor', relacao_valor FROM CONTRATO_GERENCIADOR UNION ALL
  SELECT id, 'qtde', relacao_quantidade FROM CONTRATO_GERENCIADOR UNION ALL
  SELECT id, 'devolvida', relacao_quantidade_devolvida FROM CONTRATO_GERENCIADOR UNION ALL
  SELECT id, 'unitario', relacao_valor_unitario FROM CONTRATO_GERENCIADOR),
entradas(id, k, n, v, resto) AS (
  SELECT id, k, 0, NULL, CAST(x AS TEXT) || '|' FROM listas WHERE IFNULL(x, '') <> ''
  UNION ALL
  SELECT id, k, n + 1, NULLIF(substr(resto, 1, instr(resto, '|') - 1), ''), substr(resto, instr(resto, '|') + 1)
  FROM entradas WHERE resto <> ''),
itens AS (
  SELECT id, n,
    CAST(IFNULL(MAX(CASE k WHEN 'valor' THEN v END), 0) AS REAL) AS valor,
    CAST(IFNULL(MAX(CASE k WHEN 'qtde' THEN v END), 0) AS REAL) AS quantidade,
    CAST(IFNULL(MAX(CASE k WHEN 'devolvida' THEN v END), 0) AS REAL) AS quantidade_devolvida,
    CAST(IFNULL(MAX(CASE k WHEN 'unitario' THEN v END), 0) AS REAL) AS valor_unitario
  FROM entradas WHERE n > 0 AND IFNULL(v, '') <> '--##--' GROUP BY id, n),
totais AS (
  SELECT id, SUM(valor) AS total, SUM((quantidade - quantidade_devolvida) * valor_unitario) AS total_produtos
  FROM itens GROUP BY id),
contratos AS (
  SELECT c.*, IFNULL(t.total, 0) AS total, IFNULL(t.total_produtos, 0) AS total_produtos,
    cl.nome_fant_clie, cl.razao_soc_clie, v.nome_vendedor, cc.nome_cc, sc.nome_cc AS nome_sub_cc, a.nome_area,
    sa.nome_sub_area
  FROM CONTRATO_GERENCIADOR c
    LEFT JOIN totais t ON t.id = c.id
    LEFT JOIN CLIENTE cl ON cl.cod_clie = c.fk_cod_clie
    LEFT JOIN REPRESENTANTE v ON v.cod_vendedor = c.fk_cod_vendedor
    LEFT JOIN CENTRO_CUSTO cc ON cc.cod_cc = c.fk_cod_cc
    LEFT JOIN SUB_CENTRO_CUSTO sc ON sc.fk_cod_cc = c.fk_cod_cc AND sc.sub_cod_cc = c.fk_sub_cod_cc
    LEFT JOIN AREA a ON a.seq_area = c.fk_seq_area
    LEFT JOIN SUB_AREA sa ON sa.seq_sub_area = c.fk_seq_sub_area)
SELECT * FROM contratos
WHERE (IFNULL(@fk_cod_emp, 0) = 0 OR fk_cod_emp = @fk_cod_emp)
  AND (IFNULL(@id, 0) = 0 OR id = @id)
  AND (IFNULL(@codigo, '') = '' OR codigo = @codigo)
  AND (IFNULL(@fk_cod_clie, 0) = 0 OR fk_cod_clie = @fk_cod_clie)
  AND (IFNULL(@fk_cod_vendedor, 0) = 0 OR fk_cod_vendedor = @fk_cod_vendedor)
  AND (IFNULL(@fk_cod_cc, '') = '' OR fk_cod_cc = @fk_cod_cc)
  AND (IFNULL(@fk_sub_cod_cc, '') = '' OR fk_sub_cod_cc = @fk_sub_cod_cc)
  AND (IFNULL(@fk_seq_area, 0) = 0 OR fk_seq_area = @fk_seq_area)
  AND (IFNULL(@fk_seq_sub_area, 0) = 0 OR fk_seq_sub_area = @fk_seq_sub_area)
  AND (IFNULL(@fk_seq_banco, 0) = 0 OR fk_seq_banco = @fk_seq_banco)
  AND (IFNULL(@fk_carteira, '') = '' OR fk_carteira = @fk_carteira)
  AND (IFNULL(@fk_servico, 0) = 0 OR '|' || IFNULL(relacao_servico, '') || '|' LIKE '%|' || @fk_servico || '|%')
  AND (@data_vencimento_ini IS NULL OR date(data_vencimento) >= date(to_date(@data_vencimento_ini)))
  AND (@data_vencimento_fim IS NULL OR date(data_vencimento) <= date(to_date(@data_vencimento_fim)))
  AND (@total_ini IS NULL OR total >= @total_ini)
  AND (@total_fim IS NULL OR total <= @total_fim)
ORDER BY codigo;
