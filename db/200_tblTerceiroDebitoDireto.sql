-- tblTerceiroDebitoDireto: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblTerceiroDebitoDireto (
  `TerceiroDebitoDiretoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refTerceiro` BIGINT NOT NULL DEFAULT 0,
  `NIB` TEXT NULL,
  `ADC` TEXT NULL,
  `BIC` TEXT NULL,
  `ADCData` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblTerceiroDebitoDireto_Select(IN p_ID BIGINT) SELECT * FROM tblTerceiroDebitoDireto WHERE `TerceiroDebitoDiretoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblTerceiroDebitoDireto_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblTerceiroDebitoDireto WHERE `TerceiroDebitoDiretoID` = p_ID //
CREATE PROCEDURE tblTerceiroDebitoDireto_SelectAll() SELECT * FROM tblTerceiroDebitoDireto WHERE deleted = 0 //
CREATE PROCEDURE tblTerceiroDebitoDireto_SelectAllIncludingDeleteds() SELECT * FROM tblTerceiroDebitoDireto //
CREATE PROCEDURE tblTerceiroDebitoDireto_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblTerceiroDebitoDireto WHERE UPD > p_UPD //
CREATE PROCEDURE tblTerceiroDebitoDireto_Insert(IN p_refTerceiro BIGINT, IN p_NIB TEXT, IN p_ADC TEXT, IN p_BIC TEXT, IN p_ADCData DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblTerceiroDebitoDireto (`refTerceiro`, `NIB`, `ADC`, `BIC`, `ADCData`, `PC`, `USR`, `deleted`) VALUES (p_refTerceiro, p_NIB, p_ADC, p_BIC, p_ADCData, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTerceiroDebitoDireto_InsertTable(IN p_refTerceiro BIGINT, IN p_NIB TEXT, IN p_ADC TEXT, IN p_BIC TEXT, IN p_ADCData DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblTerceiroDebitoDireto (`refTerceiro`, `NIB`, `ADC`, `BIC`, `ADCData`, `PC`, `USR`, `deleted`) VALUES (p_refTerceiro, p_NIB, p_ADC, p_BIC, p_ADCData, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTerceiroDebitoDireto_Update(IN p_ID BIGINT, IN p_refTerceiro BIGINT, IN p_NIB TEXT, IN p_ADC TEXT, IN p_BIC TEXT, IN p_ADCData DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblTerceiroDebitoDireto SET `refTerceiro` = p_refTerceiro, `NIB` = p_NIB, `ADC` = p_ADC, `BIC` = p_BIC, `ADCData` = p_ADCData, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `TerceiroDebitoDiretoID` = p_ID //
CREATE PROCEDURE tblTerceiroDebitoDireto_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblTerceiroDebitoDireto SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `TerceiroDebitoDiretoID` = p_ID //
CREATE PROCEDURE tblTerceiroDebitoDireto_Purge(IN p_ID BIGINT) DELETE FROM tblTerceiroDebitoDireto WHERE `TerceiroDebitoDiretoID` = p_ID //
DELIMITER ;
-- finders written by hand
DELIMITER //
CREATE PROCEDURE tblTerceiroDebitoDireto_SelectRowByTerceiro(IN p_refTerceiro BIGINT) SELECT * FROM tblTerceiroDebitoDireto WHERE refTerceiro = p_refTerceiro AND deleted = 0 //
DELIMITER ;
