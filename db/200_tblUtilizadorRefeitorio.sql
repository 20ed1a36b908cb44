-- tblUtilizadorRefeitorio: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblUtilizadorRefeitorio (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `refRefeitorio` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblUtilizadorRefeitorio_Select(IN p_ID BIGINT) SELECT * FROM tblUtilizadorRefeitorio WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorRefeitorio_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblUtilizadorRefeitorio WHERE `ID` = p_ID //
CREATE PROCEDURE tblUtilizadorRefeitorio_SelectAll() SELECT * FROM tblUtilizadorRefeitorio WHERE deleted = 0 //
CREATE PROCEDURE tblUtilizadorRefeitorio_SelectAllIncludingDeleteds() SELECT * FROM tblUtilizadorRefeitorio //
CREATE PROCEDURE tblUtilizadorRefeitorio_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblUtilizadorRefeitorio WHERE 1 = 1 //
CREATE PROCEDURE tblUtilizadorRefeitorio_Insert(IN p_refUtilizador BIGINT, IN p_refRefeitorio BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorRefeitorio (`refUtilizador`, `refRefeitorio`, `deleted`) VALUES (p_refUtilizador, p_refRefeitorio, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorRefeitorio_InsertTable(IN p_refUtilizador BIGINT, IN p_refRefeitorio BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorRefeitorio (`refUtilizador`, `refRefeitorio`, `deleted`) VALUES (p_refUtilizador, p_refRefeitorio, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorRefeitorio_Update(IN p_ID BIGINT, IN p_refUtilizador BIGINT, IN p_refRefeitorio BIGINT, IN p_deleted INT) UPDATE tblUtilizadorRefeitorio SET `refUtilizador` = p_refUtilizador, `refRefeitorio` = p_refRefeitorio, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblUtilizadorRefeitorio_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblUtilizadorRefeitorio SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblUtilizadorRefeitorio_Purge(IN p_ID BIGINT) DELETE FROM tblUtilizadorRefeitorio WHERE `ID` = p_ID //
CREATE PROCEDURE tblUtilizadorRefeitorio_SelectByUtilizador(IN p_refUtilizador BIGINT) SELECT * FROM tblUtilizadorRefeitorio WHERE deleted = 0 AND refUtilizador = p_refUtilizador ORDER BY ID //
DELIMITER ;
