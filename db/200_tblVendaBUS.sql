-- tblVendaBUS: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblVendaBUS (
  `VendaBUSID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Quant` DOUBLE NOT NULL DEFAULT 0,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `refBusZona` BIGINT NOT NULL DEFAULT 0,
  `Dia` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblVendaBUS_Select(IN p_ID BIGINT) SELECT * FROM tblVendaBUS WHERE `VendaBUSID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblVendaBUS_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblVendaBUS WHERE `VendaBUSID` = p_ID //
CREATE PROCEDURE tblVendaBUS_SelectAll() SELECT * FROM tblVendaBUS WHERE deleted = 0 //
CREATE PROCEDURE tblVendaBUS_SelectAllIncludingDeleteds() SELECT * FROM tblVendaBUS //
CREATE PROCEDURE tblVendaBUS_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblVendaBUS WHERE 1 = 1 //
CREATE PROCEDURE tblVendaBUS_Insert(IN p_Quant DOUBLE, IN p_refUtilizador BIGINT, IN p_refBusZona BIGINT, IN p_Dia DATETIME(3), IN p_deleted INT) BEGIN INSERT INTO tblVendaBUS (`Quant`, `refUtilizador`, `refBusZona`, `Dia`, `deleted`) VALUES (p_Quant, p_refUtilizador, p_refBusZona, p_Dia, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblVendaBUS_InsertTable(IN p_Quant DOUBLE, IN p_refUtilizador BIGINT, IN p_refBusZona BIGINT, IN p_Dia DATETIME(3), IN p_deleted INT) BEGIN INSERT INTO tblVendaBUS (`Quant`, `refUtilizador`, `refBusZona`, `Dia`, `deleted`) VALUES (p_Quant, p_refUtilizador, p_refBusZona, p_Dia, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblVendaBUS_Update(IN p_ID BIGINT, IN p_Quant DOUBLE, IN p_refUtilizador BIGINT, IN p_refBusZona BIGINT, IN p_Dia DATETIME(3), IN p_deleted INT) UPDATE tblVendaBUS SET `Quant` = p_Quant, `refUtilizador` = p_refUtilizador, `refBusZona` = p_refBusZona, `Dia` = p_Dia, `deleted` = p_deleted WHERE `VendaBUSID` = p_ID //
CREATE PROCEDURE tblVendaBUS_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblVendaBUS SET deleted = 1 WHERE `VendaBUSID` = p_ID //
CREATE PROCEDURE tblVendaBUS_Purge(IN p_ID BIGINT) DELETE FROM tblVendaBUS WHERE `VendaBUSID` = p_ID //
DELIMITER ;
