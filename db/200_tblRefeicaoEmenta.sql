-- tblRefeicaoEmenta: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblRefeicaoEmenta (
  `RefeicaoEmentaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Titulo` TEXT NULL,
  `Tipo` INT NOT NULL DEFAULT 0,
  `SemInformacao` TINYINT(1) NOT NULL DEFAULT 0,
  `ExternalID` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `KCal` INT NOT NULL DEFAULT 0,
  `Cat1` INT NOT NULL DEFAULT 0,
  `Cat2` INT NOT NULL DEFAULT 0,
  `Cat3` INT NOT NULL DEFAULT 0,
  `Cat4` INT NOT NULL DEFAULT 0,
  `Cat5` INT NOT NULL DEFAULT 0,
  `Cat6` INT NOT NULL DEFAULT 0,
  `Cat7` INT NOT NULL DEFAULT 0,
  `Cat8` INT NOT NULL DEFAULT 0,
  `Cat9` INT NOT NULL DEFAULT 0,
  `Cat10` INT NOT NULL DEFAULT 0,
  `Cat11` INT NOT NULL DEFAULT 0,
  `Cat12` INT NOT NULL DEFAULT 0,
  `Cat13` INT NOT NULL DEFAULT 0,
  `Cat14` INT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblRefeicaoEmenta_Select(IN p_ID BIGINT) SELECT * FROM tblRefeicaoEmenta WHERE `RefeicaoEmentaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblRefeicaoEmenta_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblRefeicaoEmenta WHERE `RefeicaoEmentaID` = p_ID //
CREATE PROCEDURE tblRefeicaoEmenta_SelectAll() SELECT * FROM tblRefeicaoEmenta WHERE deleted = 0 //
CREATE PROCEDURE tblRefeicaoEmenta_SelectAllIncludingDeleteds() SELECT * FROM tblRefeicaoEmenta //
CREATE PROCEDURE tblRefeicaoEmenta_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblRefeicaoEmenta WHERE UPD > p_UPD //
CREATE PROCEDURE tblRefeicaoEmenta_Insert(IN p_Titulo TEXT, IN p_Tipo INT, IN p_SemInformacao TINYINT(1), IN p_ExternalID TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_KCal INT, IN p_Cat1 INT, IN p_Cat2 INT, IN p_Cat3 INT, IN p_Cat4 INT, IN p_Cat5 INT, IN p_Cat6 INT, IN p_Cat7 INT, IN p_Cat8 INT, IN p_Cat9 INT, IN p_Cat10 INT, IN p_Cat11 INT, IN p_Cat12 INT, IN p_Cat13 INT, IN p_Cat14 INT, IN p_deleted INT) BEGIN INSERT INTO tblRefeicaoEmenta (`Titulo`, `Tipo`, `SemInformacao`, `ExternalID`, `PC`, `USR`, `KCal`, `Cat1`, `Cat2`, `Cat3`, `Cat4`, `Cat5`, `Cat6`, `Cat7`, `Cat8`, `Cat9`, `Cat10`, `Cat11`, `Cat12`, `Cat13`, `Cat14`, `deleted`) VALUES (p_Titulo, p_Tipo, p_SemInformacao, p_ExternalID, p_PC, p_USR, p_KCal, p_Cat1, p_Cat2, p_Cat3, p_Cat4, p_Cat5, p_Cat6, p_Cat7, p_Cat8, p_Cat9, p_Cat10, p_Cat11, p_Cat12, p_Cat13, p_Cat14, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRefeicaoEmenta_InsertTable(IN p_Titulo TEXT, IN p_Tipo INT, IN p_SemInformacao TINYINT(1), IN p_ExternalID TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_KCal INT, IN p_Cat1 INT, IN p_Cat2 INT, IN p_Cat3 INT, IN p_Cat4 INT, IN p_Cat5 INT, IN p_Cat6 INT, IN p_Cat7 INT, IN p_Cat8 INT, IN p_Cat9 INT, IN p_Cat10 INT, IN p_Cat11 INT, IN p_Cat12 INT, IN p_Cat13 INT, IN p_Cat14 INT, IN p_deleted INT) BEGIN INSERT INTO tblRefeicaoEmenta (`Titulo`, `Tipo`, `SemInformacao`, `ExternalID`, `PC`, `USR`, `KCal`, `Cat1`, `Cat2`, `Cat3`, `Cat4`, `Cat5`, `Cat6`, `Cat7`, `Cat8`, `Cat9`, `Cat10`, `Cat11`, `Cat12`, `Cat13`, `Cat14`, `deleted`) VALUES (p_Titulo, p_Tipo, p_SemInformacao, p_ExternalID, p_PC, p_USR, p_KCal, p_Cat1, p_Cat2, p_Cat3, p_Cat4, p_Cat5, p_Cat6, p_Cat7, p_Cat8, p_Cat9, p_Cat10, p_Cat11, p_Cat12, p_Cat13, p_Cat14, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRefeicaoEmenta_Update(IN p_ID BIGINT, IN p_Titulo TEXT, IN p_Tipo INT, IN p_SemInformacao TINYINT(1), IN p_ExternalID TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_KCal INT, IN p_Cat1 INT, IN p_Cat2 INT, IN p_Cat3 INT, IN p_Cat4 INT, IN p_Cat5 INT, IN p_Cat6 INT, IN p_Cat7 INT, IN p_Cat8 INT, IN p_Cat9 INT, IN p_Cat10 INT, IN p_Cat11 INT, IN p_Cat12 INT, IN p_Cat13 INT, IN p_Cat14 INT, IN p_deleted INT) UPDATE tblRefeicaoEmenta SET `Titulo` = p_Titulo, `Tipo` = p_Tipo, `SemInformacao` = p_SemInformacao, `ExternalID` = p_ExternalID, `PC` = p_PC, `USR` = p_USR, `KCal` = p_KCal, `Cat1` = p_Cat1, `Cat2` = p_Cat2, `Cat3` = p_Cat3, `Cat4` = p_Cat4, `Cat5` = p_Cat5, `Cat6` = p_Cat6, `Cat7` = p_Cat7, `Cat8` = p_Cat8, `Cat9` = p_Cat9, `Cat10` = p_Cat10, `Cat11` = p_Cat11, `Cat12` = p_Cat12, `Cat13` = p_Cat13, `Cat14` = p_Cat14, `deleted` = p_deleted WHERE `RefeicaoEmentaID` = p_ID //
CREATE PROCEDURE tblRefeicaoEmenta_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblRefeicaoEmenta SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `RefeicaoEmentaID` = p_ID //
CREATE PROCEDURE tblRefeicaoEmenta_Purge(IN p_ID BIGINT) DELETE FROM tblRefeicaoEmenta WHERE `RefeicaoEmentaID` = p_ID //
CREATE PROCEDURE tblRefeicaoEmenta_SelectRowByTitulo(IN p_Titulo TEXT) SELECT * FROM tblRefeicaoEmenta WHERE `Titulo` = p_Titulo AND deleted = 0 //
CREATE PROCEDURE tblRefeicaoEmenta_SelectByTipoExternalID(IN p_Tipo INT, IN p_ExternalID TEXT) SELECT * FROM tblRefeicaoEmenta WHERE `Tipo` = p_Tipo AND `ExternalID` = p_ExternalID AND deleted = 0 //
DELIMITER ;
