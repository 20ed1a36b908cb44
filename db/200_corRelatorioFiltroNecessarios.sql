-- corRelatorioFiltroNecessarios: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE corRelatorioFiltroNecessarios (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refRelatorio` BIGINT NOT NULL DEFAULT 0,
  `refRelatorioTipo` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE corRelatorioFiltroNecessarios_Select(IN p_ID BIGINT) SELECT * FROM corRelatorioFiltroNecessarios WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE corRelatorioFiltroNecessarios_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM corRelatorioFiltroNecessarios WHERE `ID` = p_ID //
CREATE PROCEDURE corRelatorioFiltroNecessarios_SelectAll() SELECT * FROM corRelatorioFiltroNecessarios WHERE deleted = 0 //
CREATE PROCEDURE corRelatorioFiltroNecessarios_SelectAllIncludingDeleteds() SELECT * FROM corRelatorioFiltroNecessarios //
CREATE PROCEDURE corRelatorioFiltroNecessarios_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM corRelatorioFiltroNecessarios WHERE UPD > p_UPD //
CREATE PROCEDURE corRelatorioFiltroNecessarios_Insert(IN p_PC BIGINT, IN p_refRelatorio BIGINT, IN p_refRelatorioTipo BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corRelatorioFiltroNecessarios (`PC`, `refRelatorio`, `refRelatorioTipo`, `USR`, `deleted`) VALUES (p_PC, p_refRelatorio, p_refRelatorioTipo, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corRelatorioFiltroNecessarios_InsertTable(IN p_PC BIGINT, IN p_refRelatorio BIGINT, IN p_refRelatorioTipo BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corRelatorioFiltroNecessarios (`PC`, `refRelatorio`, `refRelatorioTipo`, `USR`, `deleted`) VALUES (p_PC, p_refRelatorio, p_refRelatorioTipo, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corRelatorioFiltroNecessarios_Update(IN p_ID BIGINT, IN p_PC BIGINT, IN p_refRelatorio BIGINT, IN p_refRelatorioTipo BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE corRelatorioFiltroNecessarios SET `PC` = p_PC, `refRelatorio` = p_refRelatorio, `refRelatorioTipo` = p_refRelatorioTipo, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE corRelatorioFiltroNecessarios_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE corRelatorioFiltroNecessarios SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE corRelatorioFiltroNecessarios_Purge(IN p_ID BIGINT) DELETE FROM corRelatorioFiltroNecessarios WHERE `ID` = p_ID //
DELIMITER ;
