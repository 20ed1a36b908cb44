-- secAction: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE secAction (
  `ActionID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Name` TEXT NULL,
  `Description` TEXT NULL,
  `ParentName` TEXT NULL,
  `IsCrud` TINYINT(1) NOT NULL DEFAULT 0,
  `IsGroup` TINYINT(1) NOT NULL DEFAULT 0,
  `Disponivel` TINYINT(1) NOT NULL DEFAULT 0,
  `DisponivelDefeito` TINYINT(1) NOT NULL DEFAULT 0,
  `CanRun` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE secAction_Select(IN p_ID BIGINT) SELECT * FROM secAction WHERE `ActionID` = p_ID AND deleted = 0 //
CREATE PROCEDURE secAction_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM secAction WHERE `ActionID` = p_ID //
CREATE PROCEDURE secAction_SelectAll() SELECT * FROM secAction WHERE deleted = 0 //
CREATE PROCEDURE secAction_SelectAllIncludingDeleteds() SELECT * FROM secAction //
CREATE PROCEDURE secAction_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM secAction WHERE UPD > p_UPD //
CREATE PROCEDURE secAction_Insert(IN p_Name TEXT, IN p_Description TEXT, IN p_ParentName TEXT, IN p_IsCrud TINYINT(1), IN p_IsGroup TINYINT(1), IN p_Disponivel TINYINT(1), IN p_DisponivelDefeito TINYINT(1), IN p_CanRun INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO secAction (`Name`, `Description`, `ParentName`, `IsCrud`, `IsGroup`, `Disponivel`, `DisponivelDefeito`, `CanRun`, `PC`, `USR`, `deleted`) VALUES (p_Name, p_Description, p_ParentName, p_IsCrud, p_IsGroup, p_Disponivel, p_DisponivelDefeito, p_CanRun, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE secAction_InsertTable(IN p_Name TEXT, IN p_Description TEXT, IN p_ParentName TEXT, IN p_IsCrud TINYINT(1), IN p_IsGroup TINYINT(1), IN p_Disponivel TINYINT(1), IN p_DisponivelDefeito TINYINT(1), IN p_CanRun INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO secAction (`Name`, `Description`, `ParentName`, `IsCrud`, `IsGroup`, `Disponivel`, `DisponivelDefeito`, `CanRun`, `PC`, `USR`, `deleted`) VALUES (p_Name, p_Description, p_ParentName, p_IsCrud, p_IsGroup, p_Disponivel, p_DisponivelDefeito, p_CanRun, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE secAction_Update(IN p_ID BIGINT, IN p_Name TEXT, IN p_Description TEXT, IN p_ParentName TEXT, IN p_IsCrud TINYINT(1), IN p_IsGroup TINYINT(1), IN p_Disponivel TINYINT(1), IN p_DisponivelDefeito TINYINT(1), IN p_CanRun INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE secAction SET `Name` = p_Name, `Description` = p_Description, `ParentName` = p_ParentName, `IsCrud` = p_IsCrud, `IsGroup` = p_IsGroup, `Disponivel` = p_Disponivel, `DisponivelDefeito` = p_DisponivelDefeito, `CanRun` = p_CanRun, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ActionID` = p_ID //
CREATE PROCEDURE secAction_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE secAction SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ActionID` = p_ID //
CREATE PROCEDURE secAction_Purge(IN p_ID BIGINT) DELETE FROM secAction WHERE `ActionID` = p_ID //
CREATE PROCEDURE secAction_SelectRowByName(IN p_Name TEXT) SELECT * FROM secAction WHERE `Name` = p_Name AND deleted = 0 //
CREATE PROCEDURE secAction_SelectByParent(IN p_ParentName TEXT) SELECT * FROM secAction WHERE `ParentName` = p_ParentName AND deleted = 0 //
DELIMITER ;
