-- tblBGrupoAcesso: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBGrupoAcesso (
  `BGrupoAcessoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBGrupoAcesso_Select(IN p_ID BIGINT) SELECT * FROM tblBGrupoAcesso WHERE `BGrupoAcessoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBGrupoAcesso_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBGrupoAcesso WHERE `BGrupoAcessoID` = p_ID //
CREATE PROCEDURE tblBGrupoAcesso_SelectAll() SELECT * FROM tblBGrupoAcesso WHERE deleted = 0 //
CREATE PROCEDURE tblBGrupoAcesso_SelectAllIncludingDeleteds() SELECT * FROM tblBGrupoAcesso //
CREATE PROCEDURE tblBGrupoAcesso_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBGrupoAcesso WHERE UPD > p_UPD //
CREATE PROCEDURE tblBGrupoAcesso_Insert(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBGrupoAcesso (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBGrupoAcesso_InsertTable(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBGrupoAcesso (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBGrupoAcesso_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblBGrupoAcesso SET `Nome` = p_Nome, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `BGrupoAcessoID` = p_ID //
CREATE PROCEDURE tblBGrupoAcesso_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBGrupoAcesso SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `BGrupoAcessoID` = p_ID //
CREATE PROCEDURE tblBGrupoAcesso_Purge(IN p_ID BIGINT) DELETE FROM tblBGrupoAcesso WHERE `BGrupoAcessoID` = p_ID //
DELIMITER ;
