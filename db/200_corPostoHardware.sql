-- corPostoHardware: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE corPostoHardware (
  `InOut` INT NOT NULL DEFAULT 0,
  `IsTerminal` TINYINT(1) NOT NULL DEFAULT 0,
  `NotLocal` TINYINT(1) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `Porta` TEXT NULL,
  `PostoHardwareID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refAcessoPonto` BIGINT NOT NULL DEFAULT 0,
  `refPosto` BIGINT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `CodigoAtivacao` TEXT NULL,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE corPostoHardware_Select(IN p_ID BIGINT) SELECT * FROM corPostoHardware WHERE `PostoHardwareID` = p_ID AND deleted = 0 //
CREATE PROCEDURE corPostoHardware_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM corPostoHardware WHERE `PostoHardwareID` = p_ID //
CREATE PROCEDURE corPostoHardware_SelectAll() SELECT * FROM corPostoHardware WHERE deleted = 0 //
CREATE PROCEDURE corPostoHardware_SelectAllIncludingDeleteds() SELECT * FROM corPostoHardware //
CREATE PROCEDURE corPostoHardware_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM corPostoHardware WHERE UPD > p_UPD //
CREATE PROCEDURE corPostoHardware_Insert(IN p_InOut INT, IN p_IsTerminal TINYINT(1), IN p_NotLocal TINYINT(1), IN p_PC BIGINT, IN p_Porta TEXT, IN p_refAcessoPonto BIGINT, IN p_refPosto BIGINT, IN p_Tipo INT, IN p_USR BIGINT, IN p_CodigoAtivacao TEXT, IN p_deleted INT) BEGIN INSERT INTO corPostoHardware (`InOut`, `IsTerminal`, `NotLocal`, `PC`, `Porta`, `refAcessoPonto`, `refPosto`, `Tipo`, `USR`, `CodigoAtivacao`, `deleted`) VALUES (p_InOut, p_IsTerminal, p_NotLocal, p_PC, p_Porta, p_refAcessoPonto, p_refPosto, p_Tipo, p_USR, p_CodigoAtivacao, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corPostoHardware_InsertTable(IN p_InOut INT, IN p_IsTerminal TINYINT(1), IN p_NotLocal TINYINT(1), IN p_PC BIGINT, IN p_Porta TEXT, IN p_refAcessoPonto BIGINT, IN p_refPosto BIGINT, IN p_Tipo INT, IN p_USR BIGINT, IN p_CodigoAtivacao TEXT, IN p_deleted INT) BEGIN INSERT INTO corPostoHardware (`InOut`, `IsTerminal`, `NotLocal`, `PC`, `Porta`, `refAcessoPonto`, `refPosto`, `Tipo`, `USR`, `CodigoAtivacao`, `deleted`) VALUES (p_InOut, p_IsTerminal, p_NotLocal, p_PC, p_Porta, p_refAcessoPonto, p_refPosto, p_Tipo, p_USR, p_CodigoAtivacao, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corPostoHardware_Update(IN p_ID BIGINT, IN p_InOut INT, IN p_IsTerminal TINYINT(1), IN p_NotLocal TINYINT(1), IN p_PC BIGINT, IN p_Porta TEXT, IN p_refAcessoPonto BIGINT, IN p_refPosto BIGINT, IN p_Tipo INT, IN p_USR BIGINT, IN p_CodigoAtivacao TEXT, IN p_deleted INT) UPDATE corPostoHardware SET `InOut` = p_InOut, `IsTerminal` = p_IsTerminal, `NotLocal` = p_NotLocal, `PC` = p_PC, `Porta` = p_Porta, `refAcessoPonto` = p_refAcessoPonto, `refPosto` = p_refPosto, `Tipo` = p_Tipo, `USR` = p_USR, `CodigoAtivacao` = p_CodigoAtivacao, `deleted` = p_deleted WHERE `PostoHardwareID` = p_ID //
CREATE PROCEDURE corPostoHardware_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE corPostoHardware SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `PostoHardwareID` = p_ID //
CREATE PROCEDURE corPostoHardware_Purge(IN p_ID BIGINT) DELETE FROM corPostoHardware WHERE `PostoHardwareID` = p_ID //
CREATE PROCEDURE corPostoHardware_SelectRowByPosto(IN p_PostoID BIGINT) SELECT * FROM corPostoHardware WHERE `refPosto` = p_PostoID AND deleted = 0 //
DELIMITER ;
