-- Ajuda > Configurações > Conversões ST/CSOSN: the company's products whose ICMS tax situation is one of the eleven CSTs
-- (00 10 20 30 40 41 50 51 60 70 90, in this order) get the CSOSN chosen for it (@CSOSN1..@CSOSN11); a CST with no
-- CSOSN chosen is left as it is. Answers nothing.
CREATE TABLE IF NOT EXISTS PRODUTO (seq_cod_produto INT, fk_cod_emp INT, sit_tributaria_ICMS VARCHAR(3));

WITH conversao(cst, csosn) AS (VALUES
  ('00', @CSOSN1), ('10', @CSOSN2), ('20', @CSOSN3), ('30', @CSOSN4), ('40', @CSOSN5), ('41', @CSOSN6),
  ('50', @CSOSN7), ('51', @CSOSN8), ('60', @CSOSN9), ('70', @CSOSN10), ('90', @CSOSN11))
UPDATE PRODUTO
SET sit_tributaria_ICMS = (SELECT TRIM(c.csosn) FROM conversao c WHERE c.cst = TRIM(PRODUTO.sit_tributaria_ICMS))
WHERE fk_cod_emp = @fk_cod_emp
  AND EXISTS (SELECT 1 FROM conversao c WHERE c.cst = TRIM(PRODUTO.sit_tributaria_ICMS) AND IFNULL(TRIM(c.csosn), '') <> '');
