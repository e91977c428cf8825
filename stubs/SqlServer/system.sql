-- The SQL Server system catalog, as far as the installer (InstalacaoBasePDV) reads and writes it. Run at every start
-- of the stand-in (after seed.sql on a new store): the tables are made when missing and keep what was recorded in them.
-- SQL text naming sys.X reads sys_X; the installer's GRANT/CREATE LOGIN/CREATE USER/sp_… statements write these
-- tables by the rules of statements.txt.

-- The databases: the stand-in's one store is the database DrasaZa, whatever catalog a login names (master too).
CREATE TABLE IF NOT EXISTS sysdatabases (name NVARCHAR(128) NOT NULL UNIQUE COLLATE NOCASE, dbid SMALLINT);
INSERT OR IGNORE INTO sysdatabases (name, dbid) VALUES ('master', 1), ('DrasaZa', 5);

-- The procedures the stand-in knows (procedures.txt, the rule files, procedures/*.sql), written anew at every start.
CREATE TABLE IF NOT EXISTS sys_procedures (name NVARCHAR(128) NOT NULL UNIQUE COLLATE NOCASE);

-- Logins (CREATE LOGIN, sp_addlogin), database users (CREATE USER, sp_adduser), role members (sp_addrolemember) and
-- permissions (GRANT). The stand-in accepts any login at connect all the same; no password is kept.
CREATE TABLE IF NOT EXISTS sys_server_principals (name NVARCHAR(128) NOT NULL UNIQUE COLLATE NOCASE, type CHAR(1),
  type_desc NVARCHAR(60), default_database_name NVARCHAR(128), create_date DATETIME);
CREATE TABLE IF NOT EXISTS sys_database_principals (name NVARCHAR(128) NOT NULL UNIQUE COLLATE NOCASE, type CHAR(1),
  type_desc NVARCHAR(60), login_name NVARCHAR(128), create_date DATETIME);
CREATE TABLE IF NOT EXISTS sys_database_role_members (role_name NVARCHAR(128) COLLATE NOCASE, member_name NVARCHAR(128) COLLATE NOCASE,
  UNIQUE (role_name, member_name));
CREATE TABLE IF NOT EXISTS sys_database_permissions (permission_name NVARCHAR(128) COLLATE NOCASE, object_name NVARCHAR(128) COLLATE NOCASE,
  grantee NVARCHAR(128) COLLATE NOCASE, UNIQUE (permission_name, object_name, grantee));
