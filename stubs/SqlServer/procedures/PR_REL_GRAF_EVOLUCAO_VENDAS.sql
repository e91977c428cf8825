-- Stand-in for SQL Server: Gráficos > Faturamento > Evolução nas Vendas Mês a Mês: the value of the company's invoices
-- issued (dt_criacao) in the months from the first date's to the second's (the screen compares months), cancelled
-- ones (status 3) left out, one row per month (ano, mes, its name in
-- mes_extenso, total); @fk_cod_clie keeps one customer's.
CREATE TABLE IF NOT EXISTS NOTA_FISCAL (nf VARCHAR(200), fk_cod_emp INT, fk_cod_clie INT, status VARCHAR(200),
    total_nf DECIMAL(18,2), dt_criacao DATETIME);
SELECT CAST(strftime('%Y', n.dt_criacao) AS INTEGER) AS ano, CAST(strftime('%m', n.dt_criacao) AS INTEGER) AS mes,
       CASE CAST(strftime('%m', n.dt_criacao) AS INTEGER) WHEN 1 THEN 'Janeiro' WHEN 2 THEN 'Fevereiro' WHEN 3 THEN 'Março'
            WHEN 4 THEN 'Abril' WHEN 5 THEN 'Maio' WHEN 6 THEN 'Junho' WHEN 7 THEN 'Julho' WHEN 8 THEN 'Agosto'
            WHEN 9 THEN 'Setembro' WHEN 10 THEN 'Outubro' WHEN 11 THEN 'Novembro' WHEN 12 THEN 'Dezembro' END AS mes_extenso,
       ROUND(SUM(n.total_nf), 2) AS total
FROM NOTA_FISCAL n
WHERE n.fk_cod_emp = @fk_cod_emp AND IFNULL(n.status, '1') <> '3'
  AND (@dt_emissao_ini IS NULL OR date(n.dt_criacao) >= date(to_date(@dt_emissao_ini), 'start of month'))
  AND (@dt_emissao_fim IS NULL OR date(n.dt_criacao) < date(to_date(@dt_emissao_fim), 'start of month', '+1 month'))
  AND (IFNULL(@fk_cod_clie, 0) = 0 OR n.fk_cod_clie = @fk_cod_clie)
GROUP BY ano, mes
ORDER BY ano, mes;
