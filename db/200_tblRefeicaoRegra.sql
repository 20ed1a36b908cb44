-- tblRefeicaoRegra: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblRefeicaoRegra (
  `Activa` TINYINT(1) NOT NULL DEFAULT 0,
  `CancelarActivo` TINYINT(1) NOT NULL DEFAULT 0,
  `CancelarDias` INT NOT NULL DEFAULT 0,
  `CancelarHora` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `ComMultaActivo` TINYINT(1) NOT NULL DEFAULT 0,
  `ComMultaDias` INT NOT NULL DEFAULT 0,
  `ComMultaHora` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `MultaMaximoNumero` INT NOT NULL DEFAULT 0,
  `MultaMaximoPercent` INT NOT NULL DEFAULT 0,
  `MultaMaximoTipo` INT NOT NULL DEFAULT 0,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `SemMultaDias` INT NOT NULL DEFAULT 0,
  `SemMultaHora` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblRefeicaoRegra_Select(IN p_ID BIGINT) SELECT * FROM tblRefeicaoRegra WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblRefeicaoRegra_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblRefeicaoRegra WHERE `ID` = p_ID //
CREATE PROCEDURE tblRefeicaoRegra_SelectAll() SELECT * FROM tblRefeicaoRegra WHERE deleted = 0 //
CREATE PROCEDURE tblRefeicaoRegra_SelectAllIncludingDeleteds() SELECT * FROM tblRefeicaoRegra //
CREATE PROCEDURE tblRefeicaoRegra_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblRefeicaoRegra WHERE UPD > p_UPD //
CREATE PROCEDURE tblRefeicaoRegra_Insert(IN p_Activa TINYINT(1), IN p_CancelarActivo TINYINT(1), IN p_CancelarDias INT, IN p_CancelarHora DATETIME(3), IN p_ComMultaActivo TINYINT(1), IN p_ComMultaDias INT, IN p_ComMultaHora DATETIME(3), IN p_MultaMaximoNumero INT, IN p_MultaMaximoPercent INT, IN p_MultaMaximoTipo INT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_SemMultaDias INT, IN p_SemMultaHora DATETIME(3), IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRefeicaoRegra (`Activa`, `CancelarActivo`, `CancelarDias`, `CancelarHora`, `ComMultaActivo`, `ComMultaDias`, `ComMultaHora`, `MultaMaximoNumero`, `MultaMaximoPercent`, `MultaMaximoTipo`, `Nome`, `PC`, `SemMultaDias`, `SemMultaHora`, `USR`, `deleted`) VALUES (p_Activa, p_CancelarActivo, p_CancelarDias, p_CancelarHora, p_ComMultaActivo, p_ComMultaDias, p_ComMultaHora, p_MultaMaximoNumero, p_MultaMaximoPercent, p_MultaMaximoTipo, p_Nome, p_PC, p_SemMultaDias, p_SemMultaHora, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRefeicaoRegra_InsertTable(IN p_Activa TINYINT(1), IN p_CancelarActivo TINYINT(1), IN p_CancelarDias INT, IN p_CancelarHora DATETIME(3), IN p_ComMultaActivo TINYINT(1), IN p_ComMultaDias INT, IN p_ComMultaHora DATETIME(3), IN p_MultaMaximoNumero INT, IN p_MultaMaximoPercent INT, IN p_MultaMaximoTipo INT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_SemMultaDias INT, IN p_SemMultaHora DATETIME(3), IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRefeicaoRegra (`Activa`, `CancelarActivo`, `CancelarDias`, `CancelarHora`, `ComMultaActivo`, `ComMultaDias`, `ComMultaHora`, `MultaMaximoNumero`, `MultaMaximoPercent`, `MultaMaximoTipo`, `Nome`, `PC`, `SemMultaDias`, `SemMultaHora`, `USR`, `deleted`) VALUES (p_Activa, p_CancelarActivo, p_CancelarDias, p_CancelarHora, p_ComMultaActivo, p_ComMultaDias, p_ComMultaHora, p_MultaMaximoNumero, p_MultaMaximoPercent, p_MultaMaximoTipo, p_Nome, p_PC, p_SemMultaDias, p_SemMultaHora, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRefeicaoRegra_Update(IN p_ID BIGINT, IN p_Activa TINYINT(1), IN p_CancelarActivo TINYINT(1), IN p_CancelarDias INT, IN p_CancelarHora DATETIME(3), IN p_ComMultaActivo TINYINT(1), IN p_ComMultaDias INT, IN p_ComMultaHora DATETIME(3), IN p_MultaMaximoNumero INT, IN p_MultaMaximoPercent INT, IN p_MultaMaximoTipo INT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_SemMultaDias INT, IN p_SemMultaHora DATETIME(3), IN p_USR BIGINT, IN p_deleted INT) UPDATE tblRefeicaoRegra SET `Activa` = p_Activa, `CancelarActivo` = p_CancelarActivo, `CancelarDias` = p_CancelarDias, `CancelarHora` = p_CancelarHora, `ComMultaActivo` = p_ComMultaActivo, `ComMultaDias` = p_ComMultaDias, `ComMultaHora` = p_ComMultaHora, `MultaMaximoNumero` = p_MultaMaximoNumero, `MultaMaximoPercent` = p_MultaMaximoPercent, `MultaMaximoTipo` = p_MultaMaximoTipo, `Nome` = p_Nome, `PC` = p_PC, `SemMultaDias` = p_SemMultaDias, `SemMultaHora` = p_SemMultaHora, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblRefeicaoRegra_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblRefeicaoRegra SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblRefeicaoRegra_Purge(IN p_ID BIGINT) DELETE FROM tblRefeicaoRegra WHERE `ID` = p_ID //
DELIMITER ;
