-- tblCaixaDado: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblCaixaDado (
  `CaixaDadoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refRelatorio` BIGINT NOT NULL DEFAULT 0,
  `refFont` BIGINT NOT NULL DEFAULT 0,
  `TipoLocalAsInt` INT NOT NULL DEFAULT 0,
  `PosicaoX` INT NOT NULL DEFAULT 0,
  `PosicaoY` INT NOT NULL DEFAULT 0,
  `Altura` INT NOT NULL DEFAULT 0,
  `Tamanho` INT NOT NULL DEFAULT 0,
  `Texto` TEXT NULL,
  `Designacao` TEXT NULL,
  `MostraDesignacao` TINYINT(1) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblCaixaDado_Select(IN p_ID BIGINT) SELECT * FROM tblCaixaDado WHERE `CaixaDadoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblCaixaDado_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblCaixaDado WHERE `CaixaDadoID` = p_ID //
CREATE PROCEDURE tblCaixaDado_SelectAll() SELECT * FROM tblCaixaDado WHERE deleted = 0 //
CREATE PROCEDURE tblCaixaDado_SelectAllIncludingDeleteds() SELECT * FROM tblCaixaDado //
CREATE PROCEDURE tblCaixaDado_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblCaixaDado WHERE UPD > p_UPD //
CREATE PROCEDURE tblCaixaDado_Insert(IN p_refRelatorio BIGINT, IN p_refFont BIGINT, IN p_TipoLocalAsInt INT, IN p_PosicaoX INT, IN p_PosicaoY INT, IN p_Altura INT, IN p_Tamanho INT, IN p_Texto TEXT, IN p_Designacao TEXT, IN p_MostraDesignacao TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCaixaDado (`refRelatorio`, `refFont`, `TipoLocalAsInt`, `PosicaoX`, `PosicaoY`, `Altura`, `Tamanho`, `Texto`, `Designacao`, `MostraDesignacao`, `PC`, `USR`, `deleted`) VALUES (p_refRelatorio, p_refFont, p_TipoLocalAsInt, p_PosicaoX, p_PosicaoY, p_Altura, p_Tamanho, p_Texto, p_Designacao, p_MostraDesignacao, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCaixaDado_InsertTable(IN p_refRelatorio BIGINT, IN p_refFont BIGINT, IN p_TipoLocalAsInt INT, IN p_PosicaoX INT, IN p_PosicaoY INT, IN p_Altura INT, IN p_Tamanho INT, IN p_Texto TEXT, IN p_Designacao TEXT, IN p_MostraDesignacao TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCaixaDado (`refRelatorio`, `refFont`, `TipoLocalAsInt`, `PosicaoX`, `PosicaoY`, `Altura`, `Tamanho`, `Texto`, `Designacao`, `MostraDesignacao`, `PC`, `USR`, `deleted`) VALUES (p_refRelatorio, p_refFont, p_TipoLocalAsInt, p_PosicaoX, p_PosicaoY, p_Altura, p_Tamanho, p_Texto, p_Designacao, p_MostraDesignacao, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCaixaDado_Update(IN p_ID BIGINT, IN p_refRelatorio BIGINT, IN p_refFont BIGINT, IN p_TipoLocalAsInt INT, IN p_PosicaoX INT, IN p_PosicaoY INT, IN p_Altura INT, IN p_Tamanho INT, IN p_Texto TEXT, IN p_Designacao TEXT, IN p_MostraDesignacao TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblCaixaDado SET `refRelatorio` = p_refRelatorio, `refFont` = p_refFont, `TipoLocalAsInt` = p_TipoLocalAsInt, `PosicaoX` = p_PosicaoX, `PosicaoY` = p_PosicaoY, `Altura` = p_Altura, `Tamanho` = p_Tamanho, `Texto` = p_Texto, `Designacao` = p_Designacao, `MostraDesignacao` = p_MostraDesignacao, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `CaixaDadoID` = p_ID //
CREATE PROCEDURE tblCaixaDado_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblCaixaDado SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `CaixaDadoID` = p_ID //
CREATE PROCEDURE tblCaixaDado_Purge(IN p_ID BIGINT) DELETE FROM tblCaixaDado WHERE `CaixaDadoID` = p_ID //
DELIMITER ;
