-- tblEntradaAutomatica: automatic goods entries (supplier, document type, warehouses, weekdays and hour they run); table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblEntradaAutomatica (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` VARCHAR(255) NULL,
  `refFornecedor` BIGINT NOT NULL DEFAULT 0,
  `refTipoDocumentoSerie` BIGINT NOT NULL DEFAULT 0,
  `refArmazem` BIGINT NOT NULL DEFAULT 0,
  `refArmazemOrigem` BIGINT NOT NULL DEFAULT 0,
  `Seg` TINYINT(1) NOT NULL DEFAULT 0,
  `Ter` TINYINT(1) NOT NULL DEFAULT 0,
  `Qua` TINYINT(1) NOT NULL DEFAULT 0,
  `Qui` TINYINT(1) NOT NULL DEFAULT 0,
  `Sex` TINYINT(1) NOT NULL DEFAULT 0,
  `Sab` TINYINT(1) NOT NULL DEFAULT 0,
  `Dom` TINYINT(1) NOT NULL DEFAULT 0,
  `Hora` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblEntradaAutomatica_Select(IN p_ID BIGINT) SELECT * FROM tblEntradaAutomatica WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblEntradaAutomatica_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblEntradaAutomatica WHERE `ID` = p_ID //
CREATE PROCEDURE tblEntradaAutomatica_SelectAll() SELECT * FROM tblEntradaAutomatica WHERE deleted = 0 //
CREATE PROCEDURE tblEntradaAutomatica_SelectAllIncludingDeleteds() SELECT * FROM tblEntradaAutomatica //
CREATE PROCEDURE tblEntradaAutomatica_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblEntradaAutomatica WHERE UPD > p_UPD //
CREATE PROCEDURE tblEntradaAutomatica_Insert(IN p_Nome VARCHAR(255), IN p_refFornecedor BIGINT, IN p_refTipoDocumentoSerie BIGINT, IN p_refArmazem BIGINT, IN p_refArmazemOrigem BIGINT, IN p_Seg TINYINT(1), IN p_Ter TINYINT(1), IN p_Qua TINYINT(1), IN p_Qui TINYINT(1), IN p_Sex TINYINT(1), IN p_Sab TINYINT(1), IN p_Dom TINYINT(1), IN p_Hora INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblEntradaAutomatica (`Nome`, `refFornecedor`, `refTipoDocumentoSerie`, `refArmazem`, `refArmazemOrigem`, `Seg`, `Ter`, `Qua`, `Qui`, `Sex`, `Sab`, `Dom`, `Hora`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_refFornecedor, p_refTipoDocumentoSerie, p_refArmazem, p_refArmazemOrigem, p_Seg, p_Ter, p_Qua, p_Qui, p_Sex, p_Sab, p_Dom, p_Hora, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblEntradaAutomatica_InsertTable(IN p_Nome VARCHAR(255), IN p_refFornecedor BIGINT, IN p_refTipoDocumentoSerie BIGINT, IN p_refArmazem BIGINT, IN p_refArmazemOrigem BIGINT, IN p_Seg TINYINT(1), IN p_Ter TINYINT(1), IN p_Qua TINYINT(1), IN p_Qui TINYINT(1), IN p_Sex TINYINT(1), IN p_Sab TINYINT(1), IN p_Dom TINYINT(1), IN p_Hora INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblEntradaAutomatica (`Nome`, `refFornecedor`, `refTipoDocumentoSerie`, `refArmazem`, `refArmazemOrigem`, `Seg`, `Ter`, `Qua`, `Qui`, `Sex`, `Sab`, `Dom`, `Hora`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_refFornecedor, p_refTipoDocumentoSerie, p_refArmazem, p_refArmazemOrigem, p_Seg, p_Ter, p_Qua, p_Qui, p_Sex, p_Sab, p_Dom, p_Hora, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblEntradaAutomatica_Update(IN p_ID BIGINT, IN p_Nome VARCHAR(255), IN p_refFornecedor BIGINT, IN p_refTipoDocumentoSerie BIGINT, IN p_refArmazem BIGINT, IN p_refArmazemOrigem BIGINT, IN p_Seg TINYINT(1), IN p_Ter TINYINT(1), IN p_Qua TINYINT(1), IN p_Qui TINYINT(1), IN p_Sex TINYINT(1), IN p_Sab TINYINT(1), IN p_Dom TINYINT(1), IN p_Hora INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblEntradaAutomatica SET `Nome` = p_Nome, `refFornecedor` = p_refFornecedor, `refTipoDocumentoSerie` = p_refTipoDocumentoSerie, `refArmazem` = p_refArmazem, `refArmazemOrigem` = p_refArmazemOrigem, `Seg` = p_Seg, `Ter` = p_Ter, `Qua` = p_Qua, `Qui` = p_Qui, `Sex` = p_Sex, `Sab` = p_Sab, `Dom` = p_Dom, `Hora` = p_Hora, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblEntradaAutomatica_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblEntradaAutomatica SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblEntradaAutomatica_Purge(IN p_ID BIGINT) DELETE FROM tblEntradaAutomatica WHERE `ID` = p_ID //
DELIMITER ;
