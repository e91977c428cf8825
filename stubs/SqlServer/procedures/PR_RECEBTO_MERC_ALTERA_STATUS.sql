-- Stand-in for Microsoft SQL Server: PR_RECEBTO_MERC_ALTERA_STATUS (RecebtoMercadoriaFacade.AlterarStatusRecebto): sets the
-- goods receipt's status (RecebtoMercadoria.status_recebto_merc: 1 open, 2 finalised, 3 cancelled). Finalising it (2)
-- puts its items in stock: one ESTOQUE entry ('E') per item of RECEBTO_MERC_ITENS with its quantity, unit price, cost
-- centre, the receipt's supplier, invoice and third-party mark, dated now, and for an item with lots (the relacaoLote list
-- its save keeps, lotes_recebimento.sql) one such entry per lot instead, with the lot's quantity, name, manufacture and
-- validity dates, size, colour and category (once: a receipt already in stock is not entered again), and makes its
-- installments payables: the lists the screen sends from RECEBTO_MERC_DUPLICATA
-- (@relacaoVenctos, due dates yyyyMMdd joined by ','; @relacaoValores, amounts joined by '|') become one title of
-- CONTAS_PAGAR rows as Financeiro > Contas a Pagar keeps them (id_cta_pagar, installment cod_dupl and qtde_de 1..n of
-- qtde_ate n, numr_dupl and fk_nf the receipt's invoice, the supplier, emitted on the invoice's day, the receipt's cost
-- centre and document type, open), tied to the receipt by fk_id_receb (once: a receipt that has payables makes none
-- again). No result set.
CREATE TABLE IF NOT EXISTS RECEBTO_MERC (id INT, fk_cod_emp INT, nf INT, fk_cod_forn INT, emissao_nf DATETIME, status VARCHAR(200), fk_cod_cc VARCHAR(200),
    fk_sub_cod_cc VARCHAR(200), fk_cod_tipo_doc INT,
    material_terceiro VARCHAR(200), tipo_material_terceiro VARCHAR(200));
CREATE TABLE IF NOT EXISTS RECEBTO_MERC_ITENS (fk_id_receb INT, item INT, fk_seq_cod_produto INT, qtde DECIMAL(18,4), unitario DECIMAL(18,4),
    fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200));
CREATE TABLE IF NOT EXISTS ESTOQUE (id INT, fk_cod_emp INT, fk_seq_cod_produto INT, tp_movimento VARCHAR(200), qtde DECIMAL(18,4),
    entrada_saida VARCHAR(200), fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200), criado_por VARCHAR(200), vlr_unitario DECIMAL(18,4),
    fk_cod_forn INT, nf_recebida VARCHAR(200), emissao_nf_recebida DATETIME, dt_entrada DATETIME, status VARCHAR(200), fk_id_receb INT,
    item_receb INT, material_terceiro VARCHAR(200), tipo_material_terceiro VARCHAR(200), lote VARCHAR(200), fabricacao DATETIME,
    validade DATETIME, fk_id_medida INT, fk_id_cor INT, fk_id_categoria INT);
CREATE TABLE IF NOT EXISTS CONTAS_PAGAR (id_cta_pagar INT, cod_dupl INT, numr_dupl VARCHAR(200), fk_cod_emp INT, fk_nf VARCHAR(200),
    fk_cod_forn INT, data_emissao DATETIME, data_vencimento DATETIME, valor_pagar DECIMAL(18,2), juros DECIMAL(18,2),
    desconto DECIMAL(18,2), status VARCHAR(200), qtde_de INT, qtde_ate INT, fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200),
    fk_cod_tipo_doc INT, fk_id_receb INT, dt_criacao DATETIME);

UPDATE RECEBTO_MERC SET status = TRIM(@status) WHERE id = @id AND fk_cod_emp = @fk_cod_emp;

-- include: lotes_recebimento.sql
INSERT INTO ESTOQUE (id, fk_cod_emp, fk_seq_cod_produto, tp_movimento, qtde, entrada_saida, fk_cod_cc, fk_sub_cod_cc, vlr_unitario,
    fk_cod_forn, nf_recebida, emissao_nf_recebida, dt_entrada, status, fk_id_receb, item_receb, material_terceiro, tipo_material_terceiro,
    lote, fabricacao, validade, fk_id_medida, fk_id_cor, fk_id_categoria)
