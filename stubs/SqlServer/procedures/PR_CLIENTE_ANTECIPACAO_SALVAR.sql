-- Stand-in for Microsoft SQL Server: PR_CLIENTE_ANTECIPACAO_SALVAR (ClienteAntecipacaoFacade.Salvar, Cadastros > Cliente,
-- Antecipações "Adicionar"): a customer's advance, a new CLIENTE_ANTECIPACAO row numbered in id_antecipacao (the next
-- number), with its date, amount and user and its entry date (data_lancamento, now). Answers its id_antecipacao, which the
-- screen reads as the key (PR_CLIENTE_ANTECIPACAO_LISTA lists it, PR_CLIENTE_ANTECIPACAO_EXCLUIR deletes it by it).
CREATE TABLE IF NOT EXISTS CLIENTE_ANTECIPACAO (id_antecipacao INT, fk_cod_clie INT, data_antecipacao DATETIME,
    valor_antecipacao DECIMAL(18,2), data_lancamento DATETIME, usuario_lancamento VARCHAR(200));

INSERT INTO CLIENTE_ANTECIPACAO (id_antecipacao, fk_cod_clie, data_antecipacao, valor_antecipacao, data_lancamento, usuario_lancamento)
SELECT (SELECT IFNULL(MAX(id_antecipacao), 0) + 1 FROM CLIENTE_ANTECIPACAO), @fk_cod_clie, @data_antecipacao, @valor_antecipacao,
    strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'), @usuario_lancamento;

SELECT MAX(id_antecipacao) AS id_antecipacao FROM CLIENTE_ANTECIPACAO;
