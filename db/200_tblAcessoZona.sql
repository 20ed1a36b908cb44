-- tblAcessoZona: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblAcessoZona (
  `AcessoZonaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refAcessoZonaParent` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblAcessoZona_Select(IN p_ID BIGINT) SELECT * FROM tblAcessoZona WHERE `AcessoZonaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAcessoZona_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblAcessoZona WHERE `AcessoZonaID` = p_ID //
CREATE PROCEDURE tblAcessoZona_SelectAll() SELECT * FROM tblAcessoZona WHERE deleted = 0 //
CREATE PROCEDURE tblAcessoZona_SelectAllIncludingDeleteds() SELECT * FROM tblAcessoZona //
CREATE PROCEDURE tblAcessoZona_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblAcessoZona WHERE UPD > p_UPD //
CREATE PROCEDURE tblAcessoZona_Insert(IN p_Nome TEXT, IN p_PC BIGINT, IN p_refAcessoZonaParent BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessoZona (`Nome`, `PC`, `refAcessoZonaParent`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_refAcessoZonaParent, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoZona_InsertTable(IN p_Nome TEXT, IN p_PC BIGINT, IN p_refAcessoZonaParent BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessoZona (`Nome`, `PC`, `refAcessoZonaParent`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_refAcessoZonaParent, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoZona_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_refAcessoZonaParent BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblAcessoZona SET `Nome` = p_Nome, `PC` = p_PC, `refAcessoZonaParent` = p_refAcessoZonaParent, `USR` = p_USR, `deleted` = p_deleted WHERE `AcessoZonaID` = p_ID //
CREATE PROCEDURE tblAcessoZona_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblAcessoZona SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `AcessoZonaID` = p_ID //
CREATE PROCEDURE tblAcessoZona_Purge(IN p_ID BIGINT) DELETE FROM tblAcessoZona WHERE `AcessoZonaID` = p_ID //
DELIMITER ;
