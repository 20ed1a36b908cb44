-- tblImpressora: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblImpressora (
  `ImpressoraID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `PararImpressao` TINYINT(1) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblImpressora_Select(IN p_ID BIGINT) SELECT * FROM tblImpressora WHERE `ImpressoraID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblImpressora_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblImpressora WHERE `ImpressoraID` = p_ID //
CREATE PROCEDURE tblImpressora_SelectAll() SELECT * FROM tblImpressora WHERE deleted = 0 //
CREATE PROCEDURE tblImpressora_SelectAllIncludingDeleteds() SELECT * FROM tblImpressora //
CREATE PROCEDURE tblImpressora_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblImpressora WHERE UPD > p_UPD //
CREATE PROCEDURE tblImpressora_Insert(IN p_Nome TEXT, IN p_PararImpressao TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblImpressora (`Nome`, `PararImpressao`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PararImpressao, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblImpressora_InsertTable(IN p_Nome TEXT, IN p_PararImpressao TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblImpressora (`Nome`, `PararImpressao`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PararImpressao, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblImpressora_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_PararImpressao TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblImpressora SET `Nome` = p_Nome, `PararImpressao` = p_PararImpressao, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ImpressoraID` = p_ID //
CREATE PROCEDURE tblImpressora_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblImpressora SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ImpressoraID` = p_ID //
CREATE PROCEDURE tblImpressora_Purge(IN p_ID BIGINT) DELETE FROM tblImpressora WHERE `ImpressoraID` = p_ID //
DELIMITER ;
