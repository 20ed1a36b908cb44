-- tblVendaPendenteEntregaBUS: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblVendaPendenteEntregaBUS (
  `VendaPendenteEntregaBUSID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refVendaPendenteBUS` BIGINT NOT NULL DEFAULT 0,
  `Quant` DOUBLE NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblVendaPendenteEntregaBUS_Select(IN p_ID BIGINT) SELECT * FROM tblVendaPendenteEntregaBUS WHERE `VendaPendenteEntregaBUSID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblVendaPendenteEntregaBUS_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblVendaPendenteEntregaBUS WHERE `VendaPendenteEntregaBUSID` = p_ID //
CREATE PROCEDURE tblVendaPendenteEntregaBUS_SelectAll() SELECT * FROM tblVendaPendenteEntregaBUS WHERE deleted = 0 //
CREATE PROCEDURE tblVendaPendenteEntregaBUS_SelectAllIncludingDeleteds() SELECT * FROM tblVendaPendenteEntregaBUS //
CREATE PROCEDURE tblVendaPendenteEntregaBUS_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblVendaPendenteEntregaBUS WHERE 1 = 1 //
CREATE PROCEDURE tblVendaPendenteEntregaBUS_Insert(IN p_refVendaPendenteBUS BIGINT, IN p_Quant DOUBLE, IN p_deleted INT) BEGIN INSERT INTO tblVendaPendenteEntregaBUS (`refVendaPendenteBUS`, `Quant`, `deleted`) VALUES (p_refVendaPendenteBUS, p_Quant, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblVendaPendenteEntregaBUS_InsertTable(IN p_refVendaPendenteBUS BIGINT, IN p_Quant DOUBLE, IN p_deleted INT) BEGIN INSERT INTO tblVendaPendenteEntregaBUS (`refVendaPendenteBUS`, `Quant`, `deleted`) VALUES (p_refVendaPendenteBUS, p_Quant, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblVendaPendenteEntregaBUS_Update(IN p_ID BIGINT, IN p_refVendaPendenteBUS BIGINT, IN p_Quant DOUBLE, IN p_deleted INT) UPDATE tblVendaPendenteEntregaBUS SET `refVendaPendenteBUS` = p_refVendaPendenteBUS, `Quant` = p_Quant, `deleted` = p_deleted WHERE `VendaPendenteEntregaBUSID` = p_ID //
CREATE PROCEDURE tblVendaPendenteEntregaBUS_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblVendaPendenteEntregaBUS SET deleted = 1 WHERE `VendaPendenteEntregaBUSID` = p_ID //
CREATE PROCEDURE tblVendaPendenteEntregaBUS_Purge(IN p_ID BIGINT) DELETE FROM tblVendaPendenteEntregaBUS WHERE `VendaPendenteEntregaBUSID` = p_ID //
CREATE PROCEDURE tblVendaPendenteEntregaBUS_GetTotalByVendaPendenteBUS(IN p_refVendaPendenteBUS BIGINT) SELECT COALESCE(SUM(`Quant`), 0) FROM tblVendaPendenteEntregaBUS WHERE `refVendaPendenteBUS` = p_refVendaPendenteBUS AND deleted = 0 //
DELIMITER ;
