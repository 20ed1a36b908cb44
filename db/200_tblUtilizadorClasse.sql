-- tblUtilizadorClasse: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblUtilizadorClasse (
  `UtilizadorClasseID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `Codigo` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblUtilizadorClasse_Select(IN p_ID BIGINT) SELECT * FROM tblUtilizadorClasse WHERE `UtilizadorClasseID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorClasse_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblUtilizadorClasse WHERE `UtilizadorClasseID` = p_ID //
CREATE PROCEDURE tblUtilizadorClasse_SelectAll() SELECT * FROM tblUtilizadorClasse WHERE deleted = 0 //
CREATE PROCEDURE tblUtilizadorClasse_SelectAllIncludingDeleteds() SELECT * FROM tblUtilizadorClasse //
CREATE PROCEDURE tblUtilizadorClasse_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblUtilizadorClasse WHERE UPD > p_UPD //
CREATE PROCEDURE tblUtilizadorClasse_Insert(IN p_Nome TEXT, IN p_Codigo TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorClasse (`Nome`, `Codigo`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Codigo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorClasse_InsertTable(IN p_Nome TEXT, IN p_Codigo TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorClasse (`Nome`, `Codigo`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Codigo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorClasse_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_Codigo TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblUtilizadorClasse SET `Nome` = p_Nome, `Codigo` = p_Codigo, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `UtilizadorClasseID` = p_ID //
CREATE PROCEDURE tblUtilizadorClasse_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblUtilizadorClasse SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `UtilizadorClasseID` = p_ID //
CREATE PROCEDURE tblUtilizadorClasse_Purge(IN p_ID BIGINT) DELETE FROM tblUtilizadorClasse WHERE `UtilizadorClasseID` = p_ID //
CREATE PROCEDURE tblUtilizadorClasse_SelectRowByNome(IN p_Nome TEXT) SELECT * FROM tblUtilizadorClasse WHERE `Nome` = p_Nome AND deleted = 0 //
DELIMITER ;
