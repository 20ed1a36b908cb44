-- corConfigDocumento: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE corConfigDocumento (
  `ConfigDocumentoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refSerie_CarregamentoExtorno` BIGINT NOT NULL DEFAULT 0,
  `refSerie_FacturaExtorno` BIGINT NOT NULL DEFAULT 0,
  `refSerie_RetornoSaldo` BIGINT NOT NULL DEFAULT 0,
  `refSerie_TicketExtorno` BIGINT NOT NULL DEFAULT 0,
  `refSerie_ValeExtorno` BIGINT NOT NULL DEFAULT 0,
  `refSerie_VDExtorno` BIGINT NOT NULL DEFAULT 0,
  `TicketPrintSaldo` TINYINT(1) NOT NULL DEFAULT 0,
  `TicketUseHeight` INT NOT NULL DEFAULT 0,
  `TicketUseLogo` TINYINT(1) NOT NULL DEFAULT 0,
  `TicketUseWidth` INT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE corConfigDocumento_Select(IN p_ID BIGINT) SELECT * FROM corConfigDocumento WHERE `ConfigDocumentoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE corConfigDocumento_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM corConfigDocumento WHERE `ConfigDocumentoID` = p_ID //
CREATE PROCEDURE corConfigDocumento_SelectAll() SELECT * FROM corConfigDocumento WHERE deleted = 0 //
CREATE PROCEDURE corConfigDocumento_SelectAllIncludingDeleteds() SELECT * FROM corConfigDocumento //
CREATE PROCEDURE corConfigDocumento_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM corConfigDocumento WHERE UPD > p_UPD //
CREATE PROCEDURE corConfigDocumento_Insert(IN p_PC BIGINT, IN p_refSerie_CarregamentoExtorno BIGINT, IN p_refSerie_FacturaExtorno BIGINT, IN p_refSerie_RetornoSaldo BIGINT, IN p_refSerie_TicketExtorno BIGINT, IN p_refSerie_ValeExtorno BIGINT, IN p_refSerie_VDExtorno BIGINT, IN p_TicketPrintSaldo TINYINT(1), IN p_TicketUseHeight INT, IN p_TicketUseLogo TINYINT(1), IN p_TicketUseWidth INT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corConfigDocumento (`PC`, `refSerie_CarregamentoExtorno`, `refSerie_FacturaExtorno`, `refSerie_RetornoSaldo`, `refSerie_TicketExtorno`, `refSerie_ValeExtorno`, `refSerie_VDExtorno`, `TicketPrintSaldo`, `TicketUseHeight`, `TicketUseLogo`, `TicketUseWidth`, `USR`, `deleted`) VALUES (p_PC, p_refSerie_CarregamentoExtorno, p_refSerie_FacturaExtorno, p_refSerie_RetornoSaldo, p_refSerie_TicketExtorno, p_refSerie_ValeExtorno, p_refSerie_VDExtorno, p_TicketPrintSaldo, p_TicketUseHeight, p_TicketUseLogo, p_TicketUseWidth, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corConfigDocumento_InsertTable(IN p_PC BIGINT, IN p_refSerie_CarregamentoExtorno BIGINT, IN p_refSerie_FacturaExtorno BIGINT, IN p_refSerie_RetornoSaldo BIGINT, IN p_refSerie_TicketExtorno BIGINT, IN p_refSerie_ValeExtorno BIGINT, IN p_refSerie_VDExtorno BIGINT, IN p_TicketPrintSaldo TINYINT(1), IN p_TicketUseHeight INT, IN p_TicketUseLogo TINYINT(1), IN p_TicketUseWidth INT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corConfigDocumento (`PC`, `refSerie_CarregamentoExtorno`, `refSerie_FacturaExtorno`, `refSerie_RetornoSaldo`, `refSerie_TicketExtorno`, `refSerie_ValeExtorno`, `refSerie_VDExtorno`, `TicketPrintSaldo`, `TicketUseHeight`, `TicketUseLogo`, `TicketUseWidth`, `USR`, `deleted`) VALUES (p_PC, p_refSerie_CarregamentoExtorno, p_refSerie_FacturaExtorno, p_refSerie_RetornoSaldo, p_refSerie_TicketExtorno, p_refSerie_ValeExtorno, p_refSerie_VDExtorno, p_TicketPrintSaldo, p_TicketUseHeight, p_TicketUseLogo, p_TicketUseWidth, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corConfigDocumento_Update(IN p_ID BIGINT, IN p_PC BIGINT, IN p_refSerie_CarregamentoExtorno BIGINT, IN p_refSerie_FacturaExtorno BIGINT, IN p_refSerie_RetornoSaldo BIGINT, IN p_refSerie_TicketExtorno BIGINT, IN p_refSerie_ValeExtorno BIGINT, IN p_refSerie_VDExtorno BIGINT, IN p_TicketPrintSaldo TINYINT(1), IN p_TicketUseHeight INT, IN p_TicketUseLogo TINYINT(1), IN p_TicketUseWidth INT, IN p_USR BIGINT, IN p_deleted INT) UPDATE corConfigDocumento SET `PC` = p_PC, `refSerie_CarregamentoExtorno` = p_refSerie_CarregamentoExtorno, `refSerie_FacturaExtorno` = p_refSerie_FacturaExtorno, `refSerie_RetornoSaldo` = p_refSerie_RetornoSaldo, `refSerie_TicketExtorno` = p_refSerie_TicketExtorno, `refSerie_ValeExtorno` = p_refSerie_ValeExtorno, `refSerie_VDExtorno` = p_refSerie_VDExtorno, `TicketPrintSaldo` = p_TicketPrintSaldo, `TicketUseHeight` = p_TicketUseHeight, `TicketUseLogo` = p_TicketUseLogo, `TicketUseWidth` = p_TicketUseWidth, `USR` = p_USR, `deleted` = p_deleted WHERE `ConfigDocumentoID` = p_ID //
CREATE PROCEDURE corConfigDocumento_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE corConfigDocumento SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ConfigDocumentoID` = p_ID //
CREATE PROCEDURE corConfigDocumento_Purge(IN p_ID BIGINT) DELETE FROM corConfigDocumento WHERE `ConfigDocumentoID` = p_ID //
DELIMITER ;
