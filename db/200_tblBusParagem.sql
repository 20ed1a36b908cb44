-- tblBusParagem: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBusParagem (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Designacao` TEXT NULL,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBusParagem_Select(IN p_ID BIGINT) SELECT * FROM tblBusParagem WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBusParagem_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBusParagem WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusParagem_SelectAll() SELECT * FROM tblBusParagem WHERE deleted = 0 //
CREATE PROCEDURE tblBusParagem_SelectAllIncludingDeleteds() SELECT * FROM tblBusParagem //
CREATE PROCEDURE tblBusParagem_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBusParagem WHERE 1 = 1 //
CREATE PROCEDURE tblBusParagem_Insert(IN p_Designacao TEXT, IN p_deleted INT) BEGIN INSERT INTO tblBusParagem (`Designacao`, `deleted`) VALUES (p_Designacao, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBusParagem_InsertTable(IN p_Designacao TEXT, IN p_deleted INT) BEGIN INSERT INTO tblBusParagem (`Designacao`, `deleted`) VALUES (p_Designacao, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBusParagem_Update(IN p_ID BIGINT, IN p_Designacao TEXT, IN p_deleted INT) UPDATE tblBusParagem SET `Designacao` = p_Designacao, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusParagem_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBusParagem SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusParagem_Purge(IN p_ID BIGINT) DELETE FROM tblBusParagem WHERE `ID` = p_ID //
DELIMITER ;
