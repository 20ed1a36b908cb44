-- tblAcessoPontoElevador: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblAcessoPontoElevador (
  `AcessoPontoElevadorID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refAcessoPonto` BIGINT NOT NULL DEFAULT 0,
  `Nome` TEXT NULL,
  `NumeroPisos` INT NOT NULL DEFAULT 0,
  `ReleTimeout` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblAcessoPontoElevador_Select(IN p_ID BIGINT) SELECT * FROM tblAcessoPontoElevador WHERE `AcessoPontoElevadorID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAcessoPontoElevador_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblAcessoPontoElevador WHERE `AcessoPontoElevadorID` = p_ID //
CREATE PROCEDURE tblAcessoPontoElevador_SelectAll() SELECT * FROM tblAcessoPontoElevador WHERE deleted = 0 //
CREATE PROCEDURE tblAcessoPontoElevador_SelectAllIncludingDeleteds() SELECT * FROM tblAcessoPontoElevador //
CREATE PROCEDURE tblAcessoPontoElevador_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblAcessoPontoElevador WHERE UPD > p_UPD //
CREATE PROCEDURE tblAcessoPontoElevador_Insert(IN p_refAcessoPonto BIGINT, IN p_Nome TEXT, IN p_NumeroPisos INT, IN p_ReleTimeout INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessoPontoElevador (`refAcessoPonto`, `Nome`, `NumeroPisos`, `ReleTimeout`, `PC`, `USR`, `deleted`) VALUES (p_refAcessoPonto, p_Nome, p_NumeroPisos, p_ReleTimeout, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoPontoElevador_InsertTable(IN p_refAcessoPonto BIGINT, IN p_Nome TEXT, IN p_NumeroPisos INT, IN p_ReleTimeout INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessoPontoElevador (`refAcessoPonto`, `Nome`, `NumeroPisos`, `ReleTimeout`, `PC`, `USR`, `deleted`) VALUES (p_refAcessoPonto, p_Nome, p_NumeroPisos, p_ReleTimeout, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoPontoElevador_Update(IN p_ID BIGINT, IN p_refAcessoPonto BIGINT, IN p_Nome TEXT, IN p_NumeroPisos INT, IN p_ReleTimeout INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblAcessoPontoElevador SET `refAcessoPonto` = p_refAcessoPonto, `Nome` = p_Nome, `NumeroPisos` = p_NumeroPisos, `ReleTimeout` = p_ReleTimeout, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `AcessoPontoElevadorID` = p_ID //
CREATE PROCEDURE tblAcessoPontoElevador_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblAcessoPontoElevador SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `AcessoPontoElevadorID` = p_ID //
CREATE PROCEDURE tblAcessoPontoElevador_Purge(IN p_ID BIGINT) DELETE FROM tblAcessoPontoElevador WHERE `AcessoPontoElevadorID` = p_ID //
CREATE PROCEDURE tblAcessoPontoElevador_SelectRowByAcessoPonto(IN p_AcessoPonto BIGINT) SELECT * FROM tblAcessoPontoElevador WHERE `refAcessoPonto` = p_AcessoPonto AND deleted = 0 //
DELIMITER ;
