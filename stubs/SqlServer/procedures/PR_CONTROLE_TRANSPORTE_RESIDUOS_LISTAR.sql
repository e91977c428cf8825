-- Relatórios > Customizados > Controle de Transporte de Resíduos: the company's waste-transport slips (one control number,
-- or all), each with its supplier's and carrier's name, CNPJ, address (street and number), CEP, phone, district, city,
-- state, state registration and CETESB licence (FORNECEDOR / TRANSPORTADORA, their cities from CIDADE) and the plate of
-- the carrier's vehicle (TRANSPORTADORA_VEICULOS, by item).
CREATE TABLE IF NOT EXISTS CONTROLE_TRANSPORTE_RESIDUOS (fk_cod_emp INT, fk_cod_transp INT, numr_controle INT,
  dt_impressao DATETIME, impresso_por VARCHAR(50), fk_cod_forn INT, veiculo INT, motorista_transp VARCHAR(100),
  dt_destinacao DATETIME);
CREATE TABLE IF NOT EXISTS FORNECEDOR (cod_forn INT, nome_fant_forn VARCHAR(100), cnpj_forn VARCHAR(20), ie_forn VARCHAR(20),
  endereco VARCHAR(200), numero VARCHAR(20), bairro VARCHAR(100), cep VARCHAR(10), fk_cod_cida VARCHAR(10), ddd VARCHAR(5),
  telefone VARCHAR(20), cetesb VARCHAR(50));
CREATE TABLE IF NOT EXISTS TRANSPORTADORA (cod_transp INT, nome_fant_transp VARCHAR(100), cnpj_transp VARCHAR(20),
  ie_transp VARCHAR(20), endereco VARCHAR(200), numero VARCHAR(20), bairro VARCHAR(100), cep VARCHAR(10),
  fk_cod_cida VARCHAR(10), ddd VARCHAR(5), telefone VARCHAR(20), cetesb VARCHAR(50), certif_dispensa_licenca VARCHAR(50));
CREATE TABLE IF NOT EXISTS TRANSPORTADORA_VEICULOS (fk_cod_transp INT, item INT, marca_modelo VARCHAR(100), placa VARCHAR(10));
CREATE TABLE IF NOT EXISTS CIDADE (cod_cida VARCHAR(10), nome_cida VARCHAR(100), cod_municipio CHAR(7), uf CHAR(2));

SELECT r.fk_cod_emp, r.fk_cod_transp, r.numr_controle, r.dt_impressao, r.impresso_por, r.fk_cod_forn,
  f.nome_fant_forn, f.cnpj_forn,
  TRIM(IFNULL(f.endereco, '') || CASE WHEN IFNULL(f.numero, '') <> '' THEN ', ' || f.numero ELSE '' END) AS endereco_forn,
  f.cep AS cep_forn, f.ddd AS ddd_forn, f.telefone AS telefone_forn, f.bairro AS bairro_forn,
  cf.nome_cida AS nome_cida_forn, cf.uf AS uf_forn, f.ie_forn, f.cetesb AS cetesb_forn,
  t.nome_fant_transp, t.cnpj_transp,
  TRIM(IFNULL(t.endereco, '') || CASE WHEN IFNULL(t.numero, '') <> '' THEN ', ' || t.numero ELSE '' END) AS endereco_transp,
  t.cep AS cep_transp, t.ddd AS ddd_transp, t.telefone AS telefone_transp, t.bairro AS bairro_transp,
  ct.nome_cida AS nome_cida_transp, t.ie_transp, t.cetesb AS cetesb_transp,
  t.certif_dispensa_licenca AS certif_dispensa_licenca_transp,
  r.veiculo, v.placa, r.motorista_transp, r.dt_destinacao
FROM CONTROLE_TRANSPORTE_RESIDUOS r
  LEFT JOIN FORNECEDOR f ON f.cod_forn = r.fk_cod_forn
  LEFT JOIN CIDADE cf ON cf.cod_cida = f.fk_cod_cida
  LEFT JOIN TRANSPORTADORA t ON t.cod_transp = r.fk_cod_transp
  LEFT JOIN CIDADE ct ON ct.cod_cida = t.fk_cod_cida
  LEFT JOIN TRANSPORTADORA_VEICULOS v ON v.fk_cod_transp = r.fk_cod_transp AND v.item = r.veiculo
WHERE r.fk_cod_emp = @fk_cod_emp
  AND (IFNULL(@numr_controle, 0) = 0 OR r.numr_controle = @numr_controle)
ORDER BY r.numr_controle;
