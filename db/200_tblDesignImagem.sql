-- tblDesignImagem: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblDesignImagem (
  `DesignImagemID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refRelatorio` BIGINT NOT NULL DEFAULT 0,
  `TipoLocalAsInt` INT NOT NULL DEFAULT 0,
  `PosicaoX` INT NOT NULL DEFAULT 0,
  `PosicaoY` INT NOT NULL DEFAULT 0,
  `PedirImagem` TINYINT(1) NOT NULL DEFAULT 0,
  `Foto` LONGBLOB NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblDesignImagem_Select(IN p_ID BIGINT) SELECT * FROM tblDesignImagem WHERE `DesignImagemID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblDesignImagem_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblDesignImagem WHERE `DesignImagemID` = p_ID //
CREATE PROCEDURE tblDesignImagem_SelectAll() SELECT * FROM tblDesignImagem WHERE deleted = 0 //
CREATE PROCEDURE tblDesignImagem_SelectAllIncludingDeleteds() SELECT * FROM tblDesignImagem //
CREATE PROCEDURE tblDesignImagem_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblDesignImagem WHERE UPD > p_UPD //
CREATE PROCEDURE tblDesignImagem_Insert(IN p_refRelatorio BIGINT, IN p_TipoLocalAsInt INT, IN p_PosicaoX INT, IN p_PosicaoY INT, IN p_PedirImagem TINYINT(1), IN p_Foto LONGBLOB, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblDesignImagem (`refRelatorio`, `TipoLocalAsInt`, `PosicaoX`, `PosicaoY`, `PedirImagem`, `Foto`, `PC`, `USR`, `deleted`) VALUES (p_refRelatorio, p_TipoLocalAsInt, p_PosicaoX, p_PosicaoY, p_PedirImagem, p_Foto, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDesignImagem_InsertTable(IN p_refRelatorio BIGINT, IN p_TipoLocalAsInt INT, IN p_PosicaoX INT, IN p_PosicaoY INT, IN p_PedirImagem TINYINT(1), IN p_Foto LONGBLOB, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblDesignImagem (`refRelatorio`, `TipoLocalAsInt`, `PosicaoX`, `PosicaoY`, `PedirImagem`, `Foto`, `PC`, `USR`, `deleted`) VALUES (p_refRelatorio, p_TipoLocalAsInt, p_PosicaoX, p_PosicaoY, p_PedirImagem, p_Foto, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDesignImagem_Update(IN p_ID BIGINT, IN p_refRelatorio BIGINT, IN p_TipoLocalAsInt INT, IN p_PosicaoX INT, IN p_PosicaoY INT, IN p_PedirImagem TINYINT(1), IN p_Foto LONGBLOB, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblDesignImagem SET `refRelatorio` = p_refRelatorio, `TipoLocalAsInt` = p_TipoLocalAsInt, `PosicaoX` = p_PosicaoX, `PosicaoY` = p_PosicaoY, `PedirImagem` = p_PedirImagem, `Foto` = p_Foto, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `DesignImagemID` = p_ID //
CREATE PROCEDURE tblDesignImagem_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblDesignImagem SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `DesignImagemID` = p_ID //
CREATE PROCEDURE tblDesignImagem_Purge(IN p_ID BIGINT) DELETE FROM tblDesignImagem WHERE `DesignImagemID` = p_ID //
DELIMITER ;
