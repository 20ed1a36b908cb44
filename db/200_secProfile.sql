-- secProfile: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE secProfile (
  `ProfileID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `CustomProfile` TINYINT(1) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE secProfile_Select(IN p_ID BIGINT) SELECT * FROM secProfile WHERE `ProfileID` = p_ID AND deleted = 0 //
CREATE PROCEDURE secProfile_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM secProfile WHERE `ProfileID` = p_ID //
CREATE PROCEDURE secProfile_SelectAll() SELECT * FROM secProfile WHERE deleted = 0 //
CREATE PROCEDURE secProfile_SelectAllIncludingDeleteds() SELECT * FROM secProfile //
CREATE PROCEDURE secProfile_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM secProfile WHERE UPD > p_UPD //
CREATE PROCEDURE secProfile_Insert(IN p_Nome TEXT, IN p_CustomProfile TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO secProfile (`Nome`, `CustomProfile`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_CustomProfile, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE secProfile_InsertTable(IN p_Nome TEXT, IN p_CustomProfile TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO secProfile (`Nome`, `CustomProfile`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_CustomProfile, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE secProfile_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_CustomProfile TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE secProfile SET `Nome` = p_Nome, `CustomProfile` = p_CustomProfile, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ProfileID` = p_ID //
CREATE PROCEDURE secProfile_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE secProfile SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ProfileID` = p_ID //
CREATE PROCEDURE secProfile_Purge(IN p_ID BIGINT) DELETE FROM secProfile WHERE `ProfileID` = p_ID //
CREATE PROCEDURE secProfile_SelectByOperador(IN p_refOperador BIGINT) SELECT p.* FROM secProfile p JOIN secOperadorProfile o ON o.`refSecurityProfile` = p.`ProfileID` WHERE o.`refOperador` = p_refOperador AND o.deleted = 0 AND p.deleted = 0 //
DELIMITER ;