SELECT (SELECT IFNULL(MAX(id), 0) FROM ESTOQUE) + ROW_NUMBER() OVER (ORDER BY i.item, l.n),
       r.fk_cod_emp, i.fk_seq_cod_produto, 'RECEBIMENTO', IFNULL(l.qtde, i.qtde), 'E', NULLIF(CAST(i.fk_cod_cc AS TEXT), '0'), NULLIF(CAST(i.fk_sub_cod_cc AS TEXT), '0'),
       i.unitario, r.fk_cod_forn, CAST(r.nf AS TEXT), r.emissao_nf, strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'), 'F', r.id, i.item,
       IFNULL(r.material_terceiro, 'N'), r.tipo_material_terceiro,
       l.lote, l.fabricacao, l.validade, NULLIF(l.fk_id_medida, 0), NULLIF(l.fk_id_cor, 0), NULLIF(l.fk_id_categoria, 0)
FROM RECEBTO_MERC r JOIN RECEBTO_MERC_ITENS i ON i.fk_id_receb = r.id LEFT JOIN lotes l ON l.fk_id_receb = r.id AND l.item = i.item
WHERE r.id = @id AND r.fk_cod_emp = @fk_cod_emp AND TRIM(@status) = '2'
  AND NOT EXISTS (SELECT 1 FROM ESTOQUE e WHERE e.fk_id_receb = r.id AND e.fk_cod_emp = r.fk_cod_emp AND e.tp_movimento = 'RECEBIMENTO');

-- the installments sent, numbered 1..n (an entry without a date or an amount is none)
CREATE TEMP TABLE IF NOT EXISTS recebto_parcelas (cod_dupl INT, data_vencimento DATETIME, valor_pagar REAL);
DELETE FROM recebto_parcelas;
WITH RECURSIVE v(n, item, resto) AS (
    SELECT 0, NULL, replace(IFNULL(@relacaoVenctos, ''), ',', '|') || '|' WHERE TRIM(@status) = '2'
    UNION ALL
    SELECT n + 1, trim(substr(resto, 1, instr(resto, '|') - 1)), substr(resto, instr(resto, '|') + 1) FROM v WHERE resto <> ''),
x(n, item, resto) AS (
    SELECT 0, NULL, IFNULL(@relacaoValores, '') || '|' WHERE TRIM(@status) = '2'
    UNION ALL
    SELECT n + 1, trim(substr(resto, 1, instr(resto, '|') - 1)), substr(resto, instr(resto, '|') + 1) FROM x WHERE resto <> '')
INSERT INTO recebto_parcelas
SELECT ROW_NUMBER() OVER (ORDER BY v.n), to_date(v.item), CAST(x.item AS REAL)
FROM v JOIN x ON x.n = v.n
WHERE v.n > 0 AND to_date(v.item) IS NOT NULL AND x.item <> '';

INSERT INTO CONTAS_PAGAR (id_cta_pagar, cod_dupl, numr_dupl, fk_cod_emp, fk_nf, fk_cod_forn, data_emissao, data_vencimento, valor_pagar, juros,
    desconto, status, qtde_de, qtde_ate, fk_cod_cc, fk_sub_cod_cc, fk_cod_tipo_doc, fk_id_receb, dt_criacao)
SELECT (SELECT IFNULL(MAX(CAST(id_cta_pagar AS INTEGER)), 0) + 1 FROM CONTAS_PAGAR), p.cod_dupl, CAST(r.nf AS TEXT), r.fk_cod_emp, CAST(r.nf AS TEXT),
       COALESCE(@fk_cod_forn, r.fk_cod_forn), r.emissao_nf, p.data_vencimento, p.valor_pagar, 0, 0, '1', p.cod_dupl,
       (SELECT COUNT(*) FROM recebto_parcelas), NULLIF(CAST(r.fk_cod_cc AS TEXT), '0'), NULLIF(CAST(r.fk_sub_cod_cc AS TEXT), '0'),
       NULLIF(r.fk_cod_tipo_doc, 0), r.id, strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime')
FROM recebto_parcelas p JOIN RECEBTO_MERC r ON r.id = @id AND r.fk_cod_emp = @fk_cod_emp
WHERE NOT EXISTS (SELECT 1 FROM CONTAS_PAGAR c WHERE c.fk_id_receb = r.id AND c.fk_cod_emp = r.fk_cod_emp)
ORDER BY p.cod_dupl;
