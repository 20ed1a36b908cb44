-- corEscola: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE corEscola (
  `EscolaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `Morada` TEXT NULL,
  `MoradaFacturacao` TEXT NULL,
  `Localidade` TEXT NULL,
  `CodigoPostal` TEXT NULL,
  `CodigoEscolar` TEXT NULL,
  `Telefone` TEXT NULL,
  `Fax` TEXT NULL,
  `Email` TEXT NULL,
  `Web` TEXT NULL,
  `NIF` TEXT NULL,
  `CapitalSocial` TEXT NULL,
  `Pais` TEXT NULL,
  `DireccaoNacional` TEXT NULL,
  `DireccaoRegional` TEXT NULL,
  `SAFTConservatoria` TEXT NULL,
  `SAFTRegistoComercial` TEXT NULL,
  `Isento` TINYINT(1) NOT NULL DEFAULT 0,
  `Logo` LONGBLOB NULL,
  `refEntidade` BIGINT NOT NULL DEFAULT 0,
  `DDNIB` TEXT NULL,
  `DDCodigoBanco` TEXT NULL,
  `DDCodEntidadeCredora` TEXT NULL,
  `DDTipoOperacao` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE corEscola_Select(IN p_ID BIGINT) SELECT * FROM corEscola WHERE `EscolaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE corEscola_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM corEscola WHERE `EscolaID` = p_ID //
CREATE PROCEDURE corEscola_SelectAll() SELECT * FROM corEscola WHERE deleted = 0 ORDER BY `EscolaID` //
CREATE PROCEDURE corEscola_SelectAllIncludingDeleteds() SELECT * FROM corEscola //
CREATE PROCEDURE corEscola_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM corEscola WHERE UPD > p_UPD //
CREATE PROCEDURE corEscola_Insert(IN p_Nome TEXT, IN p_Morada TEXT, IN p_MoradaFacturacao TEXT, IN p_Localidade TEXT, IN p_CodigoPostal TEXT, IN p_CodigoEscolar TEXT, IN p_Telefone TEXT, IN p_Fax TEXT, IN p_Email TEXT, IN p_Web TEXT, IN p_NIF TEXT, IN p_CapitalSocial TEXT, IN p_Pais TEXT, IN p_DireccaoNacional TEXT, IN p_DireccaoRegional TEXT, IN p_SAFTConservatoria TEXT, IN p_SAFTRegistoComercial TEXT, IN p_Isento TINYINT(1), IN p_Logo LONGBLOB, IN p_refEntidade BIGINT, IN p_DDNIB TEXT, IN p_DDCodigoBanco TEXT, IN p_DDCodEntidadeCredora TEXT, IN p_DDTipoOperacao INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corEscola (`Nome`, `Morada`, `MoradaFacturacao`, `Localidade`, `CodigoPostal`, `CodigoEscolar`, `Telefone`, `Fax`, `Email`, `Web`, `NIF`, `CapitalSocial`, `Pais`, `DireccaoNacional`, `DireccaoRegional`, `SAFTConservatoria`, `SAFTRegistoComercial`, `Isento`, `Logo`, `refEntidade`, `DDNIB`, `DDCodigoBanco`, `DDCodEntidadeCredora`, `DDTipoOperacao`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Morada, p_MoradaFacturacao, p_Localidade, p_CodigoPostal, p_CodigoEscolar, p_Telefone, p_Fax, p_Email, p_Web, p_NIF, p_CapitalSocial, p_Pais, p_DireccaoNacional, p_DireccaoRegional, p_SAFTConservatoria, p_SAFTRegistoComercial, p_Isento, p_Logo, p_refEntidade, p_DDNIB, p_DDCodigoBanco, p_DDCodEntidadeCredora, p_DDTipoOperacao, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corEscola_InsertTable(IN p_Nome TEXT, IN p_Morada TEXT, IN p_MoradaFacturacao TEXT, IN p_Localidade TEXT, IN p_CodigoPostal TEXT, IN p_CodigoEscolar TEXT, IN p_Telefone TEXT, IN p_Fax TEXT, IN p_Email TEXT, IN p_Web TEXT, IN p_NIF TEXT, IN p_CapitalSocial TEXT, IN p_Pais TEXT, IN p_DireccaoNacional TEXT, IN p_DireccaoRegional TEXT, IN p_SAFTConservatoria TEXT, IN p_SAFTRegistoComercial TEXT, IN p_Isento TINYINT(1), IN p_Logo LONGBLOB, IN p_refEntidade BIGINT, IN p_DDNIB TEXT, IN p_DDCodigoBanco TEXT, IN p_DDCodEntidadeCredora TEXT, IN p_DDTipoOperacao INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corEscola (`Nome`, `Morada`, `MoradaFacturacao`, `Localidade`, `CodigoPostal`, `CodigoEscolar`, `Telefone`, `Fax`, `Email`, `Web`, `NIF`, `CapitalSocial`, `Pais`, `DireccaoNacional`, `DireccaoRegional`, `SAFTConservatoria`, `SAFTRegistoComercial`, `Isento`, `Logo`, `refEntidade`, `DDNIB`, `DDCodigoBanco`, `DDCodEntidadeCredora`, `DDTipoOperacao`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Morada, p_MoradaFacturacao, p_Localidade, p_CodigoPostal, p_CodigoEscolar, p_Telefone, p_Fax, p_Email, p_Web, p_NIF, p_CapitalSocial, p_Pais, p_DireccaoNacional, p_DireccaoRegional, p_SAFTConservatoria, p_SAFTRegistoComercial, p_Isento, p_Logo, p_refEntidade, p_DDNIB, p_DDCodigoBanco, p_DDCodEntidadeCredora, p_DDTipoOperacao, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corEscola_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_Morada TEXT, IN p_MoradaFacturacao TEXT, IN p_Localidade TEXT, IN p_CodigoPostal TEXT, IN p_CodigoEscolar TEXT, IN p_Telefone TEXT, IN p_Fax TEXT, IN p_Email TEXT, IN p_Web TEXT, IN p_NIF TEXT, IN p_CapitalSocial TEXT, IN p_Pais TEXT, IN p_DireccaoNacional TEXT, IN p_DireccaoRegional TEXT, IN p_SAFTConservatoria TEXT, IN p_SAFTRegistoComercial TEXT, IN p_Isento TINYINT(1), IN p_Logo LONGBLOB, IN p_refEntidade BIGINT, IN p_DDNIB TEXT, IN p_DDCodigoBanco TEXT, IN p_DDCodEntidadeCredora TEXT, IN p_DDTipoOperacao INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE corEscola SET `Nome` = p_Nome, `Morada` = p_Morada, `MoradaFacturacao` = p_MoradaFacturacao, `Localidade` = p_Localidade, `CodigoPostal` = p_CodigoPostal, `CodigoEscolar` = p_CodigoEscolar, `Telefone` = p_Telefone, `Fax` = p_Fax, `Email` = p_Email, `Web` = p_Web, `NIF` = p_NIF, `CapitalSocial` = p_CapitalSocial, `Pais` = p_Pais, `DireccaoNacional` = p_DireccaoNacional, `DireccaoRegional` = p_DireccaoRegional, `SAFTConservatoria` = p_SAFTConservatoria, `SAFTRegistoComercial` = p_SAFTRegistoComercial, `Isento` = p_Isento, `Logo` = p_Logo, `refEntidade` = p_refEntidade, `DDNIB` = p_DDNIB, `DDCodigoBanco` = p_DDCodigoBanco, `DDCodEntidadeCredora` = p_DDCodEntidadeCredora, `DDTipoOperacao` = p_DDTipoOperacao, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `EscolaID` = p_ID //
CREATE PROCEDURE corEscola_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE corEscola SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `EscolaID` = p_ID //
CREATE PROCEDURE corEscola_Purge(IN p_ID BIGINT) DELETE FROM corEscola WHERE `EscolaID` = p_ID //
DELIMITER ;
