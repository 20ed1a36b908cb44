-- corAplicacaoKeyExcept: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE corAplicacaoKeyExcept (
  `AplicacaoKeyExceptID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Chave` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refOperador` BIGINT NOT NULL DEFAULT 0,
  `refPosto` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE corAplicacaoKeyExcept_Select(IN p_ID BIGINT) SELECT * FROM corAplicacaoKeyExcept WHERE `AplicacaoKeyExceptID` = p_ID AND deleted = 0 //
CREATE PROCEDURE corAplicacaoKeyExcept_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM corAplicacaoKeyExcept WHERE `AplicacaoKeyExceptID` = p_ID //
CREATE PROCEDURE corAplicacaoKeyExcept_SelectAll() SELECT * FROM corAplicacaoKeyExcept WHERE deleted = 0 //
CREATE PROCEDURE corAplicacaoKeyExcept_SelectAllIncludingDeleteds() SELECT * FROM corAplicacaoKeyExcept //
CREATE PROCEDURE corAplicacaoKeyExcept_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM corAplicacaoKeyExcept WHERE UPD > p_UPD //
CREATE PROCEDURE corAplicacaoKeyExcept_Insert(IN p_Chave TEXT, IN p_PC BIGINT, IN p_refOperador BIGINT, IN p_refPosto BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corAplicacaoKeyExcept (`Chave`, `PC`, `refOperador`, `refPosto`, `USR`, `deleted`) VALUES (p_Chave, p_PC, p_refOperador, p_refPosto, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corAplicacaoKeyExcept_InsertTable(IN p_Chave TEXT, IN p_PC BIGINT, IN p_refOperador BIGINT, IN p_refPosto BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corAplicacaoKeyExcept (`Chave`, `PC`, `refOperador`, `refPosto`, `USR`, `deleted`) VALUES (p_Chave, p_PC, p_refOperador, p_refPosto, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corAplicacaoKeyExcept_Update(IN p_ID BIGINT, IN p_Chave TEXT, IN p_PC BIGINT, IN p_refOperador BIGINT, IN p_refPosto BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE corAplicacaoKeyExcept SET `Chave` = p_Chave, `PC` = p_PC, `refOperador` = p_refOperador, `refPosto` = p_refPosto, `USR` = p_USR, `deleted` = p_deleted WHERE `AplicacaoKeyExceptID` = p_ID //
CREATE PROCEDURE corAplicacaoKeyExcept_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE corAplicacaoKeyExcept SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `AplicacaoKeyExceptID` = p_ID //
CREATE PROCEDURE corAplicacaoKeyExcept_Purge(IN p_ID BIGINT) DELETE FROM corAplicacaoKeyExcept WHERE `AplicacaoKeyExceptID` = p_ID //
CREATE PROCEDURE corAplicacaoKeyExcept_SelectByChave(IN p_Chave TEXT) SELECT * FROM corAplicacaoKeyExcept WHERE `Chave` = p_Chave AND deleted = 0 //
DELIMITER ;
