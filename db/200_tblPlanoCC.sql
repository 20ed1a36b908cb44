-- tblPlanoCC: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblPlanoCC (
  `Data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Descricao` TEXT NULL,
  `IsSaldoInicial` TINYINT(1) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `PlanoCCID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refDocumento` BIGINT NOT NULL DEFAULT 0,
  `refFechoCaixa` BIGINT NOT NULL DEFAULT 0,
  `refNavisionExport` BIGINT NOT NULL DEFAULT 0,
  `refPlano` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `Valor` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblPlanoCC_Select(IN p_ID BIGINT) SELECT * FROM tblPlanoCC WHERE `PlanoCCID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblPlanoCC_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblPlanoCC WHERE `PlanoCCID` = p_ID //
CREATE PROCEDURE tblPlanoCC_SelectAll() SELECT * FROM tblPlanoCC WHERE deleted = 0 //
CREATE PROCEDURE tblPlanoCC_SelectAllIncludingDeleteds() SELECT * FROM tblPlanoCC //
CREATE PROCEDURE tblPlanoCC_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblPlanoCC WHERE UPD > p_UPD //
CREATE PROCEDURE tblPlanoCC_Insert(IN p_Data DATETIME(3), IN p_Descricao TEXT, IN p_IsSaldoInicial TINYINT(1), IN p_PC BIGINT, IN p_refDocumento BIGINT, IN p_refFechoCaixa BIGINT, IN p_refNavisionExport BIGINT, IN p_refPlano BIGINT, IN p_USR BIGINT, IN p_Valor DECIMAL(19,4), IN p_deleted INT) BEGIN INSERT INTO tblPlanoCC (`Data`, `Descricao`, `IsSaldoInicial`, `PC`, `refDocumento`, `refFechoCaixa`, `refNavisionExport`, `refPlano`, `USR`, `Valor`, `deleted`) VALUES (p_Data, p_Descricao, p_IsSaldoInicial, p_PC, p_refDocumento, p_refFechoCaixa, p_refNavisionExport, p_refPlano, p_USR, p_Valor, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPlanoCC_InsertTable(IN p_Data DATETIME(3), IN p_Descricao TEXT, IN p_IsSaldoInicial TINYINT(1), IN p_PC BIGINT, IN p_refDocumento BIGINT, IN p_refFechoCaixa BIGINT, IN p_refNavisionExport BIGINT, IN p_refPlano BIGINT, IN p_USR BIGINT, IN p_Valor DECIMAL(19,4), IN p_deleted INT) BEGIN INSERT INTO tblPlanoCC (`Data`, `Descricao`, `IsSaldoInicial`, `PC`, `refDocumento`, `refFechoCaixa`, `refNavisionExport`, `refPlano`, `USR`, `Valor`, `deleted`) VALUES (p_Data, p_Descricao, p_IsSaldoInicial, p_PC, p_refDocumento, p_refFechoCaixa, p_refNavisionExport, p_refPlano, p_USR, p_Valor, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPlanoCC_Update(IN p_ID BIGINT, IN p_Data DATETIME(3), IN p_Descricao TEXT, IN p_IsSaldoInicial TINYINT(1), IN p_PC BIGINT, IN p_refDocumento BIGINT, IN p_refFechoCaixa BIGINT, IN p_refNavisionExport BIGINT, IN p_refPlano BIGINT, IN p_USR BIGINT, IN p_Valor DECIMAL(19,4), IN p_deleted INT) UPDATE tblPlanoCC SET `Data` = p_Data, `Descricao` = p_Descricao, `IsSaldoInicial` = p_IsSaldoInicial, `PC` = p_PC, `refDocumento` = p_refDocumento, `refFechoCaixa` = p_refFechoCaixa, `refNavisionExport` = p_refNavisionExport, `refPlano` = p_refPlano, `USR` = p_USR, `Valor` = p_Valor, `deleted` = p_deleted WHERE `PlanoCCID` = p_ID //
CREATE PROCEDURE tblPlanoCC_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblPlanoCC SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `PlanoCCID` = p_ID //
CREATE PROCEDURE tblPlanoCC_Purge(IN p_ID BIGINT) DELETE FROM tblPlanoCC WHERE `PlanoCCID` = p_ID //
CREATE PROCEDURE tblPlanoCC_SelectRowByNavisionExportNullData(IN p_Data DATETIME(3)) SELECT * FROM tblPlanoCC WHERE `Data` = p_Data AND deleted = 0 //
DELIMITER ;

-- Finders of the business classes (006_QuabeLor/src/Business/...).
DELIMITER //
CREATE PROCEDURE tblPlanoCC_SelectRowByPlano(IN p_ID BIGINT) SELECT * FROM tblPlanoCC WHERE `refPlano` = p_ID AND deleted = 0 ORDER BY `Data`, `PlanoCCID` //
CREATE PROCEDURE tblPlanoCC_SelectRowByDocumento(IN p_ID BIGINT) SELECT * FROM tblPlanoCC WHERE `refDocumento` = p_ID AND deleted = 0 //
DELIMITER ;

-- Finders of the business classes (006_QuabeLor/src/Business/...).
DELIMITER //
CREATE PROCEDURE tblPlanoCC_SelectRowAllCrescente() SELECT * FROM tblPlanoCC WHERE deleted = 0 ORDER BY `Data`, `PlanoCCID` //
CREATE PROCEDURE tblPlanoCC_SelectRowAllIniciais() SELECT * FROM tblPlanoCC WHERE `IsSaldoInicial` = 1 AND deleted = 0 //
CREATE PROCEDURE tblPlanoCC_SelectRowByFechoCaixa(IN p_ID BIGINT) SELECT * FROM tblPlanoCC WHERE `refFechoCaixa` = p_ID AND deleted = 0 ORDER BY `Data` //
CREATE PROCEDURE tblPlanoCC_SelectRowByPeriodo(IN p_Inicio DATETIME, IN p_Fim DATETIME) SELECT * FROM tblPlanoCC WHERE `Data` BETWEEN p_Inicio AND p_Fim AND deleted = 0 ORDER BY `Data` //
CREATE PROCEDURE tblPlanoCC_SelectRowBySemFechoCaixaData(IN p_ID BIGINT, IN p_Data DATETIME) SELECT * FROM tblPlanoCC WHERE `refPlano` = p_ID AND COALESCE(`refFechoCaixa`, 0) = 0 AND `Data` <= p_Data AND deleted = 0 ORDER BY `Data` //
CREATE PROCEDURE tblPlanoCC_SelectRowByPlanoDias(IN p_ID BIGINT, IN p_Dias INT) SELECT * FROM tblPlanoCC WHERE `refPlano` = p_ID AND `Data` >= CURDATE() - INTERVAL p_Dias DAY AND deleted = 0 ORDER BY `Data`, `PlanoCCID` //
DELIMITER ;
