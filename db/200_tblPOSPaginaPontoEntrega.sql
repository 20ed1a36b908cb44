-- tblPOSPaginaPontoEntrega: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblPOSPaginaPontoEntrega (
  `POSPaginaPontoEntregaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refPOSPagina` BIGINT NOT NULL DEFAULT 0,
  `refPontoEntrega` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblPOSPaginaPontoEntrega_Select(IN p_ID BIGINT) SELECT * FROM tblPOSPaginaPontoEntrega WHERE `POSPaginaPontoEntregaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblPOSPaginaPontoEntrega_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblPOSPaginaPontoEntrega WHERE `POSPaginaPontoEntregaID` = p_ID //
CREATE PROCEDURE tblPOSPaginaPontoEntrega_SelectAll() SELECT * FROM tblPOSPaginaPontoEntrega WHERE deleted = 0 //
CREATE PROCEDURE tblPOSPaginaPontoEntrega_SelectAllIncludingDeleteds() SELECT * FROM tblPOSPaginaPontoEntrega //
CREATE PROCEDURE tblPOSPaginaPontoEntrega_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblPOSPaginaPontoEntrega WHERE UPD > p_UPD //
CREATE PROCEDURE tblPOSPaginaPontoEntrega_Insert(IN p_refPOSPagina BIGINT, IN p_refPontoEntrega BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblPOSPaginaPontoEntrega (`refPOSPagina`, `refPontoEntrega`, `PC`, `USR`, `deleted`) VALUES (p_refPOSPagina, p_refPontoEntrega, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPOSPaginaPontoEntrega_InsertTable(IN p_refPOSPagina BIGINT, IN p_refPontoEntrega BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblPOSPaginaPontoEntrega (`refPOSPagina`, `refPontoEntrega`, `PC`, `USR`, `deleted`) VALUES (p_refPOSPagina, p_refPontoEntrega, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPOSPaginaPontoEntrega_Update(IN p_ID BIGINT, IN p_refPOSPagina BIGINT, IN p_refPontoEntrega BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblPOSPaginaPontoEntrega SET `refPOSPagina` = p_refPOSPagina, `refPontoEntrega` = p_refPontoEntrega, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `POSPaginaPontoEntregaID` = p_ID //
CREATE PROCEDURE tblPOSPaginaPontoEntrega_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblPOSPaginaPontoEntrega SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `POSPaginaPontoEntregaID` = p_ID //
CREATE PROCEDURE tblPOSPaginaPontoEntrega_Purge(IN p_ID BIGINT) DELETE FROM tblPOSPaginaPontoEntrega WHERE `POSPaginaPontoEntregaID` = p_ID //
CREATE PROCEDURE tblPOSPaginaPontoEntrega_SelectRowByPOSPagina(IN p_refPOSPagina BIGINT) SELECT * FROM tblPOSPaginaPontoEntrega WHERE `refPOSPagina` = p_refPOSPagina AND deleted = 0 ORDER BY `POSPaginaPontoEntregaID` //
DELIMITER ;
