-- secProfileAction: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE secProfileAction (
  `ProfileActionID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `ActionName` TEXT NULL,
  `refProfile` BIGINT NOT NULL DEFAULT 0,
  `CanRun` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE secProfileAction_Select(IN p_ID BIGINT) SELECT * FROM secProfileAction WHERE `ProfileActionID` = p_ID AND deleted = 0 //
CREATE PROCEDURE secProfileAction_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM secProfileAction WHERE `ProfileActionID` = p_ID //
CREATE PROCEDURE secProfileAction_SelectAll() SELECT * FROM secProfileAction WHERE deleted = 0 //
CREATE PROCEDURE secProfileAction_SelectAllIncludingDeleteds() SELECT * FROM secProfileAction //
CREATE PROCEDURE secProfileAction_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM secProfileAction WHERE UPD > p_UPD //
CREATE PROCEDURE secProfileAction_Insert(IN p_ActionName TEXT, IN p_refProfile BIGINT, IN p_CanRun INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO secProfileAction (`ActionName`, `refProfile`, `CanRun`, `PC`, `USR`, `deleted`) VALUES (p_ActionName, p_refProfile, p_CanRun, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE secProfileAction_InsertTable(IN p_ActionName TEXT, IN p_refProfile BIGINT, IN p_CanRun INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO secProfileAction (`ActionName`, `refProfile`, `CanRun`, `PC`, `USR`, `deleted`) VALUES (p_ActionName, p_refProfile, p_CanRun, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE secProfileAction_Update(IN p_ID BIGINT, IN p_ActionName TEXT, IN p_refProfile BIGINT, IN p_CanRun INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE secProfileAction SET `ActionName` = p_ActionName, `refProfile` = p_refProfile, `CanRun` = p_CanRun, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ProfileActionID` = p_ID //
CREATE PROCEDURE secProfileAction_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE secProfileAction SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ProfileActionID` = p_ID //
CREATE PROCEDURE secProfileAction_Purge(IN p_ID BIGINT) DELETE FROM secProfileAction WHERE `ProfileActionID` = p_ID //
CREATE PROCEDURE secProfileAction_SelectByProfile(IN p_refProfile BIGINT) SELECT * FROM secProfileAction WHERE `refProfile` = p_refProfile AND deleted = 0 //
CREATE PROCEDURE secProfileAction_SelectRowByActionName(IN p_ActionName TEXT, IN p_refProfile BIGINT) SELECT * FROM secProfileAction WHERE `ActionName` = p_ActionName AND `refProfile` = p_refProfile AND deleted = 0 //
CREATE PROCEDURE secProfileAction_SelectByOperadorActionName(IN p_refOperador BIGINT, IN p_ActionName TEXT) SELECT a.* FROM secProfileAction a JOIN secOperadorProfile o ON o.`refSecurityProfile` = a.`refProfile` WHERE o.`refOperador` = p_refOperador AND a.`ActionName` = p_ActionName AND o.deleted = 0 AND a.deleted = 0 //
DELIMITER ;
