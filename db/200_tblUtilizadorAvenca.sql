-- tblUtilizadorAvenca: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblUtilizadorAvenca (
  `UtilizadorAvencaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `refTerceiro` BIGINT NOT NULL DEFAULT 0,
  `refAvencaPeriodicidade` BIGINT NOT NULL DEFAULT 0,
  `refAnoLectivo` BIGINT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `Descricao` TEXT NULL,
  `Quant` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `Desconto` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `DescontoIrmaos` TINYINT(1) NOT NULL DEFAULT 0,
  `UsaPrecoProprio` TINYINT(1) NOT NULL DEFAULT 0,
  `PrecoProprio` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `Inicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Fim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `FimActive` TINYINT(1) NOT NULL DEFAULT 0,
  `Dom` TINYINT(1) NOT NULL DEFAULT 0,
  `Seg` TINYINT(1) NOT NULL DEFAULT 0,
  `Ter` TINYINT(1) NOT NULL DEFAULT 0,
  `Qua` TINYINT(1) NOT NULL DEFAULT 0,
  `Qui` TINYINT(1) NOT NULL DEFAULT 0,
  `Sex` TINYINT(1) NOT NULL DEFAULT 0,
  `Sab` TINYINT(1) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblUtilizadorAvenca_Select(IN p_ID BIGINT) SELECT * FROM tblUtilizadorAvenca WHERE `UtilizadorAvencaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorAvenca_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblUtilizadorAvenca WHERE `UtilizadorAvencaID` = p_ID //
CREATE PROCEDURE tblUtilizadorAvenca_SelectAll() SELECT * FROM tblUtilizadorAvenca WHERE deleted = 0 //
CREATE PROCEDURE tblUtilizadorAvenca_SelectAllIncludingDeleteds() SELECT * FROM tblUtilizadorAvenca //
CREATE PROCEDURE tblUtilizadorAvenca_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblUtilizadorAvenca WHERE UPD > p_UPD //
CREATE PROCEDURE tblUtilizadorAvenca_Insert(IN p_refUtilizador BIGINT, IN p_refProduto BIGINT, IN p_refTerceiro BIGINT, IN p_refAvencaPeriodicidade BIGINT, IN p_refAnoLectivo BIGINT, IN p_Tipo INT, IN p_Descricao TEXT, IN p_Quant DECIMAL(19,4), IN p_Desconto DECIMAL(19,4), IN p_DescontoIrmaos TINYINT(1), IN p_UsaPrecoProprio TINYINT(1), IN p_PrecoProprio DECIMAL(19,4), IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_FimActive TINYINT(1), IN p_Dom TINYINT(1), IN p_Seg TINYINT(1), IN p_Ter TINYINT(1), IN p_Qua TINYINT(1), IN p_Qui TINYINT(1), IN p_Sex TINYINT(1), IN p_Sab TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorAvenca (`refUtilizador`, `refProduto`, `refTerceiro`, `refAvencaPeriodicidade`, `refAnoLectivo`, `Tipo`, `Descricao`, `Quant`, `Desconto`, `DescontoIrmaos`, `UsaPrecoProprio`, `PrecoProprio`, `Inicio`, `Fim`, `FimActive`, `Dom`, `Seg`, `Ter`, `Qua`, `Qui`, `Sex`, `Sab`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_refProduto, p_refTerceiro, p_refAvencaPeriodicidade, p_refAnoLectivo, p_Tipo, p_Descricao, p_Quant, p_Desconto, p_DescontoIrmaos, p_UsaPrecoProprio, p_PrecoProprio, p_Inicio, p_Fim, p_FimActive, p_Dom, p_Seg, p_Ter, p_Qua, p_Qui, p_Sex, p_Sab, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorAvenca_InsertTable(IN p_refUtilizador BIGINT, IN p_refProduto BIGINT, IN p_refTerceiro BIGINT, IN p_refAvencaPeriodicidade BIGINT, IN p_refAnoLectivo BIGINT, IN p_Tipo INT, IN p_Descricao TEXT, IN p_Quant DECIMAL(19,4), IN p_Desconto DECIMAL(19,4), IN p_DescontoIrmaos TINYINT(1), IN p_UsaPrecoProprio TINYINT(1), IN p_PrecoProprio DECIMAL(19,4), IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_FimActive TINYINT(1), IN p_Dom TINYINT(1), IN p_Seg TINYINT(1), IN p_Ter TINYINT(1), IN p_Qua TINYINT(1), IN p_Qui TINYINT(1), IN p_Sex TINYINT(1), IN p_Sab TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorAvenca (`refUtilizador`, `refProduto`, `refTerceiro`, `refAvencaPeriodicidade`, `refAnoLectivo`, `Tipo`, `Descricao`, `Quant`, `Desconto`, `DescontoIrmaos`, `UsaPrecoProprio`, `PrecoProprio`, `Inicio`, `Fim`, `FimActive`, `Dom`, `Seg`, `Ter`, `Qua`, `Qui`, `Sex`, `Sab`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_refProduto, p_refTerceiro, p_refAvencaPeriodicidade, p_refAnoLectivo, p_Tipo, p_Descricao, p_Quant, p_Desconto, p_DescontoIrmaos, p_UsaPrecoProprio, p_PrecoProprio, p_Inicio, p_Fim, p_FimActive, p_Dom, p_Seg, p_Ter, p_Qua, p_Qui, p_Sex, p_Sab, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorAvenca_Update(IN p_ID BIGINT, IN p_refUtilizador BIGINT, IN p_refProduto BIGINT, IN p_refTerceiro BIGINT, IN p_refAvencaPeriodicidade BIGINT, IN p_refAnoLectivo BIGINT, IN p_Tipo INT, IN p_Descricao TEXT, IN p_Quant DECIMAL(19,4), IN p_Desconto DECIMAL(19,4), IN p_DescontoIrmaos TINYINT(1), IN p_UsaPrecoProprio TINYINT(1), IN p_PrecoProprio DECIMAL(19,4), IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_FimActive TINYINT(1), IN p_Dom TINYINT(1), IN p_Seg TINYINT(1), IN p_Ter TINYINT(1), IN p_Qua TINYINT(1), IN p_Qui TINYINT(1), IN p_Sex TINYINT(1), IN p_Sab TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblUtilizadorAvenca SET `refUtilizador` = p_refUtilizador, `refProduto` = p_refProduto, `refTerceiro` = p_refTerceiro, `refAvencaPeriodicidade` = p_refAvencaPeriodicidade, `refAnoLectivo` = p_refAnoLectivo, `Tipo` = p_Tipo, `Descricao` = p_Descricao, `Quant` = p_Quant, `Desconto` = p_Desconto, `DescontoIrmaos` = p_DescontoIrmaos, `UsaPrecoProprio` = p_UsaPrecoProprio, `PrecoProprio` = p_PrecoProprio, `Inicio` = p_Inicio, `Fim` = p_Fim, `FimActive` = p_FimActive, `Dom` = p_Dom, `Seg` = p_Seg, `Ter` = p_Ter, `Qua` = p_Qua, `Qui` = p_Qui, `Sex` = p_Sex, `Sab` = p_Sab, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `UtilizadorAvencaID` = p_ID //
CREATE PROCEDURE tblUtilizadorAvenca_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblUtilizadorAvenca SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `UtilizadorAvencaID` = p_ID //
CREATE PROCEDURE tblUtilizadorAvenca_Purge(IN p_ID BIGINT) DELETE FROM tblUtilizadorAvenca WHERE `UtilizadorAvencaID` = p_ID //
CREATE PROCEDURE tblUtilizadorAvenca_SelectRowByUtilizador(IN p_refUtilizador BIGINT) SELECT * FROM tblUtilizadorAvenca WHERE `refUtilizador` = p_refUtilizador AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorAvenca_SelectByDatas(IN p_Inicio DATETIME, IN p_Fim DATETIME) SELECT * FROM tblUtilizadorAvenca WHERE DATE(`Inicio`) <= DATE(p_Fim) AND (`FimActive` = 0 OR DATE(`Fim`) >= DATE(p_Inicio)) AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorAvenca_SelectByUtilizadorAvenca(IN p_refUtilizador BIGINT, IN p_refProduto BIGINT, IN p_refAvencaPeriodicidade BIGINT, IN p_Tipo INT, IN p_Inicio DATETIME, IN p_Fim DATETIME, IN p_FimActive TINYINT(1)) SELECT * FROM tblUtilizadorAvenca WHERE `refUtilizador` = p_refUtilizador AND `refProduto` = p_refProduto AND `refAvencaPeriodicidade` = p_refAvencaPeriodicidade AND `Tipo` = p_Tipo AND DATE(`Inicio`) = DATE(p_Inicio) AND `FimActive` = p_FimActive AND (p_FimActive = 0 OR DATE(`Fim`) = DATE(p_Fim)) AND deleted = 0 //
DELIMITER ;
