-- corLanguageKey: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE corLanguageKey (
  `Chave` TEXT NULL,
  `LanguageKeyID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE corLanguageKey_Select(IN p_ID BIGINT) SELECT * FROM corLanguageKey WHERE `LanguageKeyID` = p_ID AND deleted = 0 //
CREATE PROCEDURE corLanguageKey_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM corLanguageKey WHERE `LanguageKeyID` = p_ID //
CREATE PROCEDURE corLanguageKey_SelectAll() SELECT * FROM corLanguageKey WHERE deleted = 0 //
CREATE PROCEDURE corLanguageKey_SelectAllIncludingDeleteds() SELECT * FROM corLanguageKey //
CREATE PROCEDURE corLanguageKey_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM corLanguageKey WHERE UPD > p_UPD //
CREATE PROCEDURE corLanguageKey_Insert(IN p_Chave TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corLanguageKey (`Chave`, `PC`, `USR`, `deleted`) VALUES (p_Chave, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corLanguageKey_InsertTable(IN p_Chave TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corLanguageKey (`Chave`, `PC`, `USR`, `deleted`) VALUES (p_Chave, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corLanguageKey_Update(IN p_ID BIGINT, IN p_Chave TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE corLanguageKey SET `Chave` = p_Chave, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `LanguageKeyID` = p_ID //
CREATE PROCEDURE corLanguageKey_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE corLanguageKey SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `LanguageKeyID` = p_ID //
CREATE PROCEDURE corLanguageKey_Purge(IN p_ID BIGINT) DELETE FROM corLanguageKey WHERE `LanguageKeyID` = p_ID //
DELIMITER ;
