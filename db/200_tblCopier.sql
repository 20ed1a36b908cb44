-- tblCopier: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblCopier (
  `CopierID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `EnderecoIP` TEXT NULL,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `PortaTCP` INT NOT NULL DEFAULT 0,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblCopier_Select(IN p_ID BIGINT) SELECT * FROM tblCopier WHERE `CopierID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblCopier_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblCopier WHERE `CopierID` = p_ID //
CREATE PROCEDURE tblCopier_SelectAll() SELECT * FROM tblCopier WHERE deleted = 0 //
CREATE PROCEDURE tblCopier_SelectAllIncludingDeleteds() SELECT * FROM tblCopier //
CREATE PROCEDURE tblCopier_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblCopier WHERE UPD > p_UPD //
CREATE PROCEDURE tblCopier_Insert(IN p_EnderecoIP TEXT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_PortaTCP INT, IN p_refProduto BIGINT, IN p_Tipo INT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCopier (`EnderecoIP`, `Nome`, `PC`, `PortaTCP`, `refProduto`, `Tipo`, `USR`, `deleted`) VALUES (p_EnderecoIP, p_Nome, p_PC, p_PortaTCP, p_refProduto, p_Tipo, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCopier_InsertTable(IN p_EnderecoIP TEXT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_PortaTCP INT, IN p_refProduto BIGINT, IN p_Tipo INT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCopier (`EnderecoIP`, `Nome`, `PC`, `PortaTCP`, `refProduto`, `Tipo`, `USR`, `deleted`) VALUES (p_EnderecoIP, p_Nome, p_PC, p_PortaTCP, p_refProduto, p_Tipo, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCopier_Update(IN p_ID BIGINT, IN p_EnderecoIP TEXT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_PortaTCP INT, IN p_refProduto BIGINT, IN p_Tipo INT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblCopier SET `EnderecoIP` = p_EnderecoIP, `Nome` = p_Nome, `PC` = p_PC, `PortaTCP` = p_PortaTCP, `refProduto` = p_refProduto, `Tipo` = p_Tipo, `USR` = p_USR, `deleted` = p_deleted WHERE `CopierID` = p_ID //
CREATE PROCEDURE tblCopier_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblCopier SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `CopierID` = p_ID //
CREATE PROCEDURE tblCopier_Purge(IN p_ID BIGINT) DELETE FROM tblCopier WHERE `CopierID` = p_ID //
CREATE PROCEDURE tblCopier_SelectRowByProdutoID(IN p_ProdutoID BIGINT) SELECT * FROM tblCopier WHERE `refProduto` = p_ProdutoID AND deleted = 0 //
DELIMITER ;
