-- tblChuveiroZona: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblChuveiroZona (
  `ChuveiroZonaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Descricao` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblChuveiroZona_Select(IN p_ID BIGINT) SELECT * FROM tblChuveiroZona WHERE `ChuveiroZonaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblChuveiroZona_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblChuveiroZona WHERE `ChuveiroZonaID` = p_ID //
CREATE PROCEDURE tblChuveiroZona_SelectAll() SELECT * FROM tblChuveiroZona WHERE deleted = 0 //
CREATE PROCEDURE tblChuveiroZona_SelectAllIncludingDeleteds() SELECT * FROM tblChuveiroZona //
CREATE PROCEDURE tblChuveiroZona_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblChuveiroZona WHERE UPD > p_UPD //
CREATE PROCEDURE tblChuveiroZona_Insert(IN p_Descricao TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblChuveiroZona (`Descricao`, `PC`, `USR`, `deleted`) VALUES (p_Descricao, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblChuveiroZona_InsertTable(IN p_Descricao TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblChuveiroZona (`Descricao`, `PC`, `USR`, `deleted`) VALUES (p_Descricao, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblChuveiroZona_Update(IN p_ID BIGINT, IN p_Descricao TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblChuveiroZona SET `Descricao` = p_Descricao, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ChuveiroZonaID` = p_ID //
CREATE PROCEDURE tblChuveiroZona_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblChuveiroZona SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ChuveiroZonaID` = p_ID //
CREATE PROCEDURE tblChuveiroZona_Purge(IN p_ID BIGINT) DELETE FROM tblChuveiroZona WHERE `ChuveiroZonaID` = p_ID //
DELIMITER ;
