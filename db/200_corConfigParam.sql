-- corConfigParam: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE corConfigParam (
  `Chave` TEXT NULL,
  `ConfigParamID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refApp` BIGINT NOT NULL DEFAULT 0,
  `refPosto` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `Valor` TEXT NULL,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE corConfigParam_Select(IN p_ID BIGINT) SELECT * FROM corConfigParam WHERE `ConfigParamID` = p_ID AND deleted = 0 //
CREATE PROCEDURE corConfigParam_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM corConfigParam WHERE `ConfigParamID` = p_ID //
CREATE PROCEDURE corConfigParam_SelectAll() SELECT * FROM corConfigParam WHERE deleted = 0 //
CREATE PROCEDURE corConfigParam_SelectAllIncludingDeleteds() SELECT * FROM corConfigParam //
CREATE PROCEDURE corConfigParam_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM corConfigParam WHERE UPD > p_UPD //
CREATE PROCEDURE corConfigParam_Insert(IN p_Chave TEXT, IN p_PC BIGINT, IN p_refApp BIGINT, IN p_refPosto BIGINT, IN p_USR BIGINT, IN p_Valor TEXT, IN p_deleted INT) BEGIN INSERT INTO corConfigParam (`Chave`, `PC`, `refApp`, `refPosto`, `USR`, `Valor`, `deleted`) VALUES (p_Chave, p_PC, p_refApp, p_refPosto, p_USR, p_Valor, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corConfigParam_InsertTable(IN p_Chave TEXT, IN p_PC BIGINT, IN p_refApp BIGINT, IN p_refPosto BIGINT, IN p_USR BIGINT, IN p_Valor TEXT, IN p_deleted INT) BEGIN INSERT INTO corConfigParam (`Chave`, `PC`, `refApp`, `refPosto`, `USR`, `Valor`, `deleted`) VALUES (p_Chave, p_PC, p_refApp, p_refPosto, p_USR, p_Valor, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corConfigParam_Update(IN p_ID BIGINT, IN p_Chave TEXT, IN p_PC BIGINT, IN p_refApp BIGINT, IN p_refPosto BIGINT, IN p_USR BIGINT, IN p_Valor TEXT, IN p_deleted INT) UPDATE corConfigParam SET `Chave` = p_Chave, `PC` = p_PC, `refApp` = p_refApp, `refPosto` = p_refPosto, `USR` = p_USR, `Valor` = p_Valor, `deleted` = p_deleted WHERE `ConfigParamID` = p_ID //
CREATE PROCEDURE corConfigParam_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE corConfigParam SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ConfigParamID` = p_ID //
CREATE PROCEDURE corConfigParam_Purge(IN p_ID BIGINT) DELETE FROM corConfigParam WHERE `ConfigParamID` = p_ID //
CREATE PROCEDURE corConfigParam_SelectByChave(IN p_Chave TEXT) SELECT * FROM corConfigParam WHERE `Chave` = p_Chave AND deleted = 0 //
CREATE PROCEDURE corConfigParam_SelectByChavePosto(IN p_Chave TEXT, IN p_refPosto BIGINT) SELECT * FROM corConfigParam WHERE `Chave` = p_Chave AND `refPosto` = p_refPosto AND deleted = 0 //
DELIMITER ;
