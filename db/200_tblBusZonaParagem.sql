-- tblBusZonaParagem: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBusZonaParagem (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refZona` BIGINT NOT NULL DEFAULT 0,
  `refParagem` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBusZonaParagem_Select(IN p_ID BIGINT) SELECT * FROM tblBusZonaParagem WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBusZonaParagem_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBusZonaParagem WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusZonaParagem_SelectAll() SELECT * FROM tblBusZonaParagem WHERE deleted = 0 //
CREATE PROCEDURE tblBusZonaParagem_SelectAllIncludingDeleteds() SELECT * FROM tblBusZonaParagem //
CREATE PROCEDURE tblBusZonaParagem_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBusZonaParagem WHERE 1 = 1 //
CREATE PROCEDURE tblBusZonaParagem_Insert(IN p_refZona BIGINT, IN p_refParagem BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBusZonaParagem (`refZona`, `refParagem`, `deleted`) VALUES (p_refZona, p_refParagem, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBusZonaParagem_InsertTable(IN p_refZona BIGINT, IN p_refParagem BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBusZonaParagem (`refZona`, `refParagem`, `deleted`) VALUES (p_refZona, p_refParagem, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBusZonaParagem_Update(IN p_ID BIGINT, IN p_refZona BIGINT, IN p_refParagem BIGINT, IN p_deleted INT) UPDATE tblBusZonaParagem SET `refZona` = p_refZona, `refParagem` = p_refParagem, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusZonaParagem_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBusZonaParagem SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusZonaParagem_Purge(IN p_ID BIGINT) DELETE FROM tblBusZonaParagem WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusZonaParagem_SelectByrefParagem(IN p_refParagem BIGINT) SELECT * FROM tblBusZonaParagem WHERE `refParagem` = p_refParagem AND deleted = 0 //
CREATE PROCEDURE tblBusZonaParagem_SelectByrefZona(IN p_refZona BIGINT) SELECT * FROM tblBusZonaParagem WHERE `refZona` = p_refZona AND deleted = 0 //
DELIMITER ;
