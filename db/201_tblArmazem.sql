-- tblArmazem: warehouses; table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblArmazem (
  `ArmazemID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Codigo` TEXT NULL,
  `Nome` TEXT NULL,
  `refEstablecimento` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblArmazem_Select(IN p_ID BIGINT) SELECT * FROM tblArmazem WHERE `ArmazemID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblArmazem_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblArmazem WHERE `ArmazemID` = p_ID //
CREATE PROCEDURE tblArmazem_SelectAll() SELECT * FROM tblArmazem WHERE deleted = 0 //
CREATE PROCEDURE tblArmazem_SelectAllIncludingDeleteds() SELECT * FROM tblArmazem //
CREATE PROCEDURE tblArmazem_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblArmazem WHERE UPD > p_UPD //
CREATE PROCEDURE tblArmazem_Insert(IN p_Codigo TEXT, IN p_Nome TEXT, IN p_refEstablecimento BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblArmazem (`Codigo`, `Nome`, `refEstablecimento`, `PC`, `USR`, `deleted`) VALUES (p_Codigo, p_Nome, p_refEstablecimento, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblArmazem_InsertTable(IN p_Codigo TEXT, IN p_Nome TEXT, IN p_refEstablecimento BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblArmazem (`Codigo`, `Nome`, `refEstablecimento`, `PC`, `USR`, `deleted`) VALUES (p_Codigo, p_Nome, p_refEstablecimento, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblArmazem_Update(IN p_ID BIGINT, IN p_Codigo TEXT, IN p_Nome TEXT, IN p_refEstablecimento BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblArmazem SET `Codigo` = p_Codigo, `Nome` = p_Nome, `refEstablecimento` = p_refEstablecimento, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ArmazemID` = p_ID //
CREATE PROCEDURE tblArmazem_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblArmazem SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ArmazemID` = p_ID //
CREATE PROCEDURE tblArmazem_Purge(IN p_ID BIGINT) DELETE FROM tblArmazem WHERE `ArmazemID` = p_ID //
CREATE PROCEDURE tblArmazem_SelectByrefEstablecimento(IN p_refEstablecimento BIGINT) SELECT * FROM tblArmazem WHERE `refEstablecimento` = p_refEstablecimento AND deleted = 0 //
DELIMITER ;
