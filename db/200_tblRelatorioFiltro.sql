-- tblRelatorioFiltro: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblRelatorioFiltro (
  `RelatorioFiltroID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refQuery` BIGINT NOT NULL DEFAULT 0,
  `refFiltro` BIGINT NOT NULL DEFAULT 0,
  `Ordem` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblRelatorioFiltro_Select(IN p_ID BIGINT) SELECT * FROM tblRelatorioFiltro WHERE `RelatorioFiltroID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblRelatorioFiltro_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblRelatorioFiltro WHERE `RelatorioFiltroID` = p_ID //
CREATE PROCEDURE tblRelatorioFiltro_SelectAll() SELECT * FROM tblRelatorioFiltro WHERE deleted = 0 //
CREATE PROCEDURE tblRelatorioFiltro_SelectAllIncludingDeleteds() SELECT * FROM tblRelatorioFiltro //
CREATE PROCEDURE tblRelatorioFiltro_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblRelatorioFiltro WHERE UPD > p_UPD //
CREATE PROCEDURE tblRelatorioFiltro_Insert(IN p_refQuery BIGINT, IN p_refFiltro BIGINT, IN p_Ordem INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRelatorioFiltro (`refQuery`, `refFiltro`, `Ordem`, `PC`, `USR`, `deleted`) VALUES (p_refQuery, p_refFiltro, p_Ordem, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRelatorioFiltro_InsertTable(IN p_refQuery BIGINT, IN p_refFiltro BIGINT, IN p_Ordem INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRelatorioFiltro (`refQuery`, `refFiltro`, `Ordem`, `PC`, `USR`, `deleted`) VALUES (p_refQuery, p_refFiltro, p_Ordem, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRelatorioFiltro_Update(IN p_ID BIGINT, IN p_refQuery BIGINT, IN p_refFiltro BIGINT, IN p_Ordem INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblRelatorioFiltro SET `refQuery` = p_refQuery, `refFiltro` = p_refFiltro, `Ordem` = p_Ordem, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `RelatorioFiltroID` = p_ID //
CREATE PROCEDURE tblRelatorioFiltro_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblRelatorioFiltro SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `RelatorioFiltroID` = p_ID //
CREATE PROCEDURE tblRelatorioFiltro_Purge(IN p_ID BIGINT) DELETE FROM tblRelatorioFiltro WHERE `RelatorioFiltroID` = p_ID //
CREATE PROCEDURE tblRelatorioFiltro_SelectbyQuery(IN p_refQuery BIGINT) SELECT * FROM tblRelatorioFiltro WHERE `refQuery` = p_refQuery AND deleted = 0 ORDER BY `Ordem` //
DELIMITER ;
