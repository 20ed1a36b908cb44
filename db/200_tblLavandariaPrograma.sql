-- tblLavandariaPrograma: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblLavandariaPrograma (
  `LavandariaProgramaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `Numero` INT NOT NULL DEFAULT 0,
  `IsOperador` TINYINT(1) NOT NULL DEFAULT 0,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblLavandariaPrograma_Select(IN p_ID BIGINT) SELECT * FROM tblLavandariaPrograma WHERE `LavandariaProgramaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblLavandariaPrograma_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblLavandariaPrograma WHERE `LavandariaProgramaID` = p_ID //
CREATE PROCEDURE tblLavandariaPrograma_SelectAll() SELECT * FROM tblLavandariaPrograma WHERE deleted = 0 //
CREATE PROCEDURE tblLavandariaPrograma_SelectAllIncludingDeleteds() SELECT * FROM tblLavandariaPrograma //
CREATE PROCEDURE tblLavandariaPrograma_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblLavandariaPrograma WHERE UPD > p_UPD //
CREATE PROCEDURE tblLavandariaPrograma_Insert(IN p_Nome TEXT, IN p_Numero INT, IN p_IsOperador TINYINT(1), IN p_refProduto BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblLavandariaPrograma (`Nome`, `Numero`, `IsOperador`, `refProduto`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Numero, p_IsOperador, p_refProduto, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblLavandariaPrograma_InsertTable(IN p_Nome TEXT, IN p_Numero INT, IN p_IsOperador TINYINT(1), IN p_refProduto BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblLavandariaPrograma (`Nome`, `Numero`, `IsOperador`, `refProduto`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Numero, p_IsOperador, p_refProduto, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblLavandariaPrograma_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_Numero INT, IN p_IsOperador TINYINT(1), IN p_refProduto BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblLavandariaPrograma SET `Nome` = p_Nome, `Numero` = p_Numero, `IsOperador` = p_IsOperador, `refProduto` = p_refProduto, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `LavandariaProgramaID` = p_ID //
CREATE PROCEDURE tblLavandariaPrograma_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblLavandariaPrograma SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `LavandariaProgramaID` = p_ID //
CREATE PROCEDURE tblLavandariaPrograma_Purge(IN p_ID BIGINT) DELETE FROM tblLavandariaPrograma WHERE `LavandariaProgramaID` = p_ID //
DELIMITER ;
