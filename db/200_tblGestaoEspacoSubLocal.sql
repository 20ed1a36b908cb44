-- tblGestaoEspacoSubLocal: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblGestaoEspacoSubLocal (
  `GestaoEspacoSubLocalID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `controlalotacao` TINYINT(1) NOT NULL DEFAULT 0,
  `Lotacao` INT NOT NULL DEFAULT 0,
  `refLocal` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblGestaoEspacoSubLocal_Select(IN p_ID BIGINT) SELECT * FROM tblGestaoEspacoSubLocal WHERE `GestaoEspacoSubLocalID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblGestaoEspacoSubLocal_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblGestaoEspacoSubLocal WHERE `GestaoEspacoSubLocalID` = p_ID //
CREATE PROCEDURE tblGestaoEspacoSubLocal_SelectAll() SELECT * FROM tblGestaoEspacoSubLocal WHERE deleted = 0 //
CREATE PROCEDURE tblGestaoEspacoSubLocal_SelectAllIncludingDeleteds() SELECT * FROM tblGestaoEspacoSubLocal //
CREATE PROCEDURE tblGestaoEspacoSubLocal_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblGestaoEspacoSubLocal WHERE UPD > p_UPD //
CREATE PROCEDURE tblGestaoEspacoSubLocal_Insert(IN p_Nome TEXT, IN p_controlalotacao TINYINT(1), IN p_Lotacao INT, IN p_refLocal BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblGestaoEspacoSubLocal (`Nome`, `controlalotacao`, `Lotacao`, `refLocal`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_controlalotacao, p_Lotacao, p_refLocal, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblGestaoEspacoSubLocal_InsertTable(IN p_Nome TEXT, IN p_controlalotacao TINYINT(1), IN p_Lotacao INT, IN p_refLocal BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblGestaoEspacoSubLocal (`Nome`, `controlalotacao`, `Lotacao`, `refLocal`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_controlalotacao, p_Lotacao, p_refLocal, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblGestaoEspacoSubLocal_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_controlalotacao TINYINT(1), IN p_Lotacao INT, IN p_refLocal BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblGestaoEspacoSubLocal SET `Nome` = p_Nome, `controlalotacao` = p_controlalotacao, `Lotacao` = p_Lotacao, `refLocal` = p_refLocal, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `GestaoEspacoSubLocalID` = p_ID //
CREATE PROCEDURE tblGestaoEspacoSubLocal_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblGestaoEspacoSubLocal SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `GestaoEspacoSubLocalID` = p_ID //
CREATE PROCEDURE tblGestaoEspacoSubLocal_Purge(IN p_ID BIGINT) DELETE FROM tblGestaoEspacoSubLocal WHERE `GestaoEspacoSubLocalID` = p_ID //
CREATE PROCEDURE tblGestaoEspacoSubLocal_SelectRowByLocal(IN p_refLocal BIGINT) SELECT * FROM tblGestaoEspacoSubLocal WHERE `refLocal` = p_refLocal AND deleted = 0 //
DELIMITER ;
