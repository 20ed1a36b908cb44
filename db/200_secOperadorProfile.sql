-- secOperadorProfile: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE secOperadorProfile (
  `OperadorProfileID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refOperador` BIGINT NOT NULL DEFAULT 0,
  `refSecurityProfile` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE secOperadorProfile_Select(IN p_ID BIGINT) SELECT * FROM secOperadorProfile WHERE `OperadorProfileID` = p_ID AND deleted = 0 //
CREATE PROCEDURE secOperadorProfile_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM secOperadorProfile WHERE `OperadorProfileID` = p_ID //
CREATE PROCEDURE secOperadorProfile_SelectAll() SELECT * FROM secOperadorProfile WHERE deleted = 0 //
CREATE PROCEDURE secOperadorProfile_SelectAllIncludingDeleteds() SELECT * FROM secOperadorProfile //
CREATE PROCEDURE secOperadorProfile_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM secOperadorProfile WHERE UPD > p_UPD //
CREATE PROCEDURE secOperadorProfile_Insert(IN p_refOperador BIGINT, IN p_refSecurityProfile BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO secOperadorProfile (`refOperador`, `refSecurityProfile`, `PC`, `USR`, `deleted`) VALUES (p_refOperador, p_refSecurityProfile, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE secOperadorProfile_InsertTable(IN p_refOperador BIGINT, IN p_refSecurityProfile BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO secOperadorProfile (`refOperador`, `refSecurityProfile`, `PC`, `USR`, `deleted`) VALUES (p_refOperador, p_refSecurityProfile, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE secOperadorProfile_Update(IN p_ID BIGINT, IN p_refOperador BIGINT, IN p_refSecurityProfile BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE secOperadorProfile SET `refOperador` = p_refOperador, `refSecurityProfile` = p_refSecurityProfile, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `OperadorProfileID` = p_ID //
CREATE PROCEDURE secOperadorProfile_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE secOperadorProfile SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `OperadorProfileID` = p_ID //
CREATE PROCEDURE secOperadorProfile_Purge(IN p_ID BIGINT) DELETE FROM secOperadorProfile WHERE `OperadorProfileID` = p_ID //
CREATE PROCEDURE secOperadorProfile_SelectByOperador(IN p_refOperador BIGINT) SELECT * FROM secOperadorProfile WHERE `refOperador` = p_refOperador AND deleted = 0 //
DELIMITER ;
