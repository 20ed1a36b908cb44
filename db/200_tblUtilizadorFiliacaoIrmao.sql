-- tblUtilizadorFiliacaoIrmao: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblUtilizadorFiliacaoIrmao (
  `UtilizadorFiliacaoIrmaoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `UserBase` BIGINT NOT NULL DEFAULT 0,
  `refIrmao` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblUtilizadorFiliacaoIrmao_Select(IN p_ID BIGINT) SELECT * FROM tblUtilizadorFiliacaoIrmao WHERE `UtilizadorFiliacaoIrmaoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorFiliacaoIrmao_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblUtilizadorFiliacaoIrmao WHERE `UtilizadorFiliacaoIrmaoID` = p_ID //
CREATE PROCEDURE tblUtilizadorFiliacaoIrmao_SelectAll() SELECT * FROM tblUtilizadorFiliacaoIrmao WHERE deleted = 0 //
CREATE PROCEDURE tblUtilizadorFiliacaoIrmao_SelectAllIncludingDeleteds() SELECT * FROM tblUtilizadorFiliacaoIrmao //
CREATE PROCEDURE tblUtilizadorFiliacaoIrmao_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblUtilizadorFiliacaoIrmao WHERE UPD > p_UPD //
CREATE PROCEDURE tblUtilizadorFiliacaoIrmao_Insert(IN p_refUtilizador BIGINT, IN p_UserBase BIGINT, IN p_refIrmao BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorFiliacaoIrmao (`refUtilizador`, `UserBase`, `refIrmao`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_UserBase, p_refIrmao, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorFiliacaoIrmao_InsertTable(IN p_refUtilizador BIGINT, IN p_UserBase BIGINT, IN p_refIrmao BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorFiliacaoIrmao (`refUtilizador`, `UserBase`, `refIrmao`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_UserBase, p_refIrmao, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorFiliacaoIrmao_Update(IN p_ID BIGINT, IN p_refUtilizador BIGINT, IN p_UserBase BIGINT, IN p_refIrmao BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblUtilizadorFiliacaoIrmao SET `refUtilizador` = p_refUtilizador, `UserBase` = p_UserBase, `refIrmao` = p_refIrmao, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `UtilizadorFiliacaoIrmaoID` = p_ID //
CREATE PROCEDURE tblUtilizadorFiliacaoIrmao_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblUtilizadorFiliacaoIrmao SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `UtilizadorFiliacaoIrmaoID` = p_ID //
CREATE PROCEDURE tblUtilizadorFiliacaoIrmao_Purge(IN p_ID BIGINT) DELETE FROM tblUtilizadorFiliacaoIrmao WHERE `UtilizadorFiliacaoIrmaoID` = p_ID //
CREATE PROCEDURE tblUtilizadorFiliacaoIrmao_SelectByUtilizador(IN p_refUtilizador BIGINT) SELECT * FROM tblUtilizadorFiliacaoIrmao WHERE `refUtilizador` = p_refUtilizador AND deleted = 0 //
DELIMITER ;
