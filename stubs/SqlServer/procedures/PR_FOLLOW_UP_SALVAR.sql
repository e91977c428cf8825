-- Stand-in for SQL Server: a sales order's follow-up record. Records come in threads: item_follow_up numbers the
-- order's threads, retorno_de numbers the links of a thread (its contact and the call-backs made from it, fk_retorno_de
-- naming the link called back). A new thread (@flag_inclusao 'S') takes the order's next item and is its link 1; a
-- call-back (@flag_retorno 'S') is the thread's next link; otherwise the link sent is updated. Answers no result set
-- (the follow-up screen reads any answer as an error).
CREATE TABLE IF NOT EXISTS FOLLOW_UP (fk_cod_emp INT, fk_cod_pedido INT, item_follow_up INT, retorno_de INT,
    dt_criacao DATETIME, criado_por VARCHAR(200), dt_alteracao DATETIME, alterado_por VARCHAR(200), data_hora DATETIME,
    assunto VARCHAR(200), descricao VARCHAR(200), fk_cod_contato INT, data_hora_retorno DATETIME,
    assunto_retorno VARCHAR(200), fk_retorno_de INT, resultado INT);
UPDATE FOLLOW_UP SET alterado_por = @alterado_por, dt_alteracao = strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'),
       data_hora = @data_hora, assunto = @assunto, descricao = @descricao, fk_cod_contato = @fk_cod_contato,
       data_hora_retorno = @data_hora_retorno, assunto_retorno = @assunto_retorno, resultado = @resultado
WHERE IFNULL(@flag_inclusao, 'N') <> 'S' AND IFNULL(@flag_retorno, 'N') <> 'S'
  AND fk_cod_emp = @fk_cod_emp AND fk_cod_pedido = @fk_cod_pedido AND item_follow_up = @item_follow_up
  AND retorno_de = IFNULL(@retorno_de, 1);
INSERT INTO FOLLOW_UP (fk_cod_emp, fk_cod_pedido, item_follow_up, retorno_de, dt_criacao, criado_por, dt_alteracao,
    alterado_por, data_hora, assunto, descricao, fk_cod_contato, data_hora_retorno, assunto_retorno, fk_retorno_de, resultado)
SELECT @fk_cod_emp, @fk_cod_pedido,
       CASE WHEN IFNULL(@flag_retorno, 'N') = 'S' THEN @item_follow_up
            ELSE IFNULL((SELECT MAX(item_follow_up) FROM FOLLOW_UP WHERE fk_cod_emp = @fk_cod_emp AND fk_cod_pedido = @fk_cod_pedido), 0) + 1 END,
       CASE WHEN IFNULL(@flag_retorno, 'N') = 'S'
            THEN IFNULL((SELECT MAX(retorno_de) FROM FOLLOW_UP WHERE fk_cod_emp = @fk_cod_emp AND fk_cod_pedido = @fk_cod_pedido
                         AND item_follow_up = @item_follow_up), 0) + 1
            ELSE 1 END,
       strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'), @criado_por, NULL, @alterado_por, @data_hora, @assunto, @descricao,
       @fk_cod_contato, @data_hora_retorno, @assunto_retorno, CASE WHEN IFNULL(@flag_retorno, 'N') = 'S' THEN @fk_retorno_de END,
       @resultado
WHERE IFNULL(@flag_inclusao, 'N') = 'S' OR IFNULL(@flag_retorno, 'N') = 'S';
