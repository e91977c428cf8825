-- Ajuda > Configurações > Backup: writes a copy of the database (the stand-in's store) into the folder sent, named
-- @nome_arquivo + '.Bak', and answers that name (frmBackup reports success for a name ending in ".Bak"). The folder
-- comes as the Windows program names it ("C:\PDV\"): as Mono's IO map read such paths, the drive is dropped and the
-- backslashes become slashes ("/PDV/"); the folder must exist, as SQL Server's BACKUP needs it to.
VACUUM INTO rtrim(CASE WHEN substr(@pasta, 2, 1) = ':' THEN substr(replace(@pasta, '\', '/'), 3) ELSE replace(@pasta, '\', '/') END, '/')
  || '/' || @nome_arquivo || '.Bak';
SELECT @nome_arquivo || '.Bak' AS arquivo;
