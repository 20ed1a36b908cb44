-- tblBusTipoVolta: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBusTipoVolta (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Designacao` TEXT NULL,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBusTipoVolta_Select(IN p_ID BIGINT) SELECT * FROM tblBusTipoVolta WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBusTipoVolta_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBusTipoVolta WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusTipoVolta_SelectAll() SELECT * FROM tblBusTipoVolta WHERE deleted = 0 //
CREATE PROCEDURE tblBusTipoVolta_SelectAllIncludingDeleteds() SELECT * FROM tblBusTipoVolta //
CREATE PROCEDURE tblBusTipoVolta_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBusTipoVolta WHERE 1 = 1 //
CREATE PROCEDURE tblBusTipoVolta_Insert(IN p_Designacao TEXT, IN p_deleted INT) BEGIN INSERT INTO tblBusTipoVolta (`Designacao`, `deleted`) VALUES (p_Designacao, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBusTipoVolta_InsertTable(IN p_Designacao TEXT, IN p_deleted INT) BEGIN INSERT INTO tblBusTipoVolta (`Designacao`, `deleted`) VALUES (p_Designacao, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBusTipoVolta_Update(IN p_ID BIGINT, IN p_Designacao TEXT, IN p_deleted INT) UPDATE tblBusTipoVolta SET `Designacao` = p_Designacao, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusTipoVolta_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBusTipoVolta SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusTipoVolta_Purge(IN p_ID BIGINT) DELETE FROM tblBusTipoVolta WHERE `ID` = p_ID //
DELIMITER ;
