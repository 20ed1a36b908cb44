-- tblLavandariaProgramaTraducao: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblLavandariaProgramaTraducao (
  `LavandariaProgramaTraducaoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refPrograma` BIGINT NOT NULL DEFAULT 0,
  `Traducao` TEXT NULL,
  `refLinguagem` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblLavandariaProgramaTraducao_Select(IN p_ID BIGINT) SELECT * FROM tblLavandariaProgramaTraducao WHERE `LavandariaProgramaTraducaoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblLavandariaProgramaTraducao_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblLavandariaProgramaTraducao WHERE `LavandariaProgramaTraducaoID` = p_ID //
CREATE PROCEDURE tblLavandariaProgramaTraducao_SelectAll() SELECT * FROM tblLavandariaProgramaTraducao WHERE deleted = 0 //
CREATE PROCEDURE tblLavandariaProgramaTraducao_SelectAllIncludingDeleteds() SELECT * FROM tblLavandariaProgramaTraducao //
CREATE PROCEDURE tblLavandariaProgramaTraducao_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblLavandariaProgramaTraducao WHERE UPD > p_UPD //
CREATE PROCEDURE tblLavandariaProgramaTraducao_Insert(IN p_refPrograma BIGINT, IN p_Traducao TEXT, IN p_refLinguagem INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblLavandariaProgramaTraducao (`refPrograma`, `Traducao`, `refLinguagem`, `PC`, `USR`, `deleted`) VALUES (p_refPrograma, p_Traducao, p_refLinguagem, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblLavandariaProgramaTraducao_InsertTable(IN p_refPrograma BIGINT, IN p_Traducao TEXT, IN p_refLinguagem INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblLavandariaProgramaTraducao (`refPrograma`, `Traducao`, `refLinguagem`, `PC`, `USR`, `deleted`) VALUES (p_refPrograma, p_Traducao, p_refLinguagem, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblLavandariaProgramaTraducao_Update(IN p_ID BIGINT, IN p_refPrograma BIGINT, IN p_Traducao TEXT, IN p_refLinguagem INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblLavandariaProgramaTraducao SET `refPrograma` = p_refPrograma, `Traducao` = p_Traducao, `refLinguagem` = p_refLinguagem, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `LavandariaProgramaTraducaoID` = p_ID //
CREATE PROCEDURE tblLavandariaProgramaTraducao_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblLavandariaProgramaTraducao SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `LavandariaProgramaTraducaoID` = p_ID //
CREATE PROCEDURE tblLavandariaProgramaTraducao_Purge(IN p_ID BIGINT) DELETE FROM tblLavandariaProgramaTraducao WHERE `LavandariaProgramaTraducaoID` = p_ID //
CREATE PROCEDURE tblLavandariaProgramaTraducao_SelectRowByPrograma(IN p_refPrograma BIGINT) SELECT * FROM tblLavandariaProgramaTraducao WHERE `refPrograma` = p_refPrograma AND deleted = 0 //
DELIMITER ;
