-- tblUtilizadorEscola: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblUtilizadorEscola (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refEscola` BIGINT NOT NULL DEFAULT 0,
  `refPerfilFerias` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblUtilizadorEscola_Select(IN p_ID BIGINT) SELECT * FROM tblUtilizadorEscola WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorEscola_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblUtilizadorEscola WHERE `ID` = p_ID //
CREATE PROCEDURE tblUtilizadorEscola_SelectAll() SELECT * FROM tblUtilizadorEscola WHERE deleted = 0 //
CREATE PROCEDURE tblUtilizadorEscola_SelectAllIncludingDeleteds() SELECT * FROM tblUtilizadorEscola //
CREATE PROCEDURE tblUtilizadorEscola_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblUtilizadorEscola WHERE UPD > p_UPD //
CREATE PROCEDURE tblUtilizadorEscola_Insert(IN p_PC BIGINT, IN p_refEscola BIGINT, IN p_refPerfilFerias BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorEscola (`PC`, `refEscola`, `refPerfilFerias`, `USR`, `deleted`) VALUES (p_PC, p_refEscola, p_refPerfilFerias, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorEscola_InsertTable(IN p_PC BIGINT, IN p_refEscola BIGINT, IN p_refPerfilFerias BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorEscola (`PC`, `refEscola`, `refPerfilFerias`, `USR`, `deleted`) VALUES (p_PC, p_refEscola, p_refPerfilFerias, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorEscola_Update(IN p_ID BIGINT, IN p_PC BIGINT, IN p_refEscola BIGINT, IN p_refPerfilFerias BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblUtilizadorEscola SET `PC` = p_PC, `refEscola` = p_refEscola, `refPerfilFerias` = p_refPerfilFerias, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblUtilizadorEscola_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblUtilizadorEscola SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblUtilizadorEscola_Purge(IN p_ID BIGINT) DELETE FROM tblUtilizadorEscola WHERE `ID` = p_ID //
DELIMITER ;
