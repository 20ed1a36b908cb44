-- tblMensagemEstado: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblMensagemEstado (
  `MensagemEstadoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblMensagemEstado_Select(IN p_ID BIGINT) SELECT * FROM tblMensagemEstado WHERE `MensagemEstadoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblMensagemEstado_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblMensagemEstado WHERE `MensagemEstadoID` = p_ID //
CREATE PROCEDURE tblMensagemEstado_SelectAll() SELECT * FROM tblMensagemEstado WHERE deleted = 0 //
CREATE PROCEDURE tblMensagemEstado_SelectAllIncludingDeleteds() SELECT * FROM tblMensagemEstado //
CREATE PROCEDURE tblMensagemEstado_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblMensagemEstado WHERE UPD > p_UPD //
CREATE PROCEDURE tblMensagemEstado_Insert(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblMensagemEstado (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMensagemEstado_InsertTable(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblMensagemEstado (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMensagemEstado_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblMensagemEstado SET `Nome` = p_Nome, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `MensagemEstadoID` = p_ID //
CREATE PROCEDURE tblMensagemEstado_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblMensagemEstado SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `MensagemEstadoID` = p_ID //
CREATE PROCEDURE tblMensagemEstado_Purge(IN p_ID BIGINT) DELETE FROM tblMensagemEstado WHERE `MensagemEstadoID` = p_ID //
DELIMITER ;
