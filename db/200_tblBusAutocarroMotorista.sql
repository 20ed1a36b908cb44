-- tblBusAutocarroMotorista: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBusAutocarroMotorista (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refBusAutocarro` BIGINT NOT NULL DEFAULT 0,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBusAutocarroMotorista_Select(IN p_ID BIGINT) SELECT * FROM tblBusAutocarroMotorista WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBusAutocarroMotorista_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBusAutocarroMotorista WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusAutocarroMotorista_SelectAll() SELECT * FROM tblBusAutocarroMotorista WHERE deleted = 0 //
CREATE PROCEDURE tblBusAutocarroMotorista_SelectAllIncludingDeleteds() SELECT * FROM tblBusAutocarroMotorista //
CREATE PROCEDURE tblBusAutocarroMotorista_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBusAutocarroMotorista WHERE 1 = 1 //
CREATE PROCEDURE tblBusAutocarroMotorista_Insert(IN p_refBusAutocarro BIGINT, IN p_refUtilizador BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBusAutocarroMotorista (`refBusAutocarro`, `refUtilizador`, `deleted`) VALUES (p_refBusAutocarro, p_refUtilizador, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBusAutocarroMotorista_InsertTable(IN p_refBusAutocarro BIGINT, IN p_refUtilizador BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBusAutocarroMotorista (`refBusAutocarro`, `refUtilizador`, `deleted`) VALUES (p_refBusAutocarro, p_refUtilizador, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBusAutocarroMotorista_Update(IN p_ID BIGINT, IN p_refBusAutocarro BIGINT, IN p_refUtilizador BIGINT, IN p_deleted INT) UPDATE tblBusAutocarroMotorista SET `refBusAutocarro` = p_refBusAutocarro, `refUtilizador` = p_refUtilizador, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusAutocarroMotorista_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBusAutocarroMotorista SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusAutocarroMotorista_Purge(IN p_ID BIGINT) DELETE FROM tblBusAutocarroMotorista WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusAutocarroMotorista_SelectByrefBus(IN p_refBusAutocarro BIGINT) SELECT * FROM tblBusAutocarroMotorista WHERE `refBusAutocarro` = p_refBusAutocarro AND deleted = 0 //
DELIMITER ;
