-- tblUtilizadorClasseRestricao: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblUtilizadorClasseRestricao (
  `UtilizadorClasseRestricaoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refCentroCusto` BIGINT NOT NULL DEFAULT 0,
  `refUtilizadorClasse` BIGINT NOT NULL DEFAULT 0,
  `Total` TINYINT(1) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblUtilizadorClasseRestricao_Select(IN p_ID BIGINT) SELECT * FROM tblUtilizadorClasseRestricao WHERE `UtilizadorClasseRestricaoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorClasseRestricao_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblUtilizadorClasseRestricao WHERE `UtilizadorClasseRestricaoID` = p_ID //
CREATE PROCEDURE tblUtilizadorClasseRestricao_SelectAll() SELECT * FROM tblUtilizadorClasseRestricao WHERE deleted = 0 //
CREATE PROCEDURE tblUtilizadorClasseRestricao_SelectAllIncludingDeleteds() SELECT * FROM tblUtilizadorClasseRestricao //
CREATE PROCEDURE tblUtilizadorClasseRestricao_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblUtilizadorClasseRestricao WHERE UPD > p_UPD //
CREATE PROCEDURE tblUtilizadorClasseRestricao_Insert(IN p_refCentroCusto BIGINT, IN p_refUtilizadorClasse BIGINT, IN p_Total TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorClasseRestricao (`refCentroCusto`, `refUtilizadorClasse`, `Total`, `PC`, `USR`, `deleted`) VALUES (p_refCentroCusto, p_refUtilizadorClasse, p_Total, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorClasseRestricao_InsertTable(IN p_refCentroCusto BIGINT, IN p_refUtilizadorClasse BIGINT, IN p_Total TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorClasseRestricao (`refCentroCusto`, `refUtilizadorClasse`, `Total`, `PC`, `USR`, `deleted`) VALUES (p_refCentroCusto, p_refUtilizadorClasse, p_Total, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorClasseRestricao_Update(IN p_ID BIGINT, IN p_refCentroCusto BIGINT, IN p_refUtilizadorClasse BIGINT, IN p_Total TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblUtilizadorClasseRestricao SET `refCentroCusto` = p_refCentroCusto, `refUtilizadorClasse` = p_refUtilizadorClasse, `Total` = p_Total, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `UtilizadorClasseRestricaoID` = p_ID //
CREATE PROCEDURE tblUtilizadorClasseRestricao_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblUtilizadorClasseRestricao SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `UtilizadorClasseRestricaoID` = p_ID //
CREATE PROCEDURE tblUtilizadorClasseRestricao_Purge(IN p_ID BIGINT) DELETE FROM tblUtilizadorClasseRestricao WHERE `UtilizadorClasseRestricaoID` = p_ID //
DELIMITER ;
