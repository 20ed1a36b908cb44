-- tblCampo: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblCampo (
  `CampoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Designacao` TEXT NULL,
  `refFont` BIGINT NOT NULL DEFAULT 0,
  `refFontLinha` BIGINT NOT NULL DEFAULT 0,
  `refGrupo` BIGINT NOT NULL DEFAULT 0,
  `PosicaoX` INT NOT NULL DEFAULT 0,
  `Tamanho` INT NOT NULL DEFAULT 0,
  `MostraDesignacao` TINYINT(1) NOT NULL DEFAULT 0,
  `Ordem` INT NOT NULL DEFAULT 0,
  `Format` TEXT NULL,
  `IndexQuery` INT NOT NULL DEFAULT 0,
  `Chave` TINYINT(1) NOT NULL DEFAULT 0,
  `NomeQuery` TEXT NULL,
  `Acumulado` TINYINT(1) NOT NULL DEFAULT 0,
  `CampoExtra` TEXT NULL,
  `Visivel` TINYINT(1) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblCampo_Select(IN p_ID BIGINT) SELECT * FROM tblCampo WHERE `CampoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblCampo_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblCampo WHERE `CampoID` = p_ID //
CREATE PROCEDURE tblCampo_SelectAll() SELECT * FROM tblCampo WHERE deleted = 0 //
CREATE PROCEDURE tblCampo_SelectAllIncludingDeleteds() SELECT * FROM tblCampo //
CREATE PROCEDURE tblCampo_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblCampo WHERE UPD > p_UPD //
CREATE PROCEDURE tblCampo_Insert(IN p_Designacao TEXT, IN p_refFont BIGINT, IN p_refFontLinha BIGINT, IN p_refGrupo BIGINT, IN p_PosicaoX INT, IN p_Tamanho INT, IN p_MostraDesignacao TINYINT(1), IN p_Ordem INT, IN p_Format TEXT, IN p_IndexQuery INT, IN p_Chave TINYINT(1), IN p_NomeQuery TEXT, IN p_Acumulado TINYINT(1), IN p_CampoExtra TEXT, IN p_Visivel TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCampo (`Designacao`, `refFont`, `refFontLinha`, `refGrupo`, `PosicaoX`, `Tamanho`, `MostraDesignacao`, `Ordem`, `Format`, `IndexQuery`, `Chave`, `NomeQuery`, `Acumulado`, `CampoExtra`, `Visivel`, `PC`, `USR`, `deleted`) VALUES (p_Designacao, p_refFont, p_refFontLinha, p_refGrupo, p_PosicaoX, p_Tamanho, p_MostraDesignacao, p_Ordem, p_Format, p_IndexQuery, p_Chave, p_NomeQuery, p_Acumulado, p_CampoExtra, p_Visivel, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCampo_InsertTable(IN p_Designacao TEXT, IN p_refFont BIGINT, IN p_refFontLinha BIGINT, IN p_refGrupo BIGINT, IN p_PosicaoX INT, IN p_Tamanho INT, IN p_MostraDesignacao TINYINT(1), IN p_Ordem INT, IN p_Format TEXT, IN p_IndexQuery INT, IN p_Chave TINYINT(1), IN p_NomeQuery TEXT, IN p_Acumulado TINYINT(1), IN p_CampoExtra TEXT, IN p_Visivel TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCampo (`Designacao`, `refFont`, `refFontLinha`, `refGrupo`, `PosicaoX`, `Tamanho`, `MostraDesignacao`, `Ordem`, `Format`, `IndexQuery`, `Chave`, `NomeQuery`, `Acumulado`, `CampoExtra`, `Visivel`, `PC`, `USR`, `deleted`) VALUES (p_Designacao, p_refFont, p_refFontLinha, p_refGrupo, p_PosicaoX, p_Tamanho, p_MostraDesignacao, p_Ordem, p_Format, p_IndexQuery, p_Chave, p_NomeQuery, p_Acumulado, p_CampoExtra, p_Visivel, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCampo_Update(IN p_ID BIGINT, IN p_Designacao TEXT, IN p_refFont BIGINT, IN p_refFontLinha BIGINT, IN p_refGrupo BIGINT, IN p_PosicaoX INT, IN p_Tamanho INT, IN p_MostraDesignacao TINYINT(1), IN p_Ordem INT, IN p_Format TEXT, IN p_IndexQuery INT, IN p_Chave TINYINT(1), IN p_NomeQuery TEXT, IN p_Acumulado TINYINT(1), IN p_CampoExtra TEXT, IN p_Visivel TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblCampo SET `Designacao` = p_Designacao, `refFont` = p_refFont, `refFontLinha` = p_refFontLinha, `refGrupo` = p_refGrupo, `PosicaoX` = p_PosicaoX, `Tamanho` = p_Tamanho, `MostraDesignacao` = p_MostraDesignacao, `Ordem` = p_Ordem, `Format` = p_Format, `IndexQuery` = p_IndexQuery, `Chave` = p_Chave, `NomeQuery` = p_NomeQuery, `Acumulado` = p_Acumulado, `CampoExtra` = p_CampoExtra, `Visivel` = p_Visivel, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `CampoID` = p_ID //
CREATE PROCEDURE tblCampo_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblCampo SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `CampoID` = p_ID //
CREATE PROCEDURE tblCampo_Purge(IN p_ID BIGINT) DELETE FROM tblCampo WHERE `CampoID` = p_ID //
CREATE PROCEDURE tblCampo_SelectByrefGrupo(IN p_refGrupo BIGINT) SELECT * FROM tblCampo WHERE `refGrupo` = p_refGrupo AND deleted = 0 ORDER BY `Ordem` //
CREATE PROCEDURE tblCampo_SelectChaveByrefGrupo(IN p_refGrupo BIGINT) SELECT * FROM tblCampo WHERE `refGrupo` = p_refGrupo AND `Chave` = 1 AND deleted = 0 ORDER BY `Ordem` //
CREATE PROCEDURE tblCampo_SelectCampoByrefGrupo(IN p_refGrupo BIGINT) SELECT * FROM tblCampo WHERE `refGrupo` = p_refGrupo AND `Chave` = 0 AND `refFontLinha` = 0 AND deleted = 0 ORDER BY `Ordem` //
CREATE PROCEDURE tblCampo_SelectListaByrefGrupo(IN p_refGrupo BIGINT) SELECT * FROM tblCampo WHERE `refGrupo` = p_refGrupo AND `Chave` = 0 AND `refFontLinha` <> 0 AND deleted = 0 ORDER BY `Ordem` //
CREATE PROCEDURE tblCampo_SelectListaByRelatorioID(IN p_refRelatorio BIGINT) SELECT c.* FROM tblCampo c JOIN tblGrupo g ON g.`GrupoID` = c.`refGrupo` WHERE g.`refRelatorio` = p_refRelatorio AND g.deleted = 0 AND c.`Chave` = 0 AND c.`refFontLinha` <> 0 AND c.deleted = 0 ORDER BY g.`Nivel`, c.`Ordem` //
DELIMITER ;
