-- tblCartaoPedidoLinha: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblCartaoPedidoLinha (
  `CartaoPedidoLinhaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refCartaoPedido` BIGINT NOT NULL DEFAULT 0,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `CardNumber` BIGINT NOT NULL DEFAULT 0,
  `Quant` INT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `DataValidade` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `Obs` TEXT NULL,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblCartaoPedidoLinha_Select(IN p_ID BIGINT) SELECT * FROM tblCartaoPedidoLinha WHERE `CartaoPedidoLinhaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblCartaoPedidoLinha_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblCartaoPedidoLinha WHERE `CartaoPedidoLinhaID` = p_ID //
CREATE PROCEDURE tblCartaoPedidoLinha_SelectAll() SELECT * FROM tblCartaoPedidoLinha WHERE deleted = 0 //
CREATE PROCEDURE tblCartaoPedidoLinha_SelectAllIncludingDeleteds() SELECT * FROM tblCartaoPedidoLinha //
CREATE PROCEDURE tblCartaoPedidoLinha_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblCartaoPedidoLinha WHERE UPD > p_UPD //
CREATE PROCEDURE tblCartaoPedidoLinha_Insert(IN p_refCartaoPedido BIGINT, IN p_refUtilizador BIGINT, IN p_CardNumber BIGINT, IN p_Quant INT, IN p_Tipo INT, IN p_DataValidade DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_Obs TEXT, IN p_deleted INT) BEGIN INSERT INTO tblCartaoPedidoLinha (`refCartaoPedido`, `refUtilizador`, `CardNumber`, `Quant`, `Tipo`, `DataValidade`, `PC`, `USR`, `Obs`, `deleted`) VALUES (p_refCartaoPedido, p_refUtilizador, p_CardNumber, p_Quant, p_Tipo, p_DataValidade, p_PC, p_USR, p_Obs, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCartaoPedidoLinha_InsertTable(IN p_refCartaoPedido BIGINT, IN p_refUtilizador BIGINT, IN p_CardNumber BIGINT, IN p_Quant INT, IN p_Tipo INT, IN p_DataValidade DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_Obs TEXT, IN p_deleted INT) BEGIN INSERT INTO tblCartaoPedidoLinha (`refCartaoPedido`, `refUtilizador`, `CardNumber`, `Quant`, `Tipo`, `DataValidade`, `PC`, `USR`, `Obs`, `deleted`) VALUES (p_refCartaoPedido, p_refUtilizador, p_CardNumber, p_Quant, p_Tipo, p_DataValidade, p_PC, p_USR, p_Obs, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCartaoPedidoLinha_Update(IN p_ID BIGINT, IN p_refCartaoPedido BIGINT, IN p_refUtilizador BIGINT, IN p_CardNumber BIGINT, IN p_Quant INT, IN p_Tipo INT, IN p_DataValidade DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_Obs TEXT, IN p_deleted INT) UPDATE tblCartaoPedidoLinha SET `refCartaoPedido` = p_refCartaoPedido, `refUtilizador` = p_refUtilizador, `CardNumber` = p_CardNumber, `Quant` = p_Quant, `Tipo` = p_Tipo, `DataValidade` = p_DataValidade, `PC` = p_PC, `USR` = p_USR, `Obs` = p_Obs, `deleted` = p_deleted WHERE `CartaoPedidoLinhaID` = p_ID //
CREATE PROCEDURE tblCartaoPedidoLinha_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblCartaoPedidoLinha SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `CartaoPedidoLinhaID` = p_ID //
CREATE PROCEDURE tblCartaoPedidoLinha_Purge(IN p_ID BIGINT) DELETE FROM tblCartaoPedidoLinha WHERE `CartaoPedidoLinhaID` = p_ID //
CREATE PROCEDURE tblCartaoPedidoLinha_SelectRowByCartaoPedido(IN p_CartaoPedido BIGINT) SELECT * FROM tblCartaoPedidoLinha WHERE `refCartaoPedido` = p_CartaoPedido AND deleted = 0 //
CREATE PROCEDURE tblCartaoPedidoLinha_SelectRowByUtilizador(IN p_Utilizador BIGINT) SELECT * FROM tblCartaoPedidoLinha WHERE `refUtilizador` = p_Utilizador AND deleted = 0 //
DELIMITER ;
