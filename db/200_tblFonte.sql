-- tblFonte: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblFonte (
  `FonteID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `TamanhoLetra` INT NOT NULL DEFAULT 0,
  `Bold` TINYINT(1) NOT NULL DEFAULT 0,
  `Italico` TINYINT(1) NOT NULL DEFAULT 0,
  `Sublinhado` TINYINT(1) NOT NULL DEFAULT 0,
  `AlinhamentoAsInt` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblFonte_Select(IN p_ID BIGINT) SELECT * FROM tblFonte WHERE `FonteID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblFonte_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblFonte WHERE `FonteID` = p_ID //
CREATE PROCEDURE tblFonte_SelectAll() SELECT * FROM tblFonte WHERE deleted = 0 //
CREATE PROCEDURE tblFonte_SelectAllIncludingDeleteds() SELECT * FROM tblFonte //
CREATE PROCEDURE tblFonte_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblFonte WHERE UPD > p_UPD //
CREATE PROCEDURE tblFonte_Insert(IN p_Nome TEXT, IN p_TamanhoLetra INT, IN p_Bold TINYINT(1), IN p_Italico TINYINT(1), IN p_Sublinhado TINYINT(1), IN p_AlinhamentoAsInt INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblFonte (`Nome`, `TamanhoLetra`, `Bold`, `Italico`, `Sublinhado`, `AlinhamentoAsInt`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_TamanhoLetra, p_Bold, p_Italico, p_Sublinhado, p_AlinhamentoAsInt, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblFonte_InsertTable(IN p_Nome TEXT, IN p_TamanhoLetra INT, IN p_Bold TINYINT(1), IN p_Italico TINYINT(1), IN p_Sublinhado TINYINT(1), IN p_AlinhamentoAsInt INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblFonte (`Nome`, `TamanhoLetra`, `Bold`, `Italico`, `Sublinhado`, `AlinhamentoAsInt`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_TamanhoLetra, p_Bold, p_Italico, p_Sublinhado, p_AlinhamentoAsInt, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblFonte_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_TamanhoLetra INT, IN p_Bold TINYINT(1), IN p_Italico TINYINT(1), IN p_Sublinhado TINYINT(1), IN p_AlinhamentoAsInt INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblFonte SET `Nome` = p_Nome, `TamanhoLetra` = p_TamanhoLetra, `Bold` = p_Bold, `Italico` = p_Italico, `Sublinhado` = p_Sublinhado, `AlinhamentoAsInt` = p_AlinhamentoAsInt, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `FonteID` = p_ID //
CREATE PROCEDURE tblFonte_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblFonte SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `FonteID` = p_ID //
CREATE PROCEDURE tblFonte_Purge(IN p_ID BIGINT) DELETE FROM tblFonte WHERE `FonteID` = p_ID //
DELIMITER ;
