-- tblUtilizadorEntidade: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblUtilizadorEntidade (
  `UtilizadorEntidadeID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `refEntidade` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblUtilizadorEntidade_Select(IN p_ID BIGINT) SELECT * FROM tblUtilizadorEntidade WHERE `UtilizadorEntidadeID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorEntidade_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblUtilizadorEntidade WHERE `UtilizadorEntidadeID` = p_ID //
CREATE PROCEDURE tblUtilizadorEntidade_SelectAll() SELECT * FROM tblUtilizadorEntidade WHERE deleted = 0 //
CREATE PROCEDURE tblUtilizadorEntidade_SelectAllIncludingDeleteds() SELECT * FROM tblUtilizadorEntidade //
CREATE PROCEDURE tblUtilizadorEntidade_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblUtilizadorEntidade WHERE UPD > p_UPD //
CREATE PROCEDURE tblUtilizadorEntidade_Insert(IN p_refUtilizador BIGINT, IN p_refEntidade BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorEntidade (`refUtilizador`, `refEntidade`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_refEntidade, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorEntidade_InsertTable(IN p_refUtilizador BIGINT, IN p_refEntidade BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorEntidade (`refUtilizador`, `refEntidade`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_refEntidade, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorEntidade_Update(IN p_ID BIGINT, IN p_refUtilizador BIGINT, IN p_refEntidade BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblUtilizadorEntidade SET `refUtilizador` = p_refUtilizador, `refEntidade` = p_refEntidade, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `UtilizadorEntidadeID` = p_ID //
CREATE PROCEDURE tblUtilizadorEntidade_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblUtilizadorEntidade SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `UtilizadorEntidadeID` = p_ID //
CREATE PROCEDURE tblUtilizadorEntidade_Purge(IN p_ID BIGINT) DELETE FROM tblUtilizadorEntidade WHERE `UtilizadorEntidadeID` = p_ID //
CREATE PROCEDURE tblUtilizadorEntidade_SelectRowByUtilizador(IN p_refUtilizador BIGINT) SELECT * FROM tblUtilizadorEntidade WHERE `refUtilizador` = p_refUtilizador AND deleted = 0 //
DELIMITER ;
