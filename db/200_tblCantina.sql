-- tblCantina: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblCantina (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refFornecedor` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblCantina_Select(IN p_ID BIGINT) SELECT * FROM tblCantina WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblCantina_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblCantina WHERE `ID` = p_ID //
CREATE PROCEDURE tblCantina_SelectAll() SELECT * FROM tblCantina WHERE deleted = 0 //
CREATE PROCEDURE tblCantina_SelectAllIncludingDeleteds() SELECT * FROM tblCantina //
CREATE PROCEDURE tblCantina_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblCantina WHERE UPD > p_UPD //
CREATE PROCEDURE tblCantina_Insert(IN p_Nome TEXT, IN p_PC BIGINT, IN p_refFornecedor BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCantina (`Nome`, `PC`, `refFornecedor`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_refFornecedor, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCantina_InsertTable(IN p_Nome TEXT, IN p_PC BIGINT, IN p_refFornecedor BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCantina (`Nome`, `PC`, `refFornecedor`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_refFornecedor, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCantina_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_refFornecedor BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblCantina SET `Nome` = p_Nome, `PC` = p_PC, `refFornecedor` = p_refFornecedor, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblCantina_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblCantina SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblCantina_Purge(IN p_ID BIGINT) DELETE FROM tblCantina WHERE `ID` = p_ID //
DELIMITER ;
