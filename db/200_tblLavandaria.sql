-- tblLavandaria: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblLavandaria (
  `LavandariaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `IP` TEXT NULL,
  `Porto` INT NOT NULL DEFAULT 0,
  `refTipoDocumentoSerie` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblLavandaria_Select(IN p_ID BIGINT) SELECT * FROM tblLavandaria WHERE `LavandariaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblLavandaria_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblLavandaria WHERE `LavandariaID` = p_ID //
CREATE PROCEDURE tblLavandaria_SelectAll() SELECT * FROM tblLavandaria WHERE deleted = 0 //
CREATE PROCEDURE tblLavandaria_SelectAllIncludingDeleteds() SELECT * FROM tblLavandaria //
CREATE PROCEDURE tblLavandaria_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblLavandaria WHERE UPD > p_UPD //
CREATE PROCEDURE tblLavandaria_Insert(IN p_Nome TEXT, IN p_IP TEXT, IN p_Porto INT, IN p_refTipoDocumentoSerie BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblLavandaria (`Nome`, `IP`, `Porto`, `refTipoDocumentoSerie`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_IP, p_Porto, p_refTipoDocumentoSerie, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblLavandaria_InsertTable(IN p_Nome TEXT, IN p_IP TEXT, IN p_Porto INT, IN p_refTipoDocumentoSerie BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblLavandaria (`Nome`, `IP`, `Porto`, `refTipoDocumentoSerie`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_IP, p_Porto, p_refTipoDocumentoSerie, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblLavandaria_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_IP TEXT, IN p_Porto INT, IN p_refTipoDocumentoSerie BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblLavandaria SET `Nome` = p_Nome, `IP` = p_IP, `Porto` = p_Porto, `refTipoDocumentoSerie` = p_refTipoDocumentoSerie, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `LavandariaID` = p_ID //
CREATE PROCEDURE tblLavandaria_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblLavandaria SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `LavandariaID` = p_ID //
CREATE PROCEDURE tblLavandaria_Purge(IN p_ID BIGINT) DELETE FROM tblLavandaria WHERE `LavandariaID` = p_ID //
DELIMITER ;
