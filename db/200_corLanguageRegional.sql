-- corLanguageRegional: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE corLanguageRegional (
  `DateLongFormat` TEXT NULL,
  `DateSeparator` TEXT NULL,
  `DateShortFormat` TEXT NULL,
  `DateTxtAbr` TEXT NULL,
  `DateTxtAgo` TEXT NULL,
  `DateTxtDez` TEXT NULL,
  `DateTxtDom` TEXT NULL,
  `DateTxtFev` TEXT NULL,
  `DateTxtJan` TEXT NULL,
  `DateTxtJul` TEXT NULL,
  `DateTxtJun` TEXT NULL,
  `DateTxtMai` TEXT NULL,
  `DateTxtMar` TEXT NULL,
  `DateTxtNov` TEXT NULL,
  `DateTxtOut` TEXT NULL,
  `DateTxtQua` TEXT NULL,
  `DateTxtQui` TEXT NULL,
  `DateTxtSab` TEXT NULL,
  `DateTxtSeg` TEXT NULL,
  `DateTxtSet` TEXT NULL,
  `DateTxtSex` TEXT NULL,
  `DateTxtTer` TEXT NULL,
  `DecimalSymbol` TEXT NULL,
  `GroupSymbol` TEXT NULL,
  `LanguageRegionalID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `MoneyDecimal` INT NOT NULL DEFAULT 0,
  `MoneyFormat` INT NOT NULL DEFAULT 0,
  `MoneySymbol` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refLanguage` BIGINT NOT NULL DEFAULT 0,
  `TimeSeparator` TEXT NULL,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE corLanguageRegional_Select(IN p_ID BIGINT) SELECT * FROM corLanguageRegional WHERE `LanguageRegionalID` = p_ID AND deleted = 0 //
CREATE PROCEDURE corLanguageRegional_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM corLanguageRegional WHERE `LanguageRegionalID` = p_ID //
CREATE PROCEDURE corLanguageRegional_SelectAll() SELECT * FROM corLanguageRegional WHERE deleted = 0 //
CREATE PROCEDURE corLanguageRegional_SelectAllIncludingDeleteds() SELECT * FROM corLanguageRegional //
CREATE PROCEDURE corLanguageRegional_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM corLanguageRegional WHERE UPD > p_UPD //
CREATE PROCEDURE corLanguageRegional_Insert(IN p_DateLongFormat TEXT, IN p_DateSeparator TEXT, IN p_DateShortFormat TEXT, IN p_DateTxtAbr TEXT, IN p_DateTxtAgo TEXT, IN p_DateTxtDez TEXT, IN p_DateTxtDom TEXT, IN p_DateTxtFev TEXT, IN p_DateTxtJan TEXT, IN p_DateTxtJul TEXT, IN p_DateTxtJun TEXT, IN p_DateTxtMai TEXT, IN p_DateTxtMar TEXT, IN p_DateTxtNov TEXT, IN p_DateTxtOut TEXT, IN p_DateTxtQua TEXT, IN p_DateTxtQui TEXT, IN p_DateTxtSab TEXT, IN p_DateTxtSeg TEXT, IN p_DateTxtSet TEXT, IN p_DateTxtSex TEXT, IN p_DateTxtTer TEXT, IN p_DecimalSymbol TEXT, IN p_GroupSymbol TEXT, IN p_MoneyDecimal INT, IN p_MoneyFormat INT, IN p_MoneySymbol TEXT, IN p_PC BIGINT, IN p_refLanguage BIGINT, IN p_TimeSeparator TEXT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corLanguageRegional (`DateLongFormat`, `DateSeparator`, `DateShortFormat`, `DateTxtAbr`, `DateTxtAgo`, `DateTxtDez`, `DateTxtDom`, `DateTxtFev`, `DateTxtJan`, `DateTxtJul`, `DateTxtJun`, `DateTxtMai`, `DateTxtMar`, `DateTxtNov`, `DateTxtOut`, `DateTxtQua`, `DateTxtQui`, `DateTxtSab`, `DateTxtSeg`, `DateTxtSet`, `DateTxtSex`, `DateTxtTer`, `DecimalSymbol`, `GroupSymbol`, `MoneyDecimal`, `MoneyFormat`, `MoneySymbol`, `PC`, `refLanguage`, `TimeSeparator`, `USR`, `deleted`) VALUES (p_DateLongFormat, p_DateSeparator, p_DateShortFormat, p_DateTxtAbr, p_DateTxtAgo, p_DateTxtDez, p_DateTxtDom, p_DateTxtFev, p_DateTxtJan, p_DateTxtJul, p_DateTxtJun, p_DateTxtMai, p_DateTxtMar, p_DateTxtNov, p_DateTxtOut, p_DateTxtQua, p_DateTxtQui, p_DateTxtSab, p_DateTxtSeg, p_DateTxtSet, p_DateTxtSex, p_DateTxtTer, p_DecimalSymbol, p_GroupSymbol, p_MoneyDecimal, p_MoneyFormat, p_MoneySymbol, p_PC, p_refLanguage, p_TimeSeparator, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corLanguageRegional_InsertTable(IN p_DateLongFormat TEXT, IN p_DateSeparator TEXT, IN p_DateShortFormat TEXT, IN p_DateTxtAbr TEXT, IN p_DateTxtAgo TEXT, IN p_DateTxtDez TEXT, IN p_DateTxtDom TEXT, IN p_DateTxtFev TEXT, IN p_DateTxtJan TEXT, IN p_DateTxtJul TEXT, IN p_DateTxtJun TEXT, IN p_DateTxtMai TEXT, IN p_DateTxtMar TEXT, IN p_DateTxtNov TEXT, IN p_DateTxtOut TEXT, IN p_DateTxtQua TEXT, IN p_DateTxtQui TEXT, IN p_DateTxtSab TEXT, IN p_DateTxtSeg TEXT, IN p_DateTxtSet TEXT, IN p_DateTxtSex TEXT, IN p_DateTxtTer TEXT, IN p_DecimalSymbol TEXT, IN p_GroupSymbol TEXT, IN p_MoneyDecimal INT, IN p_MoneyFormat INT, IN p_MoneySymbol TEXT, IN p_PC BIGINT, IN p_refLanguage BIGINT, IN p_TimeSeparator TEXT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corLanguageRegional (`DateLongFormat`, `DateSeparator`, `DateShortFormat`, `DateTxtAbr`, `DateTxtAgo`, `DateTxtDez`, `DateTxtDom`, `DateTxtFev`, `DateTxtJan`, `DateTxtJul`, `DateTxtJun`, `DateTxtMai`, `DateTxtMar`, `DateTxtNov`, `DateTxtOut`, `DateTxtQua`, `DateTxtQui`, `DateTxtSab`, `DateTxtSeg`, `DateTxtSet`, `DateTxtSex`, `DateTxtTer`, `DecimalSymbol`, `GroupSymbol`, `MoneyDecimal`, `MoneyFormat`, `MoneySymbol`, `PC`, `refLanguage`, `TimeSeparator`, `USR`, `deleted`) VALUES (p_DateLongFormat, p_DateSeparator, p_DateShortFormat, p_DateTxtAbr, p_DateTxtAgo, p_DateTxtDez, p_DateTxtDom, p_DateTxtFev, p_DateTxtJan, p_DateTxtJul, p_DateTxtJun, p_DateTxtMai, p_DateTxtMar, p_DateTxtNov, p_DateTxtOut, p_DateTxtQua, p_DateTxtQui, p_DateTxtSab, p_DateTxtSeg, p_DateTxtSet, p_DateTxtSex, p_DateTxtTer, p_DecimalSymbol, p_GroupSymbol, p_MoneyDecimal, p_MoneyFormat, p_MoneySymbol, p_PC, p_refLanguage, p_TimeSeparator, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corLanguageRegional_Update(IN p_ID BIGINT, IN p_DateLongFormat TEXT, IN p_DateSeparator TEXT, IN p_DateShortFormat TEXT, IN p_DateTxtAbr TEXT, IN p_DateTxtAgo TEXT, IN p_DateTxtDez TEXT, IN p_DateTxtDom TEXT, IN p_DateTxtFev TEXT, IN p_DateTxtJan TEXT, IN p_DateTxtJul TEXT, IN p_DateTxtJun TEXT, IN p_DateTxtMai TEXT, IN p_DateTxtMar TEXT, IN p_DateTxtNov TEXT, IN p_DateTxtOut TEXT, IN p_DateTxtQua TEXT, IN p_DateTxtQui TEXT, IN p_DateTxtSab TEXT, IN p_DateTxtSeg TEXT, IN p_DateTxtSet TEXT, IN p_DateTxtSex TEXT, IN p_DateTxtTer TEXT, IN p_DecimalSymbol TEXT, IN p_GroupSymbol TEXT, IN p_MoneyDecimal INT, IN p_MoneyFormat INT, IN p_MoneySymbol TEXT, IN p_PC BIGINT, IN p_refLanguage BIGINT, IN p_TimeSeparator TEXT, IN p_USR BIGINT, IN p_deleted INT) UPDATE corLanguageRegional SET `DateLongFormat` = p_DateLongFormat, `DateSeparator` = p_DateSeparator, `DateShortFormat` = p_DateShortFormat, `DateTxtAbr` = p_DateTxtAbr, `DateTxtAgo` = p_DateTxtAgo, `DateTxtDez` = p_DateTxtDez, `DateTxtDom` = p_DateTxtDom, `DateTxtFev` = p_DateTxtFev, `DateTxtJan` = p_DateTxtJan, `DateTxtJul` = p_DateTxtJul, `DateTxtJun` = p_DateTxtJun, `DateTxtMai` = p_DateTxtMai, `DateTxtMar` = p_DateTxtMar, `DateTxtNov` = p_DateTxtNov, `DateTxtOut` = p_DateTxtOut, `DateTxtQua` = p_DateTxtQua, `DateTxtQui` = p_DateTxtQui, `DateTxtSab` = p_DateTxtSab, `DateTxtSeg` = p_DateTxtSeg, `DateTxtSet` = p_DateTxtSet, `DateTxtSex` = p_DateTxtSex, `DateTxtTer` = p_DateTxtTer, `DecimalSymbol` = p_DecimalSymbol, `GroupSymbol` = p_GroupSymbol, `MoneyDecimal` = p_MoneyDecimal, `MoneyFormat` = p_MoneyFormat, `MoneySymbol` = p_MoneySymbol, `PC` = p_PC, `refLanguage` = p_refLanguage, `TimeSeparator` = p_TimeSeparator, `USR` = p_USR, `deleted` = p_deleted WHERE `LanguageRegionalID` = p_ID //
CREATE PROCEDURE corLanguageRegional_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE corLanguageRegional SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `LanguageRegionalID` = p_ID //
CREATE PROCEDURE corLanguageRegional_Purge(IN p_ID BIGINT) DELETE FROM corLanguageRegional WHERE `LanguageRegionalID` = p_ID //
CREATE PROCEDURE corLanguageRegional_SelectRowByLanguage(IN p_ID BIGINT) SELECT * FROM corLanguageRegional WHERE `refLanguage` = p_ID AND deleted = 0 //
DELIMITER ;
