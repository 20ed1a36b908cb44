-- tblReferenciaUtilizador: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblReferenciaUtilizador (
  `ReferenciaUtilizadorID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `Entidade` TEXT NULL,
  `Referencia` TEXT NULL,
  `MontanteMinimo` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `MontanteMaximo` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `DataLimite` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `NIFCliente` TEXT NULL,
  `NomeCliente` TEXT NULL,
  `EmailCliente` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblReferenciaUtilizador_Select(IN p_ID BIGINT) SELECT * FROM tblReferenciaUtilizador WHERE `ReferenciaUtilizadorID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblReferenciaUtilizador_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblReferenciaUtilizador WHERE `ReferenciaUtilizadorID` = p_ID //
CREATE PROCEDURE tblReferenciaUtilizador_SelectAll() SELECT * FROM tblReferenciaUtilizador WHERE deleted = 0 //
CREATE PROCEDURE tblReferenciaUtilizador_SelectAllIncludingDeleteds() SELECT * FROM tblReferenciaUtilizador //
CREATE PROCEDURE tblReferenciaUtilizador_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblReferenciaUtilizador WHERE UPD > p_UPD //
CREATE PROCEDURE tblReferenciaUtilizador_Insert(IN p_refUtilizador BIGINT, IN p_Entidade TEXT, IN p_Referencia TEXT, IN p_MontanteMinimo DECIMAL(19,4), IN p_MontanteMaximo DECIMAL(19,4), IN p_DataLimite DATETIME(3), IN p_NIFCliente TEXT, IN p_NomeCliente TEXT, IN p_EmailCliente TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblReferenciaUtilizador (`refUtilizador`, `Entidade`, `Referencia`, `MontanteMinimo`, `MontanteMaximo`, `DataLimite`, `NIFCliente`, `NomeCliente`, `EmailCliente`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_Entidade, p_Referencia, p_MontanteMinimo, p_MontanteMaximo, p_DataLimite, p_NIFCliente, p_NomeCliente, p_EmailCliente, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblReferenciaUtilizador_InsertTable(IN p_refUtilizador BIGINT, IN p_Entidade TEXT, IN p_Referencia TEXT, IN p_MontanteMinimo DECIMAL(19,4), IN p_MontanteMaximo DECIMAL(19,4), IN p_DataLimite DATETIME(3), IN p_NIFCliente TEXT, IN p_NomeCliente TEXT, IN p_EmailCliente TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblReferenciaUtilizador (`refUtilizador`, `Entidade`, `Referencia`, `MontanteMinimo`, `MontanteMaximo`, `DataLimite`, `NIFCliente`, `NomeCliente`, `EmailCliente`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_Entidade, p_Referencia, p_MontanteMinimo, p_MontanteMaximo, p_DataLimite, p_NIFCliente, p_NomeCliente, p_EmailCliente, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblReferenciaUtilizador_Update(IN p_ID BIGINT, IN p_refUtilizador BIGINT, IN p_Entidade TEXT, IN p_Referencia TEXT, IN p_MontanteMinimo DECIMAL(19,4), IN p_MontanteMaximo DECIMAL(19,4), IN p_DataLimite DATETIME(3), IN p_NIFCliente TEXT, IN p_NomeCliente TEXT, IN p_EmailCliente TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblReferenciaUtilizador SET `refUtilizador` = p_refUtilizador, `Entidade` = p_Entidade, `Referencia` = p_Referencia, `MontanteMinimo` = p_MontanteMinimo, `MontanteMaximo` = p_MontanteMaximo, `DataLimite` = p_DataLimite, `NIFCliente` = p_NIFCliente, `NomeCliente` = p_NomeCliente, `EmailCliente` = p_EmailCliente, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ReferenciaUtilizadorID` = p_ID //
CREATE PROCEDURE tblReferenciaUtilizador_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblReferenciaUtilizador SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ReferenciaUtilizadorID` = p_ID //
CREATE PROCEDURE tblReferenciaUtilizador_Purge(IN p_ID BIGINT) DELETE FROM tblReferenciaUtilizador WHERE `ReferenciaUtilizadorID` = p_ID //
CREATE PROCEDURE tblReferenciaUtilizador_SelectByUtilizador(IN p_refUtilizador BIGINT) SELECT * FROM tblReferenciaUtilizador WHERE `refUtilizador` = p_refUtilizador AND deleted = 0 //
DELIMITER ;
