-- corConfigControloAcessos: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE corConfigControloAcessos (
  `ConfigID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `ProlongActive` TINYINT(1) NOT NULL DEFAULT 0,
  `ProlongRefProduto` BIGINT NOT NULL DEFAULT 0,
  `ProlongTolerancia` INT NOT NULL DEFAULT 0,
  `SaidaAutoActive` TINYINT(1) NOT NULL DEFAULT 0,
  `SaidaAutoHora` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `SMSActive` TINYINT(1) NOT NULL DEFAULT 0,
  `SMSTolerancia` INT NOT NULL DEFAULT 0,
  `SoControlaSaidas` TINYINT(1) NOT NULL DEFAULT 0,
  `ToleranciaEntrada` INT NOT NULL DEFAULT 0,
  `ToleranciaSaida` INT NOT NULL DEFAULT 0,
  `ToleranciaSaidaActive` TINYINT(1) NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE corConfigControloAcessos_Select(IN p_ID BIGINT) SELECT * FROM corConfigControloAcessos WHERE `ConfigID` = p_ID AND deleted = 0 //
CREATE PROCEDURE corConfigControloAcessos_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM corConfigControloAcessos WHERE `ConfigID` = p_ID //
CREATE PROCEDURE corConfigControloAcessos_SelectAll() SELECT * FROM corConfigControloAcessos WHERE deleted = 0 //
CREATE PROCEDURE corConfigControloAcessos_SelectAllIncludingDeleteds() SELECT * FROM corConfigControloAcessos //
CREATE PROCEDURE corConfigControloAcessos_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM corConfigControloAcessos WHERE UPD > p_UPD //
CREATE PROCEDURE corConfigControloAcessos_Insert(IN p_PC BIGINT, IN p_ProlongActive TINYINT(1), IN p_ProlongRefProduto BIGINT, IN p_ProlongTolerancia INT, IN p_SaidaAutoActive TINYINT(1), IN p_SaidaAutoHora DATETIME(3), IN p_SMSActive TINYINT(1), IN p_SMSTolerancia INT, IN p_SoControlaSaidas TINYINT(1), IN p_ToleranciaEntrada INT, IN p_ToleranciaSaida INT, IN p_ToleranciaSaidaActive TINYINT(1), IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corConfigControloAcessos (`PC`, `ProlongActive`, `ProlongRefProduto`, `ProlongTolerancia`, `SaidaAutoActive`, `SaidaAutoHora`, `SMSActive`, `SMSTolerancia`, `SoControlaSaidas`, `ToleranciaEntrada`, `ToleranciaSaida`, `ToleranciaSaidaActive`, `USR`, `deleted`) VALUES (p_PC, p_ProlongActive, p_ProlongRefProduto, p_ProlongTolerancia, p_SaidaAutoActive, p_SaidaAutoHora, p_SMSActive, p_SMSTolerancia, p_SoControlaSaidas, p_ToleranciaEntrada, p_ToleranciaSaida, p_ToleranciaSaidaActive, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corConfigControloAcessos_InsertTable(IN p_PC BIGINT, IN p_ProlongActive TINYINT(1), IN p_ProlongRefProduto BIGINT, IN p_ProlongTolerancia INT, IN p_SaidaAutoActive TINYINT(1), IN p_SaidaAutoHora DATETIME(3), IN p_SMSActive TINYINT(1), IN p_SMSTolerancia INT, IN p_SoControlaSaidas TINYINT(1), IN p_ToleranciaEntrada INT, IN p_ToleranciaSaida INT, IN p_ToleranciaSaidaActive TINYINT(1), IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corConfigControloAcessos (`PC`, `ProlongActive`, `ProlongRefProduto`, `ProlongTolerancia`, `SaidaAutoActive`, `SaidaAutoHora`, `SMSActive`, `SMSTolerancia`, `SoControlaSaidas`, `ToleranciaEntrada`, `ToleranciaSaida`, `ToleranciaSaidaActive`, `USR`, `deleted`) VALUES (p_PC, p_ProlongActive, p_ProlongRefProduto, p_ProlongTolerancia, p_SaidaAutoActive, p_SaidaAutoHora, p_SMSActive, p_SMSTolerancia, p_SoControlaSaidas, p_ToleranciaEntrada, p_ToleranciaSaida, p_ToleranciaSaidaActive, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corConfigControloAcessos_Update(IN p_ID BIGINT, IN p_PC BIGINT, IN p_ProlongActive TINYINT(1), IN p_ProlongRefProduto BIGINT, IN p_ProlongTolerancia INT, IN p_SaidaAutoActive TINYINT(1), IN p_SaidaAutoHora DATETIME(3), IN p_SMSActive TINYINT(1), IN p_SMSTolerancia INT, IN p_SoControlaSaidas TINYINT(1), IN p_ToleranciaEntrada INT, IN p_ToleranciaSaida INT, IN p_ToleranciaSaidaActive TINYINT(1), IN p_USR BIGINT, IN p_deleted INT) UPDATE corConfigControloAcessos SET `PC` = p_PC, `ProlongActive` = p_ProlongActive, `ProlongRefProduto` = p_ProlongRefProduto, `ProlongTolerancia` = p_ProlongTolerancia, `SaidaAutoActive` = p_SaidaAutoActive, `SaidaAutoHora` = p_SaidaAutoHora, `SMSActive` = p_SMSActive, `SMSTolerancia` = p_SMSTolerancia, `SoControlaSaidas` = p_SoControlaSaidas, `ToleranciaEntrada` = p_ToleranciaEntrada, `ToleranciaSaida` = p_ToleranciaSaida, `ToleranciaSaidaActive` = p_ToleranciaSaidaActive, `USR` = p_USR, `deleted` = p_deleted WHERE `ConfigID` = p_ID //
CREATE PROCEDURE corConfigControloAcessos_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE corConfigControloAcessos SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ConfigID` = p_ID //
CREATE PROCEDURE corConfigControloAcessos_Purge(IN p_ID BIGINT) DELETE FROM corConfigControloAcessos WHERE `ConfigID` = p_ID //
DELIMITER ;
