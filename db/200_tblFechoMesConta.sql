-- tblFechoMesConta: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblFechoMesConta (
  `FechoMesContaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refFechoMes` BIGINT NOT NULL DEFAULT 0,
  `refPlano` BIGINT NOT NULL DEFAULT 0,
  `DebitoMes` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `CreditoMes` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `AcumuladoDebito` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `AcumuladoCredito` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblFechoMesConta_Select(IN p_ID BIGINT) SELECT * FROM tblFechoMesConta WHERE `FechoMesContaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblFechoMesConta_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblFechoMesConta WHERE `FechoMesContaID` = p_ID //
CREATE PROCEDURE tblFechoMesConta_SelectAll() SELECT * FROM tblFechoMesConta WHERE deleted = 0 //
CREATE PROCEDURE tblFechoMesConta_SelectAllIncludingDeleteds() SELECT * FROM tblFechoMesConta //
CREATE PROCEDURE tblFechoMesConta_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblFechoMesConta WHERE UPD > p_UPD //
CREATE PROCEDURE tblFechoMesConta_Insert(IN p_refFechoMes BIGINT, IN p_refPlano BIGINT, IN p_DebitoMes DECIMAL(19,4), IN p_CreditoMes DECIMAL(19,4), IN p_AcumuladoDebito DECIMAL(19,4), IN p_AcumuladoCredito DECIMAL(19,4), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblFechoMesConta (`refFechoMes`, `refPlano`, `DebitoMes`, `CreditoMes`, `AcumuladoDebito`, `AcumuladoCredito`, `PC`, `USR`, `deleted`) VALUES (p_refFechoMes, p_refPlano, p_DebitoMes, p_CreditoMes, p_AcumuladoDebito, p_AcumuladoCredito, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblFechoMesConta_InsertTable(IN p_refFechoMes BIGINT, IN p_refPlano BIGINT, IN p_DebitoMes DECIMAL(19,4), IN p_CreditoMes DECIMAL(19,4), IN p_AcumuladoDebito DECIMAL(19,4), IN p_AcumuladoCredito DECIMAL(19,4), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblFechoMesConta (`refFechoMes`, `refPlano`, `DebitoMes`, `CreditoMes`, `AcumuladoDebito`, `AcumuladoCredito`, `PC`, `USR`, `deleted`) VALUES (p_refFechoMes, p_refPlano, p_DebitoMes, p_CreditoMes, p_AcumuladoDebito, p_AcumuladoCredito, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblFechoMesConta_Update(IN p_ID BIGINT, IN p_refFechoMes BIGINT, IN p_refPlano BIGINT, IN p_DebitoMes DECIMAL(19,4), IN p_CreditoMes DECIMAL(19,4), IN p_AcumuladoDebito DECIMAL(19,4), IN p_AcumuladoCredito DECIMAL(19,4), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblFechoMesConta SET `refFechoMes` = p_refFechoMes, `refPlano` = p_refPlano, `DebitoMes` = p_DebitoMes, `CreditoMes` = p_CreditoMes, `AcumuladoDebito` = p_AcumuladoDebito, `AcumuladoCredito` = p_AcumuladoCredito, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `FechoMesContaID` = p_ID //
CREATE PROCEDURE tblFechoMesConta_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblFechoMesConta SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `FechoMesContaID` = p_ID //
CREATE PROCEDURE tblFechoMesConta_Purge(IN p_ID BIGINT) DELETE FROM tblFechoMesConta WHERE `FechoMesContaID` = p_ID //
DELIMITER ;
-- finders written by hand
DELIMITER //
CREATE PROCEDURE tblFechoMesConta_SelectRowByFechoMes(IN p_refFechoMes BIGINT) SELECT * FROM tblFechoMesConta WHERE refFechoMes = p_refFechoMes AND deleted = 0 //
DELIMITER ;
