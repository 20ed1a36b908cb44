-- tblVendaSuspensa: a sale suspended on a table (table number, date and time) (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblVendaSuspensa (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `NumeroMesa` INT NOT NULL DEFAULT 0,
  `DataHora` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblVendaSuspensa_Select(IN p_ID BIGINT) SELECT * FROM tblVendaSuspensa WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblVendaSuspensa_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblVendaSuspensa WHERE `ID` = p_ID //
CREATE PROCEDURE tblVendaSuspensa_SelectAll() SELECT * FROM tblVendaSuspensa WHERE deleted = 0 //
CREATE PROCEDURE tblVendaSuspensa_SelectAllIncludingDeleteds() SELECT * FROM tblVendaSuspensa //
CREATE PROCEDURE tblVendaSuspensa_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblVendaSuspensa WHERE 1 = 1 //
CREATE PROCEDURE tblVendaSuspensa_Insert(IN p_NumeroMesa INT, IN p_DataHora DATETIME(3), IN p_deleted INT) BEGIN INSERT INTO tblVendaSuspensa (`NumeroMesa`, `DataHora`, `deleted`) VALUES (p_NumeroMesa, p_DataHora, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblVendaSuspensa_InsertTable(IN p_NumeroMesa INT, IN p_DataHora DATETIME(3), IN p_deleted INT) BEGIN INSERT INTO tblVendaSuspensa (`NumeroMesa`, `DataHora`, `deleted`) VALUES (p_NumeroMesa, p_DataHora, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblVendaSuspensa_Update(IN p_ID BIGINT, IN p_NumeroMesa INT, IN p_DataHora DATETIME(3), IN p_deleted INT) UPDATE tblVendaSuspensa SET `NumeroMesa` = p_NumeroMesa, `DataHora` = p_DataHora, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblVendaSuspensa_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblVendaSuspensa SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblVendaSuspensa_Purge(IN p_ID BIGINT) DELETE FROM tblVendaSuspensa WHERE `ID` = p_ID //
DELIMITER ;
