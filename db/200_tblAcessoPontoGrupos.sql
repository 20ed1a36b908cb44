-- tblAcessoPontoGrupos: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblAcessoPontoGrupos (
  `AcessoPontoGruposID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refAcessoPonto` BIGINT NOT NULL DEFAULT 0,
  `refAcessoPontoGrupo` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblAcessoPontoGrupos_Select(IN p_ID BIGINT) SELECT * FROM tblAcessoPontoGrupos WHERE `AcessoPontoGruposID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAcessoPontoGrupos_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblAcessoPontoGrupos WHERE `AcessoPontoGruposID` = p_ID //
CREATE PROCEDURE tblAcessoPontoGrupos_SelectAll() SELECT * FROM tblAcessoPontoGrupos WHERE deleted = 0 //
CREATE PROCEDURE tblAcessoPontoGrupos_SelectAllIncludingDeleteds() SELECT * FROM tblAcessoPontoGrupos //
CREATE PROCEDURE tblAcessoPontoGrupos_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblAcessoPontoGrupos WHERE UPD > p_UPD //
CREATE PROCEDURE tblAcessoPontoGrupos_Insert(IN p_PC BIGINT, IN p_refAcessoPonto BIGINT, IN p_refAcessoPontoGrupo BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessoPontoGrupos (`PC`, `refAcessoPonto`, `refAcessoPontoGrupo`, `USR`, `deleted`) VALUES (p_PC, p_refAcessoPonto, p_refAcessoPontoGrupo, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoPontoGrupos_InsertTable(IN p_PC BIGINT, IN p_refAcessoPonto BIGINT, IN p_refAcessoPontoGrupo BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessoPontoGrupos (`PC`, `refAcessoPonto`, `refAcessoPontoGrupo`, `USR`, `deleted`) VALUES (p_PC, p_refAcessoPonto, p_refAcessoPontoGrupo, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoPontoGrupos_Update(IN p_ID BIGINT, IN p_PC BIGINT, IN p_refAcessoPonto BIGINT, IN p_refAcessoPontoGrupo BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblAcessoPontoGrupos SET `PC` = p_PC, `refAcessoPonto` = p_refAcessoPonto, `refAcessoPontoGrupo` = p_refAcessoPontoGrupo, `USR` = p_USR, `deleted` = p_deleted WHERE `AcessoPontoGruposID` = p_ID //
CREATE PROCEDURE tblAcessoPontoGrupos_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblAcessoPontoGrupos SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `AcessoPontoGruposID` = p_ID //
CREATE PROCEDURE tblAcessoPontoGrupos_Purge(IN p_ID BIGINT) DELETE FROM tblAcessoPontoGrupos WHERE `AcessoPontoGruposID` = p_ID //
CREATE PROCEDURE tblAcessoPontoGrupos_SelectRowByAcessoPontoGrupo(IN p_ID BIGINT) SELECT * FROM tblAcessoPontoGrupos WHERE `refAcessoPontoGrupo` = p_ID AND deleted = 0 //
DELIMITER ;
