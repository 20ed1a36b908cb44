-- tblActividade: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblActividade (
  `ActividadeID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblActividade_Select(IN p_ActividadeID BIGINT) SELECT * FROM tblActividade WHERE `ActividadeID` = p_ActividadeID AND deleted = 0 //
CREATE PROCEDURE tblActividade_SelectIncludingDeleteds(IN p_ActividadeID BIGINT) SELECT * FROM tblActividade WHERE `ActividadeID` = p_ActividadeID //
CREATE PROCEDURE tblActividade_SelectAll() SELECT * FROM tblActividade WHERE deleted = 0 //
CREATE PROCEDURE tblActividade_SelectAllIncludingDeleteds() SELECT * FROM tblActividade //
CREATE PROCEDURE tblActividade_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblActividade WHERE UPD > p_UPD //
CREATE PROCEDURE tblActividade_Insert(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblActividade (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblActividade_InsertTable(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblActividade (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblActividade_Update(IN p_ActividadeID BIGINT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblActividade SET `Nome` = p_Nome, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ActividadeID` = p_ActividadeID //
CREATE PROCEDURE tblActividade_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ActividadeID BIGINT) UPDATE tblActividade SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ActividadeID` = p_ActividadeID //
CREATE PROCEDURE tblActividade_Purge(IN p_ActividadeID BIGINT) DELETE FROM tblActividade WHERE `ActividadeID` = p_ActividadeID //
DELIMITER ;
