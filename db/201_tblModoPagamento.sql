-- tblModoPagamento: payment methods; table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblModoPagamento (
  `ModoPagamentoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Codigo` TEXT NULL,
  `Nome` TEXT NULL,
  `Tipo` INT NOT NULL DEFAULT 0,
  `refPlano` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblModoPagamento_Select(IN p_ID BIGINT) SELECT * FROM tblModoPagamento WHERE `ModoPagamentoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblModoPagamento_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblModoPagamento WHERE `ModoPagamentoID` = p_ID //
CREATE PROCEDURE tblModoPagamento_SelectAll() SELECT * FROM tblModoPagamento WHERE deleted = 0 //
CREATE PROCEDURE tblModoPagamento_SelectAllIncludingDeleteds() SELECT * FROM tblModoPagamento //
CREATE PROCEDURE tblModoPagamento_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblModoPagamento WHERE UPD > p_UPD //
CREATE PROCEDURE tblModoPagamento_Insert(IN p_Codigo TEXT, IN p_Nome TEXT, IN p_Tipo INT, IN p_refPlano BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblModoPagamento (`Codigo`, `Nome`, `Tipo`, `refPlano`, `PC`, `USR`, `deleted`) VALUES (p_Codigo, p_Nome, p_Tipo, p_refPlano, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblModoPagamento_InsertTable(IN p_Codigo TEXT, IN p_Nome TEXT, IN p_Tipo INT, IN p_refPlano BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblModoPagamento (`Codigo`, `Nome`, `Tipo`, `refPlano`, `PC`, `USR`, `deleted`) VALUES (p_Codigo, p_Nome, p_Tipo, p_refPlano, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblModoPagamento_Update(IN p_ID BIGINT, IN p_Codigo TEXT, IN p_Nome TEXT, IN p_Tipo INT, IN p_refPlano BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblModoPagamento SET `Codigo` = p_Codigo, `Nome` = p_Nome, `Tipo` = p_Tipo, `refPlano` = p_refPlano, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ModoPagamentoID` = p_ID //
CREATE PROCEDURE tblModoPagamento_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblModoPagamento SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ModoPagamentoID` = p_ID //
CREATE PROCEDURE tblModoPagamento_Purge(IN p_ID BIGINT) DELETE FROM tblModoPagamento WHERE `ModoPagamentoID` = p_ID //
DELIMITER ;
