-- tblBusZona: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBusZona (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Designacao` TEXT NULL,
  `refCamara` BIGINT NOT NULL DEFAULT 0,
  `RedeEscolar` TINYINT(1) NOT NULL DEFAULT 0,
  `Ordem` INT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBusZona_Select(IN p_ID BIGINT) SELECT * FROM tblBusZona WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBusZona_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBusZona WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusZona_SelectAll() SELECT * FROM tblBusZona WHERE deleted = 0 //
CREATE PROCEDURE tblBusZona_SelectAllIncludingDeleteds() SELECT * FROM tblBusZona //
CREATE PROCEDURE tblBusZona_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBusZona WHERE 1 = 1 //
CREATE PROCEDURE tblBusZona_Insert(IN p_Designacao TEXT, IN p_refCamara BIGINT, IN p_RedeEscolar TINYINT(1), IN p_Ordem INT, IN p_deleted INT) BEGIN INSERT INTO tblBusZona (`Designacao`, `refCamara`, `RedeEscolar`, `Ordem`, `deleted`) VALUES (p_Designacao, p_refCamara, p_RedeEscolar, p_Ordem, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBusZona_InsertTable(IN p_Designacao TEXT, IN p_refCamara BIGINT, IN p_RedeEscolar TINYINT(1), IN p_Ordem INT, IN p_deleted INT) BEGIN INSERT INTO tblBusZona (`Designacao`, `refCamara`, `RedeEscolar`, `Ordem`, `deleted`) VALUES (p_Designacao, p_refCamara, p_RedeEscolar, p_Ordem, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBusZona_Update(IN p_ID BIGINT, IN p_Designacao TEXT, IN p_refCamara BIGINT, IN p_RedeEscolar TINYINT(1), IN p_Ordem INT, IN p_deleted INT) UPDATE tblBusZona SET `Designacao` = p_Designacao, `refCamara` = p_refCamara, `RedeEscolar` = p_RedeEscolar, `Ordem` = p_Ordem, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusZona_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBusZona SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusZona_Purge(IN p_ID BIGINT) DELETE FROM tblBusZona WHERE `ID` = p_ID //
DELIMITER ;
