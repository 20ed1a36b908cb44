-- tblContabProc: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblContabProc (
  `ContabProcID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `Inicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Fim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblContabProc_Select(IN p_ID BIGINT) SELECT * FROM tblContabProc WHERE `ContabProcID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblContabProc_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblContabProc WHERE `ContabProcID` = p_ID //
CREATE PROCEDURE tblContabProc_SelectAll() SELECT * FROM tblContabProc WHERE deleted = 0 //
CREATE PROCEDURE tblContabProc_SelectAllIncludingDeleteds() SELECT * FROM tblContabProc //
CREATE PROCEDURE tblContabProc_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblContabProc WHERE UPD > p_UPD //
CREATE PROCEDURE tblContabProc_Insert(IN p_Nome TEXT, IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_Data DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblContabProc (`Nome`, `Inicio`, `Fim`, `Data`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Inicio, p_Fim, p_Data, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblContabProc_InsertTable(IN p_Nome TEXT, IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_Data DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblContabProc (`Nome`, `Inicio`, `Fim`, `Data`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Inicio, p_Fim, p_Data, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblContabProc_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_Data DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblContabProc SET `Nome` = p_Nome, `Inicio` = p_Inicio, `Fim` = p_Fim, `Data` = p_Data, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ContabProcID` = p_ID //
CREATE PROCEDURE tblContabProc_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblContabProc SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ContabProcID` = p_ID //
CREATE PROCEDURE tblContabProc_Purge(IN p_ID BIGINT) DELETE FROM tblContabProc WHERE `ContabProcID` = p_ID //
DELIMITER ;
-- finders written by hand
DELIMITER //
CREATE PROCEDURE tblContabProc_SelectRowByDatas(IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3)) SELECT * FROM tblContabProc WHERE `Inicio` >= p_Inicio AND `Fim` <= p_Fim AND deleted = 0 ORDER BY `Inicio`, `ContabProcID` //
DELIMITER ;
