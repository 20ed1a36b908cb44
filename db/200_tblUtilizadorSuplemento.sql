-- tblUtilizadorSuplemento: supplements charged to a user; table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblUtilizadorSuplemento (
  `UtilizadorSuplementoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `refAnoLectivo` BIGINT NOT NULL DEFAULT 0,
  `Valor` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `Periodicidade` INT NOT NULL DEFAULT 0,
  `DataI` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `DataF` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `SegundaManha` TINYINT(1) NOT NULL DEFAULT 0,
  `TercaManha` TINYINT(1) NOT NULL DEFAULT 0,
  `QuartaManha` TINYINT(1) NOT NULL DEFAULT 0,
  `QuintaManha` TINYINT(1) NOT NULL DEFAULT 0,
  `SextaManha` TINYINT(1) NOT NULL DEFAULT 0,
  `SegundaTarde` TINYINT(1) NOT NULL DEFAULT 0,
  `TercaTarde` TINYINT(1) NOT NULL DEFAULT 0,
  `QuartaTarde` TINYINT(1) NOT NULL DEFAULT 0,
  `QuintaTarde` TINYINT(1) NOT NULL DEFAULT 0,
  `SextaTarde` TINYINT(1) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblUtilizadorSuplemento_Select(IN p_ID BIGINT) SELECT * FROM tblUtilizadorSuplemento WHERE `UtilizadorSuplementoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorSuplemento_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblUtilizadorSuplemento WHERE `UtilizadorSuplementoID` = p_ID //
CREATE PROCEDURE tblUtilizadorSuplemento_SelectAll() SELECT * FROM tblUtilizadorSuplemento WHERE deleted = 0 //
CREATE PROCEDURE tblUtilizadorSuplemento_SelectAllIncludingDeleteds() SELECT * FROM tblUtilizadorSuplemento //
CREATE PROCEDURE tblUtilizadorSuplemento_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblUtilizadorSuplemento WHERE UPD > p_UPD //
CREATE PROCEDURE tblUtilizadorSuplemento_Insert(IN p_refUtilizador BIGINT, IN p_refAnoLectivo BIGINT, IN p_Valor DECIMAL(19,4), IN p_Periodicidade INT, IN p_DataI DATETIME(3), IN p_DataF DATETIME(3), IN p_SegundaManha TINYINT(1), IN p_TercaManha TINYINT(1), IN p_QuartaManha TINYINT(1), IN p_QuintaManha TINYINT(1), IN p_SextaManha TINYINT(1), IN p_SegundaTarde TINYINT(1), IN p_TercaTarde TINYINT(1), IN p_QuartaTarde TINYINT(1), IN p_QuintaTarde TINYINT(1), IN p_SextaTarde TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorSuplemento (`refUtilizador`, `refAnoLectivo`, `Valor`, `Periodicidade`, `DataI`, `DataF`, `SegundaManha`, `TercaManha`, `QuartaManha`, `QuintaManha`, `SextaManha`, `SegundaTarde`, `TercaTarde`, `QuartaTarde`, `QuintaTarde`, `SextaTarde`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_refAnoLectivo, p_Valor, p_Periodicidade, p_DataI, p_DataF, p_SegundaManha, p_TercaManha, p_QuartaManha, p_QuintaManha, p_SextaManha, p_SegundaTarde, p_TercaTarde, p_QuartaTarde, p_QuintaTarde, p_SextaTarde, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorSuplemento_InsertTable(IN p_refUtilizador BIGINT, IN p_refAnoLectivo BIGINT, IN p_Valor DECIMAL(19,4), IN p_Periodicidade INT, IN p_DataI DATETIME(3), IN p_DataF DATETIME(3), IN p_SegundaManha TINYINT(1), IN p_TercaManha TINYINT(1), IN p_QuartaManha TINYINT(1), IN p_QuintaManha TINYINT(1), IN p_SextaManha TINYINT(1), IN p_SegundaTarde TINYINT(1), IN p_TercaTarde TINYINT(1), IN p_QuartaTarde TINYINT(1), IN p_QuintaTarde TINYINT(1), IN p_SextaTarde TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorSuplemento (`refUtilizador`, `refAnoLectivo`, `Valor`, `Periodicidade`, `DataI`, `DataF`, `SegundaManha`, `TercaManha`, `QuartaManha`, `QuintaManha`, `SextaManha`, `SegundaTarde`, `TercaTarde`, `QuartaTarde`, `QuintaTarde`, `SextaTarde`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_refAnoLectivo, p_Valor, p_Periodicidade, p_DataI, p_DataF, p_SegundaManha, p_TercaManha, p_QuartaManha, p_QuintaManha, p_SextaManha, p_SegundaTarde, p_TercaTarde, p_QuartaTarde, p_QuintaTarde, p_SextaTarde, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorSuplemento_Update(IN p_ID BIGINT, IN p_refUtilizador BIGINT, IN p_refAnoLectivo BIGINT, IN p_Valor DECIMAL(19,4), IN p_Periodicidade INT, IN p_DataI DATETIME(3), IN p_DataF DATETIME(3), IN p_SegundaManha TINYINT(1), IN p_TercaManha TINYINT(1), IN p_QuartaManha TINYINT(1), IN p_QuintaManha TINYINT(1), IN p_SextaManha TINYINT(1), IN p_SegundaTarde TINYINT(1), IN p_TercaTarde TINYINT(1), IN p_QuartaTarde TINYINT(1), IN p_QuintaTarde TINYINT(1), IN p_SextaTarde TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblUtilizadorSuplemento SET `refUtilizador` = p_refUtilizador, `refAnoLectivo` = p_refAnoLectivo, `Valor` = p_Valor, `Periodicidade` = p_Periodicidade, `DataI` = p_DataI, `DataF` = p_DataF, `SegundaManha` = p_SegundaManha, `TercaManha` = p_TercaManha, `QuartaManha` = p_QuartaManha, `QuintaManha` = p_QuintaManha, `SextaManha` = p_SextaManha, `SegundaTarde` = p_SegundaTarde, `TercaTarde` = p_TercaTarde, `QuartaTarde` = p_QuartaTarde, `QuintaTarde` = p_QuintaTarde, `SextaTarde` = p_SextaTarde, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `UtilizadorSuplementoID` = p_ID //
CREATE PROCEDURE tblUtilizadorSuplemento_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblUtilizadorSuplemento SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `UtilizadorSuplementoID` = p_ID //
CREATE PROCEDURE tblUtilizadorSuplemento_Purge(IN p_ID BIGINT) DELETE FROM tblUtilizadorSuplemento WHERE `UtilizadorSuplementoID` = p_ID //
CREATE PROCEDURE tblUtilizadorSuplemento_SelectRowByUtilizador(IN p_refUtilizador BIGINT) SELECT * FROM tblUtilizadorSuplemento WHERE `refUtilizador` = p_refUtilizador AND deleted = 0 //
DELIMITER ;
