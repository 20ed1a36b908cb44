-- tblAcessoRegra: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblAcessoRegra (
  `AcessoRegraID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `AntiPassBack` TINYINT(1) NOT NULL DEFAULT 0,
  `BloqueiaTemporario` TINYINT(1) NOT NULL DEFAULT 0,
  `Nivel` INT NOT NULL DEFAULT 0,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `Tempo` INT NOT NULL DEFAULT 0,
  `Temporario` TINYINT(1) NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblAcessoRegra_Select(IN p_ID BIGINT) SELECT * FROM tblAcessoRegra WHERE `AcessoRegraID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAcessoRegra_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblAcessoRegra WHERE `AcessoRegraID` = p_ID //
CREATE PROCEDURE tblAcessoRegra_SelectAll() SELECT * FROM tblAcessoRegra WHERE deleted = 0 //
CREATE PROCEDURE tblAcessoRegra_SelectAllIncludingDeleteds() SELECT * FROM tblAcessoRegra //
CREATE PROCEDURE tblAcessoRegra_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblAcessoRegra WHERE UPD > p_UPD //
CREATE PROCEDURE tblAcessoRegra_Insert(IN p_AntiPassBack TINYINT(1), IN p_BloqueiaTemporario TINYINT(1), IN p_Nivel INT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_Tempo INT, IN p_Temporario TINYINT(1), IN p_Tipo INT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessoRegra (`AntiPassBack`, `BloqueiaTemporario`, `Nivel`, `Nome`, `PC`, `Tempo`, `Temporario`, `Tipo`, `USR`, `deleted`) VALUES (p_AntiPassBack, p_BloqueiaTemporario, p_Nivel, p_Nome, p_PC, p_Tempo, p_Temporario, p_Tipo, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoRegra_InsertTable(IN p_AntiPassBack TINYINT(1), IN p_BloqueiaTemporario TINYINT(1), IN p_Nivel INT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_Tempo INT, IN p_Temporario TINYINT(1), IN p_Tipo INT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessoRegra (`AntiPassBack`, `BloqueiaTemporario`, `Nivel`, `Nome`, `PC`, `Tempo`, `Temporario`, `Tipo`, `USR`, `deleted`) VALUES (p_AntiPassBack, p_BloqueiaTemporario, p_Nivel, p_Nome, p_PC, p_Tempo, p_Temporario, p_Tipo, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoRegra_Update(IN p_ID BIGINT, IN p_AntiPassBack TINYINT(1), IN p_BloqueiaTemporario TINYINT(1), IN p_Nivel INT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_Tempo INT, IN p_Temporario TINYINT(1), IN p_Tipo INT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblAcessoRegra SET `AntiPassBack` = p_AntiPassBack, `BloqueiaTemporario` = p_BloqueiaTemporario, `Nivel` = p_Nivel, `Nome` = p_Nome, `PC` = p_PC, `Tempo` = p_Tempo, `Temporario` = p_Temporario, `Tipo` = p_Tipo, `USR` = p_USR, `deleted` = p_deleted WHERE `AcessoRegraID` = p_ID //
CREATE PROCEDURE tblAcessoRegra_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblAcessoRegra SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `AcessoRegraID` = p_ID //
CREATE PROCEDURE tblAcessoRegra_Purge(IN p_ID BIGINT) DELETE FROM tblAcessoRegra WHERE `AcessoRegraID` = p_ID //
DELIMITER ;
