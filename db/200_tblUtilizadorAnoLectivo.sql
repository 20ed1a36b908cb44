-- tblUtilizadorAnoLectivo: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblUtilizadorAnoLectivo (
  `UtilizadorAnoLectivoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `refAnoLectivo` BIGINT NOT NULL DEFAULT 0,
  `refEstabelecimento` BIGINT NOT NULL DEFAULT 0,
  `refEscalao` BIGINT NOT NULL DEFAULT 0,
  `refEscalao2` BIGINT NOT NULL DEFAULT 0,
  `Escalao2Dom` TINYINT(1) NOT NULL DEFAULT 0,
  `Escalao2Seg` TINYINT(1) NOT NULL DEFAULT 0,
  `Escalao2Ter` TINYINT(1) NOT NULL DEFAULT 0,
  `Escalao2Qua` TINYINT(1) NOT NULL DEFAULT 0,
  `Escalao2Qui` TINYINT(1) NOT NULL DEFAULT 0,
  `Escalao2Sex` TINYINT(1) NOT NULL DEFAULT 0,
  `Escalao2Sab` TINYINT(1) NOT NULL DEFAULT 0,
  `AlmocoDom` TINYINT(1) NOT NULL DEFAULT 0,
  `AlmocoSeg` TINYINT(1) NOT NULL DEFAULT 0,
  `AlmocoTer` TINYINT(1) NOT NULL DEFAULT 0,
  `AlmocoQua` TINYINT(1) NOT NULL DEFAULT 0,
  `AlmocoQui` TINYINT(1) NOT NULL DEFAULT 0,
  `AlmocoSex` TINYINT(1) NOT NULL DEFAULT 0,
  `AlmocoSab` TINYINT(1) NOT NULL DEFAULT 0,
  `UsaHorarioTurma` TINYINT(1) NOT NULL DEFAULT 0,
  `UsaAcessoEscolar` TINYINT(1) NOT NULL DEFAULT 0,
  `AcessoLivre` TINYINT(1) NOT NULL DEFAULT 0,
  `AcessoAlmoco` TINYINT(1) NOT NULL DEFAULT 0,
  `AcessoUltimoTempo` TINYINT(1) NOT NULL DEFAULT 0,
  `AcessoFuros` TINYINT(1) NOT NULL DEFAULT 0,
  `AcessoIntervalos` TINYINT(1) NOT NULL DEFAULT 0,
  `SaidaAcompanhado` TINYINT(1) NOT NULL DEFAULT 0,
  `SemCursoZona` TINYINT(1) NOT NULL DEFAULT 0,
  `refAcessoRegraEscolar` BIGINT NOT NULL DEFAULT 0,
  `refBusZona` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblUtilizadorAnoLectivo_Select(IN p_ID BIGINT) SELECT * FROM tblUtilizadorAnoLectivo WHERE `UtilizadorAnoLectivoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorAnoLectivo_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblUtilizadorAnoLectivo WHERE `UtilizadorAnoLectivoID` = p_ID //
CREATE PROCEDURE tblUtilizadorAnoLectivo_SelectAll() SELECT * FROM tblUtilizadorAnoLectivo WHERE deleted = 0 //
CREATE PROCEDURE tblUtilizadorAnoLectivo_SelectAllIncludingDeleteds() SELECT * FROM tblUtilizadorAnoLectivo //
CREATE PROCEDURE tblUtilizadorAnoLectivo_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblUtilizadorAnoLectivo WHERE UPD > p_UPD //
CREATE PROCEDURE tblUtilizadorAnoLectivo_Insert(IN p_refUtilizador BIGINT, IN p_refAnoLectivo BIGINT, IN p_refEstabelecimento BIGINT, IN p_refEscalao BIGINT, IN p_refEscalao2 BIGINT, IN p_Escalao2Dom TINYINT(1), IN p_Escalao2Seg TINYINT(1), IN p_Escalao2Ter TINYINT(1), IN p_Escalao2Qua TINYINT(1), IN p_Escalao2Qui TINYINT(1), IN p_Escalao2Sex TINYINT(1), IN p_Escalao2Sab TINYINT(1), IN p_AlmocoDom TINYINT(1), IN p_AlmocoSeg TINYINT(1), IN p_AlmocoTer TINYINT(1), IN p_AlmocoQua TINYINT(1), IN p_AlmocoQui TINYINT(1), IN p_AlmocoSex TINYINT(1), IN p_AlmocoSab TINYINT(1), IN p_UsaHorarioTurma TINYINT(1), IN p_UsaAcessoEscolar TINYINT(1), IN p_AcessoLivre TINYINT(1), IN p_AcessoAlmoco TINYINT(1), IN p_AcessoUltimoTempo TINYINT(1), IN p_AcessoFuros TINYINT(1), IN p_AcessoIntervalos TINYINT(1), IN p_SaidaAcompanhado TINYINT(1), IN p_SemCursoZona TINYINT(1), IN p_refAcessoRegraEscolar BIGINT, IN p_refBusZona BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorAnoLectivo (`refUtilizador`, `refAnoLectivo`, `refEstabelecimento`, `refEscalao`, `refEscalao2`, `Escalao2Dom`, `Escalao2Seg`, `Escalao2Ter`, `Escalao2Qua`, `Escalao2Qui`, `Escalao2Sex`, `Escalao2Sab`, `AlmocoDom`, `AlmocoSeg`, `AlmocoTer`, `AlmocoQua`, `AlmocoQui`, `AlmocoSex`, `AlmocoSab`, `UsaHorarioTurma`, `UsaAcessoEscolar`, `AcessoLivre`, `AcessoAlmoco`, `AcessoUltimoTempo`, `AcessoFuros`, `AcessoIntervalos`, `SaidaAcompanhado`, `SemCursoZona`, `refAcessoRegraEscolar`, `refBusZona`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_refAnoLectivo, p_refEstabelecimento, p_refEscalao, p_refEscalao2, p_Escalao2Dom, p_Escalao2Seg, p_Escalao2Ter, p_Escalao2Qua, p_Escalao2Qui, p_Escalao2Sex, p_Escalao2Sab, p_AlmocoDom, p_AlmocoSeg, p_AlmocoTer, p_AlmocoQua, p_AlmocoQui, p_AlmocoSex, p_AlmocoSab, p_UsaHorarioTurma, p_UsaAcessoEscolar, p_AcessoLivre, p_AcessoAlmoco, p_AcessoUltimoTempo, p_AcessoFuros, p_AcessoIntervalos, p_SaidaAcompanhado, p_SemCursoZona, p_refAcessoRegraEscolar, p_refBusZona, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorAnoLectivo_InsertTable(IN p_refUtilizador BIGINT, IN p_refAnoLectivo BIGINT, IN p_refEstabelecimento BIGINT, IN p_refEscalao BIGINT, IN p_refEscalao2 BIGINT, IN p_Escalao2Dom TINYINT(1), IN p_Escalao2Seg TINYINT(1), IN p_Escalao2Ter TINYINT(1), IN p_Escalao2Qua TINYINT(1), IN p_Escalao2Qui TINYINT(1), IN p_Escalao2Sex TINYINT(1), IN p_Escalao2Sab TINYINT(1), IN p_AlmocoDom TINYINT(1), IN p_AlmocoSeg TINYINT(1), IN p_AlmocoTer TINYINT(1), IN p_AlmocoQua TINYINT(1), IN p_AlmocoQui TINYINT(1), IN p_AlmocoSex TINYINT(1), IN p_AlmocoSab TINYINT(1), IN p_UsaHorarioTurma TINYINT(1), IN p_UsaAcessoEscolar TINYINT(1), IN p_AcessoLivre TINYINT(1), IN p_AcessoAlmoco TINYINT(1), IN p_AcessoUltimoTempo TINYINT(1), IN p_AcessoFuros TINYINT(1), IN p_AcessoIntervalos TINYINT(1), IN p_SaidaAcompanhado TINYINT(1), IN p_SemCursoZona TINYINT(1), IN p_refAcessoRegraEscolar BIGINT, IN p_refBusZona BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorAnoLectivo (`refUtilizador`, `refAnoLectivo`, `refEstabelecimento`, `refEscalao`, `refEscalao2`, `Escalao2Dom`, `Escalao2Seg`, `Escalao2Ter`, `Escalao2Qua`, `Escalao2Qui`, `Escalao2Sex`, `Escalao2Sab`, `AlmocoDom`, `AlmocoSeg`, `AlmocoTer`, `AlmocoQua`, `AlmocoQui`, `AlmocoSex`, `AlmocoSab`, `UsaHorarioTurma`, `UsaAcessoEscolar`, `AcessoLivre`, `AcessoAlmoco`, `AcessoUltimoTempo`, `AcessoFuros`, `AcessoIntervalos`, `SaidaAcompanhado`, `SemCursoZona`, `refAcessoRegraEscolar`, `refBusZona`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_refAnoLectivo, p_refEstabelecimento, p_refEscalao, p_refEscalao2, p_Escalao2Dom, p_Escalao2Seg, p_Escalao2Ter, p_Escalao2Qua, p_Escalao2Qui, p_Escalao2Sex, p_Escalao2Sab, p_AlmocoDom, p_AlmocoSeg, p_AlmocoTer, p_AlmocoQua, p_AlmocoQui, p_AlmocoSex, p_AlmocoSab, p_UsaHorarioTurma, p_UsaAcessoEscolar, p_AcessoLivre, p_AcessoAlmoco, p_AcessoUltimoTempo, p_AcessoFuros, p_AcessoIntervalos, p_SaidaAcompanhado, p_SemCursoZona, p_refAcessoRegraEscolar, p_refBusZona, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorAnoLectivo_Update(IN p_ID BIGINT, IN p_refUtilizador BIGINT, IN p_refAnoLectivo BIGINT, IN p_refEstabelecimento BIGINT, IN p_refEscalao BIGINT, IN p_refEscalao2 BIGINT, IN p_Escalao2Dom TINYINT(1), IN p_Escalao2Seg TINYINT(1), IN p_Escalao2Ter TINYINT(1), IN p_Escalao2Qua TINYINT(1), IN p_Escalao2Qui TINYINT(1), IN p_Escalao2Sex TINYINT(1), IN p_Escalao2Sab TINYINT(1), IN p_AlmocoDom TINYINT(1), IN p_AlmocoSeg TINYINT(1), IN p_AlmocoTer TINYINT(1), IN p_AlmocoQua TINYINT(1), IN p_AlmocoQui TINYINT(1), IN p_AlmocoSex TINYINT(1), IN p_AlmocoSab TINYINT(1), IN p_UsaHorarioTurma TINYINT(1), IN p_UsaAcessoEscolar TINYINT(1), IN p_AcessoLivre TINYINT(1), IN p_AcessoAlmoco TINYINT(1), IN p_AcessoUltimoTempo TINYINT(1), IN p_AcessoFuros TINYINT(1), IN p_AcessoIntervalos TINYINT(1), IN p_SaidaAcompanhado TINYINT(1), IN p_SemCursoZona TINYINT(1), IN p_refAcessoRegraEscolar BIGINT, IN p_refBusZona BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblUtilizadorAnoLectivo SET `refUtilizador` = p_refUtilizador, `refAnoLectivo` = p_refAnoLectivo, `refEstabelecimento` = p_refEstabelecimento, `refEscalao` = p_refEscalao, `refEscalao2` = p_refEscalao2, `Escalao2Dom` = p_Escalao2Dom, `Escalao2Seg` = p_Escalao2Seg, `Escalao2Ter` = p_Escalao2Ter, `Escalao2Qua` = p_Escalao2Qua, `Escalao2Qui` = p_Escalao2Qui, `Escalao2Sex` = p_Escalao2Sex, `Escalao2Sab` = p_Escalao2Sab, `AlmocoDom` = p_AlmocoDom, `AlmocoSeg` = p_AlmocoSeg, `AlmocoTer` = p_AlmocoTer, `AlmocoQua` = p_AlmocoQua, `AlmocoQui` = p_AlmocoQui, `AlmocoSex` = p_AlmocoSex, `AlmocoSab` = p_AlmocoSab, `UsaHorarioTurma` = p_UsaHorarioTurma, `UsaAcessoEscolar` = p_UsaAcessoEscolar, `AcessoLivre` = p_AcessoLivre, `AcessoAlmoco` = p_AcessoAlmoco, `AcessoUltimoTempo` = p_AcessoUltimoTempo, `AcessoFuros` = p_AcessoFuros, `AcessoIntervalos` = p_AcessoIntervalos, `SaidaAcompanhado` = p_SaidaAcompanhado, `SemCursoZona` = p_SemCursoZona, `refAcessoRegraEscolar` = p_refAcessoRegraEscolar, `refBusZona` = p_refBusZona, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `UtilizadorAnoLectivoID` = p_ID //
CREATE PROCEDURE tblUtilizadorAnoLectivo_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblUtilizadorAnoLectivo SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `UtilizadorAnoLectivoID` = p_ID //
CREATE PROCEDURE tblUtilizadorAnoLectivo_Purge(IN p_ID BIGINT) DELETE FROM tblUtilizadorAnoLectivo WHERE `UtilizadorAnoLectivoID` = p_ID //
CREATE PROCEDURE tblUtilizadorAnoLectivo_SelectRowByUtilizadorAnoLectivo(IN p_refUtilizador BIGINT, IN p_refAnoLectivo BIGINT) SELECT * FROM tblUtilizadorAnoLectivo WHERE `refUtilizador` = p_refUtilizador AND `refAnoLectivo` = p_refAnoLectivo AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorAnoLectivo_SelectRowByUtilizador(IN p_refUtilizador BIGINT) SELECT * FROM tblUtilizadorAnoLectivo WHERE `refUtilizador` = p_refUtilizador AND deleted = 0 //
DELIMITER ;
