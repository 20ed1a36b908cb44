-- tblCentroCustoProcessamentoDocumento: the allocations (tblCentroCustoDocumento) a cost-centre processing run made (table and procedures; see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblCentroCustoProcessamentoDocumento (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refCentroCustoProcessamento` BIGINT NOT NULL DEFAULT 0,
  `refCentroCustoDocumentos` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblCentroCustoProcessamentoDocumento_Select(IN p_ID BIGINT) SELECT * FROM tblCentroCustoProcessamentoDocumento WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblCentroCustoProcessamentoDocumento_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblCentroCustoProcessamentoDocumento WHERE `ID` = p_ID //
CREATE PROCEDURE tblCentroCustoProcessamentoDocumento_SelectAll() SELECT * FROM tblCentroCustoProcessamentoDocumento WHERE deleted = 0 //
CREATE PROCEDURE tblCentroCustoProcessamentoDocumento_SelectAllIncludingDeleteds() SELECT * FROM tblCentroCustoProcessamentoDocumento //
CREATE PROCEDURE tblCentroCustoProcessamentoDocumento_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblCentroCustoProcessamentoDocumento WHERE UPD > p_UPD //
CREATE PROCEDURE tblCentroCustoProcessamentoDocumento_Insert(IN p_refCentroCustoProcessamento BIGINT, IN p_refCentroCustoDocumentos BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCentroCustoProcessamentoDocumento (`refCentroCustoProcessamento`, `refCentroCustoDocumentos`, `PC`, `USR`, `deleted`) VALUES (p_refCentroCustoProcessamento, p_refCentroCustoDocumentos, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCentroCustoProcessamentoDocumento_InsertTable(IN p_refCentroCustoProcessamento BIGINT, IN p_refCentroCustoDocumentos BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblCentroCustoProcessamentoDocumento (`refCentroCustoProcessamento`, `refCentroCustoDocumentos`, `PC`, `USR`, `deleted`) VALUES (p_refCentroCustoProcessamento, p_refCentroCustoDocumentos, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblCentroCustoProcessamentoDocumento_Update(IN p_ID BIGINT, IN p_refCentroCustoProcessamento BIGINT, IN p_refCentroCustoDocumentos BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblCentroCustoProcessamentoDocumento SET `refCentroCustoProcessamento` = p_refCentroCustoProcessamento, `refCentroCustoDocumentos` = p_refCentroCustoDocumentos, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblCentroCustoProcessamentoDocumento_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblCentroCustoProcessamentoDocumento SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblCentroCustoProcessamentoDocumento_Purge(IN p_ID BIGINT) DELETE FROM tblCentroCustoProcessamentoDocumento WHERE `ID` = p_ID //
DELIMITER ;
