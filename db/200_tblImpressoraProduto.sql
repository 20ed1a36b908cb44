-- tblImpressoraProduto: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblImpressoraProduto (
  `ImpressoraProdutoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refImpressora` BIGINT NOT NULL DEFAULT 0,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `TamanhoImpressao` INT NOT NULL DEFAULT 0,
  `TipoImpressao` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblImpressoraProduto_Select(IN p_ID BIGINT) SELECT * FROM tblImpressoraProduto WHERE `ImpressoraProdutoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblImpressoraProduto_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblImpressoraProduto WHERE `ImpressoraProdutoID` = p_ID //
CREATE PROCEDURE tblImpressoraProduto_SelectAll() SELECT * FROM tblImpressoraProduto WHERE deleted = 0 //
CREATE PROCEDURE tblImpressoraProduto_SelectAllIncludingDeleteds() SELECT * FROM tblImpressoraProduto //
CREATE PROCEDURE tblImpressoraProduto_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblImpressoraProduto WHERE UPD > p_UPD //
CREATE PROCEDURE tblImpressoraProduto_Insert(IN p_refImpressora BIGINT, IN p_refProduto BIGINT, IN p_TamanhoImpressao INT, IN p_TipoImpressao INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblImpressoraProduto (`refImpressora`, `refProduto`, `TamanhoImpressao`, `TipoImpressao`, `PC`, `USR`, `deleted`) VALUES (p_refImpressora, p_refProduto, p_TamanhoImpressao, p_TipoImpressao, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblImpressoraProduto_InsertTable(IN p_refImpressora BIGINT, IN p_refProduto BIGINT, IN p_TamanhoImpressao INT, IN p_TipoImpressao INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblImpressoraProduto (`refImpressora`, `refProduto`, `TamanhoImpressao`, `TipoImpressao`, `PC`, `USR`, `deleted`) VALUES (p_refImpressora, p_refProduto, p_TamanhoImpressao, p_TipoImpressao, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblImpressoraProduto_Update(IN p_ID BIGINT, IN p_refImpressora BIGINT, IN p_refProduto BIGINT, IN p_TamanhoImpressao INT, IN p_TipoImpressao INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblImpressoraProduto SET `refImpressora` = p_refImpressora, `refProduto` = p_refProduto, `TamanhoImpressao` = p_TamanhoImpressao, `TipoImpressao` = p_TipoImpressao, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ImpressoraProdutoID` = p_ID //
CREATE PROCEDURE tblImpressoraProduto_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblImpressoraProduto SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ImpressoraProdutoID` = p_ID //
CREATE PROCEDURE tblImpressoraProduto_Purge(IN p_ID BIGINT) DELETE FROM tblImpressoraProduto WHERE `ImpressoraProdutoID` = p_ID //
CREATE PROCEDURE tblImpressoraProduto_SelectRowByImpressora(IN p_ImpressoraID BIGINT) SELECT * FROM tblImpressoraProduto WHERE `refImpressora` = p_ImpressoraID AND deleted = 0 //
DELIMITER ;
