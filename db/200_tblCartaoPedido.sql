-- tblCartaoPedido: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblCartaoPedido (
  `CartaoPedidoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Descricao` TEXT NULL,
  `Estado` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `refEnumTipoTecnologia` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblCartaoPedido_Select(IN p_ID BIGINT) SELECT * FROM tblCartaoPedido WHERE `CartaoPedidoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblCartaoPedido_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblCartaoPedido WHERE `CartaoPedidoID` = p_ID //
CREATE PROCEDURE tblCartaoPedido_SelectAll() SELECT * FROM tblCartaoPedido WHERE deleted = 0 //
CREATE PROCEDURE tblCartaoPedido_SelectAllIncludingDeleteds() SELECT * FROM tblCartaoPedido //
CREATE PROCEDURE tblCartaoPedido_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblCartaoPedido WHERE UPD > p_UPD //
CREATE PROCEDURE tblCartaoPedido_Insert(IN p_Data DATETIME(3), IN p_Descricao TEXT, IN p_Estado INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_refEnumTipoTecnologia BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCartaoPedido (`Data`, `Descricao`, `Estado`, `PC`, `USR`, `refEnumTipoTecnologia`, `deleted`) VALUES (p_Data, p_Descricao, p_Estado, p_PC, p_USR, p_refEnumTipoTecnologia, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCartaoPedido_InsertTable(IN p_Data DATETIME(3), IN p_Descricao TEXT, IN p_Estado INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_refEnumTipoTecnologia BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCartaoPedido (`Data`, `Descricao`, `Estado`, `PC`, `USR`, `refEnumTipoTecnologia`, `deleted`) VALUES (p_Data, p_Descricao, p_Estado, p_PC, p_USR, p_refEnumTipoTecnologia, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCartaoPedido_Update(IN p_ID BIGINT, IN p_Data DATETIME(3), IN p_Descricao TEXT, IN p_Estado INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_refEnumTipoTecnologia BIGINT, IN p_deleted INT) UPDATE tblCartaoPedido SET `Data` = p_Data, `Descricao` = p_Descricao, `Estado` = p_Estado, `PC` = p_PC, `USR` = p_USR, `refEnumTipoTecnologia` = p_refEnumTipoTecnologia, `deleted` = p_deleted WHERE `CartaoPedidoID` = p_ID //
CREATE PROCEDURE tblCartaoPedido_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblCartaoPedido SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `CartaoPedidoID` = p_ID //
CREATE PROCEDURE tblCartaoPedido_Purge(IN p_ID BIGINT) DELETE FROM tblCartaoPedido WHERE `CartaoPedidoID` = p_ID //
CREATE PROCEDURE tblCartaoPedido_SelectRowByEstado(IN p_Estado INT) SELECT * FROM tblCartaoPedido WHERE `Estado` = p_Estado AND deleted = 0 //
DELIMITER ;
