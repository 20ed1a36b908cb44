-- tblGrupoOrdenacao: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblGrupoOrdenacao (
  `GrupoOrdenacaoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refGrupo` BIGINT NOT NULL DEFAULT 0,
  `refCampo` BIGINT NOT NULL DEFAULT 0,
  `OrdenacaoAsInt` INT NOT NULL DEFAULT 0,
  `Ordem` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblGrupoOrdenacao_Select(IN p_ID BIGINT) SELECT * FROM tblGrupoOrdenacao WHERE `GrupoOrdenacaoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblGrupoOrdenacao_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblGrupoOrdenacao WHERE `GrupoOrdenacaoID` = p_ID //
CREATE PROCEDURE tblGrupoOrdenacao_SelectAll() SELECT * FROM tblGrupoOrdenacao WHERE deleted = 0 //
CREATE PROCEDURE tblGrupoOrdenacao_SelectAllIncludingDeleteds() SELECT * FROM tblGrupoOrdenacao //
CREATE PROCEDURE tblGrupoOrdenacao_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblGrupoOrdenacao WHERE UPD > p_UPD //
CREATE PROCEDURE tblGrupoOrdenacao_Insert(IN p_refGrupo BIGINT, IN p_refCampo BIGINT, IN p_OrdenacaoAsInt INT, IN p_Ordem INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblGrupoOrdenacao (`refGrupo`, `refCampo`, `OrdenacaoAsInt`, `Ordem`, `PC`, `USR`, `deleted`) VALUES (p_refGrupo, p_refCampo, p_OrdenacaoAsInt, p_Ordem, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblGrupoOrdenacao_InsertTable(IN p_refGrupo BIGINT, IN p_refCampo BIGINT, IN p_OrdenacaoAsInt INT, IN p_Ordem INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblGrupoOrdenacao (`refGrupo`, `refCampo`, `OrdenacaoAsInt`, `Ordem`, `PC`, `USR`, `deleted`) VALUES (p_refGrupo, p_refCampo, p_OrdenacaoAsInt, p_Ordem, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblGrupoOrdenacao_Update(IN p_ID BIGINT, IN p_refGrupo BIGINT, IN p_refCampo BIGINT, IN p_OrdenacaoAsInt INT, IN p_Ordem INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblGrupoOrdenacao SET `refGrupo` = p_refGrupo, `refCampo` = p_refCampo, `OrdenacaoAsInt` = p_OrdenacaoAsInt, `Ordem` = p_Ordem, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `GrupoOrdenacaoID` = p_ID //
CREATE PROCEDURE tblGrupoOrdenacao_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblGrupoOrdenacao SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `GrupoOrdenacaoID` = p_ID //
CREATE PROCEDURE tblGrupoOrdenacao_Purge(IN p_ID BIGINT) DELETE FROM tblGrupoOrdenacao WHERE `GrupoOrdenacaoID` = p_ID //
CREATE PROCEDURE tblGrupoOrdenacao_SelectByrefGrupo(IN p_refGrupo BIGINT) SELECT * FROM tblGrupoOrdenacao WHERE `refGrupo` = p_refGrupo AND deleted = 0 ORDER BY `Ordem` //
DELIMITER ;
