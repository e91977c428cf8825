-- Stand-in for Microsoft SQL Server: PR_REL_PROSPECCAO (ProspeccaoFacade.ListaProspeccao, Relatórios > Cadastros >
-- Prospecção): the prospects as Cadastros > Prospecção stores them (PROSPECCAO), all their columns, filtered as the
-- screen sends: the name matches the prospects that contain it; type, document, state, city, company, active flag and
-- salesman match as given; the period @dt_inicial/@dt_final keeps those registered (dt_criacao) between its days.
CREATE TABLE IF NOT EXISTS PROSPECCAO (cod_prospeccao INT, fk_cod_emp VARCHAR(200), nome_prospeccao VARCHAR(200),
    tipo_prospeccao CHAR, cpf_cnpj_prospeccao VARCHAR(200), uf CHAR, fk_cod_cida VARCHAR(200), ativo CHAR,
    cod_vendedor VARCHAR(200), dt_criacao DATETIME);

SELECT p.* FROM PROSPECCAO p
WHERE (IFNULL(@nome_prospeccao, '') = '' OR p.nome_prospeccao LIKE '%' || TRIM(@nome_prospeccao) || '%')
  AND (IFNULL(@tipo_prospeccao, '') = '' OR p.tipo_prospeccao = @tipo_prospeccao COLLATE NOCASE)
  AND (IFNULL(@cpf_cnpj_prospeccao, '') = '' OR p.cpf_cnpj_prospeccao = @cpf_cnpj_prospeccao)
  AND (IFNULL(@uf, '') = '' OR p.uf = @uf COLLATE NOCASE)
  AND (IFNULL(@fk_cod_cida, '') IN ('', '0') OR p.fk_cod_cida = @fk_cod_cida)
  AND (IFNULL(@fk_cod_emp, '') IN ('', '0') OR p.fk_cod_emp = @fk_cod_emp)
  AND (IFNULL(@ativo, '') = '' OR p.ativo = @ativo COLLATE NOCASE)
  AND (IFNULL(@cod_vendedor, '') IN ('', '0') OR p.cod_vendedor = @cod_vendedor)
  AND (@dt_inicial IS NULL OR date(p.dt_criacao) >= date(to_date(@dt_inicial)))
  AND (@dt_final IS NULL OR date(p.dt_criacao) <= date(to_date(@dt_final)))
ORDER BY p.rowid;
