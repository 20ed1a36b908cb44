-- tblAcessoPontoElevadorPiso: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblAcessoPontoElevadorPiso (
  `AcessoPontoElevadorPisoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refAcessoPontoElevador` BIGINT NOT NULL DEFAULT 0,
  `Nome` TEXT NULL,
  `Rele` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblAcessoPontoElevadorPiso_Select(IN p_ID BIGINT) SELECT * FROM tblAcessoPontoElevadorPiso WHERE `AcessoPontoElevadorPisoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAcessoPontoElevadorPiso_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblAcessoPontoElevadorPiso WHERE `AcessoPontoElevadorPisoID` = p_ID //
CREATE PROCEDURE tblAcessoPontoElevadorPiso_SelectAll() SELECT * FROM tblAcessoPontoElevadorPiso WHERE deleted = 0 //
CREATE PROCEDURE tblAcessoPontoElevadorPiso_SelectAllIncludingDeleteds() SELECT * FROM tblAcessoPontoElevadorPiso //
CREATE PROCEDURE tblAcessoPontoElevadorPiso_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblAcessoPontoElevadorPiso WHERE UPD > p_UPD //
CREATE PROCEDURE tblAcessoPontoElevadorPiso_Insert(IN p_refAcessoPontoElevador BIGINT, IN p_Nome TEXT, IN p_Rele INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessoPontoElevadorPiso (`refAcessoPontoElevador`, `Nome`, `Rele`, `PC`, `USR`, `deleted`) VALUES (p_refAcessoPontoElevador, p_Nome, p_Rele, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoPontoElevadorPiso_InsertTable(IN p_refAcessoPontoElevador BIGINT, IN p_Nome TEXT, IN p_Rele INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessoPontoElevadorPiso (`refAcessoPontoElevador`, `Nome`, `Rele`, `PC`, `USR`, `deleted`) VALUES (p_refAcessoPontoElevador, p_Nome, p_Rele, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoPontoElevadorPiso_Update(IN p_ID BIGINT, IN p_refAcessoPontoElevador BIGINT, IN p_Nome TEXT, IN p_Rele INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblAcessoPontoElevadorPiso SET `refAcessoPontoElevador` = p_refAcessoPontoElevador, `Nome` = p_Nome, `Rele` = p_Rele, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `AcessoPontoElevadorPisoID` = p_ID //
CREATE PROCEDURE tblAcessoPontoElevadorPiso_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblAcessoPontoElevadorPiso SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `AcessoPontoElevadorPisoID` = p_ID //
CREATE PROCEDURE tblAcessoPontoElevadorPiso_Purge(IN p_ID BIGINT) DELETE FROM tblAcessoPontoElevadorPiso WHERE `AcessoPontoElevadorPisoID` = p_ID //
CREATE PROCEDURE tblAcessoPontoElevadorPiso_SelectRowByAcessoPontoElevador(IN p_AcessoPontoElevador BIGINT) SELECT * FROM tblAcessoPontoElevadorPiso WHERE `refAcessoPontoElevador` = p_AcessoPontoElevador AND deleted = 0 //
DELIMITER ;
