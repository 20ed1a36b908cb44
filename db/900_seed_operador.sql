-- Start-up seed: the operator that signs in to the Gestor. The login (008 frmLogin) looks the user up by its Codigo
-- (Utilizador.GetByCodigo) and checks the password against Utilizador.Password, stored as
-- Validacao.CalculateSha256(password, Salt) = lowercase hex SHA-256 of password + Salt (see README "Database").
INSERT INTO tblUtilizador (Codigo, Nome, NomeCompleto, Tipo, Estado, Salt, Password, DataAlteracaoPassword)
VALUES ('gestor', 'Gestor', 'Operador do Gestor', -4, 0, 'sige3-seed', SHA2(CONCAT('Gestor.2026', 'sige3-seed'), 256), NOW(3));
INSERT INTO corOperador (usern, refUtilizador) VALUES ('gestor', LAST_INSERT_ID());
