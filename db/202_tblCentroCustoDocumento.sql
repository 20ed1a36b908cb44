-- tblCentroCustoDocumento: a document line's share allocated to a cost centre (table and procedures; see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblCentroCustoDocumento (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refCentroCusto` BIGINT NOT NULL DEFAULT 0,
  `refDocumentoLinha` BIGINT NOT NULL DEFAULT 0,
  `PercentagemValor` DOUBLE NOT NULL DEFAULT 0,
  `Valor` DECIMAL(18,4) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblCentroCustoDocumento_Select(IN p_ID BIGINT) SELECT * FROM tblCentroCustoDocumento WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblCentroCustoDocumento_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblCentroCustoDocumento WHERE `ID` = p_ID //
CREATE PROCEDURE tblCentroCustoDocumento_SelectAll() SELECT * FROM tblCentroCustoDocumento WHERE deleted = 0 //
CREATE PROCEDURE tblCentroCustoDocumento_SelectAllIncludingDeleteds() SELECT * FROM tblCentroCustoDocumento //
CREATE PROCEDURE tblCentroCustoDocumento_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblCentroCustoDocumento WHERE UPD > p_UPD //
CREATE PROCEDURE tblCentroCustoDocumento_Insert(IN p_refCentroCusto BIGINT, IN p_refDocumentoLinha BIGINT, IN p_PercentagemValor DOUBLE, IN p_Valor DECIMAL(18,4), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCentroCustoDocumento (`refCentroCusto`, `refDocumentoLinha`, `PercentagemValor`, `Valor`, `PC`, `USR`, `deleted`) VALUES (p_refCentroCusto, p_refDocumentoLinha, p_PercentagemValor, p_Valor, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCentroCustoDocumento_InsertTable(IN p_refCentroCusto BIGINT, IN p_refDocumentoLinha BIGINT, IN p_PercentagemValor DOUBLE, IN p_Valor DECIMAL(18,4), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblCentroCustoDocumento (`refCentroCusto`, `refDocumentoLinha`, `PercentagemValor`, `Valor`, `PC`, `USR`, `deleted`) VALUES (p_refCentroCusto, p_refDocumentoLinha, p_PercentagemValor, p_Valor, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblCentroCustoDocumento_Update(IN p_ID BIGINT, IN p_refCentroCusto BIGINT, IN p_refDocumentoLinha BIGINT, IN p_PercentagemValor DOUBLE, IN p_Valor DECIMAL(18,4), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblCentroCustoDocumento SET `refCentroCusto` = p_refCentroCusto, `refDocumentoLinha` = p_refDocumentoLinha, `PercentagemValor` = p_PercentagemValor, `Valor` = p_Valor, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblCentroCustoDocumento_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblCentroCustoDocumento SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblCentroCustoDocumento_Purge(IN p_ID BIGINT) DELETE FROM tblCentroCustoDocumento WHERE `ID` = p_ID //
DELIMITER ;
