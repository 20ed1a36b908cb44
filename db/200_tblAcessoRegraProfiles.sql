-- tblAcessoRegraProfiles: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblAcessoRegraProfiles (
  `AcessoRegraProfilesID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refAcessoPonto` BIGINT NOT NULL DEFAULT 0,
  `refAcessoPontoGrupo` BIGINT NOT NULL DEFAULT 0,
  `refAcessoRegra` BIGINT NOT NULL DEFAULT 0,
  `refAcessoRegraTimeProfile` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `refSala` BIGINT NOT NULL DEFAULT 0,
  `refSalaBloco` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblAcessoRegraProfiles_Select(IN p_ID BIGINT) SELECT * FROM tblAcessoRegraProfiles WHERE `AcessoRegraProfilesID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAcessoRegraProfiles_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblAcessoRegraProfiles WHERE `AcessoRegraProfilesID` = p_ID //
CREATE PROCEDURE tblAcessoRegraProfiles_SelectAll() SELECT * FROM tblAcessoRegraProfiles WHERE deleted = 0 //
CREATE PROCEDURE tblAcessoRegraProfiles_SelectAllIncludingDeleteds() SELECT * FROM tblAcessoRegraProfiles //
CREATE PROCEDURE tblAcessoRegraProfiles_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblAcessoRegraProfiles WHERE UPD > p_UPD //
CREATE PROCEDURE tblAcessoRegraProfiles_Insert(IN p_PC BIGINT, IN p_refAcessoPonto BIGINT, IN p_refAcessoPontoGrupo BIGINT, IN p_refAcessoRegra BIGINT, IN p_refAcessoRegraTimeProfile BIGINT, IN p_USR BIGINT, IN p_refSala BIGINT, IN p_refSalaBloco BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessoRegraProfiles (`PC`, `refAcessoPonto`, `refAcessoPontoGrupo`, `refAcessoRegra`, `refAcessoRegraTimeProfile`, `USR`, `refSala`, `refSalaBloco`, `deleted`) VALUES (p_PC, p_refAcessoPonto, p_refAcessoPontoGrupo, p_refAcessoRegra, p_refAcessoRegraTimeProfile, p_USR, p_refSala, p_refSalaBloco, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoRegraProfiles_InsertTable(IN p_PC BIGINT, IN p_refAcessoPonto BIGINT, IN p_refAcessoPontoGrupo BIGINT, IN p_refAcessoRegra BIGINT, IN p_refAcessoRegraTimeProfile BIGINT, IN p_USR BIGINT, IN p_refSala BIGINT, IN p_refSalaBloco BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessoRegraProfiles (`PC`, `refAcessoPonto`, `refAcessoPontoGrupo`, `refAcessoRegra`, `refAcessoRegraTimeProfile`, `USR`, `refSala`, `refSalaBloco`, `deleted`) VALUES (p_PC, p_refAcessoPonto, p_refAcessoPontoGrupo, p_refAcessoRegra, p_refAcessoRegraTimeProfile, p_USR, p_refSala, p_refSalaBloco, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoRegraProfiles_Update(IN p_ID BIGINT, IN p_PC BIGINT, IN p_refAcessoPonto BIGINT, IN p_refAcessoPontoGrupo BIGINT, IN p_refAcessoRegra BIGINT, IN p_refAcessoRegraTimeProfile BIGINT, IN p_USR BIGINT, IN p_refSala BIGINT, IN p_refSalaBloco BIGINT, IN p_deleted INT) UPDATE tblAcessoRegraProfiles SET `PC` = p_PC, `refAcessoPonto` = p_refAcessoPonto, `refAcessoPontoGrupo` = p_refAcessoPontoGrupo, `refAcessoRegra` = p_refAcessoRegra, `refAcessoRegraTimeProfile` = p_refAcessoRegraTimeProfile, `USR` = p_USR, `refSala` = p_refSala, `refSalaBloco` = p_refSalaBloco, `deleted` = p_deleted WHERE `AcessoRegraProfilesID` = p_ID //
CREATE PROCEDURE tblAcessoRegraProfiles_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblAcessoRegraProfiles SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `AcessoRegraProfilesID` = p_ID //
CREATE PROCEDURE tblAcessoRegraProfiles_Purge(IN p_ID BIGINT) DELETE FROM tblAcessoRegraProfiles WHERE `AcessoRegraProfilesID` = p_ID //
CREATE PROCEDURE tblAcessoRegraProfiles_SelectRowByRegra(IN p_ID BIGINT) SELECT * FROM tblAcessoRegraProfiles WHERE `refAcessoRegra` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAcessoRegraProfiles_SelectRowByAcessoPonto(IN p_ID BIGINT) SELECT * FROM tblAcessoRegraProfiles WHERE `refAcessoPonto` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAcessoRegraProfiles_SelectRowByTimeProfile(IN p_ID BIGINT) SELECT * FROM tblAcessoRegraProfiles WHERE `refAcessoRegraTimeProfile` = p_ID AND deleted = 0 //
DELIMITER ;
