-- corRelatorioFiltros: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE corRelatorioFiltros (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Ordem` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refRelatorio` BIGINT NOT NULL DEFAULT 0,
  `refRelatorioTipo` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE corRelatorioFiltros_Select(IN p_ID BIGINT) SELECT * FROM corRelatorioFiltros WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE corRelatorioFiltros_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM corRelatorioFiltros WHERE `ID` = p_ID //
CREATE PROCEDURE corRelatorioFiltros_SelectAll() SELECT * FROM corRelatorioFiltros WHERE deleted = 0 //
CREATE PROCEDURE corRelatorioFiltros_SelectAllIncludingDeleteds() SELECT * FROM corRelatorioFiltros //
CREATE PROCEDURE corRelatorioFiltros_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM corRelatorioFiltros WHERE UPD > p_UPD //
CREATE PROCEDURE corRelatorioFiltros_Insert(IN p_Ordem INT, IN p_PC BIGINT, IN p_refRelatorio BIGINT, IN p_refRelatorioTipo BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corRelatorioFiltros (`Ordem`, `PC`, `refRelatorio`, `refRelatorioTipo`, `USR`, `deleted`) VALUES (p_Ordem, p_PC, p_refRelatorio, p_refRelatorioTipo, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corRelatorioFiltros_InsertTable(IN p_Ordem INT, IN p_PC BIGINT, IN p_refRelatorio BIGINT, IN p_refRelatorioTipo BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corRelatorioFiltros (`Ordem`, `PC`, `refRelatorio`, `refRelatorioTipo`, `USR`, `deleted`) VALUES (p_Ordem, p_PC, p_refRelatorio, p_refRelatorioTipo, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corRelatorioFiltros_Update(IN p_ID BIGINT, IN p_Ordem INT, IN p_PC BIGINT, IN p_refRelatorio BIGINT, IN p_refRelatorioTipo BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE corRelatorioFiltros SET `Ordem` = p_Ordem, `PC` = p_PC, `refRelatorio` = p_refRelatorio, `refRelatorioTipo` = p_refRelatorioTipo, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE corRelatorioFiltros_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE corRelatorioFiltros SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE corRelatorioFiltros_Purge(IN p_ID BIGINT) DELETE FROM corRelatorioFiltros WHERE `ID` = p_ID //
DELIMITER ;
