-- tblFuncionario: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblFuncionario (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblFuncionario_Select(IN p_ID BIGINT) SELECT * FROM tblFuncionario WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblFuncionario_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblFuncionario WHERE `ID` = p_ID //
CREATE PROCEDURE tblFuncionario_SelectAll() SELECT * FROM tblFuncionario WHERE deleted = 0 //
CREATE PROCEDURE tblFuncionario_SelectAllIncludingDeleteds() SELECT * FROM tblFuncionario //
CREATE PROCEDURE tblFuncionario_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblFuncionario WHERE UPD > p_UPD //
CREATE PROCEDURE tblFuncionario_Insert(IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblFuncionario (`PC`, `USR`, `deleted`) VALUES (p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblFuncionario_InsertTable(IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblFuncionario (`PC`, `USR`, `deleted`) VALUES (p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblFuncionario_Update(IN p_ID BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblFuncionario SET `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblFuncionario_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblFuncionario SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblFuncionario_Purge(IN p_ID BIGINT) DELETE FROM tblFuncionario WHERE `ID` = p_ID //
DELIMITER ;
