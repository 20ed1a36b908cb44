-- tblActividadeNivel: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblActividadeNivel (
  `ActividadeNivelID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `refActividade` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblActividadeNivel_Select(IN p_ActividadeNivelID BIGINT) SELECT * FROM tblActividadeNivel WHERE `ActividadeNivelID` = p_ActividadeNivelID AND deleted = 0 //
CREATE PROCEDURE tblActividadeNivel_SelectIncludingDeleteds(IN p_ActividadeNivelID BIGINT) SELECT * FROM tblActividadeNivel WHERE `ActividadeNivelID` = p_ActividadeNivelID //
CREATE PROCEDURE tblActividadeNivel_SelectAll() SELECT * FROM tblActividadeNivel WHERE deleted = 0 //
CREATE PROCEDURE tblActividadeNivel_SelectAllIncludingDeleteds() SELECT * FROM tblActividadeNivel //
CREATE PROCEDURE tblActividadeNivel_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblActividadeNivel WHERE UPD > p_UPD //
CREATE PROCEDURE tblActividadeNivel_Insert(IN p_Nome TEXT, IN p_refActividade BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblActividadeNivel (`Nome`, `refActividade`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_refActividade, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblActividadeNivel_InsertTable(IN p_Nome TEXT, IN p_refActividade BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblActividadeNivel (`Nome`, `refActividade`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_refActividade, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblActividadeNivel_Update(IN p_ActividadeNivelID BIGINT, IN p_Nome TEXT, IN p_refActividade BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblActividadeNivel SET `Nome` = p_Nome, `refActividade` = p_refActividade, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ActividadeNivelID` = p_ActividadeNivelID //
CREATE PROCEDURE tblActividadeNivel_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ActividadeNivelID BIGINT) UPDATE tblActividadeNivel SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ActividadeNivelID` = p_ActividadeNivelID //
CREATE PROCEDURE tblActividadeNivel_Purge(IN p_ActividadeNivelID BIGINT) DELETE FROM tblActividadeNivel WHERE `ActividadeNivelID` = p_ActividadeNivelID //
CREATE PROCEDURE tblActividadeNivel_SelectByActividade(IN p_refActividade BIGINT) SELECT * FROM tblActividadeNivel WHERE deleted = 0 AND refActividade = p_refActividade ORDER BY Nome //
DELIMITER ;
