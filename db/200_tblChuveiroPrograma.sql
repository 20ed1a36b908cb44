-- tblChuveiroPrograma: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblChuveiroPrograma (
  `ChuveiroProgramaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `Tempo` INT NOT NULL DEFAULT 0,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblChuveiroPrograma_Select(IN p_ID BIGINT) SELECT * FROM tblChuveiroPrograma WHERE `ChuveiroProgramaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblChuveiroPrograma_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblChuveiroPrograma WHERE `ChuveiroProgramaID` = p_ID //
CREATE PROCEDURE tblChuveiroPrograma_SelectAll() SELECT * FROM tblChuveiroPrograma WHERE deleted = 0 //
CREATE PROCEDURE tblChuveiroPrograma_SelectAllIncludingDeleteds() SELECT * FROM tblChuveiroPrograma //
CREATE PROCEDURE tblChuveiroPrograma_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblChuveiroPrograma WHERE UPD > p_UPD //
CREATE PROCEDURE tblChuveiroPrograma_Insert(IN p_Nome TEXT, IN p_Tempo INT, IN p_refProduto BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblChuveiroPrograma (`Nome`, `Tempo`, `refProduto`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Tempo, p_refProduto, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblChuveiroPrograma_InsertTable(IN p_Nome TEXT, IN p_Tempo INT, IN p_refProduto BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblChuveiroPrograma (`Nome`, `Tempo`, `refProduto`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Tempo, p_refProduto, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblChuveiroPrograma_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_Tempo INT, IN p_refProduto BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblChuveiroPrograma SET `Nome` = p_Nome, `Tempo` = p_Tempo, `refProduto` = p_refProduto, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ChuveiroProgramaID` = p_ID //
CREATE PROCEDURE tblChuveiroPrograma_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblChuveiroPrograma SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ChuveiroProgramaID` = p_ID //
CREATE PROCEDURE tblChuveiroPrograma_Purge(IN p_ID BIGINT) DELETE FROM tblChuveiroPrograma WHERE `ChuveiroProgramaID` = p_ID //
DELIMITER ;
