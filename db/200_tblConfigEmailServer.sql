-- tblConfigEmailServer: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblConfigEmailServer (
  `ConfigEmailServerID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `SMTP` TEXT NULL,
  `DE` TEXT NULL,
  `Utilizador` TEXT NULL,
  `Password` TEXT NULL,
  `Porta` INT NOT NULL DEFAULT 0,
  `ActivarSSL` TINYINT(1) NOT NULL DEFAULT 0,
  `SendConfirm` TINYINT(1) NOT NULL DEFAULT 0,
  `SendEntregue` TINYINT(1) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblConfigEmailServer_Select(IN p_ID BIGINT) SELECT * FROM tblConfigEmailServer WHERE `ConfigEmailServerID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblConfigEmailServer_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblConfigEmailServer WHERE `ConfigEmailServerID` = p_ID //
CREATE PROCEDURE tblConfigEmailServer_SelectAll() SELECT * FROM tblConfigEmailServer WHERE deleted = 0 //
CREATE PROCEDURE tblConfigEmailServer_SelectAllIncludingDeleteds() SELECT * FROM tblConfigEmailServer //
CREATE PROCEDURE tblConfigEmailServer_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblConfigEmailServer WHERE UPD > p_UPD //
CREATE PROCEDURE tblConfigEmailServer_Insert(IN p_SMTP TEXT, IN p_DE TEXT, IN p_Utilizador TEXT, IN p_Password TEXT, IN p_Porta INT, IN p_ActivarSSL TINYINT(1), IN p_SendConfirm TINYINT(1), IN p_SendEntregue TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblConfigEmailServer (`SMTP`, `DE`, `Utilizador`, `Password`, `Porta`, `ActivarSSL`, `SendConfirm`, `SendEntregue`, `PC`, `USR`, `deleted`) VALUES (p_SMTP, p_DE, p_Utilizador, p_Password, p_Porta, p_ActivarSSL, p_SendConfirm, p_SendEntregue, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblConfigEmailServer_InsertTable(IN p_SMTP TEXT, IN p_DE TEXT, IN p_Utilizador TEXT, IN p_Password TEXT, IN p_Porta INT, IN p_ActivarSSL TINYINT(1), IN p_SendConfirm TINYINT(1), IN p_SendEntregue TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblConfigEmailServer (`SMTP`, `DE`, `Utilizador`, `Password`, `Porta`, `ActivarSSL`, `SendConfirm`, `SendEntregue`, `PC`, `USR`, `deleted`) VALUES (p_SMTP, p_DE, p_Utilizador, p_Password, p_Porta, p_ActivarSSL, p_SendConfirm, p_SendEntregue, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblConfigEmailServer_Update(IN p_ID BIGINT, IN p_SMTP TEXT, IN p_DE TEXT, IN p_Utilizador TEXT, IN p_Password TEXT, IN p_Porta INT, IN p_ActivarSSL TINYINT(1), IN p_SendConfirm TINYINT(1), IN p_SendEntregue TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblConfigEmailServer SET `SMTP` = p_SMTP, `DE` = p_DE, `Utilizador` = p_Utilizador, `Password` = p_Password, `Porta` = p_Porta, `ActivarSSL` = p_ActivarSSL, `SendConfirm` = p_SendConfirm, `SendEntregue` = p_SendEntregue, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ConfigEmailServerID` = p_ID //
CREATE PROCEDURE tblConfigEmailServer_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblConfigEmailServer SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ConfigEmailServerID` = p_ID //
CREATE PROCEDURE tblConfigEmailServer_Purge(IN p_ID BIGINT) DELETE FROM tblConfigEmailServer WHERE `ConfigEmailServerID` = p_ID //
DELIMITER ;
