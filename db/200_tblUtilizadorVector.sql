-- tblUtilizadorVector: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblUtilizadorVector (
  `UtilizadorVectorID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `Indice` INT NOT NULL DEFAULT 0,
  `Valor` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `Periodicidade` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblUtilizadorVector_Select(IN p_ID BIGINT) SELECT * FROM tblUtilizadorVector WHERE `UtilizadorVectorID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorVector_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblUtilizadorVector WHERE `UtilizadorVectorID` = p_ID //
CREATE PROCEDURE tblUtilizadorVector_SelectAll() SELECT * FROM tblUtilizadorVector WHERE deleted = 0 //
CREATE PROCEDURE tblUtilizadorVector_SelectAllIncludingDeleteds() SELECT * FROM tblUtilizadorVector //
CREATE PROCEDURE tblUtilizadorVector_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblUtilizadorVector WHERE UPD > p_UPD //
CREATE PROCEDURE tblUtilizadorVector_Insert(IN p_refUtilizador BIGINT, IN p_Indice INT, IN p_Valor DECIMAL(19,4), IN p_Periodicidade INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorVector (`refUtilizador`, `Indice`, `Valor`, `Periodicidade`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_Indice, p_Valor, p_Periodicidade, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorVector_InsertTable(IN p_refUtilizador BIGINT, IN p_Indice INT, IN p_Valor DECIMAL(19,4), IN p_Periodicidade INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorVector (`refUtilizador`, `Indice`, `Valor`, `Periodicidade`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_Indice, p_Valor, p_Periodicidade, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorVector_Update(IN p_ID BIGINT, IN p_refUtilizador BIGINT, IN p_Indice INT, IN p_Valor DECIMAL(19,4), IN p_Periodicidade INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblUtilizadorVector SET `refUtilizador` = p_refUtilizador, `Indice` = p_Indice, `Valor` = p_Valor, `Periodicidade` = p_Periodicidade, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `UtilizadorVectorID` = p_ID //
CREATE PROCEDURE tblUtilizadorVector_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblUtilizadorVector SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `UtilizadorVectorID` = p_ID //
CREATE PROCEDURE tblUtilizadorVector_Purge(IN p_ID BIGINT) DELETE FROM tblUtilizadorVector WHERE `UtilizadorVectorID` = p_ID //
CREATE PROCEDURE tblUtilizadorVector_SelectByUtilizador(IN p_refUtilizador BIGINT) SELECT * FROM tblUtilizadorVector WHERE `refUtilizador` = p_refUtilizador AND deleted = 0 //
DELIMITER ;
