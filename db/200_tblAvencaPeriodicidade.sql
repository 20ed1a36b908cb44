-- tblAvencaPeriodicidade: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblAvencaPeriodicidade (
  `AvencaPeriodicidadeID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblAvencaPeriodicidade_Select(IN p_ID BIGINT) SELECT * FROM tblAvencaPeriodicidade WHERE `AvencaPeriodicidadeID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAvencaPeriodicidade_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblAvencaPeriodicidade WHERE `AvencaPeriodicidadeID` = p_ID //
CREATE PROCEDURE tblAvencaPeriodicidade_SelectAll() SELECT * FROM tblAvencaPeriodicidade WHERE deleted = 0 //
CREATE PROCEDURE tblAvencaPeriodicidade_SelectAllIncludingDeleteds() SELECT * FROM tblAvencaPeriodicidade //
CREATE PROCEDURE tblAvencaPeriodicidade_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblAvencaPeriodicidade WHERE UPD > p_UPD //
CREATE PROCEDURE tblAvencaPeriodicidade_Insert(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAvencaPeriodicidade (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAvencaPeriodicidade_InsertTable(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAvencaPeriodicidade (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAvencaPeriodicidade_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblAvencaPeriodicidade SET `Nome` = p_Nome, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `AvencaPeriodicidadeID` = p_ID //
CREATE PROCEDURE tblAvencaPeriodicidade_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblAvencaPeriodicidade SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `AvencaPeriodicidadeID` = p_ID //
CREATE PROCEDURE tblAvencaPeriodicidade_Purge(IN p_ID BIGINT) DELETE FROM tblAvencaPeriodicidade WHERE `AvencaPeriodicidadeID` = p_ID //
DELIMITER ;
