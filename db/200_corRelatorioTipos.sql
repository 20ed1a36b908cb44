-- corRelatorioTipos: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE corRelatorioTipos (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE corRelatorioTipos_Select(IN p_ID BIGINT) SELECT * FROM corRelatorioTipos WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE corRelatorioTipos_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM corRelatorioTipos WHERE `ID` = p_ID //
CREATE PROCEDURE corRelatorioTipos_SelectAll() SELECT * FROM corRelatorioTipos WHERE deleted = 0 //
CREATE PROCEDURE corRelatorioTipos_SelectAllIncludingDeleteds() SELECT * FROM corRelatorioTipos //
CREATE PROCEDURE corRelatorioTipos_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM corRelatorioTipos WHERE UPD > p_UPD //
CREATE PROCEDURE corRelatorioTipos_Insert(IN p_Nome TEXT, IN p_PC BIGINT, IN p_Tipo INT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corRelatorioTipos (`Nome`, `PC`, `Tipo`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_Tipo, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corRelatorioTipos_InsertTable(IN p_Nome TEXT, IN p_PC BIGINT, IN p_Tipo INT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corRelatorioTipos (`Nome`, `PC`, `Tipo`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_Tipo, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corRelatorioTipos_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_Tipo INT, IN p_USR BIGINT, IN p_deleted INT) UPDATE corRelatorioTipos SET `Nome` = p_Nome, `PC` = p_PC, `Tipo` = p_Tipo, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE corRelatorioTipos_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE corRelatorioTipos SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE corRelatorioTipos_Purge(IN p_ID BIGINT) DELETE FROM corRelatorioTipos WHERE `ID` = p_ID //
CREATE PROCEDURE corRelatorioTipos_SelectFiltrosbyRelatorioID(IN p_ID BIGINT) SELECT * FROM corRelatorioTipos WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE corRelatorioTipos_SelectFiltrosNecessariosbyRelatorioID(IN p_ID BIGINT) SELECT * FROM corRelatorioTipos WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE corRelatorioTipos_SelectFiltrosNotListbyRelatorioID(IN p_ID BIGINT) SELECT * FROM corRelatorioTipos WHERE `ID` = p_ID AND deleted = 0 //
DELIMITER ;
