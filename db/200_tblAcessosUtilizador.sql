-- tblAcessosUtilizador: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblAcessosUtilizador (
  `AcessosUtilizadorID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `refAcessoPonto` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblAcessosUtilizador_Select(IN p_ID BIGINT) SELECT * FROM tblAcessosUtilizador WHERE `AcessosUtilizadorID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAcessosUtilizador_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblAcessosUtilizador WHERE `AcessosUtilizadorID` = p_ID //
CREATE PROCEDURE tblAcessosUtilizador_SelectAll() SELECT * FROM tblAcessosUtilizador WHERE deleted = 0 //
CREATE PROCEDURE tblAcessosUtilizador_SelectAllIncludingDeleteds() SELECT * FROM tblAcessosUtilizador //
CREATE PROCEDURE tblAcessosUtilizador_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblAcessosUtilizador WHERE UPD > p_UPD //
CREATE PROCEDURE tblAcessosUtilizador_Insert(IN p_refUtilizador BIGINT, IN p_refAcessoPonto BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessosUtilizador (`refUtilizador`, `refAcessoPonto`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_refAcessoPonto, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessosUtilizador_InsertTable(IN p_refUtilizador BIGINT, IN p_refAcessoPonto BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessosUtilizador (`refUtilizador`, `refAcessoPonto`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_refAcessoPonto, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessosUtilizador_Update(IN p_ID BIGINT, IN p_refUtilizador BIGINT, IN p_refAcessoPonto BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblAcessosUtilizador SET `refUtilizador` = p_refUtilizador, `refAcessoPonto` = p_refAcessoPonto, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `AcessosUtilizadorID` = p_ID //
CREATE PROCEDURE tblAcessosUtilizador_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblAcessosUtilizador SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `AcessosUtilizadorID` = p_ID //
CREATE PROCEDURE tblAcessosUtilizador_Purge(IN p_ID BIGINT) DELETE FROM tblAcessosUtilizador WHERE `AcessosUtilizadorID` = p_ID //
CREATE PROCEDURE tblAcessosUtilizador_SelectByUtilizador(IN p_refUtilizador BIGINT) SELECT * FROM tblAcessosUtilizador WHERE `refUtilizador` = p_refUtilizador AND deleted = 0 //
DELIMITER ;
