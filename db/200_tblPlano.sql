-- tblPlano: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblPlano (
  `Codigo` TEXT NULL,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `PlanoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Tipo` INT NOT NULL DEFAULT 0,
  `Dinamica` TINYINT(1) NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0,
  `TipoConta` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblPlano_Select(IN p_ID BIGINT) SELECT * FROM tblPlano WHERE `PlanoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblPlano_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblPlano WHERE `PlanoID` = p_ID //
CREATE PROCEDURE tblPlano_SelectAll() SELECT * FROM tblPlano WHERE deleted = 0 //
CREATE PROCEDURE tblPlano_SelectAllIncludingDeleteds() SELECT * FROM tblPlano //
CREATE PROCEDURE tblPlano_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblPlano WHERE UPD > p_UPD //
CREATE PROCEDURE tblPlano_Insert(IN p_Codigo TEXT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_Tipo INT, IN p_Dinamica TINYINT(1), IN p_USR BIGINT, IN p_deleted INT, IN p_TipoConta INT) BEGIN INSERT INTO tblPlano (`Codigo`, `Nome`, `PC`, `Tipo`, `Dinamica`, `USR`, `deleted`, `TipoConta`) VALUES (p_Codigo, p_Nome, p_PC, p_Tipo, p_Dinamica, p_USR, p_deleted, p_TipoConta); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPlano_InsertTable(IN p_Codigo TEXT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_Tipo INT, IN p_Dinamica TINYINT(1), IN p_USR BIGINT, IN p_deleted INT, IN p_TipoConta INT) BEGIN INSERT INTO tblPlano (`Codigo`, `Nome`, `PC`, `Tipo`, `Dinamica`, `USR`, `deleted`, `TipoConta`) VALUES (p_Codigo, p_Nome, p_PC, p_Tipo, p_Dinamica, p_USR, p_deleted, p_TipoConta); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPlano_Update(IN p_ID BIGINT, IN p_Codigo TEXT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_Tipo INT, IN p_Dinamica TINYINT(1), IN p_USR BIGINT, IN p_deleted INT, IN p_TipoConta INT) UPDATE tblPlano SET `Codigo` = p_Codigo, `Nome` = p_Nome, `PC` = p_PC, `Tipo` = p_Tipo, `Dinamica` = p_Dinamica, `USR` = p_USR, `deleted` = p_deleted, `TipoConta` = p_TipoConta WHERE `PlanoID` = p_ID //
CREATE PROCEDURE tblPlano_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblPlano SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `PlanoID` = p_ID //
CREATE PROCEDURE tblPlano_Purge(IN p_ID BIGINT) DELETE FROM tblPlano WHERE `PlanoID` = p_ID //
CREATE PROCEDURE tblPlano_SelectRowByCodigo(IN p_Codigo TEXT) SELECT * FROM tblPlano WHERE `Codigo` = p_Codigo AND deleted = 0 //
CREATE PROCEDURE tblPlano_SelectRowByPrefix(IN p_Codigo TEXT) SELECT * FROM tblPlano WHERE `Codigo` = p_Codigo AND deleted = 0 //
CREATE PROCEDURE tblPlano_SelectRowByTipo(IN p_Tipo INT) SELECT * FROM tblPlano WHERE `Tipo` = p_Tipo AND deleted = 0 //
CREATE PROCEDURE tblPlano_SelectRowMaxByPrefix(IN p_Codigo TEXT) SELECT * FROM tblPlano WHERE `Codigo` = p_Codigo AND deleted = 0 //
DELIMITER ;

-- Finders of the business classes (006_QuabeLor/src/Business/...).
DELIMITER //
CREATE PROCEDURE tblPlano_SelectRowAllOrderByCodigo() SELECT * FROM tblPlano WHERE deleted = 0 ORDER BY `Codigo` //
CREATE PROCEDURE tblPlano_SelectRowByUtilizador(IN p_ID BIGINT) SELECT p.* FROM tblPlano p JOIN tblUtilizadorConta c ON c.`refPlano` = p.`PlanoID` WHERE c.`refUtilizador` = p_ID AND c.deleted = 0 AND p.deleted = 0 ORDER BY c.`Prioridade` //
CREATE PROCEDURE tblPlano_SelectRowByDinamica() SELECT * FROM tblPlano WHERE `Dinamica` = 1 AND deleted = 0 ORDER BY `Codigo` //
DELIMITER ;
