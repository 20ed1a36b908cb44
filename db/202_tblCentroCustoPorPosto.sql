-- tblCentroCustoPorPosto: the cost centre of a station (table and procedures; see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblCentroCustoPorPosto (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refCentroCusto` BIGINT NOT NULL DEFAULT 0,
  `refPosto` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblCentroCustoPorPosto_Select(IN p_ID BIGINT) SELECT * FROM tblCentroCustoPorPosto WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblCentroCustoPorPosto_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblCentroCustoPorPosto WHERE `ID` = p_ID //
CREATE PROCEDURE tblCentroCustoPorPosto_SelectAll() SELECT * FROM tblCentroCustoPorPosto WHERE deleted = 0 //
CREATE PROCEDURE tblCentroCustoPorPosto_SelectAllIncludingDeleteds() SELECT * FROM tblCentroCustoPorPosto //
CREATE PROCEDURE tblCentroCustoPorPosto_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblCentroCustoPorPosto WHERE UPD > p_UPD //
CREATE PROCEDURE tblCentroCustoPorPosto_Insert(IN p_refCentroCusto BIGINT, IN p_refPosto BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCentroCustoPorPosto (`refCentroCusto`, `refPosto`, `PC`, `USR`, `deleted`) VALUES (p_refCentroCusto, p_refPosto, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCentroCustoPorPosto_InsertTable(IN p_refCentroCusto BIGINT, IN p_refPosto BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblCentroCustoPorPosto (`refCentroCusto`, `refPosto`, `PC`, `USR`, `deleted`) VALUES (p_refCentroCusto, p_refPosto, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblCentroCustoPorPosto_Update(IN p_ID BIGINT, IN p_refCentroCusto BIGINT, IN p_refPosto BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblCentroCustoPorPosto SET `refCentroCusto` = p_refCentroCusto, `refPosto` = p_refPosto, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblCentroCustoPorPosto_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblCentroCustoPorPosto SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblCentroCustoPorPosto_Purge(IN p_ID BIGINT) DELETE FROM tblCentroCustoPorPosto WHERE `ID` = p_ID //
DELIMITER ;
