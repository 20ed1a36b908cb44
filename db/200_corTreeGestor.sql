-- corTreeGestor: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE corTreeGestor (
  `chave` BIGINT NOT NULL DEFAULT 0,
  `IconID` BIGINT NOT NULL DEFAULT 0,
  `Nome` TEXT NULL,
  `Ordem` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refTreeGestorID` BIGINT NOT NULL DEFAULT 0,
  `Treeclick` BIGINT NOT NULL DEFAULT 0,
  `TreeGestorID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE corTreeGestor_Select(IN p_ID BIGINT) SELECT * FROM corTreeGestor WHERE `TreeGestorID` = p_ID AND deleted = 0 //
CREATE PROCEDURE corTreeGestor_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM corTreeGestor WHERE `TreeGestorID` = p_ID //
CREATE PROCEDURE corTreeGestor_SelectAll() SELECT * FROM corTreeGestor WHERE deleted = 0 //
CREATE PROCEDURE corTreeGestor_SelectAllIncludingDeleteds() SELECT * FROM corTreeGestor //
CREATE PROCEDURE corTreeGestor_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM corTreeGestor WHERE UPD > p_UPD //
CREATE PROCEDURE corTreeGestor_Insert(IN p_chave BIGINT, IN p_IconID BIGINT, IN p_Nome TEXT, IN p_Ordem INT, IN p_PC BIGINT, IN p_refTreeGestorID BIGINT, IN p_Treeclick BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corTreeGestor (`chave`, `IconID`, `Nome`, `Ordem`, `PC`, `refTreeGestorID`, `Treeclick`, `USR`, `deleted`) VALUES (p_chave, p_IconID, p_Nome, p_Ordem, p_PC, p_refTreeGestorID, p_Treeclick, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corTreeGestor_InsertTable(IN p_chave BIGINT, IN p_IconID BIGINT, IN p_Nome TEXT, IN p_Ordem INT, IN p_PC BIGINT, IN p_refTreeGestorID BIGINT, IN p_Treeclick BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corTreeGestor (`chave`, `IconID`, `Nome`, `Ordem`, `PC`, `refTreeGestorID`, `Treeclick`, `USR`, `deleted`) VALUES (p_chave, p_IconID, p_Nome, p_Ordem, p_PC, p_refTreeGestorID, p_Treeclick, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corTreeGestor_Update(IN p_ID BIGINT, IN p_chave BIGINT, IN p_IconID BIGINT, IN p_Nome TEXT, IN p_Ordem INT, IN p_PC BIGINT, IN p_refTreeGestorID BIGINT, IN p_Treeclick BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE corTreeGestor SET `chave` = p_chave, `IconID` = p_IconID, `Nome` = p_Nome, `Ordem` = p_Ordem, `PC` = p_PC, `refTreeGestorID` = p_refTreeGestorID, `Treeclick` = p_Treeclick, `USR` = p_USR, `deleted` = p_deleted WHERE `TreeGestorID` = p_ID //
CREATE PROCEDURE corTreeGestor_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE corTreeGestor SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `TreeGestorID` = p_ID //
CREATE PROCEDURE corTreeGestor_Purge(IN p_ID BIGINT) DELETE FROM corTreeGestor WHERE `TreeGestorID` = p_ID //
DELIMITER ;
