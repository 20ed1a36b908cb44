-- tblRegimeEnsino: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblRegimeEnsino (
  `RegimeEnsinoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblRegimeEnsino_Select(IN p_RegimeEnsinoID BIGINT) SELECT * FROM tblRegimeEnsino WHERE `RegimeEnsinoID` = p_RegimeEnsinoID AND deleted = 0 //
CREATE PROCEDURE tblRegimeEnsino_SelectIncludingDeleteds(IN p_RegimeEnsinoID BIGINT) SELECT * FROM tblRegimeEnsino WHERE `RegimeEnsinoID` = p_RegimeEnsinoID //
CREATE PROCEDURE tblRegimeEnsino_SelectAll() SELECT * FROM tblRegimeEnsino WHERE deleted = 0 //
CREATE PROCEDURE tblRegimeEnsino_SelectAllIncludingDeleteds() SELECT * FROM tblRegimeEnsino //
CREATE PROCEDURE tblRegimeEnsino_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblRegimeEnsino WHERE UPD > p_UPD //
CREATE PROCEDURE tblRegimeEnsino_Insert(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRegimeEnsino (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRegimeEnsino_InsertTable(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRegimeEnsino (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRegimeEnsino_Update(IN p_RegimeEnsinoID BIGINT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblRegimeEnsino SET `Nome` = p_Nome, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `RegimeEnsinoID` = p_RegimeEnsinoID //
CREATE PROCEDURE tblRegimeEnsino_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_RegimeEnsinoID BIGINT) UPDATE tblRegimeEnsino SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `RegimeEnsinoID` = p_RegimeEnsinoID //
CREATE PROCEDURE tblRegimeEnsino_Purge(IN p_RegimeEnsinoID BIGINT) DELETE FROM tblRegimeEnsino WHERE `RegimeEnsinoID` = p_RegimeEnsinoID //
CREATE PROCEDURE tblRegimeEnsino_SelectByNome(IN p_Nome TEXT) SELECT * FROM tblRegimeEnsino WHERE deleted = 0 AND Nome = p_Nome //
CREATE PROCEDURE tblRegimeEnsino_SelectRowByEstabelecimento(IN p_refEstabelecimento BIGINT) SELECT r.* FROM tblRegimeEnsino r WHERE r.deleted = 0 AND EXISTS (SELECT 1 FROM tblTurma t WHERE t.deleted = 0 AND t.refRegime = r.RegimeEnsinoID AND t.refEstablecimento = p_refEstabelecimento) ORDER BY r.Nome //
DELIMITER ;
