-- tblDesignLinha: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblDesignLinha (
  `DesignLinhaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refRelatorio` BIGINT NOT NULL DEFAULT 0,
  `TipoLocalAsInt` INT NOT NULL DEFAULT 0,
  `Grossura` INT NOT NULL DEFAULT 0,
  `PosicaoX` INT NOT NULL DEFAULT 0,
  `PosicaoY` INT NOT NULL DEFAULT 0,
  `Tamanho` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblDesignLinha_Select(IN p_ID BIGINT) SELECT * FROM tblDesignLinha WHERE `DesignLinhaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblDesignLinha_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblDesignLinha WHERE `DesignLinhaID` = p_ID //
CREATE PROCEDURE tblDesignLinha_SelectAll() SELECT * FROM tblDesignLinha WHERE deleted = 0 //
CREATE PROCEDURE tblDesignLinha_SelectAllIncludingDeleteds() SELECT * FROM tblDesignLinha //
CREATE PROCEDURE tblDesignLinha_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblDesignLinha WHERE UPD > p_UPD //
CREATE PROCEDURE tblDesignLinha_Insert(IN p_refRelatorio BIGINT, IN p_TipoLocalAsInt INT, IN p_Grossura INT, IN p_PosicaoX INT, IN p_PosicaoY INT, IN p_Tamanho INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblDesignLinha (`refRelatorio`, `TipoLocalAsInt`, `Grossura`, `PosicaoX`, `PosicaoY`, `Tamanho`, `PC`, `USR`, `deleted`) VALUES (p_refRelatorio, p_TipoLocalAsInt, p_Grossura, p_PosicaoX, p_PosicaoY, p_Tamanho, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDesignLinha_InsertTable(IN p_refRelatorio BIGINT, IN p_TipoLocalAsInt INT, IN p_Grossura INT, IN p_PosicaoX INT, IN p_PosicaoY INT, IN p_Tamanho INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblDesignLinha (`refRelatorio`, `TipoLocalAsInt`, `Grossura`, `PosicaoX`, `PosicaoY`, `Tamanho`, `PC`, `USR`, `deleted`) VALUES (p_refRelatorio, p_TipoLocalAsInt, p_Grossura, p_PosicaoX, p_PosicaoY, p_Tamanho, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDesignLinha_Update(IN p_ID BIGINT, IN p_refRelatorio BIGINT, IN p_TipoLocalAsInt INT, IN p_Grossura INT, IN p_PosicaoX INT, IN p_PosicaoY INT, IN p_Tamanho INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblDesignLinha SET `refRelatorio` = p_refRelatorio, `TipoLocalAsInt` = p_TipoLocalAsInt, `Grossura` = p_Grossura, `PosicaoX` = p_PosicaoX, `PosicaoY` = p_PosicaoY, `Tamanho` = p_Tamanho, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `DesignLinhaID` = p_ID //
CREATE PROCEDURE tblDesignLinha_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblDesignLinha SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `DesignLinhaID` = p_ID //
CREATE PROCEDURE tblDesignLinha_Purge(IN p_ID BIGINT) DELETE FROM tblDesignLinha WHERE `DesignLinhaID` = p_ID //
DELIMITER ;
