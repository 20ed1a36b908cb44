-- tblChuveiro: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblChuveiro (
  `ChuveiroID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Numero` INT NOT NULL DEFAULT 0,
  `refChuveiroControlador` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblChuveiro_Select(IN p_ID BIGINT) SELECT * FROM tblChuveiro WHERE `ChuveiroID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblChuveiro_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblChuveiro WHERE `ChuveiroID` = p_ID //
CREATE PROCEDURE tblChuveiro_SelectAll() SELECT * FROM tblChuveiro WHERE deleted = 0 //
CREATE PROCEDURE tblChuveiro_SelectAllIncludingDeleteds() SELECT * FROM tblChuveiro //
CREATE PROCEDURE tblChuveiro_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblChuveiro WHERE UPD > p_UPD //
CREATE PROCEDURE tblChuveiro_Insert(IN p_Numero INT, IN p_refChuveiroControlador BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblChuveiro (`Numero`, `refChuveiroControlador`, `PC`, `USR`, `deleted`) VALUES (p_Numero, p_refChuveiroControlador, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblChuveiro_InsertTable(IN p_Numero INT, IN p_refChuveiroControlador BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblChuveiro (`Numero`, `refChuveiroControlador`, `PC`, `USR`, `deleted`) VALUES (p_Numero, p_refChuveiroControlador, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblChuveiro_Update(IN p_ID BIGINT, IN p_Numero INT, IN p_refChuveiroControlador BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblChuveiro SET `Numero` = p_Numero, `refChuveiroControlador` = p_refChuveiroControlador, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ChuveiroID` = p_ID //
CREATE PROCEDURE tblChuveiro_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblChuveiro SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ChuveiroID` = p_ID //
CREATE PROCEDURE tblChuveiro_Purge(IN p_ID BIGINT) DELETE FROM tblChuveiro WHERE `ChuveiroID` = p_ID //
CREATE PROCEDURE tblChuveiro_SelectRowByChuveiroControlador(IN p_ChuveiroControlador BIGINT) SELECT * FROM tblChuveiro WHERE `refChuveiroControlador` = p_ChuveiroControlador AND deleted = 0 //
DELIMITER ;
