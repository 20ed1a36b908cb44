-- tblBActualizar: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBActualizar (
  `BActualizarID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refTerminal` BIGINT NOT NULL DEFAULT 0,
  `LogAcessoUPD` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `RefreshutilizadoresUPD` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `UtilizadorTransferUPD` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `FeriadoUPD` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBActualizar_Select(IN p_ID BIGINT) SELECT * FROM tblBActualizar WHERE `BActualizarID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBActualizar_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBActualizar WHERE `BActualizarID` = p_ID //
CREATE PROCEDURE tblBActualizar_SelectAll() SELECT * FROM tblBActualizar WHERE deleted = 0 //
CREATE PROCEDURE tblBActualizar_SelectAllIncludingDeleteds() SELECT * FROM tblBActualizar //
CREATE PROCEDURE tblBActualizar_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBActualizar WHERE UPD > p_UPD //
CREATE PROCEDURE tblBActualizar_Insert(IN p_refTerminal BIGINT, IN p_LogAcessoUPD DATETIME(3), IN p_RefreshutilizadoresUPD DATETIME(3), IN p_UtilizadorTransferUPD DATETIME(3), IN p_FeriadoUPD DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBActualizar (`refTerminal`, `LogAcessoUPD`, `RefreshutilizadoresUPD`, `UtilizadorTransferUPD`, `FeriadoUPD`, `PC`, `USR`, `deleted`) VALUES (p_refTerminal, p_LogAcessoUPD, p_RefreshutilizadoresUPD, p_UtilizadorTransferUPD, p_FeriadoUPD, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBActualizar_InsertTable(IN p_refTerminal BIGINT, IN p_LogAcessoUPD DATETIME(3), IN p_RefreshutilizadoresUPD DATETIME(3), IN p_UtilizadorTransferUPD DATETIME(3), IN p_FeriadoUPD DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBActualizar (`refTerminal`, `LogAcessoUPD`, `RefreshutilizadoresUPD`, `UtilizadorTransferUPD`, `FeriadoUPD`, `PC`, `USR`, `deleted`) VALUES (p_refTerminal, p_LogAcessoUPD, p_RefreshutilizadoresUPD, p_UtilizadorTransferUPD, p_FeriadoUPD, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBActualizar_Update(IN p_ID BIGINT, IN p_refTerminal BIGINT, IN p_LogAcessoUPD DATETIME(3), IN p_RefreshutilizadoresUPD DATETIME(3), IN p_UtilizadorTransferUPD DATETIME(3), IN p_FeriadoUPD DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblBActualizar SET `refTerminal` = p_refTerminal, `LogAcessoUPD` = p_LogAcessoUPD, `RefreshutilizadoresUPD` = p_RefreshutilizadoresUPD, `UtilizadorTransferUPD` = p_UtilizadorTransferUPD, `FeriadoUPD` = p_FeriadoUPD, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `BActualizarID` = p_ID //
CREATE PROCEDURE tblBActualizar_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBActualizar SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `BActualizarID` = p_ID //
CREATE PROCEDURE tblBActualizar_Purge(IN p_ID BIGINT) DELETE FROM tblBActualizar WHERE `BActualizarID` = p_ID //
CREATE PROCEDURE tblBActualizar_SelectByTerminal(IN p_refTerminal BIGINT) SELECT * FROM tblBActualizar WHERE `refTerminal` = p_refTerminal AND deleted = 0 ORDER BY `BActualizarID` //
DELIMITER ;
