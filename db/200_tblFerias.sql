-- tblFerias: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblFerias (
  `FeriasID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Fim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Inicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refFeriasPerfil` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblFerias_Select(IN p_ID BIGINT) SELECT * FROM tblFerias WHERE `FeriasID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblFerias_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblFerias WHERE `FeriasID` = p_ID //
CREATE PROCEDURE tblFerias_SelectAll() SELECT * FROM tblFerias WHERE deleted = 0 //
CREATE PROCEDURE tblFerias_SelectAllIncludingDeleteds() SELECT * FROM tblFerias //
CREATE PROCEDURE tblFerias_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblFerias WHERE UPD > p_UPD //
CREATE PROCEDURE tblFerias_Insert(IN p_Fim DATETIME(3), IN p_Inicio DATETIME(3), IN p_Nome TEXT, IN p_PC BIGINT, IN p_refFeriasPerfil BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblFerias (`Fim`, `Inicio`, `Nome`, `PC`, `refFeriasPerfil`, `USR`, `deleted`) VALUES (p_Fim, p_Inicio, p_Nome, p_PC, p_refFeriasPerfil, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblFerias_InsertTable(IN p_Fim DATETIME(3), IN p_Inicio DATETIME(3), IN p_Nome TEXT, IN p_PC BIGINT, IN p_refFeriasPerfil BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblFerias (`Fim`, `Inicio`, `Nome`, `PC`, `refFeriasPerfil`, `USR`, `deleted`) VALUES (p_Fim, p_Inicio, p_Nome, p_PC, p_refFeriasPerfil, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblFerias_Update(IN p_ID BIGINT, IN p_Fim DATETIME(3), IN p_Inicio DATETIME(3), IN p_Nome TEXT, IN p_PC BIGINT, IN p_refFeriasPerfil BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblFerias SET `Fim` = p_Fim, `Inicio` = p_Inicio, `Nome` = p_Nome, `PC` = p_PC, `refFeriasPerfil` = p_refFeriasPerfil, `USR` = p_USR, `deleted` = p_deleted WHERE `FeriasID` = p_ID //
CREATE PROCEDURE tblFerias_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblFerias SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `FeriasID` = p_ID //
CREATE PROCEDURE tblFerias_Purge(IN p_ID BIGINT) DELETE FROM tblFerias WHERE `FeriasID` = p_ID //
CREATE PROCEDURE tblFerias_SelectRowByPerfil(IN p_refFeriasPerfil BIGINT) SELECT * FROM tblFerias WHERE deleted = 0 AND refFeriasPerfil = p_refFeriasPerfil ORDER BY Inicio //
DELIMITER ;
