-- tblBFeriado: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBFeriado (
  `BFeriadoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refPerfilFeriado` BIGINT NOT NULL DEFAULT 0,
  `Dia` INT NOT NULL DEFAULT 0,
  `Mes` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBFeriado_Select(IN p_ID BIGINT) SELECT * FROM tblBFeriado WHERE `BFeriadoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBFeriado_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBFeriado WHERE `BFeriadoID` = p_ID //
CREATE PROCEDURE tblBFeriado_SelectAll() SELECT * FROM tblBFeriado WHERE deleted = 0 //
CREATE PROCEDURE tblBFeriado_SelectAllIncludingDeleteds() SELECT * FROM tblBFeriado //
CREATE PROCEDURE tblBFeriado_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBFeriado WHERE UPD > p_UPD //
CREATE PROCEDURE tblBFeriado_Insert(IN p_refPerfilFeriado BIGINT, IN p_Dia INT, IN p_Mes INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBFeriado (`refPerfilFeriado`, `Dia`, `Mes`, `PC`, `USR`, `deleted`) VALUES (p_refPerfilFeriado, p_Dia, p_Mes, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBFeriado_InsertTable(IN p_refPerfilFeriado BIGINT, IN p_Dia INT, IN p_Mes INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBFeriado (`refPerfilFeriado`, `Dia`, `Mes`, `PC`, `USR`, `deleted`) VALUES (p_refPerfilFeriado, p_Dia, p_Mes, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBFeriado_Update(IN p_ID BIGINT, IN p_refPerfilFeriado BIGINT, IN p_Dia INT, IN p_Mes INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblBFeriado SET `refPerfilFeriado` = p_refPerfilFeriado, `Dia` = p_Dia, `Mes` = p_Mes, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `BFeriadoID` = p_ID //
CREATE PROCEDURE tblBFeriado_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBFeriado SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `BFeriadoID` = p_ID //
CREATE PROCEDURE tblBFeriado_Purge(IN p_ID BIGINT) DELETE FROM tblBFeriado WHERE `BFeriadoID` = p_ID //
CREATE PROCEDURE tblBFeriado_SelectRowByPerfilFeriado(IN p_PerfilFeriadoID BIGINT) SELECT * FROM tblBFeriado WHERE `refPerfilFeriado` = p_PerfilFeriadoID AND deleted = 0 //
DELIMITER ;
