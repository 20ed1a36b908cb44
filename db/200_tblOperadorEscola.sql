-- tblOperadorEscola: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblOperadorEscola (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refEscola` BIGINT NOT NULL DEFAULT 0,
  `refOperador` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblOperadorEscola_Select(IN p_ID BIGINT) SELECT * FROM tblOperadorEscola WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblOperadorEscola_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblOperadorEscola WHERE `ID` = p_ID //
CREATE PROCEDURE tblOperadorEscola_SelectAll() SELECT * FROM tblOperadorEscola WHERE deleted = 0 //
CREATE PROCEDURE tblOperadorEscola_SelectAllIncludingDeleteds() SELECT * FROM tblOperadorEscola //
CREATE PROCEDURE tblOperadorEscola_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblOperadorEscola WHERE UPD > p_UPD //
CREATE PROCEDURE tblOperadorEscola_Insert(IN p_PC BIGINT, IN p_refEscola BIGINT, IN p_refOperador BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblOperadorEscola (`PC`, `refEscola`, `refOperador`, `USR`, `deleted`) VALUES (p_PC, p_refEscola, p_refOperador, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblOperadorEscola_InsertTable(IN p_PC BIGINT, IN p_refEscola BIGINT, IN p_refOperador BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblOperadorEscola (`PC`, `refEscola`, `refOperador`, `USR`, `deleted`) VALUES (p_PC, p_refEscola, p_refOperador, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblOperadorEscola_Update(IN p_ID BIGINT, IN p_PC BIGINT, IN p_refEscola BIGINT, IN p_refOperador BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblOperadorEscola SET `PC` = p_PC, `refEscola` = p_refEscola, `refOperador` = p_refOperador, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblOperadorEscola_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblOperadorEscola SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblOperadorEscola_Purge(IN p_ID BIGINT) DELETE FROM tblOperadorEscola WHERE `ID` = p_ID //
DELIMITER ;
