-- tblTerceiroDependente: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblTerceiroDependente (
  `TerceiroDependenteID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refTerceiro` BIGINT NOT NULL DEFAULT 0,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `Percentagem` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblTerceiroDependente_Select(IN p_ID BIGINT) SELECT * FROM tblTerceiroDependente WHERE `TerceiroDependenteID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblTerceiroDependente_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblTerceiroDependente WHERE `TerceiroDependenteID` = p_ID //
CREATE PROCEDURE tblTerceiroDependente_SelectAll() SELECT * FROM tblTerceiroDependente WHERE deleted = 0 //
CREATE PROCEDURE tblTerceiroDependente_SelectAllIncludingDeleteds() SELECT * FROM tblTerceiroDependente //
CREATE PROCEDURE tblTerceiroDependente_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblTerceiroDependente WHERE UPD > p_UPD //
CREATE PROCEDURE tblTerceiroDependente_Insert(IN p_refTerceiro BIGINT, IN p_refUtilizador BIGINT, IN p_Percentagem DECIMAL(19,4), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblTerceiroDependente (`refTerceiro`, `refUtilizador`, `Percentagem`, `PC`, `USR`, `deleted`) VALUES (p_refTerceiro, p_refUtilizador, p_Percentagem, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTerceiroDependente_InsertTable(IN p_refTerceiro BIGINT, IN p_refUtilizador BIGINT, IN p_Percentagem DECIMAL(19,4), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblTerceiroDependente (`refTerceiro`, `refUtilizador`, `Percentagem`, `PC`, `USR`, `deleted`) VALUES (p_refTerceiro, p_refUtilizador, p_Percentagem, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTerceiroDependente_Update(IN p_ID BIGINT, IN p_refTerceiro BIGINT, IN p_refUtilizador BIGINT, IN p_Percentagem DECIMAL(19,4), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblTerceiroDependente SET `refTerceiro` = p_refTerceiro, `refUtilizador` = p_refUtilizador, `Percentagem` = p_Percentagem, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `TerceiroDependenteID` = p_ID //
CREATE PROCEDURE tblTerceiroDependente_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblTerceiroDependente SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `TerceiroDependenteID` = p_ID //
CREATE PROCEDURE tblTerceiroDependente_Purge(IN p_ID BIGINT) DELETE FROM tblTerceiroDependente WHERE `TerceiroDependenteID` = p_ID //
CREATE PROCEDURE tblTerceiroDependente_SelectByUtilizador(IN p_refUtilizador BIGINT) SELECT * FROM tblTerceiroDependente WHERE `refUtilizador` = p_refUtilizador AND deleted = 0 //
DELIMITER ;
