-- tblMxReader: the Mx Reader boards (table and procedures; see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblMxReader (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `IP` TEXT NULL,
  `Porto` INT NOT NULL DEFAULT 0,
  `refPosto` BIGINT NOT NULL DEFAULT 0,
  `Modo` INT NOT NULL DEFAULT 0,
  `refAcessoPonto` BIGINT NOT NULL DEFAULT 0,
  `refRefeitorio` BIGINT NOT NULL DEFAULT 0,
  `refSala` BIGINT NOT NULL DEFAULT 0,
  `TipoAccesso` INT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblMxReader_Select(IN p_ID BIGINT) SELECT * FROM tblMxReader WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblMxReader_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblMxReader WHERE `ID` = p_ID //
CREATE PROCEDURE tblMxReader_SelectAll() SELECT * FROM tblMxReader WHERE deleted = 0 //
CREATE PROCEDURE tblMxReader_SelectAllIncludingDeleteds() SELECT * FROM tblMxReader //
CREATE PROCEDURE tblMxReader_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblMxReader WHERE UPD > p_UPD //
CREATE PROCEDURE tblMxReader_Insert(IN p_Nome TEXT, IN p_IP TEXT, IN p_Porto INT, IN p_refPosto BIGINT, IN p_Modo INT, IN p_refAcessoPonto BIGINT, IN p_refRefeitorio BIGINT, IN p_refSala BIGINT, IN p_TipoAccesso INT, IN p_Tipo INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblMxReader (`Nome`, `IP`, `Porto`, `refPosto`, `Modo`, `refAcessoPonto`, `refRefeitorio`, `refSala`, `TipoAccesso`, `Tipo`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_IP, p_Porto, p_refPosto, p_Modo, p_refAcessoPonto, p_refRefeitorio, p_refSala, p_TipoAccesso, p_Tipo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMxReader_InsertTable(IN p_Nome TEXT, IN p_IP TEXT, IN p_Porto INT, IN p_refPosto BIGINT, IN p_Modo INT, IN p_refAcessoPonto BIGINT, IN p_refRefeitorio BIGINT, IN p_refSala BIGINT, IN p_TipoAccesso INT, IN p_Tipo INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblMxReader (`Nome`, `IP`, `Porto`, `refPosto`, `Modo`, `refAcessoPonto`, `refRefeitorio`, `refSala`, `TipoAccesso`, `Tipo`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_IP, p_Porto, p_refPosto, p_Modo, p_refAcessoPonto, p_refRefeitorio, p_refSala, p_TipoAccesso, p_Tipo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMxReader_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_IP TEXT, IN p_Porto INT, IN p_refPosto BIGINT, IN p_Modo INT, IN p_refAcessoPonto BIGINT, IN p_refRefeitorio BIGINT, IN p_refSala BIGINT, IN p_TipoAccesso INT, IN p_Tipo INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblMxReader SET `Nome` = p_Nome, `IP` = p_IP, `Porto` = p_Porto, `refPosto` = p_refPosto, `Modo` = p_Modo, `refAcessoPonto` = p_refAcessoPonto, `refRefeitorio` = p_refRefeitorio, `refSala` = p_refSala, `TipoAccesso` = p_TipoAccesso, `Tipo` = p_Tipo, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblMxReader_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblMxReader SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblMxReader_Purge(IN p_ID BIGINT) DELETE FROM tblMxReader WHERE `ID` = p_ID //
DELIMITER ;
