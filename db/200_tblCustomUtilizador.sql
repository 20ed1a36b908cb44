-- tblCustomUtilizador: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblCustomUtilizador (
  `CustomUtilizadorID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `refDominio` BIGINT NOT NULL DEFAULT 0,
  `nif` TEXT NULL,
  `TelemovelMBWay` TEXT NULL,
  `CodigoAluno` TEXT NULL,
  `CodigoCurso` TEXT NULL,
  `CodigoDocente` TEXT NULL,
  `HorasProfessor` INT NOT NULL DEFAULT 0,
  `UsaBioData` TINYINT(1) NOT NULL DEFAULT 0,
  `PassBio` TEXT NULL,
  `DataIBio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `DataFBio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `NIB` TEXT NULL,
  `BloqueiaAnulacao` TINYINT(1) NOT NULL DEFAULT 0,
  `refcustomAnoLectivo` BIGINT NOT NULL DEFAULT 0,
  `refcustomEntidade` BIGINT NOT NULL DEFAULT 0,
  `refCustomResidencia` BIGINT NOT NULL DEFAULT 0,
  `refcustomTipoUtente` BIGINT NOT NULL DEFAULT 0,
  `refCcusto` BIGINT NOT NULL DEFAULT 0,
  `TipoBio` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblCustomUtilizador_Select(IN p_ID BIGINT) SELECT * FROM tblCustomUtilizador WHERE `CustomUtilizadorID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblCustomUtilizador_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblCustomUtilizador WHERE `CustomUtilizadorID` = p_ID //
CREATE PROCEDURE tblCustomUtilizador_SelectAll() SELECT * FROM tblCustomUtilizador WHERE deleted = 0 //
CREATE PROCEDURE tblCustomUtilizador_SelectAllIncludingDeleteds() SELECT * FROM tblCustomUtilizador //
CREATE PROCEDURE tblCustomUtilizador_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblCustomUtilizador WHERE UPD > p_UPD //
CREATE PROCEDURE tblCustomUtilizador_Insert(IN p_refUtilizador BIGINT, IN p_refDominio BIGINT, IN p_nif TEXT, IN p_TelemovelMBWay TEXT, IN p_CodigoAluno TEXT, IN p_CodigoCurso TEXT, IN p_CodigoDocente TEXT, IN p_HorasProfessor INT, IN p_UsaBioData TINYINT(1), IN p_PassBio TEXT, IN p_DataIBio DATETIME(3), IN p_DataFBio DATETIME(3), IN p_NIB TEXT, IN p_BloqueiaAnulacao TINYINT(1), IN p_refcustomAnoLectivo BIGINT, IN p_refcustomEntidade BIGINT, IN p_refCustomResidencia BIGINT, IN p_refcustomTipoUtente BIGINT, IN p_refCcusto BIGINT, IN p_TipoBio INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCustomUtilizador (`refUtilizador`, `refDominio`, `nif`, `TelemovelMBWay`, `CodigoAluno`, `CodigoCurso`, `CodigoDocente`, `HorasProfessor`, `UsaBioData`, `PassBio`, `DataIBio`, `DataFBio`, `NIB`, `BloqueiaAnulacao`, `refcustomAnoLectivo`, `refcustomEntidade`, `refCustomResidencia`, `refcustomTipoUtente`, `refCcusto`, `TipoBio`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_refDominio, p_nif, p_TelemovelMBWay, p_CodigoAluno, p_CodigoCurso, p_CodigoDocente, p_HorasProfessor, p_UsaBioData, p_PassBio, p_DataIBio, p_DataFBio, p_NIB, p_BloqueiaAnulacao, p_refcustomAnoLectivo, p_refcustomEntidade, p_refCustomResidencia, p_refcustomTipoUtente, p_refCcusto, p_TipoBio, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCustomUtilizador_InsertTable(IN p_refUtilizador BIGINT, IN p_refDominio BIGINT, IN p_nif TEXT, IN p_TelemovelMBWay TEXT, IN p_CodigoAluno TEXT, IN p_CodigoCurso TEXT, IN p_CodigoDocente TEXT, IN p_HorasProfessor INT, IN p_UsaBioData TINYINT(1), IN p_PassBio TEXT, IN p_DataIBio DATETIME(3), IN p_DataFBio DATETIME(3), IN p_NIB TEXT, IN p_BloqueiaAnulacao TINYINT(1), IN p_refcustomAnoLectivo BIGINT, IN p_refcustomEntidade BIGINT, IN p_refCustomResidencia BIGINT, IN p_refcustomTipoUtente BIGINT, IN p_refCcusto BIGINT, IN p_TipoBio INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCustomUtilizador (`refUtilizador`, `refDominio`, `nif`, `TelemovelMBWay`, `CodigoAluno`, `CodigoCurso`, `CodigoDocente`, `HorasProfessor`, `UsaBioData`, `PassBio`, `DataIBio`, `DataFBio`, `NIB`, `BloqueiaAnulacao`, `refcustomAnoLectivo`, `refcustomEntidade`, `refCustomResidencia`, `refcustomTipoUtente`, `refCcusto`, `TipoBio`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_refDominio, p_nif, p_TelemovelMBWay, p_CodigoAluno, p_CodigoCurso, p_CodigoDocente, p_HorasProfessor, p_UsaBioData, p_PassBio, p_DataIBio, p_DataFBio, p_NIB, p_BloqueiaAnulacao, p_refcustomAnoLectivo, p_refcustomEntidade, p_refCustomResidencia, p_refcustomTipoUtente, p_refCcusto, p_TipoBio, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCustomUtilizador_Update(IN p_ID BIGINT, IN p_refUtilizador BIGINT, IN p_refDominio BIGINT, IN p_nif TEXT, IN p_TelemovelMBWay TEXT, IN p_CodigoAluno TEXT, IN p_CodigoCurso TEXT, IN p_CodigoDocente TEXT, IN p_HorasProfessor INT, IN p_UsaBioData TINYINT(1), IN p_PassBio TEXT, IN p_DataIBio DATETIME(3), IN p_DataFBio DATETIME(3), IN p_NIB TEXT, IN p_BloqueiaAnulacao TINYINT(1), IN p_refcustomAnoLectivo BIGINT, IN p_refcustomEntidade BIGINT, IN p_refCustomResidencia BIGINT, IN p_refcustomTipoUtente BIGINT, IN p_refCcusto BIGINT, IN p_TipoBio INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblCustomUtilizador SET `refUtilizador` = p_refUtilizador, `refDominio` = p_refDominio, `nif` = p_nif, `TelemovelMBWay` = p_TelemovelMBWay, `CodigoAluno` = p_CodigoAluno, `CodigoCurso` = p_CodigoCurso, `CodigoDocente` = p_CodigoDocente, `HorasProfessor` = p_HorasProfessor, `UsaBioData` = p_UsaBioData, `PassBio` = p_PassBio, `DataIBio` = p_DataIBio, `DataFBio` = p_DataFBio, `NIB` = p_NIB, `BloqueiaAnulacao` = p_BloqueiaAnulacao, `refcustomAnoLectivo` = p_refcustomAnoLectivo, `refcustomEntidade` = p_refcustomEntidade, `refCustomResidencia` = p_refCustomResidencia, `refcustomTipoUtente` = p_refcustomTipoUtente, `refCcusto` = p_refCcusto, `TipoBio` = p_TipoBio, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `CustomUtilizadorID` = p_ID //
CREATE PROCEDURE tblCustomUtilizador_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblCustomUtilizador SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `CustomUtilizadorID` = p_ID //
CREATE PROCEDURE tblCustomUtilizador_Purge(IN p_ID BIGINT) DELETE FROM tblCustomUtilizador WHERE `CustomUtilizadorID` = p_ID //
CREATE PROCEDURE tblCustomUtilizador_SelectRowByUtilizador(IN p_refUtilizador BIGINT) SELECT * FROM tblCustomUtilizador WHERE `refUtilizador` = p_refUtilizador AND deleted = 0 //
DELIMITER ;
