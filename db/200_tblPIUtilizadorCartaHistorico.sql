-- tblPIUtilizadorCartaHistorico: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblPIUtilizadorCartaHistorico (
  `PIUtilizadorCartaHistoricoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refPIUtilizador` BIGINT NOT NULL DEFAULT 0,
  `refPICarta` BIGINT NOT NULL DEFAULT 0,
  `Destinatario` INT NOT NULL DEFAULT 0,
  `DataEnvio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblPIUtilizadorCartaHistorico_Select(IN p_ID BIGINT) SELECT * FROM tblPIUtilizadorCartaHistorico WHERE `PIUtilizadorCartaHistoricoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblPIUtilizadorCartaHistorico_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblPIUtilizadorCartaHistorico WHERE `PIUtilizadorCartaHistoricoID` = p_ID //
CREATE PROCEDURE tblPIUtilizadorCartaHistorico_SelectAll() SELECT * FROM tblPIUtilizadorCartaHistorico WHERE deleted = 0 //
CREATE PROCEDURE tblPIUtilizadorCartaHistorico_SelectAllIncludingDeleteds() SELECT * FROM tblPIUtilizadorCartaHistorico //
CREATE PROCEDURE tblPIUtilizadorCartaHistorico_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblPIUtilizadorCartaHistorico WHERE UPD > p_UPD //
CREATE PROCEDURE tblPIUtilizadorCartaHistorico_Insert(IN p_refPIUtilizador BIGINT, IN p_refPICarta BIGINT, IN p_Destinatario INT, IN p_DataEnvio DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblPIUtilizadorCartaHistorico (`refPIUtilizador`, `refPICarta`, `Destinatario`, `DataEnvio`, `PC`, `USR`, `deleted`) VALUES (p_refPIUtilizador, p_refPICarta, p_Destinatario, p_DataEnvio, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPIUtilizadorCartaHistorico_InsertTable(IN p_refPIUtilizador BIGINT, IN p_refPICarta BIGINT, IN p_Destinatario INT, IN p_DataEnvio DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblPIUtilizadorCartaHistorico (`refPIUtilizador`, `refPICarta`, `Destinatario`, `DataEnvio`, `PC`, `USR`, `deleted`) VALUES (p_refPIUtilizador, p_refPICarta, p_Destinatario, p_DataEnvio, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPIUtilizadorCartaHistorico_Update(IN p_ID BIGINT, IN p_refPIUtilizador BIGINT, IN p_refPICarta BIGINT, IN p_Destinatario INT, IN p_DataEnvio DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblPIUtilizadorCartaHistorico SET `refPIUtilizador` = p_refPIUtilizador, `refPICarta` = p_refPICarta, `Destinatario` = p_Destinatario, `DataEnvio` = p_DataEnvio, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `PIUtilizadorCartaHistoricoID` = p_ID //
CREATE PROCEDURE tblPIUtilizadorCartaHistorico_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblPIUtilizadorCartaHistorico SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `PIUtilizadorCartaHistoricoID` = p_ID //
CREATE PROCEDURE tblPIUtilizadorCartaHistorico_Purge(IN p_ID BIGINT) DELETE FROM tblPIUtilizadorCartaHistorico WHERE `PIUtilizadorCartaHistoricoID` = p_ID //
DELIMITER ;
