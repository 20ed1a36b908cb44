-- tblCustomEntidade: entities a user can be marked with (custom data); table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblCustomEntidade (
  `CustomEntidadeID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblCustomEntidade_Select(IN p_ID BIGINT) SELECT * FROM tblCustomEntidade WHERE `CustomEntidadeID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblCustomEntidade_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblCustomEntidade WHERE `CustomEntidadeID` = p_ID //
CREATE PROCEDURE tblCustomEntidade_SelectAll() SELECT * FROM tblCustomEntidade WHERE deleted = 0 //
CREATE PROCEDURE tblCustomEntidade_SelectAllIncludingDeleteds() SELECT * FROM tblCustomEntidade //
CREATE PROCEDURE tblCustomEntidade_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblCustomEntidade WHERE UPD > p_UPD //
CREATE PROCEDURE tblCustomEntidade_Insert(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCustomEntidade (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCustomEntidade_InsertTable(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCustomEntidade (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCustomEntidade_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblCustomEntidade SET `Nome` = p_Nome, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `CustomEntidadeID` = p_ID //
CREATE PROCEDURE tblCustomEntidade_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblCustomEntidade SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `CustomEntidadeID` = p_ID //
CREATE PROCEDURE tblCustomEntidade_Purge(IN p_ID BIGINT) DELETE FROM tblCustomEntidade WHERE `CustomEntidadeID` = p_ID //
DELIMITER ;
