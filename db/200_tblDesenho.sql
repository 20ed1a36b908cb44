-- tblDesenho: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblDesenho (
  `DesenhoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refRelatorio` BIGINT NOT NULL DEFAULT 0,
  `refID` BIGINT NOT NULL DEFAULT 0,
  `TipoAsInt` INT NOT NULL DEFAULT 0,
  `TipoLocalAsInt` INT NOT NULL DEFAULT 0,
  `PosicaoAntes` TINYINT(1) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblDesenho_Select(IN p_ID BIGINT) SELECT * FROM tblDesenho WHERE `DesenhoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblDesenho_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblDesenho WHERE `DesenhoID` = p_ID //
CREATE PROCEDURE tblDesenho_SelectAll() SELECT * FROM tblDesenho WHERE deleted = 0 //
CREATE PROCEDURE tblDesenho_SelectAllIncludingDeleteds() SELECT * FROM tblDesenho //
CREATE PROCEDURE tblDesenho_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblDesenho WHERE UPD > p_UPD //
CREATE PROCEDURE tblDesenho_Insert(IN p_refRelatorio BIGINT, IN p_refID BIGINT, IN p_TipoAsInt INT, IN p_TipoLocalAsInt INT, IN p_PosicaoAntes TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblDesenho (`refRelatorio`, `refID`, `TipoAsInt`, `TipoLocalAsInt`, `PosicaoAntes`, `PC`, `USR`, `deleted`) VALUES (p_refRelatorio, p_refID, p_TipoAsInt, p_TipoLocalAsInt, p_PosicaoAntes, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDesenho_InsertTable(IN p_refRelatorio BIGINT, IN p_refID BIGINT, IN p_TipoAsInt INT, IN p_TipoLocalAsInt INT, IN p_PosicaoAntes TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblDesenho (`refRelatorio`, `refID`, `TipoAsInt`, `TipoLocalAsInt`, `PosicaoAntes`, `PC`, `USR`, `deleted`) VALUES (p_refRelatorio, p_refID, p_TipoAsInt, p_TipoLocalAsInt, p_PosicaoAntes, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDesenho_Update(IN p_ID BIGINT, IN p_refRelatorio BIGINT, IN p_refID BIGINT, IN p_TipoAsInt INT, IN p_TipoLocalAsInt INT, IN p_PosicaoAntes TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblDesenho SET `refRelatorio` = p_refRelatorio, `refID` = p_refID, `TipoAsInt` = p_TipoAsInt, `TipoLocalAsInt` = p_TipoLocalAsInt, `PosicaoAntes` = p_PosicaoAntes, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `DesenhoID` = p_ID //
CREATE PROCEDURE tblDesenho_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblDesenho SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `DesenhoID` = p_ID //
CREATE PROCEDURE tblDesenho_Purge(IN p_ID BIGINT) DELETE FROM tblDesenho WHERE `DesenhoID` = p_ID //
CREATE PROCEDURE tblDesenho_SelectbyRelatorio(IN p_refRelatorio BIGINT) SELECT * FROM tblDesenho WHERE `refRelatorio` = p_refRelatorio AND deleted = 0 //
CREATE PROCEDURE tblDesenho_SelectByTiporefID(IN p_TipoAsInt INT, IN p_refID BIGINT) SELECT * FROM tblDesenho WHERE `TipoAsInt` = p_TipoAsInt AND `refID` = p_refID AND deleted = 0 //
DELIMITER ;
