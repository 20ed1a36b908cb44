-- tblDominio: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblDominio (
  `DominioID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `Dominio` TEXT NULL,
  `Caminho` TEXT NULL,
  `Username` TEXT NULL,
  `Pass` TEXT NULL,
  `refUtilizadorGrupo` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblDominio_Select(IN p_ID BIGINT) SELECT * FROM tblDominio WHERE `DominioID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblDominio_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblDominio WHERE `DominioID` = p_ID //
CREATE PROCEDURE tblDominio_SelectAll() SELECT * FROM tblDominio WHERE deleted = 0 //
CREATE PROCEDURE tblDominio_SelectAllIncludingDeleteds() SELECT * FROM tblDominio //
CREATE PROCEDURE tblDominio_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblDominio WHERE UPD > p_UPD //
CREATE PROCEDURE tblDominio_Insert(IN p_Nome TEXT, IN p_Dominio TEXT, IN p_Caminho TEXT, IN p_Username TEXT, IN p_Pass TEXT, IN p_refUtilizadorGrupo BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblDominio (`Nome`, `Dominio`, `Caminho`, `Username`, `Pass`, `refUtilizadorGrupo`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Dominio, p_Caminho, p_Username, p_Pass, p_refUtilizadorGrupo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDominio_InsertTable(IN p_Nome TEXT, IN p_Dominio TEXT, IN p_Caminho TEXT, IN p_Username TEXT, IN p_Pass TEXT, IN p_refUtilizadorGrupo BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblDominio (`Nome`, `Dominio`, `Caminho`, `Username`, `Pass`, `refUtilizadorGrupo`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Dominio, p_Caminho, p_Username, p_Pass, p_refUtilizadorGrupo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDominio_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_Dominio TEXT, IN p_Caminho TEXT, IN p_Username TEXT, IN p_Pass TEXT, IN p_refUtilizadorGrupo BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblDominio SET `Nome` = p_Nome, `Dominio` = p_Dominio, `Caminho` = p_Caminho, `Username` = p_Username, `Pass` = p_Pass, `refUtilizadorGrupo` = p_refUtilizadorGrupo, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `DominioID` = p_ID //
CREATE PROCEDURE tblDominio_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblDominio SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `DominioID` = p_ID //
CREATE PROCEDURE tblDominio_Purge(IN p_ID BIGINT) DELETE FROM tblDominio WHERE `DominioID` = p_ID //
DELIMITER ;
