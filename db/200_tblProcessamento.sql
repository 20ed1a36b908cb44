-- tblProcessamento: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblProcessamento (
  `ProcessamentoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Inicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Completo` TINYINT(1) NOT NULL DEFAULT 0,
  `Descricao` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblProcessamento_Select(IN p_ID BIGINT) SELECT * FROM tblProcessamento WHERE `ProcessamentoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblProcessamento_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblProcessamento WHERE `ProcessamentoID` = p_ID //
CREATE PROCEDURE tblProcessamento_SelectAll() SELECT * FROM tblProcessamento WHERE deleted = 0 //
CREATE PROCEDURE tblProcessamento_SelectAllIncludingDeleteds() SELECT * FROM tblProcessamento //
CREATE PROCEDURE tblProcessamento_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblProcessamento WHERE UPD > p_UPD //
CREATE PROCEDURE tblProcessamento_Insert(IN p_Data DATETIME(3), IN p_Inicio DATETIME(3), IN p_Completo TINYINT(1), IN p_Descricao TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblProcessamento (`Data`, `Inicio`, `Completo`, `Descricao`, `PC`, `USR`, `deleted`) VALUES (p_Data, p_Inicio, p_Completo, p_Descricao, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblProcessamento_InsertTable(IN p_Data DATETIME(3), IN p_Inicio DATETIME(3), IN p_Completo TINYINT(1), IN p_Descricao TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblProcessamento (`Data`, `Inicio`, `Completo`, `Descricao`, `PC`, `USR`, `deleted`) VALUES (p_Data, p_Inicio, p_Completo, p_Descricao, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblProcessamento_Update(IN p_ID BIGINT, IN p_Data DATETIME(3), IN p_Inicio DATETIME(3), IN p_Completo TINYINT(1), IN p_Descricao TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblProcessamento SET `Data` = p_Data, `Inicio` = p_Inicio, `Completo` = p_Completo, `Descricao` = p_Descricao, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ProcessamentoID` = p_ID //
CREATE PROCEDURE tblProcessamento_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblProcessamento SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ProcessamentoID` = p_ID //
CREATE PROCEDURE tblProcessamento_Purge(IN p_ID BIGINT) DELETE FROM tblProcessamento WHERE `ProcessamentoID` = p_ID //
DELIMITER ;
