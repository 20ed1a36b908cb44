-- tblRelatorioCliente: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblRelatorioCliente (
  `RelatorioClienteID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refRelatorio` BIGINT NOT NULL DEFAULT 0,
  `Cliente` TEXT NULL,
  `RelatorioClienteSQL` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblRelatorioCliente_Select(IN p_ID BIGINT) SELECT * FROM tblRelatorioCliente WHERE `RelatorioClienteID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblRelatorioCliente_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblRelatorioCliente WHERE `RelatorioClienteID` = p_ID //
CREATE PROCEDURE tblRelatorioCliente_SelectAll() SELECT * FROM tblRelatorioCliente WHERE deleted = 0 //
CREATE PROCEDURE tblRelatorioCliente_SelectAllIncludingDeleteds() SELECT * FROM tblRelatorioCliente //
CREATE PROCEDURE tblRelatorioCliente_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblRelatorioCliente WHERE UPD > p_UPD //
CREATE PROCEDURE tblRelatorioCliente_Insert(IN p_refRelatorio BIGINT, IN p_Cliente TEXT, IN p_RelatorioClienteSQL TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRelatorioCliente (`refRelatorio`, `Cliente`, `RelatorioClienteSQL`, `PC`, `USR`, `deleted`) VALUES (p_refRelatorio, p_Cliente, p_RelatorioClienteSQL, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRelatorioCliente_InsertTable(IN p_refRelatorio BIGINT, IN p_Cliente TEXT, IN p_RelatorioClienteSQL TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRelatorioCliente (`refRelatorio`, `Cliente`, `RelatorioClienteSQL`, `PC`, `USR`, `deleted`) VALUES (p_refRelatorio, p_Cliente, p_RelatorioClienteSQL, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRelatorioCliente_Update(IN p_ID BIGINT, IN p_refRelatorio BIGINT, IN p_Cliente TEXT, IN p_RelatorioClienteSQL TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblRelatorioCliente SET `refRelatorio` = p_refRelatorio, `Cliente` = p_Cliente, `RelatorioClienteSQL` = p_RelatorioClienteSQL, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `RelatorioClienteID` = p_ID //
CREATE PROCEDURE tblRelatorioCliente_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblRelatorioCliente SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `RelatorioClienteID` = p_ID //
CREATE PROCEDURE tblRelatorioCliente_Purge(IN p_ID BIGINT) DELETE FROM tblRelatorioCliente WHERE `RelatorioClienteID` = p_ID //
CREATE PROCEDURE tblRelatorioCliente_SelectByRelatorio(IN p_refRelatorio BIGINT) SELECT * FROM tblRelatorioCliente WHERE `refRelatorio` = p_refRelatorio AND deleted = 0 //
DELIMITER ;
