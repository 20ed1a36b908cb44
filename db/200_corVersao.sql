-- corVersao: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE corVersao (
  `Data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `EmActualizacao` TINYINT(1) NOT NULL DEFAULT 0,
  `Revisao` TEXT NULL,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `Versao` TEXT NULL,
  `VersaoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE corVersao_Select(IN p_ID BIGINT) SELECT * FROM corVersao WHERE `VersaoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE corVersao_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM corVersao WHERE `VersaoID` = p_ID //
CREATE PROCEDURE corVersao_SelectAll() SELECT * FROM corVersao WHERE deleted = 0 //
CREATE PROCEDURE corVersao_SelectAllIncludingDeleteds() SELECT * FROM corVersao //
CREATE PROCEDURE corVersao_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM corVersao WHERE UPD > p_UPD //
CREATE PROCEDURE corVersao_Insert(IN p_Data DATETIME(3), IN p_EmActualizacao TINYINT(1), IN p_Revisao TEXT, IN p_Versao TEXT, IN p_deleted INT) BEGIN INSERT INTO corVersao (`Data`, `EmActualizacao`, `Revisao`, `Versao`, `deleted`) VALUES (p_Data, p_EmActualizacao, p_Revisao, p_Versao, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corVersao_InsertTable(IN p_Data DATETIME(3), IN p_EmActualizacao TINYINT(1), IN p_Revisao TEXT, IN p_Versao TEXT, IN p_deleted INT) BEGIN INSERT INTO corVersao (`Data`, `EmActualizacao`, `Revisao`, `Versao`, `deleted`) VALUES (p_Data, p_EmActualizacao, p_Revisao, p_Versao, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corVersao_Update(IN p_ID BIGINT, IN p_Data DATETIME(3), IN p_EmActualizacao TINYINT(1), IN p_Revisao TEXT, IN p_Versao TEXT, IN p_deleted INT) UPDATE corVersao SET `Data` = p_Data, `EmActualizacao` = p_EmActualizacao, `Revisao` = p_Revisao, `Versao` = p_Versao, `deleted` = p_deleted WHERE `VersaoID` = p_ID //
CREATE PROCEDURE corVersao_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE corVersao SET deleted = 1 WHERE `VersaoID` = p_ID //
CREATE PROCEDURE corVersao_Purge(IN p_ID BIGINT) DELETE FROM corVersao WHERE `VersaoID` = p_ID //
DELIMITER ;
