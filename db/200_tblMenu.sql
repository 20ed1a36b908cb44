-- tblMenu: canteen menus (linked product, required flag per course, pre-sale restrictions on/off) (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblMenu (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `PObrigatorio` TINYINT(1) NOT NULL DEFAULT 0,
  `SObrigatorio` TINYINT(1) NOT NULL DEFAULT 0,
  `BObrigatorio` TINYINT(1) NOT NULL DEFAULT 0,
  `SobObrigatorio` TINYINT(1) NOT NULL DEFAULT 0,
  `OObrigatorio` TINYINT(1) NOT NULL DEFAULT 0,
  `RetricoesAtivas` TINYINT(1) NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblMenu_Select(IN p_ID BIGINT) SELECT * FROM tblMenu WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblMenu_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblMenu WHERE `ID` = p_ID //
CREATE PROCEDURE tblMenu_SelectAll() SELECT * FROM tblMenu WHERE deleted = 0 //
CREATE PROCEDURE tblMenu_SelectAllIncludingDeleteds() SELECT * FROM tblMenu //
CREATE PROCEDURE tblMenu_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblMenu WHERE 1 = 1 //
CREATE PROCEDURE tblMenu_Insert(IN p_refProduto BIGINT, IN p_PObrigatorio TINYINT(1), IN p_SObrigatorio TINYINT(1), IN p_BObrigatorio TINYINT(1), IN p_SobObrigatorio TINYINT(1), IN p_OObrigatorio TINYINT(1), IN p_RetricoesAtivas TINYINT(1), IN p_deleted INT) BEGIN INSERT INTO tblMenu (`refProduto`, `PObrigatorio`, `SObrigatorio`, `BObrigatorio`, `SobObrigatorio`, `OObrigatorio`, `RetricoesAtivas`, `deleted`) VALUES (p_refProduto, p_PObrigatorio, p_SObrigatorio, p_BObrigatorio, p_SobObrigatorio, p_OObrigatorio, p_RetricoesAtivas, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMenu_InsertTable(IN p_refProduto BIGINT, IN p_PObrigatorio TINYINT(1), IN p_SObrigatorio TINYINT(1), IN p_BObrigatorio TINYINT(1), IN p_SobObrigatorio TINYINT(1), IN p_OObrigatorio TINYINT(1), IN p_RetricoesAtivas TINYINT(1), IN p_deleted INT) BEGIN INSERT INTO tblMenu (`refProduto`, `PObrigatorio`, `SObrigatorio`, `BObrigatorio`, `SobObrigatorio`, `OObrigatorio`, `RetricoesAtivas`, `deleted`) VALUES (p_refProduto, p_PObrigatorio, p_SObrigatorio, p_BObrigatorio, p_SobObrigatorio, p_OObrigatorio, p_RetricoesAtivas, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMenu_Update(IN p_ID BIGINT, IN p_refProduto BIGINT, IN p_PObrigatorio TINYINT(1), IN p_SObrigatorio TINYINT(1), IN p_BObrigatorio TINYINT(1), IN p_SobObrigatorio TINYINT(1), IN p_OObrigatorio TINYINT(1), IN p_RetricoesAtivas TINYINT(1), IN p_deleted INT) UPDATE tblMenu SET `refProduto` = p_refProduto, `PObrigatorio` = p_PObrigatorio, `SObrigatorio` = p_SObrigatorio, `BObrigatorio` = p_BObrigatorio, `SobObrigatorio` = p_SobObrigatorio, `OObrigatorio` = p_OObrigatorio, `RetricoesAtivas` = p_RetricoesAtivas, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblMenu_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblMenu SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblMenu_Purge(IN p_ID BIGINT) DELETE FROM tblMenu WHERE `ID` = p_ID //
DELIMITER ;
