-- tblAcessoLocalLotacao: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblAcessoLocalLotacao (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refAcessoLocal` BIGINT NOT NULL DEFAULT 0,
  `refAcessoLotacao` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblAcessoLocalLotacao_Select(IN p_ID BIGINT) SELECT * FROM tblAcessoLocalLotacao WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAcessoLocalLotacao_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblAcessoLocalLotacao WHERE `ID` = p_ID //
CREATE PROCEDURE tblAcessoLocalLotacao_SelectAll() SELECT * FROM tblAcessoLocalLotacao WHERE deleted = 0 //
CREATE PROCEDURE tblAcessoLocalLotacao_SelectAllIncludingDeleteds() SELECT * FROM tblAcessoLocalLotacao //
CREATE PROCEDURE tblAcessoLocalLotacao_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblAcessoLocalLotacao WHERE UPD > p_UPD //
CREATE PROCEDURE tblAcessoLocalLotacao_Insert(IN p_PC BIGINT, IN p_refAcessoLocal BIGINT, IN p_refAcessoLotacao BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessoLocalLotacao (`PC`, `refAcessoLocal`, `refAcessoLotacao`, `USR`, `deleted`) VALUES (p_PC, p_refAcessoLocal, p_refAcessoLotacao, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoLocalLotacao_InsertTable(IN p_PC BIGINT, IN p_refAcessoLocal BIGINT, IN p_refAcessoLotacao BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessoLocalLotacao (`PC`, `refAcessoLocal`, `refAcessoLotacao`, `USR`, `deleted`) VALUES (p_PC, p_refAcessoLocal, p_refAcessoLotacao, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoLocalLotacao_Update(IN p_ID BIGINT, IN p_PC BIGINT, IN p_refAcessoLocal BIGINT, IN p_refAcessoLotacao BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblAcessoLocalLotacao SET `PC` = p_PC, `refAcessoLocal` = p_refAcessoLocal, `refAcessoLotacao` = p_refAcessoLotacao, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblAcessoLocalLotacao_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblAcessoLocalLotacao SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblAcessoLocalLotacao_Purge(IN p_ID BIGINT) DELETE FROM tblAcessoLocalLotacao WHERE `ID` = p_ID //
CREATE PROCEDURE tblAcessoLocalLotacao_SelectRowByAcessoLocal(IN p_ID BIGINT) SELECT * FROM tblAcessoLocalLotacao WHERE `refAcessoLocal` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAcessoLocalLotacao_SelectRowByAcessoLotacao(IN p_ID BIGINT) SELECT * FROM tblAcessoLocalLotacao WHERE `refAcessoLotacao` = p_ID AND deleted = 0 //
DELIMITER ;
