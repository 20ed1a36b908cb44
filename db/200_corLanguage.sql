-- corLanguage: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE corLanguage (
  `LanguageID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `Sigla` TEXT NULL,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE corLanguage_Select(IN p_ID BIGINT) SELECT * FROM corLanguage WHERE `LanguageID` = p_ID AND deleted = 0 //
CREATE PROCEDURE corLanguage_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM corLanguage WHERE `LanguageID` = p_ID //
CREATE PROCEDURE corLanguage_SelectAll() SELECT * FROM corLanguage WHERE deleted = 0 //
CREATE PROCEDURE corLanguage_SelectAllIncludingDeleteds() SELECT * FROM corLanguage //
CREATE PROCEDURE corLanguage_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM corLanguage WHERE UPD > p_UPD //
CREATE PROCEDURE corLanguage_Insert(IN p_Nome TEXT, IN p_PC BIGINT, IN p_Sigla TEXT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corLanguage (`Nome`, `PC`, `Sigla`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_Sigla, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corLanguage_InsertTable(IN p_Nome TEXT, IN p_PC BIGINT, IN p_Sigla TEXT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corLanguage (`Nome`, `PC`, `Sigla`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_Sigla, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corLanguage_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_Sigla TEXT, IN p_USR BIGINT, IN p_deleted INT) UPDATE corLanguage SET `Nome` = p_Nome, `PC` = p_PC, `Sigla` = p_Sigla, `USR` = p_USR, `deleted` = p_deleted WHERE `LanguageID` = p_ID //
CREATE PROCEDURE corLanguage_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE corLanguage SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `LanguageID` = p_ID //
CREATE PROCEDURE corLanguage_Purge(IN p_ID BIGINT) DELETE FROM corLanguage WHERE `LanguageID` = p_ID //
DELIMITER ;
