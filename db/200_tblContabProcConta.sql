-- tblContabProcConta: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblContabProcConta (
  `ContabProcContaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refContabProc` BIGINT NOT NULL DEFAULT 0,
  `refPlano` BIGINT NOT NULL DEFAULT 0,
  `Codigo` TEXT NULL,
  `Nome` TEXT NULL,
  `Debito` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `Credito` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblContabProcConta_Select(IN p_ID BIGINT) SELECT * FROM tblContabProcConta WHERE `ContabProcContaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblContabProcConta_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblContabProcConta WHERE `ContabProcContaID` = p_ID //
CREATE PROCEDURE tblContabProcConta_SelectAll() SELECT * FROM tblContabProcConta WHERE deleted = 0 //
CREATE PROCEDURE tblContabProcConta_SelectAllIncludingDeleteds() SELECT * FROM tblContabProcConta //
CREATE PROCEDURE tblContabProcConta_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblContabProcConta WHERE UPD > p_UPD //
CREATE PROCEDURE tblContabProcConta_Insert(IN p_refContabProc BIGINT, IN p_refPlano BIGINT, IN p_Codigo TEXT, IN p_Nome TEXT, IN p_Debito DECIMAL(19,4), IN p_Credito DECIMAL(19,4), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblContabProcConta (`refContabProc`, `refPlano`, `Codigo`, `Nome`, `Debito`, `Credito`, `PC`, `USR`, `deleted`) VALUES (p_refContabProc, p_refPlano, p_Codigo, p_Nome, p_Debito, p_Credito, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblContabProcConta_InsertTable(IN p_refContabProc BIGINT, IN p_refPlano BIGINT, IN p_Codigo TEXT, IN p_Nome TEXT, IN p_Debito DECIMAL(19,4), IN p_Credito DECIMAL(19,4), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblContabProcConta (`refContabProc`, `refPlano`, `Codigo`, `Nome`, `Debito`, `Credito`, `PC`, `USR`, `deleted`) VALUES (p_refContabProc, p_refPlano, p_Codigo, p_Nome, p_Debito, p_Credito, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblContabProcConta_Update(IN p_ID BIGINT, IN p_refContabProc BIGINT, IN p_refPlano BIGINT, IN p_Codigo TEXT, IN p_Nome TEXT, IN p_Debito DECIMAL(19,4), IN p_Credito DECIMAL(19,4), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblContabProcConta SET `refContabProc` = p_refContabProc, `refPlano` = p_refPlano, `Codigo` = p_Codigo, `Nome` = p_Nome, `Debito` = p_Debito, `Credito` = p_Credito, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ContabProcContaID` = p_ID //
CREATE PROCEDURE tblContabProcConta_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblContabProcConta SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ContabProcContaID` = p_ID //
CREATE PROCEDURE tblContabProcConta_Purge(IN p_ID BIGINT) DELETE FROM tblContabProcConta WHERE `ContabProcContaID` = p_ID //
DELIMITER ;
-- finders written by hand
DELIMITER //
CREATE PROCEDURE tblContabProcConta_SelectRowByContabProc(IN p_refContabProc BIGINT) SELECT * FROM tblContabProcConta WHERE `refContabProc` = p_refContabProc AND deleted = 0 ORDER BY `Codigo`, `ContabProcContaID` //
DELIMITER ;
