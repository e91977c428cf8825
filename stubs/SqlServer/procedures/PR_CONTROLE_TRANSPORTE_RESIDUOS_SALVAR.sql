-- Relatórios > Customizados > Controle de Transporte de Resíduos: stores the waste-transport slip of a company and control
-- number (a new one, or the stored one changed), printed now when no print date is sent. Answers nothing: the callers
-- read any answer as an error.
CREATE TABLE IF NOT EXISTS CONTROLE_TRANSPORTE_RESIDUOS (fk_cod_emp INT, fk_cod_transp INT, numr_controle INT,
  dt_impressao DATETIME, impresso_por VARCHAR(50), fk_cod_forn INT, veiculo INT, motorista_transp VARCHAR(100),
  dt_destinacao DATETIME);

DELETE FROM CONTROLE_TRANSPORTE_RESIDUOS WHERE fk_cod_emp = @fk_cod_emp AND numr_controle = @numr_controle;
INSERT INTO CONTROLE_TRANSPORTE_RESIDUOS (fk_cod_emp, fk_cod_transp, numr_controle, dt_impressao, impresso_por, fk_cod_forn,
  veiculo, motorista_transp, dt_destinacao)
VALUES (@fk_cod_emp, @fk_cod_transp, @numr_controle, IFNULL(to_date(@dt_impressao), strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime')),
  @impresso_por, @fk_cod_forn, @veiculo, @motorista_transp, to_date(@dt_destinacao));
