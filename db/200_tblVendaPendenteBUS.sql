-- tblVendaPendenteBUS: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblVendaPendenteBUS (
  `VendaPendenteBUSID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Quant` DOUBLE NOT NULL DEFAULT 0,
  `QuantInfinta` TINYINT(1) NOT NULL DEFAULT 0,
  `Prioridade` INT NOT NULL DEFAULT 0,
  `refDocumentoLinha` BIGINT NOT NULL DEFAULT 0,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `Tolerancia` INT NOT NULL DEFAULT 0,
  `refBusZona` BIGINT NOT NULL DEFAULT 0,
  `Inicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Fim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `InicioActivo` TINYINT(1) NOT NULL DEFAULT 0,
  `FimActivo` TINYINT(1) NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblVendaPendenteBUS_Select(IN p_ID BIGINT) SELECT * FROM tblVendaPendenteBUS WHERE `VendaPendenteBUSID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblVendaPendenteBUS_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblVendaPendenteBUS WHERE `VendaPendenteBUSID` = p_ID //
CREATE PROCEDURE tblVendaPendenteBUS_SelectAll() SELECT * FROM tblVendaPendenteBUS WHERE deleted = 0 //
CREATE PROCEDURE tblVendaPendenteBUS_SelectAllIncludingDeleteds() SELECT * FROM tblVendaPendenteBUS //
CREATE PROCEDURE tblVendaPendenteBUS_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblVendaPendenteBUS WHERE 1 = 1 //
CREATE PROCEDURE tblVendaPendenteBUS_Insert(IN p_Quant DOUBLE, IN p_QuantInfinta TINYINT(1), IN p_Prioridade INT, IN p_refDocumentoLinha BIGINT, IN p_refUtilizador BIGINT, IN p_Tolerancia INT, IN p_refBusZona BIGINT, IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_InicioActivo TINYINT(1), IN p_FimActivo TINYINT(1), IN p_deleted INT) BEGIN INSERT INTO tblVendaPendenteBUS (`Quant`, `QuantInfinta`, `Prioridade`, `refDocumentoLinha`, `refUtilizador`, `Tolerancia`, `refBusZona`, `Inicio`, `Fim`, `InicioActivo`, `FimActivo`, `deleted`) VALUES (p_Quant, p_QuantInfinta, p_Prioridade, p_refDocumentoLinha, p_refUtilizador, p_Tolerancia, p_refBusZona, p_Inicio, p_Fim, p_InicioActivo, p_FimActivo, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblVendaPendenteBUS_InsertTable(IN p_Quant DOUBLE, IN p_QuantInfinta TINYINT(1), IN p_Prioridade INT, IN p_refDocumentoLinha BIGINT, IN p_refUtilizador BIGINT, IN p_Tolerancia INT, IN p_refBusZona BIGINT, IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_InicioActivo TINYINT(1), IN p_FimActivo TINYINT(1), IN p_deleted INT) BEGIN INSERT INTO tblVendaPendenteBUS (`Quant`, `QuantInfinta`, `Prioridade`, `refDocumentoLinha`, `refUtilizador`, `Tolerancia`, `refBusZona`, `Inicio`, `Fim`, `InicioActivo`, `FimActivo`, `deleted`) VALUES (p_Quant, p_QuantInfinta, p_Prioridade, p_refDocumentoLinha, p_refUtilizador, p_Tolerancia, p_refBusZona, p_Inicio, p_Fim, p_InicioActivo, p_FimActivo, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblVendaPendenteBUS_Update(IN p_ID BIGINT, IN p_Quant DOUBLE, IN p_QuantInfinta TINYINT(1), IN p_Prioridade INT, IN p_refDocumentoLinha BIGINT, IN p_refUtilizador BIGINT, IN p_Tolerancia INT, IN p_refBusZona BIGINT, IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_InicioActivo TINYINT(1), IN p_FimActivo TINYINT(1), IN p_deleted INT) UPDATE tblVendaPendenteBUS SET `Quant` = p_Quant, `QuantInfinta` = p_QuantInfinta, `Prioridade` = p_Prioridade, `refDocumentoLinha` = p_refDocumentoLinha, `refUtilizador` = p_refUtilizador, `Tolerancia` = p_Tolerancia, `refBusZona` = p_refBusZona, `Inicio` = p_Inicio, `Fim` = p_Fim, `InicioActivo` = p_InicioActivo, `FimActivo` = p_FimActivo, `deleted` = p_deleted WHERE `VendaPendenteBUSID` = p_ID //
CREATE PROCEDURE tblVendaPendenteBUS_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblVendaPendenteBUS SET deleted = 1 WHERE `VendaPendenteBUSID` = p_ID //
CREATE PROCEDURE tblVendaPendenteBUS_Purge(IN p_ID BIGINT) DELETE FROM tblVendaPendenteBUS WHERE `VendaPendenteBUSID` = p_ID //
CREATE PROCEDURE tblVendaPendenteBUS_SelectByUtilizador(IN p_ut BIGINT) SELECT * FROM tblVendaPendenteBUS WHERE `refUtilizador` = p_ut AND deleted = 0 ORDER BY `Inicio` //
DELIMITER ;
