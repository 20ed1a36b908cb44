-- tblConcelho: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblConcelho (
  `ConcelhoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Descricao` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refDistrito` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblConcelho_Select(IN p_ID BIGINT) SELECT * FROM tblConcelho WHERE `ConcelhoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblConcelho_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblConcelho WHERE `ConcelhoID` = p_ID //
CREATE PROCEDURE tblConcelho_SelectAll() SELECT * FROM tblConcelho WHERE deleted = 0 //
CREATE PROCEDURE tblConcelho_SelectAllIncludingDeleteds() SELECT * FROM tblConcelho //
CREATE PROCEDURE tblConcelho_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblConcelho WHERE UPD > p_UPD //
CREATE PROCEDURE tblConcelho_Insert(IN p_Descricao TEXT, IN p_PC BIGINT, IN p_refDistrito BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblConcelho (`Descricao`, `PC`, `refDistrito`, `USR`, `deleted`) VALUES (p_Descricao, p_PC, p_refDistrito, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblConcelho_InsertTable(IN p_Descricao TEXT, IN p_PC BIGINT, IN p_refDistrito BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblConcelho (`Descricao`, `PC`, `refDistrito`, `USR`, `deleted`) VALUES (p_Descricao, p_PC, p_refDistrito, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblConcelho_Update(IN p_ID BIGINT, IN p_Descricao TEXT, IN p_PC BIGINT, IN p_refDistrito BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblConcelho SET `Descricao` = p_Descricao, `PC` = p_PC, `refDistrito` = p_refDistrito, `USR` = p_USR, `deleted` = p_deleted WHERE `ConcelhoID` = p_ID //
CREATE PROCEDURE tblConcelho_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblConcelho SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ConcelhoID` = p_ID //
CREATE PROCEDURE tblConcelho_Purge(IN p_ID BIGINT) DELETE FROM tblConcelho WHERE `ConcelhoID` = p_ID //
DELIMITER ;
