-- tblOcorrenciaSemCartao: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblOcorrenciaSemCartao (
  `OcorrenciaSemCartaoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `refUtilizadorAcesso` BIGINT NOT NULL DEFAULT 0,
  `Data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblOcorrenciaSemCartao_Select(IN p_ID BIGINT) SELECT * FROM tblOcorrenciaSemCartao WHERE `OcorrenciaSemCartaoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblOcorrenciaSemCartao_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblOcorrenciaSemCartao WHERE `OcorrenciaSemCartaoID` = p_ID //
CREATE PROCEDURE tblOcorrenciaSemCartao_SelectAll() SELECT * FROM tblOcorrenciaSemCartao WHERE deleted = 0 //
CREATE PROCEDURE tblOcorrenciaSemCartao_SelectAllIncludingDeleteds() SELECT * FROM tblOcorrenciaSemCartao //
CREATE PROCEDURE tblOcorrenciaSemCartao_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblOcorrenciaSemCartao WHERE UPD > p_UPD //
CREATE PROCEDURE tblOcorrenciaSemCartao_Insert(IN p_refUtilizador BIGINT, IN p_refUtilizadorAcesso BIGINT, IN p_Data DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblOcorrenciaSemCartao (`refUtilizador`, `refUtilizadorAcesso`, `Data`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_refUtilizadorAcesso, p_Data, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblOcorrenciaSemCartao_InsertTable(IN p_refUtilizador BIGINT, IN p_refUtilizadorAcesso BIGINT, IN p_Data DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblOcorrenciaSemCartao (`refUtilizador`, `refUtilizadorAcesso`, `Data`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_refUtilizadorAcesso, p_Data, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblOcorrenciaSemCartao_Update(IN p_ID BIGINT, IN p_refUtilizador BIGINT, IN p_refUtilizadorAcesso BIGINT, IN p_Data DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblOcorrenciaSemCartao SET `refUtilizador` = p_refUtilizador, `refUtilizadorAcesso` = p_refUtilizadorAcesso, `Data` = p_Data, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `OcorrenciaSemCartaoID` = p_ID //
CREATE PROCEDURE tblOcorrenciaSemCartao_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblOcorrenciaSemCartao SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `OcorrenciaSemCartaoID` = p_ID //
CREATE PROCEDURE tblOcorrenciaSemCartao_Purge(IN p_ID BIGINT) DELETE FROM tblOcorrenciaSemCartao WHERE `OcorrenciaSemCartaoID` = p_ID //
CREATE PROCEDURE tblOcorrenciaSemCartao_SelectRowByDatas(IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3)) SELECT * FROM tblOcorrenciaSemCartao WHERE `Data` BETWEEN p_Inicio AND p_Fim AND deleted = 0 ORDER BY `Data` //
DELIMITER ;
