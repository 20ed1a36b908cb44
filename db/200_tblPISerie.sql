-- tblPISerie: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblPISerie (
  `PISerieID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `Sigla` TEXT NULL,
  `Num` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblPISerie_Select(IN p_ID BIGINT) SELECT * FROM tblPISerie WHERE `PISerieID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblPISerie_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblPISerie WHERE `PISerieID` = p_ID //
CREATE PROCEDURE tblPISerie_SelectAll() SELECT * FROM tblPISerie WHERE deleted = 0 //
CREATE PROCEDURE tblPISerie_SelectAllIncludingDeleteds() SELECT * FROM tblPISerie //
CREATE PROCEDURE tblPISerie_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblPISerie WHERE UPD > p_UPD //
CREATE PROCEDURE tblPISerie_Insert(IN p_Nome TEXT, IN p_Sigla TEXT, IN p_Num INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblPISerie (`Nome`, `Sigla`, `Num`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Sigla, p_Num, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPISerie_InsertTable(IN p_Nome TEXT, IN p_Sigla TEXT, IN p_Num INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblPISerie (`Nome`, `Sigla`, `Num`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Sigla, p_Num, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPISerie_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_Sigla TEXT, IN p_Num INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblPISerie SET `Nome` = p_Nome, `Sigla` = p_Sigla, `Num` = p_Num, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `PISerieID` = p_ID //
CREATE PROCEDURE tblPISerie_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblPISerie SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `PISerieID` = p_ID //
CREATE PROCEDURE tblPISerie_Purge(IN p_ID BIGINT) DELETE FROM tblPISerie WHERE `PISerieID` = p_ID //
DELIMITER ;
