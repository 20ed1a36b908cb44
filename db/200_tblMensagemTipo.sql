-- tblMensagemTipo: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblMensagemTipo (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `NomeTipo` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblMensagemTipo_Select(IN p_ID BIGINT) SELECT * FROM tblMensagemTipo WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblMensagemTipo_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblMensagemTipo WHERE `ID` = p_ID //
CREATE PROCEDURE tblMensagemTipo_SelectAll() SELECT * FROM tblMensagemTipo WHERE deleted = 0 //
CREATE PROCEDURE tblMensagemTipo_SelectAllIncludingDeleteds() SELECT * FROM tblMensagemTipo //
CREATE PROCEDURE tblMensagemTipo_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblMensagemTipo WHERE UPD > p_UPD //
CREATE PROCEDURE tblMensagemTipo_Insert(IN p_NomeTipo TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblMensagemTipo (`NomeTipo`, `PC`, `USR`, `deleted`) VALUES (p_NomeTipo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMensagemTipo_InsertTable(IN p_NomeTipo TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblMensagemTipo (`NomeTipo`, `PC`, `USR`, `deleted`) VALUES (p_NomeTipo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMensagemTipo_Update(IN p_ID BIGINT, IN p_NomeTipo TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblMensagemTipo SET `NomeTipo` = p_NomeTipo, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblMensagemTipo_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblMensagemTipo SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblMensagemTipo_Purge(IN p_ID BIGINT) DELETE FROM tblMensagemTipo WHERE `ID` = p_ID //
DELIMITER ;
