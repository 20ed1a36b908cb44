-- tblFamilia: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblFamilia (
  `FamiliaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `Codigo` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `refSectorIRS` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblFamilia_Select(IN p_ID BIGINT) SELECT * FROM tblFamilia WHERE `FamiliaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblFamilia_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblFamilia WHERE `FamiliaID` = p_ID //
CREATE PROCEDURE tblFamilia_SelectAll() SELECT * FROM tblFamilia WHERE deleted = 0 //
CREATE PROCEDURE tblFamilia_SelectAllIncludingDeleteds() SELECT * FROM tblFamilia //
CREATE PROCEDURE tblFamilia_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblFamilia WHERE UPD > p_UPD //
CREATE PROCEDURE tblFamilia_Insert(IN p_Nome TEXT, IN p_Codigo TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_refSectorIRS BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblFamilia (`Nome`, `Codigo`, `PC`, `USR`, `refSectorIRS`, `deleted`) VALUES (p_Nome, p_Codigo, p_PC, p_USR, p_refSectorIRS, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblFamilia_InsertTable(IN p_Nome TEXT, IN p_Codigo TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_refSectorIRS BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblFamilia (`Nome`, `Codigo`, `PC`, `USR`, `refSectorIRS`, `deleted`) VALUES (p_Nome, p_Codigo, p_PC, p_USR, p_refSectorIRS, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblFamilia_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_Codigo TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_refSectorIRS BIGINT, IN p_deleted INT) UPDATE tblFamilia SET `Nome` = p_Nome, `Codigo` = p_Codigo, `PC` = p_PC, `USR` = p_USR, `refSectorIRS` = p_refSectorIRS, `deleted` = p_deleted WHERE `FamiliaID` = p_ID //
CREATE PROCEDURE tblFamilia_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblFamilia SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `FamiliaID` = p_ID //
CREATE PROCEDURE tblFamilia_Purge(IN p_ID BIGINT) DELETE FROM tblFamilia WHERE `FamiliaID` = p_ID //
CREATE PROCEDURE tblFamilia_SelectRowByNome(IN p_Nome TEXT) SELECT * FROM tblFamilia WHERE `Nome` = p_Nome AND deleted = 0 //
CREATE PROCEDURE tblFamilia_SelectRowByCodigo(IN p_Codigo TEXT) SELECT * FROM tblFamilia WHERE `Codigo` = p_Codigo AND deleted = 0 //
DELIMITER ;
