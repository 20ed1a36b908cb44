-- tblIvaPT: VAT exemption reasons (legal codes M01... with their text); table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblIvaPT (
  `IvaPTID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Codigo` TEXT NULL,
  `Descricao` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblIvaPT_Select(IN p_ID BIGINT) SELECT * FROM tblIvaPT WHERE `IvaPTID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblIvaPT_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblIvaPT WHERE `IvaPTID` = p_ID //
CREATE PROCEDURE tblIvaPT_SelectAll() SELECT * FROM tblIvaPT WHERE deleted = 0 //
CREATE PROCEDURE tblIvaPT_SelectAllIncludingDeleteds() SELECT * FROM tblIvaPT //
CREATE PROCEDURE tblIvaPT_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblIvaPT WHERE UPD > p_UPD //
CREATE PROCEDURE tblIvaPT_Insert(IN p_Codigo TEXT, IN p_Descricao TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblIvaPT (`Codigo`, `Descricao`, `PC`, `USR`, `deleted`) VALUES (p_Codigo, p_Descricao, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblIvaPT_InsertTable(IN p_Codigo TEXT, IN p_Descricao TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblIvaPT (`Codigo`, `Descricao`, `PC`, `USR`, `deleted`) VALUES (p_Codigo, p_Descricao, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblIvaPT_Update(IN p_ID BIGINT, IN p_Codigo TEXT, IN p_Descricao TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblIvaPT SET `Codigo` = p_Codigo, `Descricao` = p_Descricao, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `IvaPTID` = p_ID //
CREATE PROCEDURE tblIvaPT_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblIvaPT SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `IvaPTID` = p_ID //
CREATE PROCEDURE tblIvaPT_Purge(IN p_ID BIGINT) DELETE FROM tblIvaPT WHERE `IvaPTID` = p_ID //
DELIMITER ;
