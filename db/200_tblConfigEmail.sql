-- tblConfigEmail: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblConfigEmail (
  `ConfigEmailID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Assunto` TEXT NULL,
  `Mensagem` TEXT NULL,
  `Tipo` INT NOT NULL DEFAULT 0,
  `refConfigEmailServer` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblConfigEmail_Select(IN p_ID BIGINT) SELECT * FROM tblConfigEmail WHERE `ConfigEmailID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblConfigEmail_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblConfigEmail WHERE `ConfigEmailID` = p_ID //
CREATE PROCEDURE tblConfigEmail_SelectAll() SELECT * FROM tblConfigEmail WHERE deleted = 0 //
CREATE PROCEDURE tblConfigEmail_SelectAllIncludingDeleteds() SELECT * FROM tblConfigEmail //
CREATE PROCEDURE tblConfigEmail_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblConfigEmail WHERE UPD > p_UPD //
CREATE PROCEDURE tblConfigEmail_Insert(IN p_Assunto TEXT, IN p_Mensagem TEXT, IN p_Tipo INT, IN p_refConfigEmailServer BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblConfigEmail (`Assunto`, `Mensagem`, `Tipo`, `refConfigEmailServer`, `PC`, `USR`, `deleted`) VALUES (p_Assunto, p_Mensagem, p_Tipo, p_refConfigEmailServer, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblConfigEmail_InsertTable(IN p_Assunto TEXT, IN p_Mensagem TEXT, IN p_Tipo INT, IN p_refConfigEmailServer BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblConfigEmail (`Assunto`, `Mensagem`, `Tipo`, `refConfigEmailServer`, `PC`, `USR`, `deleted`) VALUES (p_Assunto, p_Mensagem, p_Tipo, p_refConfigEmailServer, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblConfigEmail_Update(IN p_ID BIGINT, IN p_Assunto TEXT, IN p_Mensagem TEXT, IN p_Tipo INT, IN p_refConfigEmailServer BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblConfigEmail SET `Assunto` = p_Assunto, `Mensagem` = p_Mensagem, `Tipo` = p_Tipo, `refConfigEmailServer` = p_refConfigEmailServer, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ConfigEmailID` = p_ID //
CREATE PROCEDURE tblConfigEmail_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblConfigEmail SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ConfigEmailID` = p_ID //
CREATE PROCEDURE tblConfigEmail_Purge(IN p_ID BIGINT) DELETE FROM tblConfigEmail WHERE `ConfigEmailID` = p_ID //
CREATE PROCEDURE tblConfigEmail_SelectRowByTipo(IN p_Tipo INT) SELECT * FROM tblConfigEmail WHERE `Tipo` = p_Tipo AND deleted = 0 //
DELIMITER ;
