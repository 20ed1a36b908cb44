-- tblPortalChaveLocalizacao: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblPortalChaveLocalizacao (
  `PortalChaveLocalizacaoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblPortalChaveLocalizacao_Select(IN p_ID BIGINT) SELECT * FROM tblPortalChaveLocalizacao WHERE `PortalChaveLocalizacaoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblPortalChaveLocalizacao_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblPortalChaveLocalizacao WHERE `PortalChaveLocalizacaoID` = p_ID //
CREATE PROCEDURE tblPortalChaveLocalizacao_SelectAll() SELECT * FROM tblPortalChaveLocalizacao WHERE deleted = 0 //
CREATE PROCEDURE tblPortalChaveLocalizacao_SelectAllIncludingDeleteds() SELECT * FROM tblPortalChaveLocalizacao //
CREATE PROCEDURE tblPortalChaveLocalizacao_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblPortalChaveLocalizacao WHERE UPD > p_UPD //
CREATE PROCEDURE tblPortalChaveLocalizacao_Insert(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblPortalChaveLocalizacao (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPortalChaveLocalizacao_InsertTable(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblPortalChaveLocalizacao (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPortalChaveLocalizacao_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblPortalChaveLocalizacao SET `Nome` = p_Nome, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `PortalChaveLocalizacaoID` = p_ID //
CREATE PROCEDURE tblPortalChaveLocalizacao_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblPortalChaveLocalizacao SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `PortalChaveLocalizacaoID` = p_ID //
CREATE PROCEDURE tblPortalChaveLocalizacao_Purge(IN p_ID BIGINT) DELETE FROM tblPortalChaveLocalizacao WHERE `PortalChaveLocalizacaoID` = p_ID //
DELIMITER ;
