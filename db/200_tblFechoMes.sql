-- tblFechoMes: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblFechoMes (
  `FechoMesID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Ano` INT NOT NULL DEFAULT 0,
  `Mes` INT NOT NULL DEFAULT 0,
  `Nome` TEXT NULL,
  `Data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `ValorDebitoMes` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `ValorCreditoMes` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `AcumuladoDebito` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `AcumuladoCredito` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblFechoMes_Select(IN p_ID BIGINT) SELECT * FROM tblFechoMes WHERE `FechoMesID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblFechoMes_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblFechoMes WHERE `FechoMesID` = p_ID //
CREATE PROCEDURE tblFechoMes_SelectAll() SELECT * FROM tblFechoMes WHERE deleted = 0 //
CREATE PROCEDURE tblFechoMes_SelectAllIncludingDeleteds() SELECT * FROM tblFechoMes //
CREATE PROCEDURE tblFechoMes_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblFechoMes WHERE UPD > p_UPD //
CREATE PROCEDURE tblFechoMes_Insert(IN p_Ano INT, IN p_Mes INT, IN p_Nome TEXT, IN p_Data DATETIME(3), IN p_ValorDebitoMes DECIMAL(19,4), IN p_ValorCreditoMes DECIMAL(19,4), IN p_AcumuladoDebito DECIMAL(19,4), IN p_AcumuladoCredito DECIMAL(19,4), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblFechoMes (`Ano`, `Mes`, `Nome`, `Data`, `ValorDebitoMes`, `ValorCreditoMes`, `AcumuladoDebito`, `AcumuladoCredito`, `PC`, `USR`, `deleted`) VALUES (p_Ano, p_Mes, p_Nome, p_Data, p_ValorDebitoMes, p_ValorCreditoMes, p_AcumuladoDebito, p_AcumuladoCredito, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblFechoMes_InsertTable(IN p_Ano INT, IN p_Mes INT, IN p_Nome TEXT, IN p_Data DATETIME(3), IN p_ValorDebitoMes DECIMAL(19,4), IN p_ValorCreditoMes DECIMAL(19,4), IN p_AcumuladoDebito DECIMAL(19,4), IN p_AcumuladoCredito DECIMAL(19,4), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblFechoMes (`Ano`, `Mes`, `Nome`, `Data`, `ValorDebitoMes`, `ValorCreditoMes`, `AcumuladoDebito`, `AcumuladoCredito`, `PC`, `USR`, `deleted`) VALUES (p_Ano, p_Mes, p_Nome, p_Data, p_ValorDebitoMes, p_ValorCreditoMes, p_AcumuladoDebito, p_AcumuladoCredito, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblFechoMes_Update(IN p_ID BIGINT, IN p_Ano INT, IN p_Mes INT, IN p_Nome TEXT, IN p_Data DATETIME(3), IN p_ValorDebitoMes DECIMAL(19,4), IN p_ValorCreditoMes DECIMAL(19,4), IN p_AcumuladoDebito DECIMAL(19,4), IN p_AcumuladoCredito DECIMAL(19,4), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblFechoMes SET `Ano` = p_Ano, `Mes` = p_Mes, `Nome` = p_Nome, `Data` = p_Data, `ValorDebitoMes` = p_ValorDebitoMes, `ValorCreditoMes` = p_ValorCreditoMes, `AcumuladoDebito` = p_AcumuladoDebito, `AcumuladoCredito` = p_AcumuladoCredito, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `FechoMesID` = p_ID //
CREATE PROCEDURE tblFechoMes_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblFechoMes SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `FechoMesID` = p_ID //
CREATE PROCEDURE tblFechoMes_Purge(IN p_ID BIGINT) DELETE FROM tblFechoMes WHERE `FechoMesID` = p_ID //
DELIMITER ;
-- finders written by hand
DELIMITER //
CREATE PROCEDURE tblFechoMes_SelectRowAllOrdered() SELECT * FROM tblFechoMes WHERE deleted = 0 ORDER BY Ano, Mes //
DELIMITER ;
