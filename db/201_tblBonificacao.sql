-- tblBonificacao: bonus campaigns (points); table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBonificacao (
  `BonificacaoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Codigo` TEXT NULL,
  `Designacao` TEXT NULL,
  `Inicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Fim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBonificacao_Select(IN p_ID BIGINT) SELECT * FROM tblBonificacao WHERE `BonificacaoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBonificacao_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBonificacao WHERE `BonificacaoID` = p_ID //
CREATE PROCEDURE tblBonificacao_SelectAll() SELECT * FROM tblBonificacao WHERE deleted = 0 //
CREATE PROCEDURE tblBonificacao_SelectAllIncludingDeleteds() SELECT * FROM tblBonificacao //
CREATE PROCEDURE tblBonificacao_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBonificacao WHERE UPD > p_UPD //
CREATE PROCEDURE tblBonificacao_Insert(IN p_Codigo TEXT, IN p_Designacao TEXT, IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBonificacao (`Codigo`, `Designacao`, `Inicio`, `Fim`, `PC`, `USR`, `deleted`) VALUES (p_Codigo, p_Designacao, p_Inicio, p_Fim, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBonificacao_InsertTable(IN p_Codigo TEXT, IN p_Designacao TEXT, IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblBonificacao (`Codigo`, `Designacao`, `Inicio`, `Fim`, `PC`, `USR`, `deleted`) VALUES (p_Codigo, p_Designacao, p_Inicio, p_Fim, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblBonificacao_Update(IN p_ID BIGINT, IN p_Codigo TEXT, IN p_Designacao TEXT, IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblBonificacao SET `Codigo` = p_Codigo, `Designacao` = p_Designacao, `Inicio` = p_Inicio, `Fim` = p_Fim, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `BonificacaoID` = p_ID //
CREATE PROCEDURE tblBonificacao_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBonificacao SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `BonificacaoID` = p_ID //
CREATE PROCEDURE tblBonificacao_Purge(IN p_ID BIGINT) DELETE FROM tblBonificacao WHERE `BonificacaoID` = p_ID //
DELIMITER ;
