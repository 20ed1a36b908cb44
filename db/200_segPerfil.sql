-- segPerfil: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE segPerfil (
  `PerfilID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE segPerfil_Select(IN p_ID BIGINT) SELECT * FROM segPerfil WHERE `PerfilID` = p_ID AND deleted = 0 //
CREATE PROCEDURE segPerfil_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM segPerfil WHERE `PerfilID` = p_ID //
CREATE PROCEDURE segPerfil_SelectAll() SELECT * FROM segPerfil WHERE deleted = 0 //
CREATE PROCEDURE segPerfil_SelectAllIncludingDeleteds() SELECT * FROM segPerfil //
CREATE PROCEDURE segPerfil_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM segPerfil WHERE 1 = 1 //
CREATE PROCEDURE segPerfil_Insert(IN p_deleted INT) BEGIN INSERT INTO segPerfil (`deleted`) VALUES (p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE segPerfil_InsertTable(IN p_deleted INT) BEGIN INSERT INTO segPerfil (`deleted`) VALUES (p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE segPerfil_Update(IN p_ID BIGINT, IN p_deleted INT) UPDATE segPerfil SET `deleted` = p_deleted WHERE `PerfilID` = p_ID //
CREATE PROCEDURE segPerfil_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE segPerfil SET deleted = 1 WHERE `PerfilID` = p_ID //
CREATE PROCEDURE segPerfil_Purge(IN p_ID BIGINT) DELETE FROM segPerfil WHERE `PerfilID` = p_ID //
DELIMITER ;
