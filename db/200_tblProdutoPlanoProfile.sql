-- tblProdutoPlanoProfile: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblProdutoPlanoProfile (
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `ProdutoPlanoProfileID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refPlanoCompra` BIGINT NOT NULL DEFAULT 0,
  `refPlanoCompraDev` BIGINT NOT NULL DEFAULT 0,
  `refPlanoCompraIva` BIGINT NOT NULL DEFAULT 0,
  `refPlanoCusto` BIGINT NOT NULL DEFAULT 0,
  `refPlanoVenda` BIGINT NOT NULL DEFAULT 0,
  `refPlanoVendaDev` BIGINT NOT NULL DEFAULT 0,
  `refPlanoVendaIva` BIGINT NOT NULL DEFAULT 0,
  `refPlanoVendaSub` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `ContaTipo` INT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblProdutoPlanoProfile_Select(IN p_ID BIGINT) SELECT * FROM tblProdutoPlanoProfile WHERE `ProdutoPlanoProfileID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblProdutoPlanoProfile_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblProdutoPlanoProfile WHERE `ProdutoPlanoProfileID` = p_ID //
CREATE PROCEDURE tblProdutoPlanoProfile_SelectAll() SELECT * FROM tblProdutoPlanoProfile WHERE deleted = 0 //
CREATE PROCEDURE tblProdutoPlanoProfile_SelectAllIncludingDeleteds() SELECT * FROM tblProdutoPlanoProfile //
CREATE PROCEDURE tblProdutoPlanoProfile_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblProdutoPlanoProfile WHERE UPD > p_UPD //
CREATE PROCEDURE tblProdutoPlanoProfile_Insert(IN p_Nome TEXT, IN p_PC BIGINT, IN p_refPlanoCompra BIGINT, IN p_refPlanoCompraDev BIGINT, IN p_refPlanoCompraIva BIGINT, IN p_refPlanoCusto BIGINT, IN p_refPlanoVenda BIGINT, IN p_refPlanoVendaDev BIGINT, IN p_refPlanoVendaIva BIGINT, IN p_refPlanoVendaSub BIGINT, IN p_USR BIGINT, IN p_ContaTipo INT, IN p_deleted INT) BEGIN INSERT INTO tblProdutoPlanoProfile (`Nome`, `PC`, `refPlanoCompra`, `refPlanoCompraDev`, `refPlanoCompraIva`, `refPlanoCusto`, `refPlanoVenda`, `refPlanoVendaDev`, `refPlanoVendaIva`, `refPlanoVendaSub`, `USR`, `ContaTipo`, `deleted`) VALUES (p_Nome, p_PC, p_refPlanoCompra, p_refPlanoCompraDev, p_refPlanoCompraIva, p_refPlanoCusto, p_refPlanoVenda, p_refPlanoVendaDev, p_refPlanoVendaIva, p_refPlanoVendaSub, p_USR, p_ContaTipo, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblProdutoPlanoProfile_InsertTable(IN p_Nome TEXT, IN p_PC BIGINT, IN p_refPlanoCompra BIGINT, IN p_refPlanoCompraDev BIGINT, IN p_refPlanoCompraIva BIGINT, IN p_refPlanoCusto BIGINT, IN p_refPlanoVenda BIGINT, IN p_refPlanoVendaDev BIGINT, IN p_refPlanoVendaIva BIGINT, IN p_refPlanoVendaSub BIGINT, IN p_USR BIGINT, IN p_ContaTipo INT, IN p_deleted INT) BEGIN INSERT INTO tblProdutoPlanoProfile (`Nome`, `PC`, `refPlanoCompra`, `refPlanoCompraDev`, `refPlanoCompraIva`, `refPlanoCusto`, `refPlanoVenda`, `refPlanoVendaDev`, `refPlanoVendaIva`, `refPlanoVendaSub`, `USR`, `ContaTipo`, `deleted`) VALUES (p_Nome, p_PC, p_refPlanoCompra, p_refPlanoCompraDev, p_refPlanoCompraIva, p_refPlanoCusto, p_refPlanoVenda, p_refPlanoVendaDev, p_refPlanoVendaIva, p_refPlanoVendaSub, p_USR, p_ContaTipo, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblProdutoPlanoProfile_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_refPlanoCompra BIGINT, IN p_refPlanoCompraDev BIGINT, IN p_refPlanoCompraIva BIGINT, IN p_refPlanoCusto BIGINT, IN p_refPlanoVenda BIGINT, IN p_refPlanoVendaDev BIGINT, IN p_refPlanoVendaIva BIGINT, IN p_refPlanoVendaSub BIGINT, IN p_USR BIGINT, IN p_ContaTipo INT, IN p_deleted INT) UPDATE tblProdutoPlanoProfile SET `Nome` = p_Nome, `PC` = p_PC, `refPlanoCompra` = p_refPlanoCompra, `refPlanoCompraDev` = p_refPlanoCompraDev, `refPlanoCompraIva` = p_refPlanoCompraIva, `refPlanoCusto` = p_refPlanoCusto, `refPlanoVenda` = p_refPlanoVenda, `refPlanoVendaDev` = p_refPlanoVendaDev, `refPlanoVendaIva` = p_refPlanoVendaIva, `refPlanoVendaSub` = p_refPlanoVendaSub, `USR` = p_USR, `ContaTipo` = p_ContaTipo, `deleted` = p_deleted WHERE `ProdutoPlanoProfileID` = p_ID //
CREATE PROCEDURE tblProdutoPlanoProfile_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblProdutoPlanoProfile SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ProdutoPlanoProfileID` = p_ID //
CREATE PROCEDURE tblProdutoPlanoProfile_Purge(IN p_ID BIGINT) DELETE FROM tblProdutoPlanoProfile WHERE `ProdutoPlanoProfileID` = p_ID //
CREATE PROCEDURE tblProdutoPlanoProfile_SelectRowByContaTipo(IN p_ContaTipoID INT) SELECT * FROM tblProdutoPlanoProfile WHERE `ContaTipo` = p_ContaTipoID AND deleted = 0 //
DELIMITER ;
