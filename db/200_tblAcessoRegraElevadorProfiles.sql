-- tblAcessoRegraElevadorProfiles: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblAcessoRegraElevadorProfiles (
  `AcessoRegraElevadorProfilesID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refAcessoRegraProfiles` BIGINT NOT NULL DEFAULT 0,
  `refAcessoPontoElevadorPiso` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblAcessoRegraElevadorProfiles_Select(IN p_ID BIGINT) SELECT * FROM tblAcessoRegraElevadorProfiles WHERE `AcessoRegraElevadorProfilesID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAcessoRegraElevadorProfiles_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblAcessoRegraElevadorProfiles WHERE `AcessoRegraElevadorProfilesID` = p_ID //
CREATE PROCEDURE tblAcessoRegraElevadorProfiles_SelectAll() SELECT * FROM tblAcessoRegraElevadorProfiles WHERE deleted = 0 //
CREATE PROCEDURE tblAcessoRegraElevadorProfiles_SelectAllIncludingDeleteds() SELECT * FROM tblAcessoRegraElevadorProfiles //
CREATE PROCEDURE tblAcessoRegraElevadorProfiles_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblAcessoRegraElevadorProfiles WHERE UPD > p_UPD //
CREATE PROCEDURE tblAcessoRegraElevadorProfiles_Insert(IN p_refAcessoRegraProfiles BIGINT, IN p_refAcessoPontoElevadorPiso BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessoRegraElevadorProfiles (`refAcessoRegraProfiles`, `refAcessoPontoElevadorPiso`, `PC`, `USR`, `deleted`) VALUES (p_refAcessoRegraProfiles, p_refAcessoPontoElevadorPiso, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoRegraElevadorProfiles_InsertTable(IN p_refAcessoRegraProfiles BIGINT, IN p_refAcessoPontoElevadorPiso BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessoRegraElevadorProfiles (`refAcessoRegraProfiles`, `refAcessoPontoElevadorPiso`, `PC`, `USR`, `deleted`) VALUES (p_refAcessoRegraProfiles, p_refAcessoPontoElevadorPiso, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoRegraElevadorProfiles_Update(IN p_ID BIGINT, IN p_refAcessoRegraProfiles BIGINT, IN p_refAcessoPontoElevadorPiso BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblAcessoRegraElevadorProfiles SET `refAcessoRegraProfiles` = p_refAcessoRegraProfiles, `refAcessoPontoElevadorPiso` = p_refAcessoPontoElevadorPiso, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `AcessoRegraElevadorProfilesID` = p_ID //
CREATE PROCEDURE tblAcessoRegraElevadorProfiles_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblAcessoRegraElevadorProfiles SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `AcessoRegraElevadorProfilesID` = p_ID //
CREATE PROCEDURE tblAcessoRegraElevadorProfiles_Purge(IN p_ID BIGINT) DELETE FROM tblAcessoRegraElevadorProfiles WHERE `AcessoRegraElevadorProfilesID` = p_ID //
CREATE PROCEDURE tblAcessoRegraElevadorProfiles_SelectRowByAcessoRegraProfiles(IN p_AcessoRegraProfiles BIGINT) SELECT * FROM tblAcessoRegraElevadorProfiles WHERE `refAcessoRegraProfiles` = p_AcessoRegraProfiles AND deleted = 0 //
DELIMITER ;
