-- tblUtilizadorSIGA: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblUtilizadorSIGA (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `IDSiga` TEXT NULL,
  `Saldo` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblUtilizadorSIGA_Select(IN p_ID BIGINT) SELECT * FROM tblUtilizadorSIGA WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorSIGA_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblUtilizadorSIGA WHERE `ID` = p_ID //
CREATE PROCEDURE tblUtilizadorSIGA_SelectAll() SELECT * FROM tblUtilizadorSIGA WHERE deleted = 0 //
CREATE PROCEDURE tblUtilizadorSIGA_SelectAllIncludingDeleteds() SELECT * FROM tblUtilizadorSIGA //
CREATE PROCEDURE tblUtilizadorSIGA_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblUtilizadorSIGA WHERE UPD > p_UPD //
CREATE PROCEDURE tblUtilizadorSIGA_Insert(IN p_refUtilizador BIGINT, IN p_IDSiga TEXT, IN p_Saldo DECIMAL(19,4), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorSIGA (`refUtilizador`, `IDSiga`, `Saldo`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_IDSiga, p_Saldo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorSIGA_InsertTable(IN p_refUtilizador BIGINT, IN p_IDSiga TEXT, IN p_Saldo DECIMAL(19,4), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorSIGA (`refUtilizador`, `IDSiga`, `Saldo`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_IDSiga, p_Saldo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorSIGA_Update(IN p_ID BIGINT, IN p_refUtilizador BIGINT, IN p_IDSiga TEXT, IN p_Saldo DECIMAL(19,4), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblUtilizadorSIGA SET `refUtilizador` = p_refUtilizador, `IDSiga` = p_IDSiga, `Saldo` = p_Saldo, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblUtilizadorSIGA_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblUtilizadorSIGA SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblUtilizadorSIGA_Purge(IN p_ID BIGINT) DELETE FROM tblUtilizadorSIGA WHERE `ID` = p_ID //
CREATE PROCEDURE tblUtilizadorSIGA_SelectRowByUtilizador(IN p_ID BIGINT) SELECT * FROM tblUtilizadorSIGA WHERE `refUtilizador` = p_ID AND deleted = 0 //
CREATE PROCEDURE SaldoSIGA(IN p_UtilizadorID BIGINT) SELECT `Saldo` FROM tblUtilizadorSIGA WHERE `refUtilizador` = p_UtilizadorID AND deleted = 0 ORDER BY `ID` LIMIT 1 //
DELIMITER ;
