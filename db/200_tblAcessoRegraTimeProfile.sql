-- tblAcessoRegraTimeProfile: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblAcessoRegraTimeProfile (
  `AcessoRegraTimeProfileID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblAcessoRegraTimeProfile_Select(IN p_ID BIGINT) SELECT * FROM tblAcessoRegraTimeProfile WHERE `AcessoRegraTimeProfileID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAcessoRegraTimeProfile_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblAcessoRegraTimeProfile WHERE `AcessoRegraTimeProfileID` = p_ID //
CREATE PROCEDURE tblAcessoRegraTimeProfile_SelectAll() SELECT * FROM tblAcessoRegraTimeProfile WHERE deleted = 0 //
CREATE PROCEDURE tblAcessoRegraTimeProfile_SelectAllIncludingDeleteds() SELECT * FROM tblAcessoRegraTimeProfile //
CREATE PROCEDURE tblAcessoRegraTimeProfile_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblAcessoRegraTimeProfile WHERE UPD > p_UPD //
CREATE PROCEDURE tblAcessoRegraTimeProfile_Insert(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessoRegraTimeProfile (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoRegraTimeProfile_InsertTable(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessoRegraTimeProfile (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoRegraTimeProfile_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblAcessoRegraTimeProfile SET `Nome` = p_Nome, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `AcessoRegraTimeProfileID` = p_ID //
CREATE PROCEDURE tblAcessoRegraTimeProfile_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblAcessoRegraTimeProfile SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `AcessoRegraTimeProfileID` = p_ID //
CREATE PROCEDURE tblAcessoRegraTimeProfile_Purge(IN p_ID BIGINT) DELETE FROM tblAcessoRegraTimeProfile WHERE `AcessoRegraTimeProfileID` = p_ID //
DELIMITER ;
