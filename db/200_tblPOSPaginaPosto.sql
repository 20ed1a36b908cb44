-- tblPOSPaginaPosto: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblPOSPaginaPosto (
  `POSPaginaPostoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refPOSPagina` BIGINT NOT NULL DEFAULT 0,
  `refPosto` BIGINT NOT NULL DEFAULT 0,
  `Ordem` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblPOSPaginaPosto_Select(IN p_ID BIGINT) SELECT * FROM tblPOSPaginaPosto WHERE `POSPaginaPostoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblPOSPaginaPosto_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblPOSPaginaPosto WHERE `POSPaginaPostoID` = p_ID //
CREATE PROCEDURE tblPOSPaginaPosto_SelectAll() SELECT * FROM tblPOSPaginaPosto WHERE deleted = 0 //
CREATE PROCEDURE tblPOSPaginaPosto_SelectAllIncludingDeleteds() SELECT * FROM tblPOSPaginaPosto //
CREATE PROCEDURE tblPOSPaginaPosto_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblPOSPaginaPosto WHERE UPD > p_UPD //
CREATE PROCEDURE tblPOSPaginaPosto_Insert(IN p_refPOSPagina BIGINT, IN p_refPosto BIGINT, IN p_Ordem INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblPOSPaginaPosto (`refPOSPagina`, `refPosto`, `Ordem`, `PC`, `USR`, `deleted`) VALUES (p_refPOSPagina, p_refPosto, p_Ordem, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPOSPaginaPosto_InsertTable(IN p_refPOSPagina BIGINT, IN p_refPosto BIGINT, IN p_Ordem INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblPOSPaginaPosto (`refPOSPagina`, `refPosto`, `Ordem`, `PC`, `USR`, `deleted`) VALUES (p_refPOSPagina, p_refPosto, p_Ordem, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPOSPaginaPosto_Update(IN p_ID BIGINT, IN p_refPOSPagina BIGINT, IN p_refPosto BIGINT, IN p_Ordem INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblPOSPaginaPosto SET `refPOSPagina` = p_refPOSPagina, `refPosto` = p_refPosto, `Ordem` = p_Ordem, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `POSPaginaPostoID` = p_ID //
CREATE PROCEDURE tblPOSPaginaPosto_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblPOSPaginaPosto SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `POSPaginaPostoID` = p_ID //
CREATE PROCEDURE tblPOSPaginaPosto_Purge(IN p_ID BIGINT) DELETE FROM tblPOSPaginaPosto WHERE `POSPaginaPostoID` = p_ID //
CREATE PROCEDURE tblPOSPaginaPosto_SelectRowByPosto(IN p_refPosto BIGINT) SELECT * FROM tblPOSPaginaPosto WHERE `refPosto` = p_refPosto AND deleted = 0 ORDER BY `Ordem` //
CREATE PROCEDURE tblPOSPaginaPosto_SelectRowByPOSPagina(IN p_refPOSPagina BIGINT) SELECT * FROM tblPOSPaginaPosto WHERE `refPOSPagina` = p_refPOSPagina AND deleted = 0 ORDER BY `Ordem` //
DELIMITER ;
