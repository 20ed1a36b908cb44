-- corOperadorPosto: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE corOperadorPosto (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refOperador` BIGINT NOT NULL DEFAULT 0,
  `refPosto` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE corOperadorPosto_Select(IN p_ID BIGINT) SELECT * FROM corOperadorPosto WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE corOperadorPosto_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM corOperadorPosto WHERE `ID` = p_ID //
CREATE PROCEDURE corOperadorPosto_SelectAll() SELECT * FROM corOperadorPosto WHERE deleted = 0 //
CREATE PROCEDURE corOperadorPosto_SelectAllIncludingDeleteds() SELECT * FROM corOperadorPosto //
CREATE PROCEDURE corOperadorPosto_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM corOperadorPosto WHERE UPD > p_UPD //
CREATE PROCEDURE corOperadorPosto_Insert(IN p_PC BIGINT, IN p_refOperador BIGINT, IN p_refPosto BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corOperadorPosto (`PC`, `refOperador`, `refPosto`, `USR`, `deleted`) VALUES (p_PC, p_refOperador, p_refPosto, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corOperadorPosto_InsertTable(IN p_PC BIGINT, IN p_refOperador BIGINT, IN p_refPosto BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corOperadorPosto (`PC`, `refOperador`, `refPosto`, `USR`, `deleted`) VALUES (p_PC, p_refOperador, p_refPosto, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corOperadorPosto_Update(IN p_ID BIGINT, IN p_PC BIGINT, IN p_refOperador BIGINT, IN p_refPosto BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE corOperadorPosto SET `PC` = p_PC, `refOperador` = p_refOperador, `refPosto` = p_refPosto, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE corOperadorPosto_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE corOperadorPosto SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE corOperadorPosto_Purge(IN p_ID BIGINT) DELETE FROM corOperadorPosto WHERE `ID` = p_ID //
CREATE PROCEDURE corOperadorPosto_SelectRowByOperador(IN p_ID BIGINT) SELECT * FROM corOperadorPosto WHERE `refOperador` = p_ID AND deleted = 0 //
CREATE PROCEDURE corOperadorPosto_SelectRowByPosto(IN p_ID BIGINT) SELECT * FROM corOperadorPosto WHERE `refPosto` = p_ID AND deleted = 0 //
DELIMITER ;
