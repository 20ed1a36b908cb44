-- tblDocumentoTicket: tickets of documents, settled later; tblDocumentoPagamentoTicket: the payments that settle them
-- (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblDocumentoTicket (
  `DocumentoTicketID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refDocumento` BIGINT NOT NULL DEFAULT 0,
  `Data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Descricao` TEXT NULL,
  `Liquidado` TINYINT(1) NOT NULL DEFAULT 0,
  `DataLiquidacao` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `refOperadorLiquidacao` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
CREATE TABLE tblDocumentoPagamentoTicket (
  `DocumentoPagamentoTicketID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refDocumentoTicket` BIGINT NOT NULL DEFAULT 0,
  `refModoPagamento` BIGINT NOT NULL DEFAULT 0,
  `refPlano` BIGINT NOT NULL DEFAULT 0,
  `ValorEntregue` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `Troco` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `NumeroCheque` TEXT NULL,
  `refBanco` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblDocumentoTicket_Select(IN p_ID BIGINT) SELECT * FROM tblDocumentoTicket WHERE `DocumentoTicketID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblDocumentoTicket_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblDocumentoTicket WHERE `DocumentoTicketID` = p_ID //
CREATE PROCEDURE tblDocumentoTicket_SelectAll() SELECT * FROM tblDocumentoTicket WHERE deleted = 0 ORDER BY `Data`, `DocumentoTicketID` //
CREATE PROCEDURE tblDocumentoTicket_SelectAllIncludingDeleteds() SELECT * FROM tblDocumentoTicket ORDER BY `Data`, `DocumentoTicketID` //
CREATE PROCEDURE tblDocumentoTicket_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblDocumentoTicket WHERE UPD > p_UPD //
CREATE PROCEDURE tblDocumentoTicket_Insert(IN p_refDocumento BIGINT, IN p_Data DATETIME(3), IN p_Descricao TEXT, IN p_Liquidado TINYINT(1), IN p_DataLiquidacao DATETIME(3), IN p_refOperadorLiquidacao BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblDocumentoTicket (`refDocumento`, `Data`, `Descricao`, `Liquidado`, `DataLiquidacao`, `refOperadorLiquidacao`, `PC`, `USR`, `deleted`) VALUES (p_refDocumento, p_Data, p_Descricao, p_Liquidado, p_DataLiquidacao, p_refOperadorLiquidacao, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDocumentoTicket_InsertTable(IN p_refDocumento BIGINT, IN p_Data DATETIME(3), IN p_Descricao TEXT, IN p_Liquidado TINYINT(1), IN p_DataLiquidacao DATETIME(3), IN p_refOperadorLiquidacao BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblDocumentoTicket (`refDocumento`, `Data`, `Descricao`, `Liquidado`, `DataLiquidacao`, `refOperadorLiquidacao`, `PC`, `USR`, `deleted`) VALUES (p_refDocumento, p_Data, p_Descricao, p_Liquidado, p_DataLiquidacao, p_refOperadorLiquidacao, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblDocumentoTicket_Update(IN p_ID BIGINT, IN p_refDocumento BIGINT, IN p_Data DATETIME(3), IN p_Descricao TEXT, IN p_Liquidado TINYINT(1), IN p_DataLiquidacao DATETIME(3), IN p_refOperadorLiquidacao BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblDocumentoTicket SET `refDocumento` = p_refDocumento, `Data` = p_Data, `Descricao` = p_Descricao, `Liquidado` = p_Liquidado, `DataLiquidacao` = p_DataLiquidacao, `refOperadorLiquidacao` = p_refOperadorLiquidacao, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `DocumentoTicketID` = p_ID //
CREATE PROCEDURE tblDocumentoTicket_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblDocumentoTicket SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `DocumentoTicketID` = p_ID //
CREATE PROCEDURE tblDocumentoTicket_Purge(IN p_ID BIGINT) DELETE FROM tblDocumentoTicket WHERE `DocumentoTicketID` = p_ID //
CREATE PROCEDURE tblDocumentoTicket_SelectRowByDocumento(IN p_DocumentoID BIGINT) SELECT * FROM tblDocumentoTicket WHERE `refDocumento` = p_DocumentoID AND deleted = 0 ORDER BY `DocumentoTicketID` //
CREATE PROCEDURE tblDocumentoTicket_SelectRowByLiquidado(IN p_Liquidado TINYINT(1)) SELECT * FROM tblDocumentoTicket WHERE `Liquidado` = p_Liquidado AND deleted = 0 ORDER BY `Data`, `DocumentoTicketID` //
CREATE PROCEDURE tblDocumentoPagamentoTicket_Select(IN p_ID BIGINT) SELECT * FROM tblDocumentoPagamentoTicket WHERE `DocumentoPagamentoTicketID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblDocumentoPagamentoTicket_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblDocumentoPagamentoTicket WHERE `DocumentoPagamentoTicketID` = p_ID //
CREATE PROCEDURE tblDocumentoPagamentoTicket_SelectAll() SELECT * FROM tblDocumentoPagamentoTicket WHERE deleted = 0 //
CREATE PROCEDURE tblDocumentoPagamentoTicket_SelectAllIncludingDeleteds() SELECT * FROM tblDocumentoPagamentoTicket //
CREATE PROCEDURE tblDocumentoPagamentoTicket_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblDocumentoPagamentoTicket WHERE UPD > p_UPD //
CREATE PROCEDURE tblDocumentoPagamentoTicket_Insert(IN p_refDocumentoTicket BIGINT, IN p_refModoPagamento BIGINT, IN p_refPlano BIGINT, IN p_ValorEntregue DECIMAL(19,4), IN p_Troco DECIMAL(19,4), IN p_NumeroCheque TEXT, IN p_refBanco BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblDocumentoPagamentoTicket (`refDocumentoTicket`, `refModoPagamento`, `refPlano`, `ValorEntregue`, `Troco`, `NumeroCheque`, `refBanco`, `PC`, `USR`, `deleted`) VALUES (p_refDocumentoTicket, p_refModoPagamento, p_refPlano, p_ValorEntregue, p_Troco, p_NumeroCheque, p_refBanco, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDocumentoPagamentoTicket_InsertTable(IN p_refDocumentoTicket BIGINT, IN p_refModoPagamento BIGINT, IN p_refPlano BIGINT, IN p_ValorEntregue DECIMAL(19,4), IN p_Troco DECIMAL(19,4), IN p_NumeroCheque TEXT, IN p_refBanco BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblDocumentoPagamentoTicket (`refDocumentoTicket`, `refModoPagamento`, `refPlano`, `ValorEntregue`, `Troco`, `NumeroCheque`, `refBanco`, `PC`, `USR`, `deleted`) VALUES (p_refDocumentoTicket, p_refModoPagamento, p_refPlano, p_ValorEntregue, p_Troco, p_NumeroCheque, p_refBanco, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblDocumentoPagamentoTicket_Update(IN p_ID BIGINT, IN p_refDocumentoTicket BIGINT, IN p_refModoPagamento BIGINT, IN p_refPlano BIGINT, IN p_ValorEntregue DECIMAL(19,4), IN p_Troco DECIMAL(19,4), IN p_NumeroCheque TEXT, IN p_refBanco BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblDocumentoPagamentoTicket SET `refDocumentoTicket` = p_refDocumentoTicket, `refModoPagamento` = p_refModoPagamento, `refPlano` = p_refPlano, `ValorEntregue` = p_ValorEntregue, `Troco` = p_Troco, `NumeroCheque` = p_NumeroCheque, `refBanco` = p_refBanco, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `DocumentoPagamentoTicketID` = p_ID //
CREATE PROCEDURE tblDocumentoPagamentoTicket_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblDocumentoPagamentoTicket SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `DocumentoPagamentoTicketID` = p_ID //
CREATE PROCEDURE tblDocumentoPagamentoTicket_Purge(IN p_ID BIGINT) DELETE FROM tblDocumentoPagamentoTicket WHERE `DocumentoPagamentoTicketID` = p_ID //
CREATE PROCEDURE tblDocumentoPagamentoTicket_SelectRowByDocumentoTicket(IN p_DocumentoTicketID BIGINT) SELECT * FROM tblDocumentoPagamentoTicket WHERE `refDocumentoTicket` = p_DocumentoTicketID AND deleted = 0 ORDER BY `DocumentoPagamentoTicketID` //
DELIMITER ;
