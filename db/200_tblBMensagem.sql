-- tblBMensagem: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBMensagem (
  `BMensagemID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `Mensagem` TEXT NULL,
  `DataInicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `DataFim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBMensagem_Select(IN p_ID BIGINT) SELECT * FROM tblBMensagem WHERE `BMensagemID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBMensagem_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBMensagem WHERE `BMensagemID` = p_ID //
CREATE PROCEDURE tblBMensagem_SelectAll() SELECT * FROM tblBMensagem WHERE deleted = 0 //
CREATE PROCEDURE tblBMensagem_SelectAllIncludingDeleteds() SELECT * FROM tblBMensagem //
CREATE PROCEDURE tblBMensagem_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBMensagem WHERE UPD > p_UPD //
CREATE PROCEDURE tblBMensagem_Insert(IN p_Nome TEXT, IN p_Mensagem TEXT, IN p_DataInicio DATETIME(3), IN p_DataFim DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBMensagem (`Nome`, `Mensagem`, `DataInicio`, `DataFim`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Mensagem, p_DataInicio, p_DataFim, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBMensagem_InsertTable(IN p_Nome TEXT, IN p_Mensagem TEXT, IN p_DataInicio DATETIME(3), IN p_DataFim DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBMensagem (`Nome`, `Mensagem`, `DataInicio`, `DataFim`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Mensagem, p_DataInicio, p_DataFim, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBMensagem_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_Mensagem TEXT, IN p_DataInicio DATETIME(3), IN p_DataFim DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblBMensagem SET `Nome` = p_Nome, `Mensagem` = p_Mensagem, `DataInicio` = p_DataInicio, `DataFim` = p_DataFim, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `BMensagemID` = p_ID //
CREATE PROCEDURE tblBMensagem_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBMensagem SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `BMensagemID` = p_ID //
CREATE PROCEDURE tblBMensagem_Purge(IN p_ID BIGINT) DELETE FROM tblBMensagem WHERE `BMensagemID` = p_ID //
DELIMITER ;
