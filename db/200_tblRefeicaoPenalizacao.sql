-- tblRefeicaoPenalizacao: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblRefeicaoPenalizacao (
  `RefeicaoPenalizacaoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `Data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblRefeicaoPenalizacao_Select(IN p_ID BIGINT) SELECT * FROM tblRefeicaoPenalizacao WHERE `RefeicaoPenalizacaoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblRefeicaoPenalizacao_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblRefeicaoPenalizacao WHERE `RefeicaoPenalizacaoID` = p_ID //
CREATE PROCEDURE tblRefeicaoPenalizacao_SelectAll() SELECT * FROM tblRefeicaoPenalizacao WHERE deleted = 0 //
CREATE PROCEDURE tblRefeicaoPenalizacao_SelectAllIncludingDeleteds() SELECT * FROM tblRefeicaoPenalizacao //
CREATE PROCEDURE tblRefeicaoPenalizacao_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblRefeicaoPenalizacao WHERE UPD > p_UPD //
CREATE PROCEDURE tblRefeicaoPenalizacao_Insert(IN p_refUtilizador BIGINT, IN p_Data DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRefeicaoPenalizacao (`refUtilizador`, `Data`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_Data, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRefeicaoPenalizacao_InsertTable(IN p_refUtilizador BIGINT, IN p_Data DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRefeicaoPenalizacao (`refUtilizador`, `Data`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_Data, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRefeicaoPenalizacao_Update(IN p_ID BIGINT, IN p_refUtilizador BIGINT, IN p_Data DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblRefeicaoPenalizacao SET `refUtilizador` = p_refUtilizador, `Data` = p_Data, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `RefeicaoPenalizacaoID` = p_ID //
CREATE PROCEDURE tblRefeicaoPenalizacao_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblRefeicaoPenalizacao SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `RefeicaoPenalizacaoID` = p_ID //
CREATE PROCEDURE tblRefeicaoPenalizacao_Purge(IN p_ID BIGINT) DELETE FROM tblRefeicaoPenalizacao WHERE `RefeicaoPenalizacaoID` = p_ID //
CREATE PROCEDURE tblRefeicaoPenalizacao_SelectRowByUtilizador(IN p_refUtilizador BIGINT) SELECT * FROM tblRefeicaoPenalizacao WHERE `refUtilizador` = p_refUtilizador AND deleted = 0 //
CREATE PROCEDURE tblRefeicaoPenalizacao_SelectRowByUtilizadorData(IN p_refUtilizador BIGINT, IN p_Data DATETIME(3)) SELECT * FROM tblRefeicaoPenalizacao WHERE `refUtilizador` = p_refUtilizador AND DATE(`Data`) = DATE(p_Data) AND deleted = 0 //
DELIMITER ;
