-- tblDesenhoGrupo: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblDesenhoGrupo (
  `DesenhoGrupoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refDesenhoID` BIGINT NOT NULL DEFAULT 0,
  `refGrupoID` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblDesenhoGrupo_Select(IN p_ID BIGINT) SELECT * FROM tblDesenhoGrupo WHERE `DesenhoGrupoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblDesenhoGrupo_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblDesenhoGrupo WHERE `DesenhoGrupoID` = p_ID //
CREATE PROCEDURE tblDesenhoGrupo_SelectAll() SELECT * FROM tblDesenhoGrupo WHERE deleted = 0 //
CREATE PROCEDURE tblDesenhoGrupo_SelectAllIncludingDeleteds() SELECT * FROM tblDesenhoGrupo //
CREATE PROCEDURE tblDesenhoGrupo_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblDesenhoGrupo WHERE UPD > p_UPD //
CREATE PROCEDURE tblDesenhoGrupo_Insert(IN p_refDesenhoID BIGINT, IN p_refGrupoID BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblDesenhoGrupo (`refDesenhoID`, `refGrupoID`, `PC`, `USR`, `deleted`) VALUES (p_refDesenhoID, p_refGrupoID, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDesenhoGrupo_InsertTable(IN p_refDesenhoID BIGINT, IN p_refGrupoID BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblDesenhoGrupo (`refDesenhoID`, `refGrupoID`, `PC`, `USR`, `deleted`) VALUES (p_refDesenhoID, p_refGrupoID, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDesenhoGrupo_Update(IN p_ID BIGINT, IN p_refDesenhoID BIGINT, IN p_refGrupoID BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblDesenhoGrupo SET `refDesenhoID` = p_refDesenhoID, `refGrupoID` = p_refGrupoID, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `DesenhoGrupoID` = p_ID //
CREATE PROCEDURE tblDesenhoGrupo_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblDesenhoGrupo SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `DesenhoGrupoID` = p_ID //
CREATE PROCEDURE tblDesenhoGrupo_Purge(IN p_ID BIGINT) DELETE FROM tblDesenhoGrupo WHERE `DesenhoGrupoID` = p_ID //
CREATE PROCEDURE tblDesenhoGrupo_SelectByDesenho(IN p_refDesenhoID BIGINT) SELECT * FROM tblDesenhoGrupo WHERE `refDesenhoID` = p_refDesenhoID AND deleted = 0 //
DELIMITER ;
