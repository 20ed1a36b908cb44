-- tblCentroCustoPorLavandaria: the cost centre of a laundry (table and procedures; see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblCentroCustoPorLavandaria (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refCentroCusto` BIGINT NOT NULL DEFAULT 0,
  `refLavandaria` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblCentroCustoPorLavandaria_Select(IN p_ID BIGINT) SELECT * FROM tblCentroCustoPorLavandaria WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblCentroCustoPorLavandaria_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblCentroCustoPorLavandaria WHERE `ID` = p_ID //
CREATE PROCEDURE tblCentroCustoPorLavandaria_SelectAll() SELECT * FROM tblCentroCustoPorLavandaria WHERE deleted = 0 //
CREATE PROCEDURE tblCentroCustoPorLavandaria_SelectAllIncludingDeleteds() SELECT * FROM tblCentroCustoPorLavandaria //
CREATE PROCEDURE tblCentroCustoPorLavandaria_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblCentroCustoPorLavandaria WHERE UPD > p_UPD //
CREATE PROCEDURE tblCentroCustoPorLavandaria_Insert(IN p_refCentroCusto BIGINT, IN p_refLavandaria BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCentroCustoPorLavandaria (`refCentroCusto`, `refLavandaria`, `PC`, `USR`, `deleted`) VALUES (p_refCentroCusto, p_refLavandaria, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCentroCustoPorLavandaria_InsertTable(IN p_refCentroCusto BIGINT, IN p_refLavandaria BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblCentroCustoPorLavandaria (`refCentroCusto`, `refLavandaria`, `PC`, `USR`, `deleted`) VALUES (p_refCentroCusto, p_refLavandaria, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblCentroCustoPorLavandaria_Update(IN p_ID BIGINT, IN p_refCentroCusto BIGINT, IN p_refLavandaria BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblCentroCustoPorLavandaria SET `refCentroCusto` = p_refCentroCusto, `refLavandaria` = p_refLavandaria, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblCentroCustoPorLavandaria_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblCentroCustoPorLavandaria SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblCentroCustoPorLavandaria_Purge(IN p_ID BIGINT) DELETE FROM tblCentroCustoPorLavandaria WHERE `ID` = p_ID //
DELIMITER ;
