-- tblCestoCompra: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblCestoCompra (
  `CestoCompraID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizadorComprou` BIGINT NOT NULL DEFAULT 0,
  `Data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Doc` TEXT NULL,
  `QuemAutorizou` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblCestoCompra_Select(IN p_ID BIGINT) SELECT * FROM tblCestoCompra WHERE `CestoCompraID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblCestoCompra_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblCestoCompra WHERE `CestoCompraID` = p_ID //
CREATE PROCEDURE tblCestoCompra_SelectAll() SELECT * FROM tblCestoCompra WHERE deleted = 0 //
CREATE PROCEDURE tblCestoCompra_SelectAllIncludingDeleteds() SELECT * FROM tblCestoCompra //
CREATE PROCEDURE tblCestoCompra_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblCestoCompra WHERE UPD > p_UPD //
CREATE PROCEDURE tblCestoCompra_Insert(IN p_refUtilizadorComprou BIGINT, IN p_Data DATETIME(3), IN p_Doc TEXT, IN p_QuemAutorizou TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCestoCompra (`refUtilizadorComprou`, `Data`, `Doc`, `QuemAutorizou`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizadorComprou, p_Data, p_Doc, p_QuemAutorizou, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCestoCompra_InsertTable(IN p_refUtilizadorComprou BIGINT, IN p_Data DATETIME(3), IN p_Doc TEXT, IN p_QuemAutorizou TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCestoCompra (`refUtilizadorComprou`, `Data`, `Doc`, `QuemAutorizou`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizadorComprou, p_Data, p_Doc, p_QuemAutorizou, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCestoCompra_Update(IN p_ID BIGINT, IN p_refUtilizadorComprou BIGINT, IN p_Data DATETIME(3), IN p_Doc TEXT, IN p_QuemAutorizou TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblCestoCompra SET `refUtilizadorComprou` = p_refUtilizadorComprou, `Data` = p_Data, `Doc` = p_Doc, `QuemAutorizou` = p_QuemAutorizou, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `CestoCompraID` = p_ID //
CREATE PROCEDURE tblCestoCompra_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblCestoCompra SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `CestoCompraID` = p_ID //
CREATE PROCEDURE tblCestoCompra_Purge(IN p_ID BIGINT) DELETE FROM tblCestoCompra WHERE `CestoCompraID` = p_ID //
CREATE PROCEDURE tblCestoCompra_SelectRowByUtilizadorComprou(IN p_refUtilizadorComprou BIGINT) SELECT * FROM tblCestoCompra WHERE `refUtilizadorComprou` = p_refUtilizadorComprou AND deleted = 0 //
CREATE PROCEDURE tblCestoCompra_SelectRowByUtilizadorComprouDatas(IN p_refUtilizadorComprou BIGINT, IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3)) SELECT * FROM tblCestoCompra WHERE `refUtilizadorComprou` = p_refUtilizadorComprou AND `Data` >= p_Inicio AND `Data` <= p_Fim AND deleted = 0 //
DELIMITER ;
