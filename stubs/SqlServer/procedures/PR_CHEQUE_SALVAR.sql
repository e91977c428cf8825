-- PR_CHEQUE_SALVAR: saves a cheque (ChequeFacade.SalvarCheque). A new one (id 0) gets the next id, which comes back
-- (frmCheques keeps it as the cheque's id); saving an existing one (its id) replaces its data and answers nothing (frmCheques
-- reads any answer to that save, as when the cheques are tied to their group, as an error).
CREATE TABLE IF NOT EXISTS CHEQUE (
  id INT,
  tipoCheque INT,
  num_cheque VARCHAR(200),
  valor DECIMAL(18,2),
  documento VARCHAR(200),
  titular VARCHAR(200),
  ddd VARCHAR(200),
  telefone VARCHAR(200),
  agencia VARCHAR(200),
  dig_agencia VARCHAR(200),
  conta VARCHAR(200),
  dig_conta VARCHAR(200),
  fk_cod_emp INT,
  data_cadastro DATETIME,
  data_cheque DATETIME,
  depositante VARCHAR(200),
  fk_cheque_grupo INT,
  tipo_doc VARCHAR(200),
  fk_seq_banco INT,
  data_deposito DATETIME,
  data_Deposito1 DATETIME,
  depositante1 VARCHAR(200),
  complemento VARCHAR(200),
  devolvido VARCHAR(200),
  devolvido1 VARCHAR(200),
  flagEstornadoDev INT,
  criado_por VARCHAR(200),
  fk_cod_cc VARCHAR(200),
  fk_sub_cod_cc VARCHAR(200),
  ddd_celular VARCHAR(200),
  celular VARCHAR(200)
);

UPDATE CHEQUE SET
  tipoCheque = @tipoCheque,
  num_cheque = @num_cheque,
  valor = @valor,
  documento = @documento,
  titular = @titular,
  ddd = @ddd,
  telefone = @telefone,
  agencia = @agencia,
  dig_agencia = @dig_agencia,
  conta = @conta,
  dig_conta = @dig_conta,
  fk_cod_emp = @fk_cod_emp,
  data_cadastro = to_date(@data_cadastro),
  data_cheque = to_date(@data_cheque),
  depositante = @depositante,
  fk_cheque_grupo = @fk_cheque_grupo,
  tipo_doc = @tipo_doc,
  fk_seq_banco = @fk_seq_banco,
  data_deposito = to_date(@data_deposito),
  data_Deposito1 = to_date(@data_Deposito1),
  depositante1 = @depositante1,
  complemento = @complemento,
  devolvido = @devolvido,
  devolvido1 = @devolvido1,
  flagEstornadoDev = @flagEstornadoDev,
  criado_por = @criado_por,
  fk_cod_cc = @fk_cod_cc,
  fk_sub_cod_cc = @fk_sub_cod_cc,
  ddd_celular = @ddd_celular,
  celular = @celular
WHERE IFNULL(@id, 0) <> 0 AND id = @id;

INSERT INTO CHEQUE (id, tipoCheque, num_cheque, valor, documento, titular, ddd, telefone, agencia, dig_agencia, conta, dig_conta, fk_cod_emp, data_cadastro, data_cheque, depositante, fk_cheque_grupo, tipo_doc, fk_seq_banco, data_deposito, data_Deposito1, depositante1, complemento, devolvido, devolvido1, flagEstornadoDev, criado_por, fk_cod_cc, fk_sub_cod_cc, ddd_celular, celular)
SELECT (SELECT IFNULL(MAX(id), 0) + 1 FROM CHEQUE), @tipoCheque, @num_cheque, @valor, @documento, @titular, @ddd, @telefone, @agencia, @dig_agencia, @conta, @dig_conta, @fk_cod_emp, to_date(@data_cadastro), to_date(@data_cheque), @depositante, @fk_cheque_grupo, @tipo_doc, @fk_seq_banco, to_date(@data_deposito), to_date(@data_Deposito1), @depositante1, @complemento, @devolvido, @devolvido1, @flagEstornadoDev, @criado_por, @fk_cod_cc, @fk_sub_cod_cc, @ddd_celular, @celular
WHERE IFNULL(@id, 0) = 0 OR NOT EXISTS (SELECT 1 FROM CHEQUE WHERE id = @id);

SELECT MAX(id) AS id FROM CHEQUE WHERE IFNULL(@id, 0) = 0 HAVING COUNT(*) > 0;
