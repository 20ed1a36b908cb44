-- tblCiclo: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblCiclo (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblCiclo_Select(IN p_ID BIGINT) SELECT * FROM tblCiclo WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblCiclo_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblCiclo WHERE `ID` = p_ID //
CREATE PROCEDURE tblCiclo_SelectAll() SELECT * FROM tblCiclo WHERE deleted = 0 //
CREATE PROCEDURE tblCiclo_SelectAllIncludingDeleteds() SELECT * FROM tblCiclo //
CREATE PROCEDURE tblCiclo_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblCiclo WHERE UPD > p_UPD //
CREATE PROCEDURE tblCiclo_Insert(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCiclo (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCiclo_InsertTable(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCiclo (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCiclo_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblCiclo SET `Nome` = p_Nome, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblCiclo_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblCiclo SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblCiclo_Purge(IN p_ID BIGINT) DELETE FROM tblCiclo WHERE `ID` = p_ID //
DELIMITER ;
