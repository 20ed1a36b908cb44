-- tblDocumentoPagamento: payments of a document; table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblDocumentoPagamento (
  `DocumentoPagamentoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refDocumento` BIGINT NOT NULL DEFAULT 0,
  `refModoPagamento` BIGINT NOT NULL DEFAULT 0,
  `refPlano` BIGINT NOT NULL DEFAULT 0,
  `Valor` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `ValorEntregue` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `Troco` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `DataPagamento` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `NumeroCheque` TEXT NULL,
  `Banco` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0,
  `refBanco` BIGINT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblDocumentoPagamento_Select(IN p_ID BIGINT) SELECT * FROM tblDocumentoPagamento WHERE `DocumentoPagamentoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblDocumentoPagamento_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblDocumentoPagamento WHERE `DocumentoPagamentoID` = p_ID //
CREATE PROCEDURE tblDocumentoPagamento_SelectAll() SELECT * FROM tblDocumentoPagamento WHERE deleted = 0 //
CREATE PROCEDURE tblDocumentoPagamento_SelectAllIncludingDeleteds() SELECT * FROM tblDocumentoPagamento //
CREATE PROCEDURE tblDocumentoPagamento_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblDocumentoPagamento WHERE UPD > p_UPD //
CREATE PROCEDURE tblDocumentoPagamento_Insert(IN p_refDocumento BIGINT, IN p_refModoPagamento BIGINT, IN p_refPlano BIGINT, IN p_Valor DECIMAL(19,4), IN p_ValorEntregue DECIMAL(19,4), IN p_Troco DECIMAL(19,4), IN p_DataPagamento DATETIME(3), IN p_NumeroCheque TEXT, IN p_Banco TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT, IN p_refBanco BIGINT) BEGIN INSERT INTO tblDocumentoPagamento (`refDocumento`, `refModoPagamento`, `refPlano`, `Valor`, `ValorEntregue`, `Troco`, `DataPagamento`, `NumeroCheque`, `Banco`, `PC`, `USR`, `deleted`, `refBanco`) VALUES (p_refDocumento, p_refModoPagamento, p_refPlano, p_Valor, p_ValorEntregue, p_Troco, p_DataPagamento, p_NumeroCheque, p_Banco, p_PC, p_USR, p_deleted, p_refBanco); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDocumentoPagamento_InsertTable(IN p_refDocumento BIGINT, IN p_refModoPagamento BIGINT, IN p_refPlano BIGINT, IN p_Valor DECIMAL(19,4), IN p_ValorEntregue DECIMAL(19,4), IN p_Troco DECIMAL(19,4), IN p_DataPagamento DATETIME(3), IN p_NumeroCheque TEXT, IN p_Banco TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT, IN p_refBanco BIGINT) INSERT INTO tblDocumentoPagamento (`refDocumento`, `refModoPagamento`, `refPlano`, `Valor`, `ValorEntregue`, `Troco`, `DataPagamento`, `NumeroCheque`, `Banco`, `PC`, `USR`, `deleted`, `refBanco`) VALUES (p_refDocumento, p_refModoPagamento, p_refPlano, p_Valor, p_ValorEntregue, p_Troco, p_DataPagamento, p_NumeroCheque, p_Banco, p_PC, p_USR, p_deleted, p_refBanco) //
CREATE PROCEDURE tblDocumentoPagamento_Update(IN p_ID BIGINT, IN p_refDocumento BIGINT, IN p_refModoPagamento BIGINT, IN p_refPlano BIGINT, IN p_Valor DECIMAL(19,4), IN p_ValorEntregue DECIMAL(19,4), IN p_Troco DECIMAL(19,4), IN p_DataPagamento DATETIME(3), IN p_NumeroCheque TEXT, IN p_Banco TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT, IN p_refBanco BIGINT) UPDATE tblDocumentoPagamento SET `refDocumento` = p_refDocumento, `refModoPagamento` = p_refModoPagamento, `refPlano` = p_refPlano, `Valor` = p_Valor, `ValorEntregue` = p_ValorEntregue, `Troco` = p_Troco, `DataPagamento` = p_DataPagamento, `NumeroCheque` = p_NumeroCheque, `Banco` = p_Banco, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted, `refBanco` = p_refBanco WHERE `DocumentoPagamentoID` = p_ID //
CREATE PROCEDURE tblDocumentoPagamento_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblDocumentoPagamento SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `DocumentoPagamentoID` = p_ID //
CREATE PROCEDURE tblDocumentoPagamento_Purge(IN p_ID BIGINT) DELETE FROM tblDocumentoPagamento WHERE `DocumentoPagamentoID` = p_ID //
CREATE PROCEDURE tblDocumentoPagamento_SelectRowByDocumento(IN p_DocumentoID BIGINT) SELECT * FROM tblDocumentoPagamento WHERE `refDocumento` = p_DocumentoID AND deleted = 0 ORDER BY `DocumentoPagamentoID` //
DELIMITER ;
