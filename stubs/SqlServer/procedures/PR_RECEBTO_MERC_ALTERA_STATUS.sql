-- Stand-in for Microsoft SQL Server: PR_RECEBTO_MERC_ALTERA_STATUS (RecebtoMercadoriaFacade.AlterarStatusRecebto): sets the
-- goods receipt's status (RecebtoMercadoria.status_recebto_merc: 1 open, 2 finalised, 3 cancelled). Finalising it (2)
-- puts its items in stock: one ESTOQUE entry ('E') per item of RECEBTO_MERC_ITENS with its quantity, unit price, cost
-- centre, the receipt's supplier, invoice and third-party mark, dated now (once: a receipt already in stock is not
-- entered again). No result set.
CREATE TABLE IF NOT EXISTS RECEBTO_MERC (id INT, fk_cod_emp INT, nf INT, fk_cod_forn INT, emissao_nf DATETIME, status VARCHAR(200),
    material_terceiro VARCHAR(200), tipo_material_terceiro VARCHAR(200));
CREATE TABLE IF NOT EXISTS RECEBTO_MERC_ITENS (fk_id_receb INT, item INT, fk_seq_cod_produto INT, qtde DECIMAL(18,4), unitario DECIMAL(18,4),
    fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200));
CREATE TABLE IF NOT EXISTS ESTOQUE (id INT, fk_cod_emp INT, fk_seq_cod_produto INT, tp_movimento VARCHAR(200), qtde DECIMAL(18,4),
    entrada_saida VARCHAR(200), fk_cod_cc VARCHAR(200), fk_sub_cod_cc VARCHAR(200), criado_por VARCHAR(200), vlr_unitario DECIMAL(18,4),
    fk_cod_forn INT, nf_recebida VARCHAR(200), emissao_nf_recebida DATETIME, dt_entrada DATETIME, status VARCHAR(200), fk_id_receb INT,
    item_receb INT, material_terceiro VARCHAR(200), tipo_material_terceiro VARCHAR(200), lote VARCHAR(200));

UPDATE RECEBTO_MERC SET status = TRIM(@status) WHERE id = @id AND fk_cod_emp = @fk_cod_emp;

INSERT INTO ESTOQUE (id, fk_cod_emp, fk_seq_cod_produto, tp_movimento, qtde, entrada_saida, fk_cod_cc, fk_sub_cod_cc, vlr_unitario,
    fk_cod_forn, nf_recebida, emissao_nf_recebida, dt_entrada, status, fk_id_receb, item_receb, material_terceiro, tipo_material_terceiro)
SELECT (SELECT IFNULL(MAX(id), 0) FROM ESTOQUE) + ROW_NUMBER() OVER (ORDER BY i.item),
       r.fk_cod_emp, i.fk_seq_cod_produto, 'RECEBIMENTO', i.qtde, 'E', NULLIF(CAST(i.fk_cod_cc AS TEXT), '0'), NULLIF(CAST(i.fk_sub_cod_cc AS TEXT), '0'),
       i.unitario, r.fk_cod_forn, CAST(r.nf AS TEXT), r.emissao_nf, strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'), 'F', r.id, i.item,
       IFNULL(r.material_terceiro, 'N'), r.tipo_material_terceiro
FROM RECEBTO_MERC r JOIN RECEBTO_MERC_ITENS i ON i.fk_id_receb = r.id
WHERE r.id = @id AND r.fk_cod_emp = @fk_cod_emp AND TRIM(@status) = '2'
  AND NOT EXISTS (SELECT 1 FROM ESTOQUE e WHERE e.fk_id_receb = r.id AND e.fk_cod_emp = r.fk_cod_emp AND e.tp_movimento = 'RECEBIMENTO');
