-- tblProdutoAlergenicos: the allergens of a product: each of the 14 categories absent, present or possibly present; table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblProdutoAlergenicos (
  `ProdutoAlergenicosID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `Cat1` INT NOT NULL DEFAULT 0,
  `Cat2` INT NOT NULL DEFAULT 0,
  `Cat3` INT NOT NULL DEFAULT 0,
  `Cat4` INT NOT NULL DEFAULT 0,
  `Cat5` INT NOT NULL DEFAULT 0,
  `Cat6` INT NOT NULL DEFAULT 0,
  `Cat7` INT NOT NULL DEFAULT 0,
  `Cat8` INT NOT NULL DEFAULT 0,
  `Cat9` INT NOT NULL DEFAULT 0,
  `Cat10` INT NOT NULL DEFAULT 0,
  `Cat11` INT NOT NULL DEFAULT 0,
  `Cat12` INT NOT NULL DEFAULT 0,
  `Cat13` INT NOT NULL DEFAULT 0,
  `Cat14` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblProdutoAlergenicos_Select(IN p_ID BIGINT) SELECT * FROM tblProdutoAlergenicos WHERE `ProdutoAlergenicosID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblProdutoAlergenicos_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblProdutoAlergenicos WHERE `ProdutoAlergenicosID` = p_ID //
CREATE PROCEDURE tblProdutoAlergenicos_SelectAll() SELECT * FROM tblProdutoAlergenicos WHERE deleted = 0 //
CREATE PROCEDURE tblProdutoAlergenicos_SelectAllIncludingDeleteds() SELECT * FROM tblProdutoAlergenicos //
CREATE PROCEDURE tblProdutoAlergenicos_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblProdutoAlergenicos WHERE UPD > p_UPD //
CREATE PROCEDURE tblProdutoAlergenicos_Insert(IN p_refProduto BIGINT, IN p_Cat1 INT, IN p_Cat2 INT, IN p_Cat3 INT, IN p_Cat4 INT, IN p_Cat5 INT, IN p_Cat6 INT, IN p_Cat7 INT, IN p_Cat8 INT, IN p_Cat9 INT, IN p_Cat10 INT, IN p_Cat11 INT, IN p_Cat12 INT, IN p_Cat13 INT, IN p_Cat14 INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblProdutoAlergenicos (`refProduto`, `Cat1`, `Cat2`, `Cat3`, `Cat4`, `Cat5`, `Cat6`, `Cat7`, `Cat8`, `Cat9`, `Cat10`, `Cat11`, `Cat12`, `Cat13`, `Cat14`, `PC`, `USR`, `deleted`) VALUES (p_refProduto, p_Cat1, p_Cat2, p_Cat3, p_Cat4, p_Cat5, p_Cat6, p_Cat7, p_Cat8, p_Cat9, p_Cat10, p_Cat11, p_Cat12, p_Cat13, p_Cat14, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblProdutoAlergenicos_InsertTable(IN p_refProduto BIGINT, IN p_Cat1 INT, IN p_Cat2 INT, IN p_Cat3 INT, IN p_Cat4 INT, IN p_Cat5 INT, IN p_Cat6 INT, IN p_Cat7 INT, IN p_Cat8 INT, IN p_Cat9 INT, IN p_Cat10 INT, IN p_Cat11 INT, IN p_Cat12 INT, IN p_Cat13 INT, IN p_Cat14 INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblProdutoAlergenicos (`refProduto`, `Cat1`, `Cat2`, `Cat3`, `Cat4`, `Cat5`, `Cat6`, `Cat7`, `Cat8`, `Cat9`, `Cat10`, `Cat11`, `Cat12`, `Cat13`, `Cat14`, `PC`, `USR`, `deleted`) VALUES (p_refProduto, p_Cat1, p_Cat2, p_Cat3, p_Cat4, p_Cat5, p_Cat6, p_Cat7, p_Cat8, p_Cat9, p_Cat10, p_Cat11, p_Cat12, p_Cat13, p_Cat14, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblProdutoAlergenicos_Update(IN p_ID BIGINT, IN p_refProduto BIGINT, IN p_Cat1 INT, IN p_Cat2 INT, IN p_Cat3 INT, IN p_Cat4 INT, IN p_Cat5 INT, IN p_Cat6 INT, IN p_Cat7 INT, IN p_Cat8 INT, IN p_Cat9 INT, IN p_Cat10 INT, IN p_Cat11 INT, IN p_Cat12 INT, IN p_Cat13 INT, IN p_Cat14 INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblProdutoAlergenicos SET `refProduto` = p_refProduto, `Cat1` = p_Cat1, `Cat2` = p_Cat2, `Cat3` = p_Cat3, `Cat4` = p_Cat4, `Cat5` = p_Cat5, `Cat6` = p_Cat6, `Cat7` = p_Cat7, `Cat8` = p_Cat8, `Cat9` = p_Cat9, `Cat10` = p_Cat10, `Cat11` = p_Cat11, `Cat12` = p_Cat12, `Cat13` = p_Cat13, `Cat14` = p_Cat14, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ProdutoAlergenicosID` = p_ID //
CREATE PROCEDURE tblProdutoAlergenicos_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblProdutoAlergenicos SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ProdutoAlergenicosID` = p_ID //
CREATE PROCEDURE tblProdutoAlergenicos_Purge(IN p_ID BIGINT) DELETE FROM tblProdutoAlergenicos WHERE `ProdutoAlergenicosID` = p_ID //
CREATE PROCEDURE tblProdutoAlergenicos_SelectRowByProduto(IN p_ProdutoID BIGINT) SELECT * FROM tblProdutoAlergenicos WHERE `refProduto` = p_ProdutoID AND deleted = 0 //
DELIMITER ;
