-- corPostoPeriferico: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE corPostoPeriferico (
  `PC` BIGINT NOT NULL DEFAULT 0,
  `PostoPerifericoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refPosto` BIGINT NOT NULL DEFAULT 0,
  `refPostoHardware` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE corPostoPeriferico_Select(IN p_ID BIGINT) SELECT * FROM corPostoPeriferico WHERE `PostoPerifericoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE corPostoPeriferico_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM corPostoPeriferico WHERE `PostoPerifericoID` = p_ID //
CREATE PROCEDURE corPostoPeriferico_SelectAll() SELECT * FROM corPostoPeriferico WHERE deleted = 0 //
CREATE PROCEDURE corPostoPeriferico_SelectAllIncludingDeleteds() SELECT * FROM corPostoPeriferico //
CREATE PROCEDURE corPostoPeriferico_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM corPostoPeriferico WHERE UPD > p_UPD //
CREATE PROCEDURE corPostoPeriferico_Insert(IN p_PC BIGINT, IN p_refPosto BIGINT, IN p_refPostoHardware BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corPostoPeriferico (`PC`, `refPosto`, `refPostoHardware`, `USR`, `deleted`) VALUES (p_PC, p_refPosto, p_refPostoHardware, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corPostoPeriferico_InsertTable(IN p_PC BIGINT, IN p_refPosto BIGINT, IN p_refPostoHardware BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corPostoPeriferico (`PC`, `refPosto`, `refPostoHardware`, `USR`, `deleted`) VALUES (p_PC, p_refPosto, p_refPostoHardware, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corPostoPeriferico_Update(IN p_ID BIGINT, IN p_PC BIGINT, IN p_refPosto BIGINT, IN p_refPostoHardware BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE corPostoPeriferico SET `PC` = p_PC, `refPosto` = p_refPosto, `refPostoHardware` = p_refPostoHardware, `USR` = p_USR, `deleted` = p_deleted WHERE `PostoPerifericoID` = p_ID //
CREATE PROCEDURE corPostoPeriferico_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE corPostoPeriferico SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `PostoPerifericoID` = p_ID //
CREATE PROCEDURE corPostoPeriferico_Purge(IN p_ID BIGINT) DELETE FROM corPostoPeriferico WHERE `PostoPerifericoID` = p_ID //
DELIMITER ;
