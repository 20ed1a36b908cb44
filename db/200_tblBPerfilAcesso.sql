-- tblBPerfilAcesso: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBPerfilAcesso (
  `PerfilAcessoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `refPerfilHorario` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBPerfilAcesso_Select(IN p_ID BIGINT) SELECT * FROM tblBPerfilAcesso WHERE `PerfilAcessoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBPerfilAcesso_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBPerfilAcesso WHERE `PerfilAcessoID` = p_ID //
CREATE PROCEDURE tblBPerfilAcesso_SelectAll() SELECT * FROM tblBPerfilAcesso WHERE deleted = 0 //
CREATE PROCEDURE tblBPerfilAcesso_SelectAllIncludingDeleteds() SELECT * FROM tblBPerfilAcesso //
CREATE PROCEDURE tblBPerfilAcesso_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBPerfilAcesso WHERE UPD > p_UPD //
CREATE PROCEDURE tblBPerfilAcesso_Insert(IN p_Nome TEXT, IN p_refPerfilHorario BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBPerfilAcesso (`Nome`, `refPerfilHorario`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_refPerfilHorario, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBPerfilAcesso_InsertTable(IN p_Nome TEXT, IN p_refPerfilHorario BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBPerfilAcesso (`Nome`, `refPerfilHorario`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_refPerfilHorario, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBPerfilAcesso_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_refPerfilHorario BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblBPerfilAcesso SET `Nome` = p_Nome, `refPerfilHorario` = p_refPerfilHorario, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `PerfilAcessoID` = p_ID //
CREATE PROCEDURE tblBPerfilAcesso_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBPerfilAcesso SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `PerfilAcessoID` = p_ID //
CREATE PROCEDURE tblBPerfilAcesso_Purge(IN p_ID BIGINT) DELETE FROM tblBPerfilAcesso WHERE `PerfilAcessoID` = p_ID //
DELIMITER ;
