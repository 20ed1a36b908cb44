-- segMetodo: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE segMetodo (
  `MetodoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `IdentificadorMetodo` TEXT NULL,
  `Nome` TEXT NULL,
  `Descricao` TEXT NULL,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE segMetodo_Select(IN p_ID BIGINT) SELECT * FROM segMetodo WHERE `MetodoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE segMetodo_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM segMetodo WHERE `MetodoID` = p_ID //
CREATE PROCEDURE segMetodo_SelectAll() SELECT * FROM segMetodo WHERE deleted = 0 //
CREATE PROCEDURE segMetodo_SelectAllIncludingDeleteds() SELECT * FROM segMetodo //
CREATE PROCEDURE segMetodo_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM segMetodo WHERE 1 = 1 //
CREATE PROCEDURE segMetodo_Insert(IN p_IdentificadorMetodo TEXT, IN p_Nome TEXT, IN p_Descricao TEXT, IN p_deleted INT) BEGIN INSERT INTO segMetodo (`IdentificadorMetodo`, `Nome`, `Descricao`, `deleted`) VALUES (p_IdentificadorMetodo, p_Nome, p_Descricao, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE segMetodo_InsertTable(IN p_IdentificadorMetodo TEXT, IN p_Nome TEXT, IN p_Descricao TEXT, IN p_deleted INT) BEGIN INSERT INTO segMetodo (`IdentificadorMetodo`, `Nome`, `Descricao`, `deleted`) VALUES (p_IdentificadorMetodo, p_Nome, p_Descricao, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE segMetodo_Update(IN p_ID BIGINT, IN p_IdentificadorMetodo TEXT, IN p_Nome TEXT, IN p_Descricao TEXT, IN p_deleted INT) UPDATE segMetodo SET `IdentificadorMetodo` = p_IdentificadorMetodo, `Nome` = p_Nome, `Descricao` = p_Descricao, `deleted` = p_deleted WHERE `MetodoID` = p_ID //
CREATE PROCEDURE segMetodo_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE segMetodo SET deleted = 1 WHERE `MetodoID` = p_ID //
CREATE PROCEDURE segMetodo_Purge(IN p_ID BIGINT) DELETE FROM segMetodo WHERE `MetodoID` = p_ID //
DELIMITER ;
