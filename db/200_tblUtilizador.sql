-- tblUtilizador: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblUtilizador (
  `UtilizadorID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `LimiteCredito` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `LimiteDiario` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `refImagem` BIGINT NOT NULL DEFAULT 0,
  `refBusZona` BIGINT NOT NULL DEFAULT 0,
  `BusSemCursoZona` TINYINT(1) NOT NULL DEFAULT 0,
  `TelEmprego` TEXT NULL,
  `RequerAutorizacao` TINYINT(1) NOT NULL DEFAULT 0,
  `refUtilizadorClasse` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblUtilizador_Select(IN p_ID BIGINT) SELECT * FROM tblUtilizador WHERE `UtilizadorID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblUtilizador_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblUtilizador WHERE `UtilizadorID` = p_ID //
CREATE PROCEDURE tblUtilizador_SelectAll() SELECT * FROM tblUtilizador WHERE deleted = 0 //
CREATE PROCEDURE tblUtilizador_SelectAllIncludingDeleteds() SELECT * FROM tblUtilizador //
CREATE PROCEDURE tblUtilizador_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblUtilizador WHERE 1 = 1 //
CREATE PROCEDURE tblUtilizador_Insert(IN p_LimiteCredito DECIMAL(19,4), IN p_LimiteDiario DECIMAL(19,4), IN p_refImagem BIGINT, IN p_refBusZona BIGINT, IN p_BusSemCursoZona TINYINT(1), IN p_TelEmprego TEXT, IN p_RequerAutorizacao TINYINT(1), IN p_refUtilizadorClasse BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizador (`LimiteCredito`, `LimiteDiario`, `refImagem`, `refBusZona`, `BusSemCursoZona`, `TelEmprego`, `RequerAutorizacao`, `refUtilizadorClasse`, `deleted`) VALUES (p_LimiteCredito, p_LimiteDiario, p_refImagem, p_refBusZona, p_BusSemCursoZona, p_TelEmprego, p_RequerAutorizacao, p_refUtilizadorClasse, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizador_InsertTable(IN p_LimiteCredito DECIMAL(19,4), IN p_LimiteDiario DECIMAL(19,4), IN p_refImagem BIGINT, IN p_refBusZona BIGINT, IN p_BusSemCursoZona TINYINT(1), IN p_TelEmprego TEXT, IN p_RequerAutorizacao TINYINT(1), IN p_refUtilizadorClasse BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizador (`LimiteCredito`, `LimiteDiario`, `refImagem`, `refBusZona`, `BusSemCursoZona`, `TelEmprego`, `RequerAutorizacao`, `refUtilizadorClasse`, `deleted`) VALUES (p_LimiteCredito, p_LimiteDiario, p_refImagem, p_refBusZona, p_BusSemCursoZona, p_TelEmprego, p_RequerAutorizacao, p_refUtilizadorClasse, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizador_Update(IN p_ID BIGINT, IN p_LimiteCredito DECIMAL(19,4), IN p_LimiteDiario DECIMAL(19,4), IN p_refImagem BIGINT, IN p_refBusZona BIGINT, IN p_BusSemCursoZona TINYINT(1), IN p_TelEmprego TEXT, IN p_RequerAutorizacao TINYINT(1), IN p_refUtilizadorClasse BIGINT, IN p_deleted INT) UPDATE tblUtilizador SET `LimiteCredito` = p_LimiteCredito, `LimiteDiario` = p_LimiteDiario, `refImagem` = p_refImagem, `refBusZona` = p_refBusZona, `BusSemCursoZona` = p_BusSemCursoZona, `TelEmprego` = p_TelEmprego, `RequerAutorizacao` = p_RequerAutorizacao, `refUtilizadorClasse` = p_refUtilizadorClasse, `deleted` = p_deleted WHERE `UtilizadorID` = p_ID //
CREATE PROCEDURE tblUtilizador_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblUtilizador SET deleted = 1 WHERE `UtilizadorID` = p_ID //
CREATE PROCEDURE tblUtilizador_Purge(IN p_ID BIGINT) DELETE FROM tblUtilizador WHERE `UtilizadorID` = p_ID //
DELIMITER ;
