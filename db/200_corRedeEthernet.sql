-- corRedeEthernet: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE corRedeEthernet (
  `AcessosMultiplos` TINYINT(1) NOT NULL DEFAULT 0,
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `IP` TEXT NULL,
  `LerNCartao` INT NOT NULL DEFAULT 0,
  `Modo` INT NOT NULL DEFAULT 0,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `Porto` INT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0,
  `refPosto` BIGINT NOT NULL DEFAULT 0,
  `refAcessoPonto` BIGINT NOT NULL DEFAULT 0,
  `refRefeitorio` BIGINT NOT NULL DEFAULT 0,
  `refSala` BIGINT NOT NULL DEFAULT 0,
  `Sentido` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE corRedeEthernet_Select(IN p_ID BIGINT) SELECT * FROM corRedeEthernet WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE corRedeEthernet_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM corRedeEthernet WHERE `ID` = p_ID //
CREATE PROCEDURE corRedeEthernet_SelectAll() SELECT * FROM corRedeEthernet WHERE deleted = 0 //
CREATE PROCEDURE corRedeEthernet_SelectAllIncludingDeleteds() SELECT * FROM corRedeEthernet //
CREATE PROCEDURE corRedeEthernet_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM corRedeEthernet WHERE UPD > p_UPD //
CREATE PROCEDURE corRedeEthernet_Insert(IN p_AcessosMultiplos TINYINT(1), IN p_IP TEXT, IN p_LerNCartao INT, IN p_Modo INT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_Porto INT, IN p_USR BIGINT, IN p_deleted INT, IN p_refPosto BIGINT, IN p_refAcessoPonto BIGINT, IN p_refRefeitorio BIGINT, IN p_refSala BIGINT, IN p_Sentido INT) BEGIN INSERT INTO corRedeEthernet (`AcessosMultiplos`, `IP`, `LerNCartao`, `Modo`, `Nome`, `PC`, `Porto`, `USR`, `deleted`, `refPosto`, `refAcessoPonto`, `refRefeitorio`, `refSala`, `Sentido`) VALUES (p_AcessosMultiplos, p_IP, p_LerNCartao, p_Modo, p_Nome, p_PC, p_Porto, p_USR, p_deleted, p_refPosto, p_refAcessoPonto, p_refRefeitorio, p_refSala, p_Sentido); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corRedeEthernet_InsertTable(IN p_AcessosMultiplos TINYINT(1), IN p_IP TEXT, IN p_LerNCartao INT, IN p_Modo INT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_Porto INT, IN p_USR BIGINT, IN p_deleted INT, IN p_refPosto BIGINT, IN p_refAcessoPonto BIGINT, IN p_refRefeitorio BIGINT, IN p_refSala BIGINT, IN p_Sentido INT) BEGIN INSERT INTO corRedeEthernet (`AcessosMultiplos`, `IP`, `LerNCartao`, `Modo`, `Nome`, `PC`, `Porto`, `USR`, `deleted`, `refPosto`, `refAcessoPonto`, `refRefeitorio`, `refSala`, `Sentido`) VALUES (p_AcessosMultiplos, p_IP, p_LerNCartao, p_Modo, p_Nome, p_PC, p_Porto, p_USR, p_deleted, p_refPosto, p_refAcessoPonto, p_refRefeitorio, p_refSala, p_Sentido); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corRedeEthernet_Update(IN p_ID BIGINT, IN p_AcessosMultiplos TINYINT(1), IN p_IP TEXT, IN p_LerNCartao INT, IN p_Modo INT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_Porto INT, IN p_USR BIGINT, IN p_deleted INT, IN p_refPosto BIGINT, IN p_refAcessoPonto BIGINT, IN p_refRefeitorio BIGINT, IN p_refSala BIGINT, IN p_Sentido INT) UPDATE corRedeEthernet SET `AcessosMultiplos` = p_AcessosMultiplos, `IP` = p_IP, `LerNCartao` = p_LerNCartao, `Modo` = p_Modo, `Nome` = p_Nome, `PC` = p_PC, `Porto` = p_Porto, `USR` = p_USR, `deleted` = p_deleted, `refPosto` = p_refPosto, `refAcessoPonto` = p_refAcessoPonto, `refRefeitorio` = p_refRefeitorio, `refSala` = p_refSala, `Sentido` = p_Sentido WHERE `ID` = p_ID //
CREATE PROCEDURE corRedeEthernet_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE corRedeEthernet SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE corRedeEthernet_Purge(IN p_ID BIGINT) DELETE FROM corRedeEthernet WHERE `ID` = p_ID //
CREATE PROCEDURE corRedeEthernet_SelectRowByPosto(IN p_refPosto BIGINT) SELECT * FROM corRedeEthernet WHERE `refPosto` = p_refPosto AND deleted = 0 //
CREATE PROCEDURE corRedeEthernet_SelectRowByAcessoLocal(IN p_refAcessoLocal BIGINT) SELECT * FROM corRedeEthernet WHERE deleted = 0 AND (`refAcessoPonto` IN (SELECT `AcessoPontoID` FROM tblAcessoPonto WHERE `refAcessoLocal` = p_refAcessoLocal AND deleted = 0) OR `ID` IN (SELECT t.`refRedeEthernet` FROM tblAcessoTerminal t JOIN tblAcessoPonto p ON p.`AcessoPontoID` = t.`refAcessoPonto` AND p.deleted = 0 WHERE p.`refAcessoLocal` = p_refAcessoLocal AND t.deleted = 0)) //
DELIMITER ;
