-- tblContabProcDoc: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblContabProcDoc (
  `ContabProcDocID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refContabProc` BIGINT NOT NULL DEFAULT 0,
  `refDocumento` BIGINT NOT NULL DEFAULT 0,
  `Descricao` TEXT NULL,
  `Valor` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `Ignorado` TINYINT(1) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblContabProcDoc_Select(IN p_ID BIGINT) SELECT * FROM tblContabProcDoc WHERE `ContabProcDocID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblContabProcDoc_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblContabProcDoc WHERE `ContabProcDocID` = p_ID //
CREATE PROCEDURE tblContabProcDoc_SelectAll() SELECT * FROM tblContabProcDoc WHERE deleted = 0 //
CREATE PROCEDURE tblContabProcDoc_SelectAllIncludingDeleteds() SELECT * FROM tblContabProcDoc //
CREATE PROCEDURE tblContabProcDoc_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblContabProcDoc WHERE UPD > p_UPD //
CREATE PROCEDURE tblContabProcDoc_Insert(IN p_refContabProc BIGINT, IN p_refDocumento BIGINT, IN p_Descricao TEXT, IN p_Valor DECIMAL(19,4), IN p_Ignorado TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblContabProcDoc (`refContabProc`, `refDocumento`, `Descricao`, `Valor`, `Ignorado`, `PC`, `USR`, `deleted`) VALUES (p_refContabProc, p_refDocumento, p_Descricao, p_Valor, p_Ignorado, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblContabProcDoc_InsertTable(IN p_refContabProc BIGINT, IN p_refDocumento BIGINT, IN p_Descricao TEXT, IN p_Valor DECIMAL(19,4), IN p_Ignorado TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblContabProcDoc (`refContabProc`, `refDocumento`, `Descricao`, `Valor`, `Ignorado`, `PC`, `USR`, `deleted`) VALUES (p_refContabProc, p_refDocumento, p_Descricao, p_Valor, p_Ignorado, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblContabProcDoc_Update(IN p_ID BIGINT, IN p_refContabProc BIGINT, IN p_refDocumento BIGINT, IN p_Descricao TEXT, IN p_Valor DECIMAL(19,4), IN p_Ignorado TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblContabProcDoc SET `refContabProc` = p_refContabProc, `refDocumento` = p_refDocumento, `Descricao` = p_Descricao, `Valor` = p_Valor, `Ignorado` = p_Ignorado, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ContabProcDocID` = p_ID //
CREATE PROCEDURE tblContabProcDoc_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblContabProcDoc SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ContabProcDocID` = p_ID //
CREATE PROCEDURE tblContabProcDoc_Purge(IN p_ID BIGINT) DELETE FROM tblContabProcDoc WHERE `ContabProcDocID` = p_ID //
DELIMITER ;
-- finders written by hand
DELIMITER //
CREATE PROCEDURE tblContabProcDoc_SelectRowByContabProcIgnorado(IN p_refContabProc BIGINT, IN p_Ignorado TINYINT(1)) SELECT * FROM tblContabProcDoc WHERE `refContabProc` = p_refContabProc AND `Ignorado` = p_Ignorado AND deleted = 0 ORDER BY `ContabProcDocID` //
DELIMITER ;
