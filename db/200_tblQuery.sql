-- tblQuery: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblQuery (
  `QueryID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `QuerySQL` TEXT NULL,
  `VersaoQuery` INT NOT NULL DEFAULT 0,
  `TipoAsInt` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblQuery_Select(IN p_ID BIGINT) SELECT * FROM tblQuery WHERE `QueryID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblQuery_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblQuery WHERE `QueryID` = p_ID //
CREATE PROCEDURE tblQuery_SelectAll() SELECT * FROM tblQuery WHERE deleted = 0 //
CREATE PROCEDURE tblQuery_SelectAllIncludingDeleteds() SELECT * FROM tblQuery //
CREATE PROCEDURE tblQuery_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblQuery WHERE UPD > p_UPD //
CREATE PROCEDURE tblQuery_Insert(IN p_Nome TEXT, IN p_QuerySQL TEXT, IN p_VersaoQuery INT, IN p_TipoAsInt INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblQuery (`Nome`, `QuerySQL`, `VersaoQuery`, `TipoAsInt`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_QuerySQL, p_VersaoQuery, p_TipoAsInt, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblQuery_InsertTable(IN p_Nome TEXT, IN p_QuerySQL TEXT, IN p_VersaoQuery INT, IN p_TipoAsInt INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblQuery (`Nome`, `QuerySQL`, `VersaoQuery`, `TipoAsInt`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_QuerySQL, p_VersaoQuery, p_TipoAsInt, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblQuery_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_QuerySQL TEXT, IN p_VersaoQuery INT, IN p_TipoAsInt INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblQuery SET `Nome` = p_Nome, `QuerySQL` = p_QuerySQL, `VersaoQuery` = p_VersaoQuery, `TipoAsInt` = p_TipoAsInt, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `QueryID` = p_ID //
CREATE PROCEDURE tblQuery_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblQuery SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `QueryID` = p_ID //
CREATE PROCEDURE tblQuery_Purge(IN p_ID BIGINT) DELETE FROM tblQuery WHERE `QueryID` = p_ID //
CREATE PROCEDURE tblQuery_SelectByTipo(IN p_TipoAsInt INT) SELECT * FROM tblQuery WHERE `TipoAsInt` = p_TipoAsInt AND deleted = 0 //
DELIMITER ;
