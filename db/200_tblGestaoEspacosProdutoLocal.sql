-- tblGestaoEspacosProdutoLocal: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblGestaoEspacosProdutoLocal (
  `GestaoEspacosProdutoLocalID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refacessolocal` BIGINT NOT NULL DEFAULT 0,
  `refProdutoGrupo` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblGestaoEspacosProdutoLocal_Select(IN p_ID BIGINT) SELECT * FROM tblGestaoEspacosProdutoLocal WHERE `GestaoEspacosProdutoLocalID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblGestaoEspacosProdutoLocal_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblGestaoEspacosProdutoLocal WHERE `GestaoEspacosProdutoLocalID` = p_ID //
CREATE PROCEDURE tblGestaoEspacosProdutoLocal_SelectAll() SELECT * FROM tblGestaoEspacosProdutoLocal WHERE deleted = 0 //
CREATE PROCEDURE tblGestaoEspacosProdutoLocal_SelectAllIncludingDeleteds() SELECT * FROM tblGestaoEspacosProdutoLocal //
CREATE PROCEDURE tblGestaoEspacosProdutoLocal_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblGestaoEspacosProdutoLocal WHERE UPD > p_UPD //
CREATE PROCEDURE tblGestaoEspacosProdutoLocal_Insert(IN p_refacessolocal BIGINT, IN p_refProdutoGrupo BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblGestaoEspacosProdutoLocal (`refacessolocal`, `refProdutoGrupo`, `PC`, `USR`, `deleted`) VALUES (p_refacessolocal, p_refProdutoGrupo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblGestaoEspacosProdutoLocal_InsertTable(IN p_refacessolocal BIGINT, IN p_refProdutoGrupo BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblGestaoEspacosProdutoLocal (`refacessolocal`, `refProdutoGrupo`, `PC`, `USR`, `deleted`) VALUES (p_refacessolocal, p_refProdutoGrupo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblGestaoEspacosProdutoLocal_Update(IN p_ID BIGINT, IN p_refacessolocal BIGINT, IN p_refProdutoGrupo BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblGestaoEspacosProdutoLocal SET `refacessolocal` = p_refacessolocal, `refProdutoGrupo` = p_refProdutoGrupo, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `GestaoEspacosProdutoLocalID` = p_ID //
CREATE PROCEDURE tblGestaoEspacosProdutoLocal_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblGestaoEspacosProdutoLocal SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `GestaoEspacosProdutoLocalID` = p_ID //
CREATE PROCEDURE tblGestaoEspacosProdutoLocal_Purge(IN p_ID BIGINT) DELETE FROM tblGestaoEspacosProdutoLocal WHERE `GestaoEspacosProdutoLocalID` = p_ID //
CREATE PROCEDURE tblGestaoEspacosProdutoLocal_SelectRowByAcessoLocal(IN p_refacessolocal BIGINT) SELECT * FROM tblGestaoEspacosProdutoLocal WHERE `refacessolocal` = p_refacessolocal AND deleted = 0 //
DELIMITER ;
