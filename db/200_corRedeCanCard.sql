-- corRedeCanCard: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE corRedeCanCard (
  `AcessosMultiplos` TINYINT(1) NOT NULL DEFAULT 0,
  `CardID` INT NOT NULL DEFAULT 0,
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `LerNCartao` INT NOT NULL DEFAULT 0,
  `Modelo` INT NOT NULL DEFAULT 0,
  `Modo` INT NOT NULL DEFAULT 0,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refRedeCan` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `Sentido` INT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE corRedeCanCard_Select(IN p_ID BIGINT) SELECT * FROM corRedeCanCard WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE corRedeCanCard_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM corRedeCanCard WHERE `ID` = p_ID //
CREATE PROCEDURE corRedeCanCard_SelectAll() SELECT * FROM corRedeCanCard WHERE deleted = 0 //
CREATE PROCEDURE corRedeCanCard_SelectAllIncludingDeleteds() SELECT * FROM corRedeCanCard //
CREATE PROCEDURE corRedeCanCard_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM corRedeCanCard WHERE UPD > p_UPD //
CREATE PROCEDURE corRedeCanCard_Insert(IN p_AcessosMultiplos TINYINT(1), IN p_CardID INT, IN p_LerNCartao INT, IN p_Modelo INT, IN p_Modo INT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_refRedeCan BIGINT, IN p_USR BIGINT, IN p_Sentido INT, IN p_deleted INT) BEGIN INSERT INTO corRedeCanCard (`AcessosMultiplos`, `CardID`, `LerNCartao`, `Modelo`, `Modo`, `Nome`, `PC`, `refRedeCan`, `USR`, `Sentido`, `deleted`) VALUES (p_AcessosMultiplos, p_CardID, p_LerNCartao, p_Modelo, p_Modo, p_Nome, p_PC, p_refRedeCan, p_USR, p_Sentido, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corRedeCanCard_InsertTable(IN p_AcessosMultiplos TINYINT(1), IN p_CardID INT, IN p_LerNCartao INT, IN p_Modelo INT, IN p_Modo INT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_refRedeCan BIGINT, IN p_USR BIGINT, IN p_Sentido INT, IN p_deleted INT) BEGIN INSERT INTO corRedeCanCard (`AcessosMultiplos`, `CardID`, `LerNCartao`, `Modelo`, `Modo`, `Nome`, `PC`, `refRedeCan`, `USR`, `Sentido`, `deleted`) VALUES (p_AcessosMultiplos, p_CardID, p_LerNCartao, p_Modelo, p_Modo, p_Nome, p_PC, p_refRedeCan, p_USR, p_Sentido, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corRedeCanCard_Update(IN p_ID BIGINT, IN p_AcessosMultiplos TINYINT(1), IN p_CardID INT, IN p_LerNCartao INT, IN p_Modelo INT, IN p_Modo INT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_refRedeCan BIGINT, IN p_USR BIGINT, IN p_Sentido INT, IN p_deleted INT) UPDATE corRedeCanCard SET `AcessosMultiplos` = p_AcessosMultiplos, `CardID` = p_CardID, `LerNCartao` = p_LerNCartao, `Modelo` = p_Modelo, `Modo` = p_Modo, `Nome` = p_Nome, `PC` = p_PC, `refRedeCan` = p_refRedeCan, `USR` = p_USR, `Sentido` = p_Sentido, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE corRedeCanCard_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE corRedeCanCard SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE corRedeCanCard_Purge(IN p_ID BIGINT) DELETE FROM corRedeCanCard WHERE `ID` = p_ID //
CREATE PROCEDURE corRedeCanCard_SelectRowByRedeCan(IN p_ID BIGINT) SELECT * FROM corRedeCanCard WHERE `refRedeCan` = p_ID AND deleted = 0 //
DELIMITER ;
