-- corRelatorioGrupo: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE corRelatorioGrupo (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `Ordem` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE corRelatorioGrupo_Select(IN p_ID BIGINT) SELECT * FROM corRelatorioGrupo WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE corRelatorioGrupo_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM corRelatorioGrupo WHERE `ID` = p_ID //
CREATE PROCEDURE corRelatorioGrupo_SelectAll() SELECT * FROM corRelatorioGrupo WHERE deleted = 0 //
CREATE PROCEDURE corRelatorioGrupo_SelectAllIncludingDeleteds() SELECT * FROM corRelatorioGrupo //
CREATE PROCEDURE corRelatorioGrupo_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM corRelatorioGrupo WHERE UPD > p_UPD //
CREATE PROCEDURE corRelatorioGrupo_Insert(IN p_Nome TEXT, IN p_Ordem INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corRelatorioGrupo (`Nome`, `Ordem`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Ordem, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corRelatorioGrupo_InsertTable(IN p_Nome TEXT, IN p_Ordem INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corRelatorioGrupo (`Nome`, `Ordem`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Ordem, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corRelatorioGrupo_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_Ordem INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE corRelatorioGrupo SET `Nome` = p_Nome, `Ordem` = p_Ordem, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE corRelatorioGrupo_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE corRelatorioGrupo SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE corRelatorioGrupo_Purge(IN p_ID BIGINT) DELETE FROM corRelatorioGrupo WHERE `ID` = p_ID //
DELIMITER ;
