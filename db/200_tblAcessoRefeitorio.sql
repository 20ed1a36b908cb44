-- tblAcessoRefeitorio: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblAcessoRefeitorio (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refRefeitorio` BIGINT NOT NULL DEFAULT 0,
  `refutilizador` BIGINT NOT NULL DEFAULT 0,
  `data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `refEscalao` BIGINT NOT NULL DEFAULT 0,
  `refPeriodo` BIGINT NOT NULL DEFAULT 0,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `Valido` TINYINT(1) NOT NULL DEFAULT 0,
  `Motivo` TEXT NULL,
  `refPosto` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblAcessoRefeitorio_Select(IN p_ID BIGINT) SELECT * FROM tblAcessoRefeitorio WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAcessoRefeitorio_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblAcessoRefeitorio WHERE `ID` = p_ID //
CREATE PROCEDURE tblAcessoRefeitorio_SelectAll() SELECT * FROM tblAcessoRefeitorio WHERE deleted = 0 //
CREATE PROCEDURE tblAcessoRefeitorio_SelectAllIncludingDeleteds() SELECT * FROM tblAcessoRefeitorio //
CREATE PROCEDURE tblAcessoRefeitorio_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblAcessoRefeitorio WHERE UPD > p_UPD //
CREATE PROCEDURE tblAcessoRefeitorio_Insert(IN p_refRefeitorio BIGINT, IN p_refutilizador BIGINT, IN p_data DATETIME(3), IN p_refEscalao BIGINT, IN p_refPeriodo BIGINT, IN p_refProduto BIGINT, IN p_Valido TINYINT(1), IN p_Motivo TEXT, IN p_refPosto BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessoRefeitorio (`refRefeitorio`, `refutilizador`, `data`, `refEscalao`, `refPeriodo`, `refProduto`, `Valido`, `Motivo`, `refPosto`, `PC`, `USR`, `deleted`) VALUES (p_refRefeitorio, p_refutilizador, p_data, p_refEscalao, p_refPeriodo, p_refProduto, p_Valido, p_Motivo, p_refPosto, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoRefeitorio_InsertTable(IN p_refRefeitorio BIGINT, IN p_refutilizador BIGINT, IN p_data DATETIME(3), IN p_refEscalao BIGINT, IN p_refPeriodo BIGINT, IN p_refProduto BIGINT, IN p_Valido TINYINT(1), IN p_Motivo TEXT, IN p_refPosto BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessoRefeitorio (`refRefeitorio`, `refutilizador`, `data`, `refEscalao`, `refPeriodo`, `refProduto`, `Valido`, `Motivo`, `refPosto`, `PC`, `USR`, `deleted`) VALUES (p_refRefeitorio, p_refutilizador, p_data, p_refEscalao, p_refPeriodo, p_refProduto, p_Valido, p_Motivo, p_refPosto, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoRefeitorio_Update(IN p_ID BIGINT, IN p_refRefeitorio BIGINT, IN p_refutilizador BIGINT, IN p_data DATETIME(3), IN p_refEscalao BIGINT, IN p_refPeriodo BIGINT, IN p_refProduto BIGINT, IN p_Valido TINYINT(1), IN p_Motivo TEXT, IN p_refPosto BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblAcessoRefeitorio SET `refRefeitorio` = p_refRefeitorio, `refutilizador` = p_refutilizador, `data` = p_data, `refEscalao` = p_refEscalao, `refPeriodo` = p_refPeriodo, `refProduto` = p_refProduto, `Valido` = p_Valido, `Motivo` = p_Motivo, `refPosto` = p_refPosto, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblAcessoRefeitorio_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblAcessoRefeitorio SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblAcessoRefeitorio_Purge(IN p_ID BIGINT) DELETE FROM tblAcessoRefeitorio WHERE `ID` = p_ID //
DELIMITER ;
