-- Stand-in for Microsoft SQL Server: the shipping labels of invoices (Relatórios > Etiquetas > Etiquetas de Apoio;
-- NotaFiscalFacade.ListarEtiquetaApoioNota): one label per volume of each of the company's invoices that pass the
-- filters (@nf, @fk_cod_clie, issue day between @dt_emissao_ini and @dt_emissao_fim when sent; cancelled ones left out),
-- with the invoice, its customer's name, document and delivery address (the commercial one when there is none), and
-- volume / qtde_volumes: @volume labels when sent, else the invoice's own number of volumes (qtde), else one.
CREATE TABLE IF NOT EXISTS NOTA_FISCAL (nf VARCHAR(200), serie_nf CHAR(1), fk_cod_emp INT, fk_cod_clie INT, status VARCHAR(200),
    qtde DECIMAL(18,4), especie VARCHAR(200), marca VARCHAR(200), peso_bruto DECIMAL(18,4), peso_liquido DECIMAL(18,4),
    total_nf DECIMAL(18,2), dt_criacao DATETIME);
CREATE TABLE IF NOT EXISTS CLIENTE (cod_clie INT, nome_fant_clie VARCHAR(200), razao_soc_clie VARCHAR(200), cpf_cnpj_clie VARCHAR(200),
    endereco_comr VARCHAR(200), numero VARCHAR(200), complemento VARCHAR(200), bairro_comr VARCHAR(200), cep_comr VARCHAR(200),
    fk_cod_cida_comr VARCHAR(200), endereco_entr VARCHAR(200), numr_entr VARCHAR(200), complemento_entr VARCHAR(200),
    bairro_entr VARCHAR(200), cep_entr VARCHAR(200), fk_cod_cida_entr VARCHAR(200));
CREATE TABLE IF NOT EXISTS CIDADE (cod_cida VARCHAR(10), nome_cida VARCHAR(100), uf CHAR(2));
WITH RECURSIVE notas AS (
    SELECT n.*, MAX(1, CAST(COALESCE(NULLIF(@volume, 0), NULLIF(n.qtde, 0), 1) AS INTEGER)) AS qtde_volumes
      FROM NOTA_FISCAL n
     WHERE (@fk_cod_emp IS NULL OR n.fk_cod_emp = @fk_cod_emp)
       AND IFNULL(n.status, '1') <> '3'
       AND (IFNULL(@nf, 0) = 0 OR n.nf = @nf)
       AND (IFNULL(@fk_cod_clie, 0) = 0 OR n.fk_cod_clie = @fk_cod_clie)
       AND (@dt_emissao_ini IS NULL OR date(n.dt_criacao) >= date(to_date(@dt_emissao_ini)))
       AND (@dt_emissao_fim IS NULL OR date(n.dt_criacao) <= date(to_date(@dt_emissao_fim)))),
volumes AS (
    SELECT nf, fk_cod_emp, 1 AS volume FROM notas
    UNION ALL
    SELECT v.nf, v.fk_cod_emp, v.volume + 1 FROM volumes v JOIN notas n ON n.nf = v.nf AND n.fk_cod_emp = v.fk_cod_emp
     WHERE v.volume < n.qtde_volumes)
SELECT CAST(n.nf AS INTEGER) AS nf, n.serie_nf, n.dt_criacao AS dt_emissao, n.fk_cod_emp, n.fk_cod_clie,
       c.nome_fant_clie, c.razao_soc_clie, c.cpf_cnpj_clie,
       COALESCE(NULLIF(c.endereco_entr, ''), c.endereco_comr) AS endereco,
       CASE WHEN IFNULL(c.endereco_entr, '') <> '' THEN c.numr_entr ELSE c.numero END AS numero,
       CASE WHEN IFNULL(c.endereco_entr, '') <> '' THEN c.complemento_entr ELSE c.complemento END AS complemento,
       CASE WHEN IFNULL(c.endereco_entr, '') <> '' THEN c.bairro_entr ELSE c.bairro_comr END AS bairro,
       CASE WHEN IFNULL(c.endereco_entr, '') <> '' THEN c.cep_entr ELSE c.cep_comr END AS cep,
       d.nome_cida, d.uf,
       v.volume, n.qtde_volumes, CAST(v.volume AS TEXT) || '/' || CAST(n.qtde_volumes AS TEXT) AS dsc_volume,
       n.especie, n.marca, n.peso_bruto, n.peso_liquido, n.total_nf
  FROM volumes v
  JOIN notas n ON n.nf = v.nf AND n.fk_cod_emp = v.fk_cod_emp
  LEFT JOIN CLIENTE c ON c.cod_clie = n.fk_cod_clie
  LEFT JOIN CIDADE d ON d.cod_cida = CASE WHEN IFNULL(c.endereco_entr, '') <> '' THEN c.fk_cod_cida_entr ELSE c.fk_cod_cida_comr END
 ORDER BY CAST(n.nf AS INTEGER), v.volume;
