-- Stand-in for Microsoft SQL Server: one line of a counter-sale coupon (PDV > Fiscal / Não Fiscal, frmVenda through
-- CupomFiscalFacade.SalvarCupomFiscal). As the plain rule did: the line is saved into CUPOM_FISCAL keyed by coupon and
-- item (a coupon sent without a number gets the next one) and the coupon's number is answered; the line's status is also
-- kept as status_item, the column the coupon list (PR_CUPOM_FISCAL_LISTA) gives as the line's status. Besides, the goods leave
-- the stock: the line's product gets an ESTOQUE movement in the shared shape (qtde, entrada_saida 'S'; a return coupon,
-- tipo_movto 'D', brings them back with 'E'), tied to the coupon line so a line saved again replaces its movement.
CREATE TABLE IF NOT EXISTS CUPOM_FISCAL (cod_cupom INT, cpf_cnpj_clie CHAR(14), fk_cod_emp INT, total_cupom DECIMAL(18,2),
    criado_por VARCHAR(200), cancelado_por VARCHAR(200), status CHAR(1), desconto DECIMAL(18,2), outras_desp DECIMAL(18,2),
    item INT, fk_cod_unidade INT, fk_seq_cod_produto INT, qtde DECIMAL(18,4), unitario DECIMAL(18,4), perc_icems DECIMAL(18,2),
    perc_ipi DECIMAL(18,2), fk_cod_kit VARCHAR(200), tipo_movto CHAR(1), cod_cupom_regist INT, tipo_item INT, flag_nfe CHAR(1),
    fk_cod_transp INT, tp_frete CHAR(1), marca VARCHAR(200), especie VARCHAR(200), valor_frete DECIMAL(18,2),
    peso_liquido DECIMAL(18,4), peso_bruto DECIMAL(18,4), seguro DECIMAL(18,2), volume DECIMAL(18,4), placa VARCHAR(200),
    uf_placa CHAR(2), desconto_item DECIMAL(18,2), cod_vendedor INT, cod_gerente INT, status_item CHAR(1), dt_criacao DATETIME);
CREATE TABLE IF NOT EXISTS ESTOQUE (fk_cod_emp INT, fk_seq_cod_produto INT, tp_movimento VARCHAR(200), qtde DECIMAL(18,4),
    entrada_saida CHAR(1), vlr_unitario DECIMAL(18,4), criado_por VARCHAR(200), fk_cod_cupom INT, item_cupom INT, dt_criacao DATETIME);

-- the line sent again replaces the stored one (its creation time kept)
CREATE TEMP TABLE IF NOT EXISTS cupom_salvar (cod_cupom INT, dt_criacao DATETIME);
DELETE FROM cupom_salvar;
INSERT INTO cupom_salvar
SELECT COALESCE(NULLIF(@cod_cupom, 0), (SELECT IFNULL(MAX(cod_cupom), 0) + 1 FROM CUPOM_FISCAL)),
       COALESCE((SELECT dt_criacao FROM CUPOM_FISCAL WHERE cod_cupom = @cod_cupom AND item = @item),
                strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'));
DELETE FROM CUPOM_FISCAL WHERE cod_cupom = (SELECT cod_cupom FROM cupom_salvar) AND item IS @item;
INSERT INTO CUPOM_FISCAL (cod_cupom, cpf_cnpj_clie, fk_cod_emp, total_cupom, criado_por, cancelado_por, status, desconto,
    outras_desp, item, fk_cod_unidade, fk_seq_cod_produto, qtde, unitario, perc_icems, perc_ipi, fk_cod_kit, tipo_movto,
    cod_cupom_regist, tipo_item, flag_nfe, fk_cod_transp, tp_frete, marca, especie, valor_frete, peso_liquido, peso_bruto,
    seguro, volume, placa, uf_placa, desconto_item, cod_vendedor, cod_gerente, status_item, dt_criacao)
SELECT cod_cupom, @cpf_cnpj_clie, @fk_cod_emp, @total_cupom, @criado_por, @cancelado_por, @status, @desconto,
    @outras_desp, @item, @fk_cod_unidade, @fk_seq_cod_produto, @qtde, @unitario, @perc_icems, @perc_ipi, @fk_cod_kit, @tipo_movto,
    @cod_cupom_regist, @tipo_item, @flag_nfe, @fk_cod_transp, @tp_frete, @marca, @especie, @valor_frete, @peso_liquido, @peso_bruto,
    @seguro, @volume, @placa, @uf_placa, @desconto_item, @cod_vendedor, @cod_gerente, @status, dt_criacao
FROM cupom_salvar;

-- the stock movement of the line
DELETE FROM ESTOQUE WHERE fk_cod_cupom = (SELECT cod_cupom FROM cupom_salvar) AND item_cupom IS @item AND fk_cod_emp = @fk_cod_emp;
INSERT INTO ESTOQUE (fk_cod_emp, fk_seq_cod_produto, tp_movimento, qtde, entrada_saida, vlr_unitario, criado_por, fk_cod_cupom,
    item_cupom, dt_criacao)
SELECT @fk_cod_emp, @fk_seq_cod_produto, 'CUPOM FISCAL', @qtde, CASE WHEN @tipo_movto = 'D' THEN 'E' ELSE 'S' END, @unitario,
       @criado_por, cod_cupom, @item, dt_criacao
FROM cupom_salvar
WHERE @fk_seq_cod_produto IS NOT NULL AND IFNULL(@qtde, 0) > 0;

SELECT cod_cupom FROM cupom_salvar;
