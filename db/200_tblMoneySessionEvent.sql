-- tblMoneySessionEvent: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblMoneySessionEvent (
  `Descricao` TEXT NULL,
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Moedas` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `Notas` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refMoneySession` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `Valor` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblMoneySessionEvent_Select(IN p_ID BIGINT) SELECT * FROM tblMoneySessionEvent WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblMoneySessionEvent_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblMoneySessionEvent WHERE `ID` = p_ID //
CREATE PROCEDURE tblMoneySessionEvent_SelectAll() SELECT * FROM tblMoneySessionEvent WHERE deleted = 0 //
CREATE PROCEDURE tblMoneySessionEvent_SelectAllIncludingDeleteds() SELECT * FROM tblMoneySessionEvent //
CREATE PROCEDURE tblMoneySessionEvent_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblMoneySessionEvent WHERE UPD > p_UPD //
CREATE PROCEDURE tblMoneySessionEvent_Insert(IN p_Descricao TEXT, IN p_Moedas DECIMAL(19,4), IN p_Notas DECIMAL(19,4), IN p_PC BIGINT, IN p_refMoneySession BIGINT, IN p_USR BIGINT, IN p_Valor DECIMAL(19,4), IN p_deleted INT) BEGIN INSERT INTO tblMoneySessionEvent (`Descricao`, `Moedas`, `Notas`, `PC`, `refMoneySession`, `USR`, `Valor`, `deleted`) VALUES (p_Descricao, p_Moedas, p_Notas, p_PC, p_refMoneySession, p_USR, p_Valor, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMoneySessionEvent_InsertTable(IN p_Descricao TEXT, IN p_Moedas DECIMAL(19,4), IN p_Notas DECIMAL(19,4), IN p_PC BIGINT, IN p_refMoneySession BIGINT, IN p_USR BIGINT, IN p_Valor DECIMAL(19,4), IN p_deleted INT) BEGIN INSERT INTO tblMoneySessionEvent (`Descricao`, `Moedas`, `Notas`, `PC`, `refMoneySession`, `USR`, `Valor`, `deleted`) VALUES (p_Descricao, p_Moedas, p_Notas, p_PC, p_refMoneySession, p_USR, p_Valor, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMoneySessionEvent_Update(IN p_ID BIGINT, IN p_Descricao TEXT, IN p_Moedas DECIMAL(19,4), IN p_Notas DECIMAL(19,4), IN p_PC BIGINT, IN p_refMoneySession BIGINT, IN p_USR BIGINT, IN p_Valor DECIMAL(19,4), IN p_deleted INT) UPDATE tblMoneySessionEvent SET `Descricao` = p_Descricao, `Moedas` = p_Moedas, `Notas` = p_Notas, `PC` = p_PC, `refMoneySession` = p_refMoneySession, `USR` = p_USR, `Valor` = p_Valor, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblMoneySessionEvent_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblMoneySessionEvent SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblMoneySessionEvent_Purge(IN p_ID BIGINT) DELETE FROM tblMoneySessionEvent WHERE `ID` = p_ID //
CREATE PROCEDURE tblMoneySessionEvent_SelectRowByMoneySession(IN p_ID BIGINT) SELECT * FROM tblMoneySessionEvent WHERE `refMoneySession` = p_ID AND deleted = 0 //
DELIMITER ;
