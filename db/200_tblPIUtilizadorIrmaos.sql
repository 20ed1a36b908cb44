-- tblPIUtilizadorIrmaos: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblPIUtilizadorIrmaos (
  `PIUtilizadorIrmaosID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refPIUtilizadorBase` BIGINT NOT NULL DEFAULT 0,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `refPIUtilizador` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblPIUtilizadorIrmaos_Select(IN p_ID BIGINT) SELECT * FROM tblPIUtilizadorIrmaos WHERE `PIUtilizadorIrmaosID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblPIUtilizadorIrmaos_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblPIUtilizadorIrmaos WHERE `PIUtilizadorIrmaosID` = p_ID //
CREATE PROCEDURE tblPIUtilizadorIrmaos_SelectAll() SELECT * FROM tblPIUtilizadorIrmaos WHERE deleted = 0 //
CREATE PROCEDURE tblPIUtilizadorIrmaos_SelectAllIncludingDeleteds() SELECT * FROM tblPIUtilizadorIrmaos //
CREATE PROCEDURE tblPIUtilizadorIrmaos_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblPIUtilizadorIrmaos WHERE UPD > p_UPD //
CREATE PROCEDURE tblPIUtilizadorIrmaos_Insert(IN p_refPIUtilizadorBase BIGINT, IN p_refUtilizador BIGINT, IN p_refPIUtilizador BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblPIUtilizadorIrmaos (`refPIUtilizadorBase`, `refUtilizador`, `refPIUtilizador`, `PC`, `USR`, `deleted`) VALUES (p_refPIUtilizadorBase, p_refUtilizador, p_refPIUtilizador, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPIUtilizadorIrmaos_InsertTable(IN p_refPIUtilizadorBase BIGINT, IN p_refUtilizador BIGINT, IN p_refPIUtilizador BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblPIUtilizadorIrmaos (`refPIUtilizadorBase`, `refUtilizador`, `refPIUtilizador`, `PC`, `USR`, `deleted`) VALUES (p_refPIUtilizadorBase, p_refUtilizador, p_refPIUtilizador, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPIUtilizadorIrmaos_Update(IN p_ID BIGINT, IN p_refPIUtilizadorBase BIGINT, IN p_refUtilizador BIGINT, IN p_refPIUtilizador BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblPIUtilizadorIrmaos SET `refPIUtilizadorBase` = p_refPIUtilizadorBase, `refUtilizador` = p_refUtilizador, `refPIUtilizador` = p_refPIUtilizador, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `PIUtilizadorIrmaosID` = p_ID //
CREATE PROCEDURE tblPIUtilizadorIrmaos_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblPIUtilizadorIrmaos SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `PIUtilizadorIrmaosID` = p_ID //
CREATE PROCEDURE tblPIUtilizadorIrmaos_Purge(IN p_ID BIGINT) DELETE FROM tblPIUtilizadorIrmaos WHERE `PIUtilizadorIrmaosID` = p_ID //
CREATE PROCEDURE tblPIUtilizadorIrmaos_SelectByrefPIUtilizadorBase(IN p_refPIUtilizadorBase BIGINT) SELECT * FROM tblPIUtilizadorIrmaos WHERE `refPIUtilizadorBase` = p_refPIUtilizadorBase AND deleted = 0 //
CREATE PROCEDURE tblPIUtilizadorIrmaos_SelectByrefPIUtilizador(IN p_refPIUtilizador BIGINT) SELECT * FROM tblPIUtilizadorIrmaos WHERE `refPIUtilizador` = p_refPIUtilizador AND deleted = 0 //
DELIMITER ;
