-- tblProcessamentoUtilizador: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblProcessamentoUtilizador (
  `ProcessamentoUtilizadorID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refProcessamento` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblProcessamentoUtilizador_Select(IN p_ID BIGINT) SELECT * FROM tblProcessamentoUtilizador WHERE `ProcessamentoUtilizadorID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblProcessamentoUtilizador_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblProcessamentoUtilizador WHERE `ProcessamentoUtilizadorID` = p_ID //
CREATE PROCEDURE tblProcessamentoUtilizador_SelectAll() SELECT * FROM tblProcessamentoUtilizador WHERE deleted = 0 //
CREATE PROCEDURE tblProcessamentoUtilizador_SelectAllIncludingDeleteds() SELECT * FROM tblProcessamentoUtilizador //
CREATE PROCEDURE tblProcessamentoUtilizador_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblProcessamentoUtilizador WHERE UPD > p_UPD //
CREATE PROCEDURE tblProcessamentoUtilizador_Insert(IN p_refProcessamento BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblProcessamentoUtilizador (`refProcessamento`, `PC`, `USR`, `deleted`) VALUES (p_refProcessamento, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblProcessamentoUtilizador_InsertTable(IN p_refProcessamento BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblProcessamentoUtilizador (`refProcessamento`, `PC`, `USR`, `deleted`) VALUES (p_refProcessamento, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblProcessamentoUtilizador_Update(IN p_ID BIGINT, IN p_refProcessamento BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblProcessamentoUtilizador SET `refProcessamento` = p_refProcessamento, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ProcessamentoUtilizadorID` = p_ID //
CREATE PROCEDURE tblProcessamentoUtilizador_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblProcessamentoUtilizador SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ProcessamentoUtilizadorID` = p_ID //
CREATE PROCEDURE tblProcessamentoUtilizador_Purge(IN p_ID BIGINT) DELETE FROM tblProcessamentoUtilizador WHERE `ProcessamentoUtilizadorID` = p_ID //
DELIMITER ;
