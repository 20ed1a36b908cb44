-- tblDetalhesHorario: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblDetalhesHorario (
  `DetalhesHorarioID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refGestaoEspacoBase` BIGINT NOT NULL DEFAULT 0,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `Data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `HoraI` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `HoraF` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Dom` TINYINT(1) NOT NULL DEFAULT 0,
  `Seg` TINYINT(1) NOT NULL DEFAULT 0,
  `Ter` TINYINT(1) NOT NULL DEFAULT 0,
  `Qua` TINYINT(1) NOT NULL DEFAULT 0,
  `Qui` TINYINT(1) NOT NULL DEFAULT 0,
  `Sex` TINYINT(1) NOT NULL DEFAULT 0,
  `Sab` TINYINT(1) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblDetalhesHorario_Select(IN p_ID BIGINT) SELECT * FROM tblDetalhesHorario WHERE `DetalhesHorarioID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblDetalhesHorario_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblDetalhesHorario WHERE `DetalhesHorarioID` = p_ID //
CREATE PROCEDURE tblDetalhesHorario_SelectAll() SELECT * FROM tblDetalhesHorario WHERE deleted = 0 //
CREATE PROCEDURE tblDetalhesHorario_SelectAllIncludingDeleteds() SELECT * FROM tblDetalhesHorario //
CREATE PROCEDURE tblDetalhesHorario_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblDetalhesHorario WHERE UPD > p_UPD //
CREATE PROCEDURE tblDetalhesHorario_Insert(IN p_refGestaoEspacoBase BIGINT, IN p_refUtilizador BIGINT, IN p_Data DATETIME(3), IN p_HoraI DATETIME(3), IN p_HoraF DATETIME(3), IN p_Dom TINYINT(1), IN p_Seg TINYINT(1), IN p_Ter TINYINT(1), IN p_Qua TINYINT(1), IN p_Qui TINYINT(1), IN p_Sex TINYINT(1), IN p_Sab TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblDetalhesHorario (`refGestaoEspacoBase`, `refUtilizador`, `Data`, `HoraI`, `HoraF`, `Dom`, `Seg`, `Ter`, `Qua`, `Qui`, `Sex`, `Sab`, `PC`, `USR`, `deleted`) VALUES (p_refGestaoEspacoBase, p_refUtilizador, p_Data, p_HoraI, p_HoraF, p_Dom, p_Seg, p_Ter, p_Qua, p_Qui, p_Sex, p_Sab, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDetalhesHorario_InsertTable(IN p_refGestaoEspacoBase BIGINT, IN p_refUtilizador BIGINT, IN p_Data DATETIME(3), IN p_HoraI DATETIME(3), IN p_HoraF DATETIME(3), IN p_Dom TINYINT(1), IN p_Seg TINYINT(1), IN p_Ter TINYINT(1), IN p_Qua TINYINT(1), IN p_Qui TINYINT(1), IN p_Sex TINYINT(1), IN p_Sab TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblDetalhesHorario (`refGestaoEspacoBase`, `refUtilizador`, `Data`, `HoraI`, `HoraF`, `Dom`, `Seg`, `Ter`, `Qua`, `Qui`, `Sex`, `Sab`, `PC`, `USR`, `deleted`) VALUES (p_refGestaoEspacoBase, p_refUtilizador, p_Data, p_HoraI, p_HoraF, p_Dom, p_Seg, p_Ter, p_Qua, p_Qui, p_Sex, p_Sab, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDetalhesHorario_Update(IN p_ID BIGINT, IN p_refGestaoEspacoBase BIGINT, IN p_refUtilizador BIGINT, IN p_Data DATETIME(3), IN p_HoraI DATETIME(3), IN p_HoraF DATETIME(3), IN p_Dom TINYINT(1), IN p_Seg TINYINT(1), IN p_Ter TINYINT(1), IN p_Qua TINYINT(1), IN p_Qui TINYINT(1), IN p_Sex TINYINT(1), IN p_Sab TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblDetalhesHorario SET `refGestaoEspacoBase` = p_refGestaoEspacoBase, `refUtilizador` = p_refUtilizador, `Data` = p_Data, `HoraI` = p_HoraI, `HoraF` = p_HoraF, `Dom` = p_Dom, `Seg` = p_Seg, `Ter` = p_Ter, `Qua` = p_Qua, `Qui` = p_Qui, `Sex` = p_Sex, `Sab` = p_Sab, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `DetalhesHorarioID` = p_ID //
CREATE PROCEDURE tblDetalhesHorario_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblDetalhesHorario SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `DetalhesHorarioID` = p_ID //
CREATE PROCEDURE tblDetalhesHorario_Purge(IN p_ID BIGINT) DELETE FROM tblDetalhesHorario WHERE `DetalhesHorarioID` = p_ID //
CREATE PROCEDURE tblDetalhesHorario_SelectRowByGestaoEspacoBase(IN p_refGestaoEspacoBase BIGINT) SELECT * FROM tblDetalhesHorario WHERE `refGestaoEspacoBase` = p_refGestaoEspacoBase AND deleted = 0 ORDER BY `Data`, `HoraI` //
DELIMITER ;
