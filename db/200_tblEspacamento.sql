-- tblEspacamento: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblEspacamento (
  `EspacamentoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refRelatorio` BIGINT NOT NULL DEFAULT 0,
  `TipoLocalAsInt` INT NOT NULL DEFAULT 0,
  `PosicaoY` INT NOT NULL DEFAULT 0,
  `IncrementoPosicao` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblEspacamento_Select(IN p_ID BIGINT) SELECT * FROM tblEspacamento WHERE `EspacamentoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblEspacamento_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblEspacamento WHERE `EspacamentoID` = p_ID //
CREATE PROCEDURE tblEspacamento_SelectAll() SELECT * FROM tblEspacamento WHERE deleted = 0 //
CREATE PROCEDURE tblEspacamento_SelectAllIncludingDeleteds() SELECT * FROM tblEspacamento //
CREATE PROCEDURE tblEspacamento_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblEspacamento WHERE UPD > p_UPD //
CREATE PROCEDURE tblEspacamento_Insert(IN p_refRelatorio BIGINT, IN p_TipoLocalAsInt INT, IN p_PosicaoY INT, IN p_IncrementoPosicao INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblEspacamento (`refRelatorio`, `TipoLocalAsInt`, `PosicaoY`, `IncrementoPosicao`, `PC`, `USR`, `deleted`) VALUES (p_refRelatorio, p_TipoLocalAsInt, p_PosicaoY, p_IncrementoPosicao, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblEspacamento_InsertTable(IN p_refRelatorio BIGINT, IN p_TipoLocalAsInt INT, IN p_PosicaoY INT, IN p_IncrementoPosicao INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblEspacamento (`refRelatorio`, `TipoLocalAsInt`, `PosicaoY`, `IncrementoPosicao`, `PC`, `USR`, `deleted`) VALUES (p_refRelatorio, p_TipoLocalAsInt, p_PosicaoY, p_IncrementoPosicao, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblEspacamento_Update(IN p_ID BIGINT, IN p_refRelatorio BIGINT, IN p_TipoLocalAsInt INT, IN p_PosicaoY INT, IN p_IncrementoPosicao INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblEspacamento SET `refRelatorio` = p_refRelatorio, `TipoLocalAsInt` = p_TipoLocalAsInt, `PosicaoY` = p_PosicaoY, `IncrementoPosicao` = p_IncrementoPosicao, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `EspacamentoID` = p_ID //
CREATE PROCEDURE tblEspacamento_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblEspacamento SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `EspacamentoID` = p_ID //
CREATE PROCEDURE tblEspacamento_Purge(IN p_ID BIGINT) DELETE FROM tblEspacamento WHERE `EspacamentoID` = p_ID //
DELIMITER ;
