-- tblUtilizadorFiliacao: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblUtilizadorFiliacao (
  `UtilizadorFiliacaoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `Pai` TEXT NULL,
  `NIFPai` TEXT NULL,
  `MoradaPai` TEXT NULL,
  `LocalidadePai` TEXT NULL,
  `PaiCodPostal` TEXT NULL,
  `PaiCodPostal2` TEXT NULL,
  `TelefonePai` TEXT NULL,
  `TelemovelPai` TEXT NULL,
  `TelTrabalhoPai` TEXT NULL,
  `EmailPai` TEXT NULL,
  `Mae` TEXT NULL,
  `NIFMae` TEXT NULL,
  `MoradaMae` TEXT NULL,
  `LocalidadeMae` TEXT NULL,
  `MaeCodPostal` TEXT NULL,
  `MaeCodPostal2` TEXT NULL,
  `TelefoneMae` TEXT NULL,
  `TelemovelMae` TEXT NULL,
  `TelTrabalhoMae` TEXT NULL,
  `EmailMae` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblUtilizadorFiliacao_Select(IN p_ID BIGINT) SELECT * FROM tblUtilizadorFiliacao WHERE `UtilizadorFiliacaoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorFiliacao_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblUtilizadorFiliacao WHERE `UtilizadorFiliacaoID` = p_ID //
CREATE PROCEDURE tblUtilizadorFiliacao_SelectAll() SELECT * FROM tblUtilizadorFiliacao WHERE deleted = 0 //
CREATE PROCEDURE tblUtilizadorFiliacao_SelectAllIncludingDeleteds() SELECT * FROM tblUtilizadorFiliacao //
CREATE PROCEDURE tblUtilizadorFiliacao_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblUtilizadorFiliacao WHERE UPD > p_UPD //
CREATE PROCEDURE tblUtilizadorFiliacao_Insert(IN p_refUtilizador BIGINT, IN p_Pai TEXT, IN p_NIFPai TEXT, IN p_MoradaPai TEXT, IN p_LocalidadePai TEXT, IN p_PaiCodPostal TEXT, IN p_PaiCodPostal2 TEXT, IN p_TelefonePai TEXT, IN p_TelemovelPai TEXT, IN p_TelTrabalhoPai TEXT, IN p_EmailPai TEXT, IN p_Mae TEXT, IN p_NIFMae TEXT, IN p_MoradaMae TEXT, IN p_LocalidadeMae TEXT, IN p_MaeCodPostal TEXT, IN p_MaeCodPostal2 TEXT, IN p_TelefoneMae TEXT, IN p_TelemovelMae TEXT, IN p_TelTrabalhoMae TEXT, IN p_EmailMae TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorFiliacao (`refUtilizador`, `Pai`, `NIFPai`, `MoradaPai`, `LocalidadePai`, `PaiCodPostal`, `PaiCodPostal2`, `TelefonePai`, `TelemovelPai`, `TelTrabalhoPai`, `EmailPai`, `Mae`, `NIFMae`, `MoradaMae`, `LocalidadeMae`, `MaeCodPostal`, `MaeCodPostal2`, `TelefoneMae`, `TelemovelMae`, `TelTrabalhoMae`, `EmailMae`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_Pai, p_NIFPai, p_MoradaPai, p_LocalidadePai, p_PaiCodPostal, p_PaiCodPostal2, p_TelefonePai, p_TelemovelPai, p_TelTrabalhoPai, p_EmailPai, p_Mae, p_NIFMae, p_MoradaMae, p_LocalidadeMae, p_MaeCodPostal, p_MaeCodPostal2, p_TelefoneMae, p_TelemovelMae, p_TelTrabalhoMae, p_EmailMae, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorFiliacao_InsertTable(IN p_refUtilizador BIGINT, IN p_Pai TEXT, IN p_NIFPai TEXT, IN p_MoradaPai TEXT, IN p_LocalidadePai TEXT, IN p_PaiCodPostal TEXT, IN p_PaiCodPostal2 TEXT, IN p_TelefonePai TEXT, IN p_TelemovelPai TEXT, IN p_TelTrabalhoPai TEXT, IN p_EmailPai TEXT, IN p_Mae TEXT, IN p_NIFMae TEXT, IN p_MoradaMae TEXT, IN p_LocalidadeMae TEXT, IN p_MaeCodPostal TEXT, IN p_MaeCodPostal2 TEXT, IN p_TelefoneMae TEXT, IN p_TelemovelMae TEXT, IN p_TelTrabalhoMae TEXT, IN p_EmailMae TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorFiliacao (`refUtilizador`, `Pai`, `NIFPai`, `MoradaPai`, `LocalidadePai`, `PaiCodPostal`, `PaiCodPostal2`, `TelefonePai`, `TelemovelPai`, `TelTrabalhoPai`, `EmailPai`, `Mae`, `NIFMae`, `MoradaMae`, `LocalidadeMae`, `MaeCodPostal`, `MaeCodPostal2`, `TelefoneMae`, `TelemovelMae`, `TelTrabalhoMae`, `EmailMae`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_Pai, p_NIFPai, p_MoradaPai, p_LocalidadePai, p_PaiCodPostal, p_PaiCodPostal2, p_TelefonePai, p_TelemovelPai, p_TelTrabalhoPai, p_EmailPai, p_Mae, p_NIFMae, p_MoradaMae, p_LocalidadeMae, p_MaeCodPostal, p_MaeCodPostal2, p_TelefoneMae, p_TelemovelMae, p_TelTrabalhoMae, p_EmailMae, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorFiliacao_Update(IN p_ID BIGINT, IN p_refUtilizador BIGINT, IN p_Pai TEXT, IN p_NIFPai TEXT, IN p_MoradaPai TEXT, IN p_LocalidadePai TEXT, IN p_PaiCodPostal TEXT, IN p_PaiCodPostal2 TEXT, IN p_TelefonePai TEXT, IN p_TelemovelPai TEXT, IN p_TelTrabalhoPai TEXT, IN p_EmailPai TEXT, IN p_Mae TEXT, IN p_NIFMae TEXT, IN p_MoradaMae TEXT, IN p_LocalidadeMae TEXT, IN p_MaeCodPostal TEXT, IN p_MaeCodPostal2 TEXT, IN p_TelefoneMae TEXT, IN p_TelemovelMae TEXT, IN p_TelTrabalhoMae TEXT, IN p_EmailMae TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblUtilizadorFiliacao SET `refUtilizador` = p_refUtilizador, `Pai` = p_Pai, `NIFPai` = p_NIFPai, `MoradaPai` = p_MoradaPai, `LocalidadePai` = p_LocalidadePai, `PaiCodPostal` = p_PaiCodPostal, `PaiCodPostal2` = p_PaiCodPostal2, `TelefonePai` = p_TelefonePai, `TelemovelPai` = p_TelemovelPai, `TelTrabalhoPai` = p_TelTrabalhoPai, `EmailPai` = p_EmailPai, `Mae` = p_Mae, `NIFMae` = p_NIFMae, `MoradaMae` = p_MoradaMae, `LocalidadeMae` = p_LocalidadeMae, `MaeCodPostal` = p_MaeCodPostal, `MaeCodPostal2` = p_MaeCodPostal2, `TelefoneMae` = p_TelefoneMae, `TelemovelMae` = p_TelemovelMae, `TelTrabalhoMae` = p_TelTrabalhoMae, `EmailMae` = p_EmailMae, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `UtilizadorFiliacaoID` = p_ID //
CREATE PROCEDURE tblUtilizadorFiliacao_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblUtilizadorFiliacao SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `UtilizadorFiliacaoID` = p_ID //
CREATE PROCEDURE tblUtilizadorFiliacao_Purge(IN p_ID BIGINT) DELETE FROM tblUtilizadorFiliacao WHERE `UtilizadorFiliacaoID` = p_ID //
CREATE PROCEDURE tblUtilizadorFiliacao_SelectRowByUtilizador(IN p_refUtilizador BIGINT) SELECT * FROM tblUtilizadorFiliacao WHERE `refUtilizador` = p_refUtilizador AND deleted = 0 //
DELIMITER ;
