-- tblCartao: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblCartao (
  `AutoBlock` TINYINT(1) NOT NULL DEFAULT 0,
  `AutoBlockData` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `CardNumber` BIGINT NOT NULL DEFAULT 0,
  `CartaoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `DataEmissao` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `DataValidade` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Estado` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `Serial` TEXT NULL,
  `Tipo` INT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `ValidadeActiva` TINYINT(1) NOT NULL DEFAULT 0,
  `TipoTecnologia` INT NOT NULL DEFAULT 0,
  `refEstablecimento` BIGINT NOT NULL DEFAULT 0,
  `Obs` TEXT NULL,
  `BCartaoTipo` INT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblCartao_Select(IN p_ID BIGINT) SELECT * FROM tblCartao WHERE `CartaoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblCartao_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblCartao WHERE `CartaoID` = p_ID //
CREATE PROCEDURE tblCartao_SelectAll() SELECT * FROM tblCartao WHERE deleted = 0 //
CREATE PROCEDURE tblCartao_SelectAllIncludingDeleteds() SELECT * FROM tblCartao //
CREATE PROCEDURE tblCartao_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblCartao WHERE UPD > p_UPD //
CREATE PROCEDURE tblCartao_Insert(IN p_AutoBlock TINYINT(1), IN p_AutoBlockData DATETIME(3), IN p_CardNumber BIGINT, IN p_DataEmissao DATETIME(3), IN p_DataValidade DATETIME(3), IN p_Estado INT, IN p_PC BIGINT, IN p_refUtilizador BIGINT, IN p_Serial TEXT, IN p_Tipo INT, IN p_USR BIGINT, IN p_ValidadeActiva TINYINT(1), IN p_TipoTecnologia INT, IN p_refEstablecimento BIGINT, IN p_Obs TEXT, IN p_BCartaoTipo INT, IN p_deleted INT) BEGIN INSERT INTO tblCartao (`AutoBlock`, `AutoBlockData`, `CardNumber`, `DataEmissao`, `DataValidade`, `Estado`, `PC`, `refUtilizador`, `Serial`, `Tipo`, `USR`, `ValidadeActiva`, `TipoTecnologia`, `refEstablecimento`, `Obs`, `BCartaoTipo`, `deleted`) VALUES (p_AutoBlock, p_AutoBlockData, p_CardNumber, p_DataEmissao, p_DataValidade, p_Estado, p_PC, p_refUtilizador, p_Serial, p_Tipo, p_USR, p_ValidadeActiva, p_TipoTecnologia, p_refEstablecimento, p_Obs, p_BCartaoTipo, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCartao_InsertTable(IN p_AutoBlock TINYINT(1), IN p_AutoBlockData DATETIME(3), IN p_CardNumber BIGINT, IN p_DataEmissao DATETIME(3), IN p_DataValidade DATETIME(3), IN p_Estado INT, IN p_PC BIGINT, IN p_refUtilizador BIGINT, IN p_Serial TEXT, IN p_Tipo INT, IN p_USR BIGINT, IN p_ValidadeActiva TINYINT(1), IN p_TipoTecnologia INT, IN p_refEstablecimento BIGINT, IN p_Obs TEXT, IN p_BCartaoTipo INT, IN p_deleted INT) BEGIN INSERT INTO tblCartao (`AutoBlock`, `AutoBlockData`, `CardNumber`, `DataEmissao`, `DataValidade`, `Estado`, `PC`, `refUtilizador`, `Serial`, `Tipo`, `USR`, `ValidadeActiva`, `TipoTecnologia`, `refEstablecimento`, `Obs`, `BCartaoTipo`, `deleted`) VALUES (p_AutoBlock, p_AutoBlockData, p_CardNumber, p_DataEmissao, p_DataValidade, p_Estado, p_PC, p_refUtilizador, p_Serial, p_Tipo, p_USR, p_ValidadeActiva, p_TipoTecnologia, p_refEstablecimento, p_Obs, p_BCartaoTipo, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCartao_Update(IN p_ID BIGINT, IN p_AutoBlock TINYINT(1), IN p_AutoBlockData DATETIME(3), IN p_CardNumber BIGINT, IN p_DataEmissao DATETIME(3), IN p_DataValidade DATETIME(3), IN p_Estado INT, IN p_PC BIGINT, IN p_refUtilizador BIGINT, IN p_Serial TEXT, IN p_Tipo INT, IN p_USR BIGINT, IN p_ValidadeActiva TINYINT(1), IN p_TipoTecnologia INT, IN p_refEstablecimento BIGINT, IN p_Obs TEXT, IN p_BCartaoTipo INT, IN p_deleted INT) UPDATE tblCartao SET `AutoBlock` = p_AutoBlock, `AutoBlockData` = p_AutoBlockData, `CardNumber` = p_CardNumber, `DataEmissao` = p_DataEmissao, `DataValidade` = p_DataValidade, `Estado` = p_Estado, `PC` = p_PC, `refUtilizador` = p_refUtilizador, `Serial` = p_Serial, `Tipo` = p_Tipo, `USR` = p_USR, `ValidadeActiva` = p_ValidadeActiva, `TipoTecnologia` = p_TipoTecnologia, `refEstablecimento` = p_refEstablecimento, `Obs` = p_Obs, `BCartaoTipo` = p_BCartaoTipo, `deleted` = p_deleted WHERE `CartaoID` = p_ID //
CREATE PROCEDURE tblCartao_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblCartao SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `CartaoID` = p_ID //
CREATE PROCEDURE tblCartao_Purge(IN p_ID BIGINT) DELETE FROM tblCartao WHERE `CartaoID` = p_ID //
CREATE PROCEDURE tblCartao_SelectRowByCardNumber(IN p_CardNumber BIGINT) SELECT * FROM tblCartao WHERE `CardNumber` = p_CardNumber AND deleted = 0 //
CREATE PROCEDURE tblCartao_SelectRowBySerial(IN p_Serial TEXT) SELECT * FROM tblCartao WHERE `Serial` = p_Serial AND deleted = 0 //
CREATE PROCEDURE tblCartao_SelectRowByUtilizadorID(IN p_UtilizadorID BIGINT) SELECT * FROM tblCartao WHERE `refUtilizador` = p_UtilizadorID AND deleted = 0 //
CREATE PROCEDURE tblCartao_SelectRowFreeByTipo(IN p_Tipo INT) SELECT * FROM tblCartao WHERE `Tipo` = p_Tipo AND `refUtilizador` = 0 AND deleted = 0 //
CREATE PROCEDURE tblCartao_SelectRowAllFree() SELECT * FROM tblCartao WHERE `refUtilizador` = 0 AND deleted = 0 //
CREATE PROCEDURE tblCartao_SelectRowByCardNumberForced(IN p_CardNumber BIGINT) SELECT * FROM tblCartao WHERE `CardNumber` = p_CardNumber //
CREATE PROCEDURE tblCartao_SelectRowByEstado(IN p_Estado INT) SELECT * FROM tblCartao WHERE `Estado` = p_Estado AND deleted = 0 //
CREATE PROCEDURE tblCartao_MaxCardNumber() SELECT CAST(COALESCE(MAX(`CardNumber`), 0) AS SIGNED) FROM tblCartao //
DELIMITER ;
