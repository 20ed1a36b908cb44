-- tblMoneySession: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblMoneySession (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refDocumento` BIGINT NOT NULL DEFAULT 0,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `State` INT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblMoneySession_Select(IN p_ID BIGINT) SELECT * FROM tblMoneySession WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblMoneySession_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblMoneySession WHERE `ID` = p_ID //
CREATE PROCEDURE tblMoneySession_SelectAll() SELECT * FROM tblMoneySession WHERE deleted = 0 //
CREATE PROCEDURE tblMoneySession_SelectAllIncludingDeleteds() SELECT * FROM tblMoneySession //
CREATE PROCEDURE tblMoneySession_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblMoneySession WHERE UPD > p_UPD //
CREATE PROCEDURE tblMoneySession_Insert(IN p_PC BIGINT, IN p_refDocumento BIGINT, IN p_refUtilizador BIGINT, IN p_State INT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblMoneySession (`PC`, `refDocumento`, `refUtilizador`, `State`, `USR`, `deleted`) VALUES (p_PC, p_refDocumento, p_refUtilizador, p_State, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMoneySession_InsertTable(IN p_PC BIGINT, IN p_refDocumento BIGINT, IN p_refUtilizador BIGINT, IN p_State INT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblMoneySession (`PC`, `refDocumento`, `refUtilizador`, `State`, `USR`, `deleted`) VALUES (p_PC, p_refDocumento, p_refUtilizador, p_State, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMoneySession_Update(IN p_ID BIGINT, IN p_PC BIGINT, IN p_refDocumento BIGINT, IN p_refUtilizador BIGINT, IN p_State INT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblMoneySession SET `PC` = p_PC, `refDocumento` = p_refDocumento, `refUtilizador` = p_refUtilizador, `State` = p_State, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblMoneySession_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblMoneySession SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblMoneySession_Purge(IN p_ID BIGINT) DELETE FROM tblMoneySession WHERE `ID` = p_ID //
CREATE PROCEDURE tblMoneySession_SelectRowByDocumento(IN p_ID BIGINT) SELECT * FROM tblMoneySession WHERE `refDocumento` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblMoneySession_SelectRowByUtilizador(IN p_ID BIGINT) SELECT * FROM tblMoneySession WHERE `refUtilizador` = p_ID AND deleted = 0 //
DELIMITER ;
