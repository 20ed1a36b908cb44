-- tblTR2000PontoAcesso: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblTR2000PontoAcesso (
  `TR2000PontoAcessoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refTR2000Perfil` BIGINT NOT NULL DEFAULT 0,
  `refPontoAcesso` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblTR2000PontoAcesso_Select(IN p_ID BIGINT) SELECT * FROM tblTR2000PontoAcesso WHERE `TR2000PontoAcessoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblTR2000PontoAcesso_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblTR2000PontoAcesso WHERE `TR2000PontoAcessoID` = p_ID //
CREATE PROCEDURE tblTR2000PontoAcesso_SelectAll() SELECT * FROM tblTR2000PontoAcesso WHERE deleted = 0 //
CREATE PROCEDURE tblTR2000PontoAcesso_SelectAllIncludingDeleteds() SELECT * FROM tblTR2000PontoAcesso //
CREATE PROCEDURE tblTR2000PontoAcesso_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblTR2000PontoAcesso WHERE UPD > p_UPD //
CREATE PROCEDURE tblTR2000PontoAcesso_Insert(IN p_refTR2000Perfil BIGINT, IN p_refPontoAcesso BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblTR2000PontoAcesso (`refTR2000Perfil`, `refPontoAcesso`, `PC`, `USR`, `deleted`) VALUES (p_refTR2000Perfil, p_refPontoAcesso, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTR2000PontoAcesso_InsertTable(IN p_refTR2000Perfil BIGINT, IN p_refPontoAcesso BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblTR2000PontoAcesso (`refTR2000Perfil`, `refPontoAcesso`, `PC`, `USR`, `deleted`) VALUES (p_refTR2000Perfil, p_refPontoAcesso, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTR2000PontoAcesso_Update(IN p_ID BIGINT, IN p_refTR2000Perfil BIGINT, IN p_refPontoAcesso BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblTR2000PontoAcesso SET `refTR2000Perfil` = p_refTR2000Perfil, `refPontoAcesso` = p_refPontoAcesso, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `TR2000PontoAcessoID` = p_ID //
CREATE PROCEDURE tblTR2000PontoAcesso_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblTR2000PontoAcesso SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `TR2000PontoAcessoID` = p_ID //
CREATE PROCEDURE tblTR2000PontoAcesso_Purge(IN p_ID BIGINT) DELETE FROM tblTR2000PontoAcesso WHERE `TR2000PontoAcessoID` = p_ID //
CREATE PROCEDURE tblTR2000PontoAcesso_SelectRowByTR2000Perfil(IN p_TR2000Perfil BIGINT) SELECT * FROM tblTR2000PontoAcesso WHERE `refTR2000Perfil` = p_TR2000Perfil AND deleted = 0 //
DELIMITER ;
