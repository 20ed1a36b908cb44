-- tblPortalInformacao: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblPortalInformacao (
  `PortalInformacaoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Titulo` TEXT NULL,
  `Texto` TEXT NULL,
  `refPortalChaveLocalizacao` BIGINT NOT NULL DEFAULT 0,
  `refImagem` BIGINT NOT NULL DEFAULT 0,
  `TipoImagem` INT NOT NULL DEFAULT 0,
  `FormatacaoAutomatica` TINYINT(1) NOT NULL DEFAULT 0,
  `SemValidade` TINYINT(1) NOT NULL DEFAULT 0,
  `InicioApresentacao` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `FimApresentacao` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblPortalInformacao_Select(IN p_ID BIGINT) SELECT * FROM tblPortalInformacao WHERE `PortalInformacaoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblPortalInformacao_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblPortalInformacao WHERE `PortalInformacaoID` = p_ID //
CREATE PROCEDURE tblPortalInformacao_SelectAll() SELECT * FROM tblPortalInformacao WHERE deleted = 0 //
CREATE PROCEDURE tblPortalInformacao_SelectAllIncludingDeleteds() SELECT * FROM tblPortalInformacao //
CREATE PROCEDURE tblPortalInformacao_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblPortalInformacao WHERE UPD > p_UPD //
CREATE PROCEDURE tblPortalInformacao_Insert(IN p_Titulo TEXT, IN p_Texto TEXT, IN p_refPortalChaveLocalizacao BIGINT, IN p_refImagem BIGINT, IN p_TipoImagem INT, IN p_FormatacaoAutomatica TINYINT(1), IN p_SemValidade TINYINT(1), IN p_InicioApresentacao DATETIME(3), IN p_FimApresentacao DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblPortalInformacao (`Titulo`, `Texto`, `refPortalChaveLocalizacao`, `refImagem`, `TipoImagem`, `FormatacaoAutomatica`, `SemValidade`, `InicioApresentacao`, `FimApresentacao`, `PC`, `USR`, `deleted`) VALUES (p_Titulo, p_Texto, p_refPortalChaveLocalizacao, p_refImagem, p_TipoImagem, p_FormatacaoAutomatica, p_SemValidade, p_InicioApresentacao, p_FimApresentacao, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPortalInformacao_InsertTable(IN p_Titulo TEXT, IN p_Texto TEXT, IN p_refPortalChaveLocalizacao BIGINT, IN p_refImagem BIGINT, IN p_TipoImagem INT, IN p_FormatacaoAutomatica TINYINT(1), IN p_SemValidade TINYINT(1), IN p_InicioApresentacao DATETIME(3), IN p_FimApresentacao DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblPortalInformacao (`Titulo`, `Texto`, `refPortalChaveLocalizacao`, `refImagem`, `TipoImagem`, `FormatacaoAutomatica`, `SemValidade`, `InicioApresentacao`, `FimApresentacao`, `PC`, `USR`, `deleted`) VALUES (p_Titulo, p_Texto, p_refPortalChaveLocalizacao, p_refImagem, p_TipoImagem, p_FormatacaoAutomatica, p_SemValidade, p_InicioApresentacao, p_FimApresentacao, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPortalInformacao_Update(IN p_ID BIGINT, IN p_Titulo TEXT, IN p_Texto TEXT, IN p_refPortalChaveLocalizacao BIGINT, IN p_refImagem BIGINT, IN p_TipoImagem INT, IN p_FormatacaoAutomatica TINYINT(1), IN p_SemValidade TINYINT(1), IN p_InicioApresentacao DATETIME(3), IN p_FimApresentacao DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblPortalInformacao SET `Titulo` = p_Titulo, `Texto` = p_Texto, `refPortalChaveLocalizacao` = p_refPortalChaveLocalizacao, `refImagem` = p_refImagem, `TipoImagem` = p_TipoImagem, `FormatacaoAutomatica` = p_FormatacaoAutomatica, `SemValidade` = p_SemValidade, `InicioApresentacao` = p_InicioApresentacao, `FimApresentacao` = p_FimApresentacao, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `PortalInformacaoID` = p_ID //
CREATE PROCEDURE tblPortalInformacao_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblPortalInformacao SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `PortalInformacaoID` = p_ID //
CREATE PROCEDURE tblPortalInformacao_Purge(IN p_ID BIGINT) DELETE FROM tblPortalInformacao WHERE `PortalInformacaoID` = p_ID //
CREATE PROCEDURE tblPortalInformacao_SelectByrefPortalChaveLocalizacao(IN p_refPortalChaveLocalizacao BIGINT) SELECT * FROM tblPortalInformacao WHERE `refPortalChaveLocalizacao` = p_refPortalChaveLocalizacao AND deleted = 0 //
DELIMITER ;
