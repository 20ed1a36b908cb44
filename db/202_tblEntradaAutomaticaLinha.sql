-- tblEntradaAutomaticaLinha: the products and quantities of an automatic goods entry; table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblEntradaAutomaticaLinha (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refEntradaAutomatica` BIGINT NOT NULL DEFAULT 0,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `Quant` DOUBLE NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblEntradaAutomaticaLinha_Select(IN p_ID BIGINT) SELECT * FROM tblEntradaAutomaticaLinha WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblEntradaAutomaticaLinha_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblEntradaAutomaticaLinha WHERE `ID` = p_ID //
CREATE PROCEDURE tblEntradaAutomaticaLinha_SelectAll() SELECT * FROM tblEntradaAutomaticaLinha WHERE deleted = 0 //
CREATE PROCEDURE tblEntradaAutomaticaLinha_SelectAllIncludingDeleteds() SELECT * FROM tblEntradaAutomaticaLinha //
CREATE PROCEDURE tblEntradaAutomaticaLinha_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblEntradaAutomaticaLinha WHERE UPD > p_UPD //
CREATE PROCEDURE tblEntradaAutomaticaLinha_Insert(IN p_refEntradaAutomatica BIGINT, IN p_refProduto BIGINT, IN p_Quant DOUBLE, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblEntradaAutomaticaLinha (`refEntradaAutomatica`, `refProduto`, `Quant`, `PC`, `USR`, `deleted`) VALUES (p_refEntradaAutomatica, p_refProduto, p_Quant, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblEntradaAutomaticaLinha_InsertTable(IN p_refEntradaAutomatica BIGINT, IN p_refProduto BIGINT, IN p_Quant DOUBLE, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblEntradaAutomaticaLinha (`refEntradaAutomatica`, `refProduto`, `Quant`, `PC`, `USR`, `deleted`) VALUES (p_refEntradaAutomatica, p_refProduto, p_Quant, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblEntradaAutomaticaLinha_Update(IN p_ID BIGINT, IN p_refEntradaAutomatica BIGINT, IN p_refProduto BIGINT, IN p_Quant DOUBLE, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblEntradaAutomaticaLinha SET `refEntradaAutomatica` = p_refEntradaAutomatica, `refProduto` = p_refProduto, `Quant` = p_Quant, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblEntradaAutomaticaLinha_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblEntradaAutomaticaLinha SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblEntradaAutomaticaLinha_Purge(IN p_ID BIGINT) DELETE FROM tblEntradaAutomaticaLinha WHERE `ID` = p_ID //
CREATE PROCEDURE tblEntradaAutomaticaLinha_SelectRowByEntradaAutomatica(IN p_ID BIGINT) SELECT * FROM tblEntradaAutomaticaLinha WHERE `refEntradaAutomatica` = p_ID AND deleted = 0 //
DELIMITER ;
