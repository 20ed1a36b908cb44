-- tblProdutoIO: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblProdutoIO (
  `Data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Descricao` TEXT NULL,
  `ExternalID` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `PrecoUnitario` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `ProdutoIOID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Quant` DOUBLE NOT NULL DEFAULT 0,
  `refDocumentoLinha` BIGINT NOT NULL DEFAULT 0,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `refArmazem` BIGINT NOT NULL DEFAULT 0,
  `PrecoMedioCusto` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblProdutoIO_Select(IN p_ID BIGINT) SELECT * FROM tblProdutoIO WHERE `ProdutoIOID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblProdutoIO_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblProdutoIO WHERE `ProdutoIOID` = p_ID //
CREATE PROCEDURE tblProdutoIO_SelectAll() SELECT * FROM tblProdutoIO WHERE deleted = 0 //
CREATE PROCEDURE tblProdutoIO_SelectAllIncludingDeleteds() SELECT * FROM tblProdutoIO //
CREATE PROCEDURE tblProdutoIO_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblProdutoIO WHERE UPD > p_UPD //
CREATE PROCEDURE tblProdutoIO_Insert(IN p_Data DATETIME(3), IN p_Descricao TEXT, IN p_ExternalID TEXT, IN p_PC BIGINT, IN p_PrecoUnitario DECIMAL(19,4), IN p_Quant DOUBLE, IN p_refDocumentoLinha BIGINT, IN p_refProduto BIGINT, IN p_Tipo INT, IN p_refArmazem BIGINT, IN p_PrecoMedioCusto DECIMAL(19,4), IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblProdutoIO (`Data`, `Descricao`, `ExternalID`, `PC`, `PrecoUnitario`, `Quant`, `refDocumentoLinha`, `refProduto`, `Tipo`, `refArmazem`, `PrecoMedioCusto`, `USR`, `deleted`) VALUES (p_Data, p_Descricao, p_ExternalID, p_PC, p_PrecoUnitario, p_Quant, p_refDocumentoLinha, p_refProduto, p_Tipo, p_refArmazem, p_PrecoMedioCusto, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblProdutoIO_InsertTable(IN p_Data DATETIME(3), IN p_Descricao TEXT, IN p_ExternalID TEXT, IN p_PC BIGINT, IN p_PrecoUnitario DECIMAL(19,4), IN p_Quant DOUBLE, IN p_refDocumentoLinha BIGINT, IN p_refProduto BIGINT, IN p_Tipo INT, IN p_refArmazem BIGINT, IN p_PrecoMedioCusto DECIMAL(19,4), IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblProdutoIO (`Data`, `Descricao`, `ExternalID`, `PC`, `PrecoUnitario`, `Quant`, `refDocumentoLinha`, `refProduto`, `Tipo`, `refArmazem`, `PrecoMedioCusto`, `USR`, `deleted`) VALUES (p_Data, p_Descricao, p_ExternalID, p_PC, p_PrecoUnitario, p_Quant, p_refDocumentoLinha, p_refProduto, p_Tipo, p_refArmazem, p_PrecoMedioCusto, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblProdutoIO_Update(IN p_ID BIGINT, IN p_Data DATETIME(3), IN p_Descricao TEXT, IN p_ExternalID TEXT, IN p_PC BIGINT, IN p_PrecoUnitario DECIMAL(19,4), IN p_Quant DOUBLE, IN p_refDocumentoLinha BIGINT, IN p_refProduto BIGINT, IN p_Tipo INT, IN p_refArmazem BIGINT, IN p_PrecoMedioCusto DECIMAL(19,4), IN p_USR BIGINT, IN p_deleted INT) UPDATE tblProdutoIO SET `Data` = p_Data, `Descricao` = p_Descricao, `ExternalID` = p_ExternalID, `PC` = p_PC, `PrecoUnitario` = p_PrecoUnitario, `Quant` = p_Quant, `refDocumentoLinha` = p_refDocumentoLinha, `refProduto` = p_refProduto, `Tipo` = p_Tipo, `refArmazem` = p_refArmazem, `PrecoMedioCusto` = p_PrecoMedioCusto, `USR` = p_USR, `deleted` = p_deleted WHERE `ProdutoIOID` = p_ID //
CREATE PROCEDURE tblProdutoIO_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblProdutoIO SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ProdutoIOID` = p_ID //
CREATE PROCEDURE tblProdutoIO_Purge(IN p_ID BIGINT) DELETE FROM tblProdutoIO WHERE `ProdutoIOID` = p_ID //
CREATE PROCEDURE tblProdutoIO_SelectRowByExternalID(IN p_ExternalID TEXT) SELECT * FROM tblProdutoIO WHERE `ExternalID` = p_ExternalID AND deleted = 0 //
DELIMITER ;

-- Finder of the business classes (006_QuabeLor/src/Business/Produtos/IOs): a product's movements in a warehouse, oldest first.
DELIMITER //
CREATE PROCEDURE tblProdutoIO_SelectRowByProduto(IN p_ID BIGINT) SELECT * FROM tblProdutoIO WHERE `refProduto` = p_ID AND deleted = 0 ORDER BY `Data`, `ProdutoIOID` //
CREATE PROCEDURE tblProdutoIO_SelectRowByDocumntoLinha(IN p_ID BIGINT) SELECT * FROM tblProdutoIO WHERE `refDocumentoLinha` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblProdutoIO_SelectRowByDocumento(IN p_ID BIGINT) SELECT io.* FROM tblProdutoIO io JOIN tblDocumentoLinha l ON l.`ID` = io.`refDocumentoLinha` WHERE l.`refDocumento` = p_ID AND io.deleted = 0 //
CREATE PROCEDURE tblProdutoIO_SelectRowByProdutoArmazem(IN p_ProdutoID BIGINT, IN p_ArmazemID BIGINT) SELECT * FROM tblProdutoIO WHERE `refProduto` = p_ProdutoID AND `refArmazem` = p_ArmazemID AND deleted = 0 ORDER BY `Data`, `ProdutoIOID` //
CREATE PROCEDURE tblProdutoIO_SelectRowByProdutoDatas(IN p_ProdutoID BIGINT, IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3)) SELECT * FROM tblProdutoIO WHERE `refProduto` = p_ProdutoID AND `Data` >= p_Inicio AND `Data` < p_Fim AND deleted = 0 ORDER BY `Data` //
DELIMITER ;
