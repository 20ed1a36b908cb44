-- corSessao: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE corSessao (
  `SessaoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE corSessao_Select(IN p_ID BIGINT) SELECT * FROM corSessao WHERE `SessaoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE corSessao_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM corSessao WHERE `SessaoID` = p_ID //
CREATE PROCEDURE corSessao_SelectAll() SELECT * FROM corSessao WHERE deleted = 0 //
CREATE PROCEDURE corSessao_SelectAllIncludingDeleteds() SELECT * FROM corSessao //
CREATE PROCEDURE corSessao_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM corSessao WHERE 1 = 1 //
CREATE PROCEDURE corSessao_Insert(IN p_deleted INT) BEGIN INSERT INTO corSessao (`deleted`) VALUES (p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corSessao_InsertTable(IN p_deleted INT) BEGIN INSERT INTO corSessao (`deleted`) VALUES (p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corSessao_Update(IN p_ID BIGINT, IN p_deleted INT) UPDATE corSessao SET `deleted` = p_deleted WHERE `SessaoID` = p_ID //
CREATE PROCEDURE corSessao_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE corSessao SET deleted = 1 WHERE `SessaoID` = p_ID //
CREATE PROCEDURE corSessao_Purge(IN p_ID BIGINT) DELETE FROM corSessao WHERE `SessaoID` = p_ID //
DELIMITER ;
