-- tblMenuRegistoConsumoPrato: user classes whose dish consumption is recorded (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblMenuRegistoConsumoPrato (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizadorClasse` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblMenuRegistoConsumoPrato_Select(IN p_ID BIGINT) SELECT * FROM tblMenuRegistoConsumoPrato WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblMenuRegistoConsumoPrato_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblMenuRegistoConsumoPrato WHERE `ID` = p_ID //
CREATE PROCEDURE tblMenuRegistoConsumoPrato_SelectAll() SELECT * FROM tblMenuRegistoConsumoPrato WHERE deleted = 0 //
CREATE PROCEDURE tblMenuRegistoConsumoPrato_SelectAllIncludingDeleteds() SELECT * FROM tblMenuRegistoConsumoPrato //
CREATE PROCEDURE tblMenuRegistoConsumoPrato_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblMenuRegistoConsumoPrato WHERE 1 = 1 //
CREATE PROCEDURE tblMenuRegistoConsumoPrato_Insert(IN p_refUtilizadorClasse BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblMenuRegistoConsumoPrato (`refUtilizadorClasse`, `deleted`) VALUES (p_refUtilizadorClasse, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMenuRegistoConsumoPrato_InsertTable(IN p_refUtilizadorClasse BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblMenuRegistoConsumoPrato (`refUtilizadorClasse`, `deleted`) VALUES (p_refUtilizadorClasse, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMenuRegistoConsumoPrato_Update(IN p_ID BIGINT, IN p_refUtilizadorClasse BIGINT, IN p_deleted INT) UPDATE tblMenuRegistoConsumoPrato SET `refUtilizadorClasse` = p_refUtilizadorClasse, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblMenuRegistoConsumoPrato_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblMenuRegistoConsumoPrato SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblMenuRegistoConsumoPrato_Purge(IN p_ID BIGINT) DELETE FROM tblMenuRegistoConsumoPrato WHERE `ID` = p_ID //
DELIMITER ;
