-- tblConfigEmailAlerta: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblConfigEmailAlerta (
  `ConfigEmailAlertaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Email` TEXT NULL,
  `Tipo` INT NOT NULL DEFAULT 0,
  `refConfigEmailServer` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblConfigEmailAlerta_Select(IN p_ID BIGINT) SELECT * FROM tblConfigEmailAlerta WHERE `ConfigEmailAlertaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblConfigEmailAlerta_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblConfigEmailAlerta WHERE `ConfigEmailAlertaID` = p_ID //
CREATE PROCEDURE tblConfigEmailAlerta_SelectAll() SELECT * FROM tblConfigEmailAlerta WHERE deleted = 0 //
CREATE PROCEDURE tblConfigEmailAlerta_SelectAllIncludingDeleteds() SELECT * FROM tblConfigEmailAlerta //
CREATE PROCEDURE tblConfigEmailAlerta_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblConfigEmailAlerta WHERE UPD > p_UPD //
CREATE PROCEDURE tblConfigEmailAlerta_Insert(IN p_Email TEXT, IN p_Tipo INT, IN p_refConfigEmailServer BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblConfigEmailAlerta (`Email`, `Tipo`, `refConfigEmailServer`, `PC`, `USR`, `deleted`) VALUES (p_Email, p_Tipo, p_refConfigEmailServer, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblConfigEmailAlerta_InsertTable(IN p_Email TEXT, IN p_Tipo INT, IN p_refConfigEmailServer BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblConfigEmailAlerta (`Email`, `Tipo`, `refConfigEmailServer`, `PC`, `USR`, `deleted`) VALUES (p_Email, p_Tipo, p_refConfigEmailServer, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblConfigEmailAlerta_Update(IN p_ID BIGINT, IN p_Email TEXT, IN p_Tipo INT, IN p_refConfigEmailServer BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblConfigEmailAlerta SET `Email` = p_Email, `Tipo` = p_Tipo, `refConfigEmailServer` = p_refConfigEmailServer, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ConfigEmailAlertaID` = p_ID //
CREATE PROCEDURE tblConfigEmailAlerta_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblConfigEmailAlerta SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ConfigEmailAlertaID` = p_ID //
CREATE PROCEDURE tblConfigEmailAlerta_Purge(IN p_ID BIGINT) DELETE FROM tblConfigEmailAlerta WHERE `ConfigEmailAlertaID` = p_ID //
DELIMITER ;
