-- tblTakeawayEncomendas: a take-away order: the sale's document, the user, the order's day and the pick-up time (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblTakeawayEncomendas (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refDocumento` BIGINT NOT NULL DEFAULT 0,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `Data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `HoraRecolha` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblTakeawayEncomendas_Select(IN p_ID BIGINT) SELECT * FROM tblTakeawayEncomendas WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblTakeawayEncomendas_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblTakeawayEncomendas WHERE `ID` = p_ID //
CREATE PROCEDURE tblTakeawayEncomendas_SelectAll() SELECT * FROM tblTakeawayEncomendas WHERE deleted = 0 //
CREATE PROCEDURE tblTakeawayEncomendas_SelectAllIncludingDeleteds() SELECT * FROM tblTakeawayEncomendas //
CREATE PROCEDURE tblTakeawayEncomendas_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblTakeawayEncomendas WHERE 1 = 1 //
CREATE PROCEDURE tblTakeawayEncomendas_Insert(IN p_refDocumento BIGINT, IN p_refUtilizador BIGINT, IN p_Data DATETIME(3), IN p_HoraRecolha DATETIME(3), IN p_deleted INT) BEGIN INSERT INTO tblTakeawayEncomendas (`refDocumento`, `refUtilizador`, `Data`, `HoraRecolha`, `deleted`) VALUES (p_refDocumento, p_refUtilizador, p_Data, p_HoraRecolha, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTakeawayEncomendas_InsertTable(IN p_refDocumento BIGINT, IN p_refUtilizador BIGINT, IN p_Data DATETIME(3), IN p_HoraRecolha DATETIME(3), IN p_deleted INT) BEGIN INSERT INTO tblTakeawayEncomendas (`refDocumento`, `refUtilizador`, `Data`, `HoraRecolha`, `deleted`) VALUES (p_refDocumento, p_refUtilizador, p_Data, p_HoraRecolha, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTakeawayEncomendas_Update(IN p_ID BIGINT, IN p_refDocumento BIGINT, IN p_refUtilizador BIGINT, IN p_Data DATETIME(3), IN p_HoraRecolha DATETIME(3), IN p_deleted INT) UPDATE tblTakeawayEncomendas SET `refDocumento` = p_refDocumento, `refUtilizador` = p_refUtilizador, `Data` = p_Data, `HoraRecolha` = p_HoraRecolha, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblTakeawayEncomendas_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblTakeawayEncomendas SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblTakeawayEncomendas_Purge(IN p_ID BIGINT) DELETE FROM tblTakeawayEncomendas WHERE `ID` = p_ID //
DELIMITER ;
