-- tblActividadeTurma: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblActividadeTurma (
  `ActividadeTurmaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `NumeroVagas` INT NOT NULL DEFAULT 0,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `refNivel` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblActividadeTurma_Select(IN p_ActividadeTurmaID BIGINT) SELECT * FROM tblActividadeTurma WHERE `ActividadeTurmaID` = p_ActividadeTurmaID AND deleted = 0 //
CREATE PROCEDURE tblActividadeTurma_SelectIncludingDeleteds(IN p_ActividadeTurmaID BIGINT) SELECT * FROM tblActividadeTurma WHERE `ActividadeTurmaID` = p_ActividadeTurmaID //
CREATE PROCEDURE tblActividadeTurma_SelectAll() SELECT * FROM tblActividadeTurma WHERE deleted = 0 //
CREATE PROCEDURE tblActividadeTurma_SelectAllIncludingDeleteds() SELECT * FROM tblActividadeTurma //
CREATE PROCEDURE tblActividadeTurma_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblActividadeTurma WHERE UPD > p_UPD //
CREATE PROCEDURE tblActividadeTurma_Insert(IN p_Nome TEXT, IN p_NumeroVagas INT, IN p_refProduto BIGINT, IN p_refNivel BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblActividadeTurma (`Nome`, `NumeroVagas`, `refProduto`, `refNivel`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_NumeroVagas, p_refProduto, p_refNivel, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblActividadeTurma_InsertTable(IN p_Nome TEXT, IN p_NumeroVagas INT, IN p_refProduto BIGINT, IN p_refNivel BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblActividadeTurma (`Nome`, `NumeroVagas`, `refProduto`, `refNivel`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_NumeroVagas, p_refProduto, p_refNivel, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblActividadeTurma_Update(IN p_ActividadeTurmaID BIGINT, IN p_Nome TEXT, IN p_NumeroVagas INT, IN p_refProduto BIGINT, IN p_refNivel BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblActividadeTurma SET `Nome` = p_Nome, `NumeroVagas` = p_NumeroVagas, `refProduto` = p_refProduto, `refNivel` = p_refNivel, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ActividadeTurmaID` = p_ActividadeTurmaID //
CREATE PROCEDURE tblActividadeTurma_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ActividadeTurmaID BIGINT) UPDATE tblActividadeTurma SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ActividadeTurmaID` = p_ActividadeTurmaID //
CREATE PROCEDURE tblActividadeTurma_Purge(IN p_ActividadeTurmaID BIGINT) DELETE FROM tblActividadeTurma WHERE `ActividadeTurmaID` = p_ActividadeTurmaID //
CREATE PROCEDURE tblActividadeTurma_SelectByNivel(IN p_refNivel BIGINT) SELECT * FROM tblActividadeTurma WHERE deleted = 0 AND refNivel = p_refNivel ORDER BY Nome //
DELIMITER ;
