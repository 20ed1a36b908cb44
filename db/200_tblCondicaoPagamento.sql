-- tblCondicaoPagamento: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblCondicaoPagamento (
  `Codigo` TEXT NULL,
  `CondicaoPagamentoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Dias` INT NOT NULL DEFAULT 0,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblCondicaoPagamento_Select(IN p_ID BIGINT) SELECT * FROM tblCondicaoPagamento WHERE `CondicaoPagamentoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblCondicaoPagamento_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblCondicaoPagamento WHERE `CondicaoPagamentoID` = p_ID //
CREATE PROCEDURE tblCondicaoPagamento_SelectAll() SELECT * FROM tblCondicaoPagamento WHERE deleted = 0 //
CREATE PROCEDURE tblCondicaoPagamento_SelectAllIncludingDeleteds() SELECT * FROM tblCondicaoPagamento //
CREATE PROCEDURE tblCondicaoPagamento_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblCondicaoPagamento WHERE UPD > p_UPD //
CREATE PROCEDURE tblCondicaoPagamento_Insert(IN p_Codigo TEXT, IN p_Dias INT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCondicaoPagamento (`Codigo`, `Dias`, `Nome`, `PC`, `USR`, `deleted`) VALUES (p_Codigo, p_Dias, p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCondicaoPagamento_InsertTable(IN p_Codigo TEXT, IN p_Dias INT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCondicaoPagamento (`Codigo`, `Dias`, `Nome`, `PC`, `USR`, `deleted`) VALUES (p_Codigo, p_Dias, p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCondicaoPagamento_Update(IN p_ID BIGINT, IN p_Codigo TEXT, IN p_Dias INT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblCondicaoPagamento SET `Codigo` = p_Codigo, `Dias` = p_Dias, `Nome` = p_Nome, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `CondicaoPagamentoID` = p_ID //
CREATE PROCEDURE tblCondicaoPagamento_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblCondicaoPagamento SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `CondicaoPagamentoID` = p_ID //
CREATE PROCEDURE tblCondicaoPagamento_Purge(IN p_ID BIGINT) DELETE FROM tblCondicaoPagamento WHERE `CondicaoPagamentoID` = p_ID //
CREATE PROCEDURE tblCondicaoPagamento_SelectRowByCodigo(IN p_Codigo TEXT) SELECT * FROM tblCondicaoPagamento WHERE `Codigo` = p_Codigo AND deleted = 0 //
DELIMITER ;
