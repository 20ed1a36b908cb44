-- corLanguageTranslateKey: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE corLanguageTranslateKey (
  `Confirmada` INT NOT NULL DEFAULT 0,
  `LanguageTranslateID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refLanguage` BIGINT NOT NULL DEFAULT 0,
  `refLanguageKey` BIGINT NOT NULL DEFAULT 0,
  `Txt` TEXT NULL,
  `Chave` TEXT NULL,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE corLanguageTranslateKey_Select(IN p_ID BIGINT) SELECT * FROM corLanguageTranslateKey WHERE `LanguageTranslateID` = p_ID AND deleted = 0 //
CREATE PROCEDURE corLanguageTranslateKey_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM corLanguageTranslateKey WHERE `LanguageTranslateID` = p_ID //
CREATE PROCEDURE corLanguageTranslateKey_SelectAll() SELECT * FROM corLanguageTranslateKey WHERE deleted = 0 //
CREATE PROCEDURE corLanguageTranslateKey_SelectAllIncludingDeleteds() SELECT * FROM corLanguageTranslateKey //
CREATE PROCEDURE corLanguageTranslateKey_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM corLanguageTranslateKey WHERE 1 = 1 //
CREATE PROCEDURE corLanguageTranslateKey_Insert(IN p_Confirmada INT, IN p_refLanguage BIGINT, IN p_refLanguageKey BIGINT, IN p_Txt TEXT, IN p_Chave TEXT, IN p_deleted INT) BEGIN INSERT INTO corLanguageTranslateKey (`Confirmada`, `refLanguage`, `refLanguageKey`, `Txt`, `Chave`, `deleted`) VALUES (p_Confirmada, p_refLanguage, p_refLanguageKey, p_Txt, p_Chave, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corLanguageTranslateKey_InsertTable(IN p_Confirmada INT, IN p_refLanguage BIGINT, IN p_refLanguageKey BIGINT, IN p_Txt TEXT, IN p_Chave TEXT, IN p_deleted INT) BEGIN INSERT INTO corLanguageTranslateKey (`Confirmada`, `refLanguage`, `refLanguageKey`, `Txt`, `Chave`, `deleted`) VALUES (p_Confirmada, p_refLanguage, p_refLanguageKey, p_Txt, p_Chave, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corLanguageTranslateKey_Update(IN p_ID BIGINT, IN p_Confirmada INT, IN p_refLanguage BIGINT, IN p_refLanguageKey BIGINT, IN p_Txt TEXT, IN p_Chave TEXT, IN p_deleted INT) UPDATE corLanguageTranslateKey SET `Confirmada` = p_Confirmada, `refLanguage` = p_refLanguage, `refLanguageKey` = p_refLanguageKey, `Txt` = p_Txt, `Chave` = p_Chave, `deleted` = p_deleted WHERE `LanguageTranslateID` = p_ID //
CREATE PROCEDURE corLanguageTranslateKey_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE corLanguageTranslateKey SET deleted = 1 WHERE `LanguageTranslateID` = p_ID //
CREATE PROCEDURE corLanguageTranslateKey_Purge(IN p_ID BIGINT) DELETE FROM corLanguageTranslateKey WHERE `LanguageTranslateID` = p_ID //
DELIMITER ;
