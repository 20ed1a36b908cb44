-- tblBusPeriodo: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBusPeriodo (
  `Nome` TEXT NULL,
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Activo` TINYINT(1) NOT NULL DEFAULT 0,
  `Inicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Fim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `VendaInicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `VendaFim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Tolerancia` INT NOT NULL DEFAULT 0,
  `ExigeProcedencia` TINYINT(1) NOT NULL DEFAULT 0,
  `refProcedencia` BIGINT NOT NULL DEFAULT 0,
  `DiasUteis` INT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBusPeriodo_Select(IN p_ID BIGINT) SELECT * FROM tblBusPeriodo WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBusPeriodo_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBusPeriodo WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusPeriodo_SelectAll() SELECT * FROM tblBusPeriodo WHERE deleted = 0 //
CREATE PROCEDURE tblBusPeriodo_SelectAllIncludingDeleteds() SELECT * FROM tblBusPeriodo //
CREATE PROCEDURE tblBusPeriodo_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBusPeriodo WHERE 1 = 1 //
CREATE PROCEDURE tblBusPeriodo_Insert(IN p_Nome TEXT, IN p_Activo TINYINT(1), IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_VendaInicio DATETIME(3), IN p_VendaFim DATETIME(3), IN p_Tolerancia INT, IN p_ExigeProcedencia TINYINT(1), IN p_refProcedencia BIGINT, IN p_DiasUteis INT, IN p_deleted INT) BEGIN INSERT INTO tblBusPeriodo (`Nome`, `Activo`, `Inicio`, `Fim`, `VendaInicio`, `VendaFim`, `Tolerancia`, `ExigeProcedencia`, `refProcedencia`, `DiasUteis`, `deleted`) VALUES (p_Nome, p_Activo, p_Inicio, p_Fim, p_VendaInicio, p_VendaFim, p_Tolerancia, p_ExigeProcedencia, p_refProcedencia, p_DiasUteis, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBusPeriodo_InsertTable(IN p_Nome TEXT, IN p_Activo TINYINT(1), IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_VendaInicio DATETIME(3), IN p_VendaFim DATETIME(3), IN p_Tolerancia INT, IN p_ExigeProcedencia TINYINT(1), IN p_refProcedencia BIGINT, IN p_DiasUteis INT, IN p_deleted INT) BEGIN INSERT INTO tblBusPeriodo (`Nome`, `Activo`, `Inicio`, `Fim`, `VendaInicio`, `VendaFim`, `Tolerancia`, `ExigeProcedencia`, `refProcedencia`, `DiasUteis`, `deleted`) VALUES (p_Nome, p_Activo, p_Inicio, p_Fim, p_VendaInicio, p_VendaFim, p_Tolerancia, p_ExigeProcedencia, p_refProcedencia, p_DiasUteis, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBusPeriodo_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_Activo TINYINT(1), IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_VendaInicio DATETIME(3), IN p_VendaFim DATETIME(3), IN p_Tolerancia INT, IN p_ExigeProcedencia TINYINT(1), IN p_refProcedencia BIGINT, IN p_DiasUteis INT, IN p_deleted INT) UPDATE tblBusPeriodo SET `Nome` = p_Nome, `Activo` = p_Activo, `Inicio` = p_Inicio, `Fim` = p_Fim, `VendaInicio` = p_VendaInicio, `VendaFim` = p_VendaFim, `Tolerancia` = p_Tolerancia, `ExigeProcedencia` = p_ExigeProcedencia, `refProcedencia` = p_refProcedencia, `DiasUteis` = p_DiasUteis, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusPeriodo_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBusPeriodo SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusPeriodo_Purge(IN p_ID BIGINT) DELETE FROM tblBusPeriodo WHERE `ID` = p_ID //
DELIMITER ;
