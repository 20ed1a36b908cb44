-- tblTotal: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblTotal (
  `TotalID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refGrupo` BIGINT NOT NULL DEFAULT 0,
  `refFont` BIGINT NOT NULL DEFAULT 0,
  `TipoAsInt` INT NOT NULL DEFAULT 0,
  `Designacao` TEXT NULL,
  `Format` TEXT NULL,
  `IndexCampo` INT NOT NULL DEFAULT 0,
  `PosicaoX` INT NOT NULL DEFAULT 0,
  `Tamanho` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblTotal_Select(IN p_ID BIGINT) SELECT * FROM tblTotal WHERE `TotalID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblTotal_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblTotal WHERE `TotalID` = p_ID //
CREATE PROCEDURE tblTotal_SelectAll() SELECT * FROM tblTotal WHERE deleted = 0 //
CREATE PROCEDURE tblTotal_SelectAllIncludingDeleteds() SELECT * FROM tblTotal //
CREATE PROCEDURE tblTotal_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblTotal WHERE UPD > p_UPD //
CREATE PROCEDURE tblTotal_Insert(IN p_refGrupo BIGINT, IN p_refFont BIGINT, IN p_TipoAsInt INT, IN p_Designacao TEXT, IN p_Format TEXT, IN p_IndexCampo INT, IN p_PosicaoX INT, IN p_Tamanho INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblTotal (`refGrupo`, `refFont`, `TipoAsInt`, `Designacao`, `Format`, `IndexCampo`, `PosicaoX`, `Tamanho`, `PC`, `USR`, `deleted`) VALUES (p_refGrupo, p_refFont, p_TipoAsInt, p_Designacao, p_Format, p_IndexCampo, p_PosicaoX, p_Tamanho, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTotal_InsertTable(IN p_refGrupo BIGINT, IN p_refFont BIGINT, IN p_TipoAsInt INT, IN p_Designacao TEXT, IN p_Format TEXT, IN p_IndexCampo INT, IN p_PosicaoX INT, IN p_Tamanho INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblTotal (`refGrupo`, `refFont`, `TipoAsInt`, `Designacao`, `Format`, `IndexCampo`, `PosicaoX`, `Tamanho`, `PC`, `USR`, `deleted`) VALUES (p_refGrupo, p_refFont, p_TipoAsInt, p_Designacao, p_Format, p_IndexCampo, p_PosicaoX, p_Tamanho, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTotal_Update(IN p_ID BIGINT, IN p_refGrupo BIGINT, IN p_refFont BIGINT, IN p_TipoAsInt INT, IN p_Designacao TEXT, IN p_Format TEXT, IN p_IndexCampo INT, IN p_PosicaoX INT, IN p_Tamanho INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblTotal SET `refGrupo` = p_refGrupo, `refFont` = p_refFont, `TipoAsInt` = p_TipoAsInt, `Designacao` = p_Designacao, `Format` = p_Format, `IndexCampo` = p_IndexCampo, `PosicaoX` = p_PosicaoX, `Tamanho` = p_Tamanho, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `TotalID` = p_ID //
CREATE PROCEDURE tblTotal_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblTotal SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `TotalID` = p_ID //
CREATE PROCEDURE tblTotal_Purge(IN p_ID BIGINT) DELETE FROM tblTotal WHERE `TotalID` = p_ID //
CREATE PROCEDURE tblTotal_SelectByrefGrupo(IN p_refGrupo BIGINT) SELECT * FROM tblTotal WHERE `refGrupo` = p_refGrupo AND deleted = 0 //
DELIMITER ;
