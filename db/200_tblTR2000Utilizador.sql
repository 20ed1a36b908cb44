-- tblTR2000Utilizador: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblTR2000Utilizador (
  `TR2000UtilizadorID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refTR2000Perfil` BIGINT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `refUtilizadorGrupo` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblTR2000Utilizador_Select(IN p_ID BIGINT) SELECT * FROM tblTR2000Utilizador WHERE `TR2000UtilizadorID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblTR2000Utilizador_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblTR2000Utilizador WHERE `TR2000UtilizadorID` = p_ID //
CREATE PROCEDURE tblTR2000Utilizador_SelectAll() SELECT * FROM tblTR2000Utilizador WHERE deleted = 0 //
CREATE PROCEDURE tblTR2000Utilizador_SelectAllIncludingDeleteds() SELECT * FROM tblTR2000Utilizador //
CREATE PROCEDURE tblTR2000Utilizador_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblTR2000Utilizador WHERE UPD > p_UPD //
CREATE PROCEDURE tblTR2000Utilizador_Insert(IN p_refTR2000Perfil BIGINT, IN p_Tipo INT, IN p_refUtilizador BIGINT, IN p_refUtilizadorGrupo BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblTR2000Utilizador (`refTR2000Perfil`, `Tipo`, `refUtilizador`, `refUtilizadorGrupo`, `PC`, `USR`, `deleted`) VALUES (p_refTR2000Perfil, p_Tipo, p_refUtilizador, p_refUtilizadorGrupo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTR2000Utilizador_InsertTable(IN p_refTR2000Perfil BIGINT, IN p_Tipo INT, IN p_refUtilizador BIGINT, IN p_refUtilizadorGrupo BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblTR2000Utilizador (`refTR2000Perfil`, `Tipo`, `refUtilizador`, `refUtilizadorGrupo`, `PC`, `USR`, `deleted`) VALUES (p_refTR2000Perfil, p_Tipo, p_refUtilizador, p_refUtilizadorGrupo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTR2000Utilizador_Update(IN p_ID BIGINT, IN p_refTR2000Perfil BIGINT, IN p_Tipo INT, IN p_refUtilizador BIGINT, IN p_refUtilizadorGrupo BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblTR2000Utilizador SET `refTR2000Perfil` = p_refTR2000Perfil, `Tipo` = p_Tipo, `refUtilizador` = p_refUtilizador, `refUtilizadorGrupo` = p_refUtilizadorGrupo, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `TR2000UtilizadorID` = p_ID //
CREATE PROCEDURE tblTR2000Utilizador_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblTR2000Utilizador SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `TR2000UtilizadorID` = p_ID //
CREATE PROCEDURE tblTR2000Utilizador_Purge(IN p_ID BIGINT) DELETE FROM tblTR2000Utilizador WHERE `TR2000UtilizadorID` = p_ID //
CREATE PROCEDURE tblTR2000Utilizador_SelectRowByTR2000Perfil(IN p_TR2000Perfil BIGINT) SELECT * FROM tblTR2000Utilizador WHERE `refTR2000Perfil` = p_TR2000Perfil AND deleted = 0 //
DELIMITER ;
