-- tblMBReferencia: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblMBReferencia (
  `MBReferenciaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Referencia` TEXT NULL,
  `MontanteMaximo` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `refTerceiro` BIGINT NOT NULL DEFAULT 0,
  `Data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblMBReferencia_Select(IN p_ID BIGINT) SELECT * FROM tblMBReferencia WHERE `MBReferenciaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblMBReferencia_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblMBReferencia WHERE `MBReferenciaID` = p_ID //
CREATE PROCEDURE tblMBReferencia_SelectAll() SELECT * FROM tblMBReferencia WHERE deleted = 0 //
CREATE PROCEDURE tblMBReferencia_SelectAllIncludingDeleteds() SELECT * FROM tblMBReferencia //
CREATE PROCEDURE tblMBReferencia_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblMBReferencia WHERE UPD > p_UPD //
CREATE PROCEDURE tblMBReferencia_Insert(IN p_Referencia TEXT, IN p_MontanteMaximo DECIMAL(19,4), IN p_refTerceiro BIGINT, IN p_Data DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblMBReferencia (`Referencia`, `MontanteMaximo`, `refTerceiro`, `Data`, `PC`, `USR`, `deleted`) VALUES (p_Referencia, p_MontanteMaximo, p_refTerceiro, p_Data, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMBReferencia_InsertTable(IN p_Referencia TEXT, IN p_MontanteMaximo DECIMAL(19,4), IN p_refTerceiro BIGINT, IN p_Data DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblMBReferencia (`Referencia`, `MontanteMaximo`, `refTerceiro`, `Data`, `PC`, `USR`, `deleted`) VALUES (p_Referencia, p_MontanteMaximo, p_refTerceiro, p_Data, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMBReferencia_Update(IN p_ID BIGINT, IN p_Referencia TEXT, IN p_MontanteMaximo DECIMAL(19,4), IN p_refTerceiro BIGINT, IN p_Data DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblMBReferencia SET `Referencia` = p_Referencia, `MontanteMaximo` = p_MontanteMaximo, `refTerceiro` = p_refTerceiro, `Data` = p_Data, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `MBReferenciaID` = p_ID //
CREATE PROCEDURE tblMBReferencia_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblMBReferencia SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `MBReferenciaID` = p_ID //
CREATE PROCEDURE tblMBReferencia_Purge(IN p_ID BIGINT) DELETE FROM tblMBReferencia WHERE `MBReferenciaID` = p_ID //
DELIMITER ;
