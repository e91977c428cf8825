-- Stand-in for SQL Server: the follow-up records (PR_FOLLOW_UP_SALVAR) of an order, or of every order with
-- @flag_pendencia_retorno 'S' (call-backs pending: the last link of each thread that set a call-back date), each with
-- its thread's number of links (retorno_ate), "item - link/links" as the grid shows it, and its contact's name, phone
-- and e-mail (the order customer's contact); filtered by order, thread and link.
CREATE TABLE IF NOT EXISTS FOLLOW_UP (fk_cod_emp INT, fk_cod_pedido INT, item_follow_up INT, retorno_de INT,
    dt_criacao DATETIME, criado_por VARCHAR(200), dt_alteracao DATETIME, alterado_por VARCHAR(200), data_hora DATETIME,
    assunto VARCHAR(200), descricao VARCHAR(200), fk_cod_contato INT, data_hora_retorno DATETIME,
    assunto_retorno VARCHAR(200), fk_retorno_de INT, resultado INT);
CREATE TABLE IF NOT EXISTS PEDIDO_VENDAS (fk_cod_emp INT, cod_pedido VARCHAR(200), fk_cod_clie INT);
CREATE TABLE IF NOT EXISTS CLIENTE_CONTATOS (fk_cod_clie INT, cod_contato INT, nome_contato VARCHAR(200),
    ddd_contato VARCHAR(200), telefone_contato VARCHAR(200), email_contato VARCHAR(200));
SELECT f.fk_cod_emp, f.fk_cod_pedido, f.item_follow_up, f.retorno_de, t.retorno_ate, f.dt_criacao, f.criado_por,
       f.dt_alteracao, f.alterado_por, f.data_hora, f.assunto, f.descricao, f.fk_cod_contato, f.data_hora_retorno,
       f.assunto_retorno, f.fk_retorno_de, f.resultado, ct.nome_contato, ct.ddd_contato, ct.telefone_contato,
       ct.email_contato, f.item_follow_up || ' - ' || f.retorno_de || '/' || t.retorno_ate AS item_retorno_descricao
FROM FOLLOW_UP f
JOIN (SELECT fk_cod_emp, fk_cod_pedido, item_follow_up, MAX(retorno_de) AS retorno_ate FROM FOLLOW_UP
      GROUP BY fk_cod_emp, fk_cod_pedido, item_follow_up) t
  ON t.fk_cod_emp = f.fk_cod_emp AND t.fk_cod_pedido = f.fk_cod_pedido AND t.item_follow_up = f.item_follow_up
LEFT JOIN PEDIDO_VENDAS p ON p.cod_pedido = f.fk_cod_pedido AND p.fk_cod_emp = f.fk_cod_emp
LEFT JOIN CLIENTE_CONTATOS ct ON ct.fk_cod_clie = p.fk_cod_clie AND ct.cod_contato = f.fk_cod_contato
WHERE f.fk_cod_emp = @fk_cod_emp
  AND (IFNULL(@fk_cod_pedido, 0) = 0 OR f.fk_cod_pedido = @fk_cod_pedido)
  AND (IFNULL(@item_follow_up, 0) = 0 OR f.item_follow_up = @item_follow_up)
  AND (IFNULL(@retorno_de, 0) = 0 OR f.retorno_de = @retorno_de)
  AND (IFNULL(@flag_pendencia_retorno, 'N') <> 'S' OR (f.retorno_de = t.retorno_ate AND f.data_hora_retorno IS NOT NULL))
ORDER BY f.fk_cod_pedido, f.item_follow_up, f.retorno_de;
