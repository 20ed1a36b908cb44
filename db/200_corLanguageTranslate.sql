-- corLanguageTranslate: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE corLanguageTranslate (
  `Confirmada` INT NOT NULL DEFAULT 0,
  `LanguageTranslateID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refLanguage` BIGINT NOT NULL DEFAULT 0,
  `refLanguageKey` BIGINT NOT NULL DEFAULT 0,
  `Txt` TEXT NULL,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE corLanguageTranslate_Select(IN p_ID BIGINT) SELECT * FROM corLanguageTranslate WHERE `LanguageTranslateID` = p_ID AND deleted = 0 //
CREATE PROCEDURE corLanguageTranslate_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM corLanguageTranslate WHERE `LanguageTranslateID` = p_ID //
CREATE PROCEDURE corLanguageTranslate_SelectAll() SELECT * FROM corLanguageTranslate WHERE deleted = 0 //
CREATE PROCEDURE corLanguageTranslate_SelectAllIncludingDeleteds() SELECT * FROM corLanguageTranslate //
CREATE PROCEDURE corLanguageTranslate_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM corLanguageTranslate WHERE UPD > p_UPD //
CREATE PROCEDURE corLanguageTranslate_Insert(IN p_Confirmada INT, IN p_PC BIGINT, IN p_refLanguage BIGINT, IN p_refLanguageKey BIGINT, IN p_Txt TEXT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corLanguageTranslate (`Confirmada`, `PC`, `refLanguage`, `refLanguageKey`, `Txt`, `USR`, `deleted`) VALUES (p_Confirmada, p_PC, p_refLanguage, p_refLanguageKey, p_Txt, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corLanguageTranslate_InsertTable(IN p_Confirmada INT, IN p_PC BIGINT, IN p_refLanguage BIGINT, IN p_refLanguageKey BIGINT, IN p_Txt TEXT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corLanguageTranslate (`Confirmada`, `PC`, `refLanguage`, `refLanguageKey`, `Txt`, `USR`, `deleted`) VALUES (p_Confirmada, p_PC, p_refLanguage, p_refLanguageKey, p_Txt, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corLanguageTranslate_Update(IN p_ID BIGINT, IN p_Confirmada INT, IN p_PC BIGINT, IN p_refLanguage BIGINT, IN p_refLanguageKey BIGINT, IN p_Txt TEXT, IN p_USR BIGINT, IN p_deleted INT) UPDATE corLanguageTranslate SET `Confirmada` = p_Confirmada, `PC` = p_PC, `refLanguage` = p_refLanguage, `refLanguageKey` = p_refLanguageKey, `Txt` = p_Txt, `USR` = p_USR, `deleted` = p_deleted WHERE `LanguageTranslateID` = p_ID //
CREATE PROCEDURE corLanguageTranslate_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE corLanguageTranslate SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `LanguageTranslateID` = p_ID //
CREATE PROCEDURE corLanguageTranslate_Purge(IN p_ID BIGINT) DELETE FROM corLanguageTranslate WHERE `LanguageTranslateID` = p_ID //
DELIMITER ;
