-- Relatórios > Cadastros > Transportadora: the carriers whose trade name contains the text, whose CNPJ starts with the
-- digits, whose city (code, or a name containing the text) and its state are the ones sent (none: any), each with its
-- city's name and state (CIDADE through fk_cod_cida).
CREATE TABLE IF NOT EXISTS TRANSPORTADORA (cod_transp INT, nome_fant_transp VARCHAR(100), razao_soc_transp VARCHAR(200),
  cnpj_transp VARCHAR(20), ie_transp VARCHAR(20), endereco VARCHAR(200), numero VARCHAR(20), bairro VARCHAR(100),
  cep VARCHAR(10), fk_cod_cida VARCHAR(10), ddd VARCHAR(5), telefone VARCHAR(20), email VARCHAR(200), contato VARCHAR(100),
  desativado VARCHAR(1), fk_adm_cli INT);
CREATE TABLE IF NOT EXISTS CIDADE (cod_cida VARCHAR(10), nome_cida VARCHAR(100), cod_municipio CHAR(7), uf CHAR(2));

SELECT t.*, c.nome_cida, c.uf
FROM TRANSPORTADORA t
  LEFT JOIN CIDADE c ON c.cod_cida = t.fk_cod_cida
WHERE (IFNULL(@nome_fant_transp, '') = '' OR t.nome_fant_transp LIKE '%' || @nome_fant_transp || '%')
  AND (IFNULL(@cnpj_transp, '') = '' OR t.cnpj_transp LIKE @cnpj_transp || '%')
  AND (IFNULL(@uf, '') = '' OR c.uf = @uf)
  AND (IFNULL(@fk_cod_cida, '') = '' OR t.fk_cod_cida = @fk_cod_cida OR c.nome_cida LIKE '%' || @fk_cod_cida || '%')
  AND (IFNULL(@fk_adm_cli, 0) = 0 OR t.fk_adm_cli = @fk_adm_cli)
ORDER BY t.nome_fant_transp;
