-- tblTabelaPreco: price tables: named price lists that users may be given; table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblTabelaPreco (
  `TabelaPrecoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblTabelaPreco_Select(IN p_ID BIGINT) SELECT * FROM tblTabelaPreco WHERE `TabelaPrecoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblTabelaPreco_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblTabelaPreco WHERE `TabelaPrecoID` = p_ID //
CREATE PROCEDURE tblTabelaPreco_SelectAll() SELECT * FROM tblTabelaPreco WHERE deleted = 0 //
CREATE PROCEDURE tblTabelaPreco_SelectAllIncludingDeleteds() SELECT * FROM tblTabelaPreco //
CREATE PROCEDURE tblTabelaPreco_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblTabelaPreco WHERE UPD > p_UPD //
CREATE PROCEDURE tblTabelaPreco_Insert(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblTabelaPreco (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTabelaPreco_InsertTable(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblTabelaPreco (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblTabelaPreco_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblTabelaPreco SET `Nome` = p_Nome, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `TabelaPrecoID` = p_ID //
CREATE PROCEDURE tblTabelaPreco_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblTabelaPreco SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `TabelaPrecoID` = p_ID //
CREATE PROCEDURE tblTabelaPreco_Purge(IN p_ID BIGINT) DELETE FROM tblTabelaPreco WHERE `TabelaPrecoID` = p_ID //
DELIMITER ;
