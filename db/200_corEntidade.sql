-- corEntidade: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE corEntidade (
  `CodigoPostal` TEXT NULL,
  `Email` TEXT NULL,
  `Fax` TEXT NULL,
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Localidade` TEXT NULL,
  `Logo` LONGBLOB NULL,
  `Morada` TEXT NULL,
  `MoradaFacturacao` TEXT NULL,
  `NIF` TEXT NULL,
  `Nome` TEXT NULL,
  `Pais` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `Telefone` TEXT NULL,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `Web` TEXT NULL,
  `deleted` INT NOT NULL DEFAULT 0,
  `Server` TEXT NULL,
  `DatabaseName` TEXT NULL,
  `Username` TEXT NULL,
  `Password` TEXT NULL,
  `PortaDataServer` INT NOT NULL DEFAULT 0,
  `Principal` TINYINT(1) NOT NULL DEFAULT 0,
  `refPlanoContrapartidaPrincipal` BIGINT NOT NULL DEFAULT 0,
  `refPlanoContrapartida` BIGINT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE corEntidade_Select(IN p_ID BIGINT) SELECT * FROM corEntidade WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE corEntidade_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM corEntidade WHERE `ID` = p_ID //
CREATE PROCEDURE corEntidade_SelectAll() SELECT * FROM corEntidade WHERE deleted = 0 //
CREATE PROCEDURE corEntidade_SelectAllIncludingDeleteds() SELECT * FROM corEntidade //
CREATE PROCEDURE corEntidade_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM corEntidade WHERE UPD > p_UPD //
CREATE PROCEDURE corEntidade_Insert(IN p_CodigoPostal TEXT, IN p_Email TEXT, IN p_Fax TEXT, IN p_Localidade TEXT, IN p_Logo LONGBLOB, IN p_Morada TEXT, IN p_MoradaFacturacao TEXT, IN p_NIF TEXT, IN p_Nome TEXT, IN p_Pais TEXT, IN p_PC BIGINT, IN p_Telefone TEXT, IN p_USR BIGINT, IN p_Web TEXT, IN p_deleted INT, IN p_Server TEXT, IN p_DatabaseName TEXT, IN p_Username TEXT, IN p_Password TEXT, IN p_PortaDataServer INT, IN p_Principal TINYINT(1), IN p_refPlanoContrapartidaPrincipal BIGINT, IN p_refPlanoContrapartida BIGINT) BEGIN INSERT INTO corEntidade (`CodigoPostal`, `Email`, `Fax`, `Localidade`, `Logo`, `Morada`, `MoradaFacturacao`, `NIF`, `Nome`, `Pais`, `PC`, `Telefone`, `USR`, `Web`, `deleted`, `Server`, `DatabaseName`, `Username`, `Password`, `PortaDataServer`, `Principal`, `refPlanoContrapartidaPrincipal`, `refPlanoContrapartida`) VALUES (p_CodigoPostal, p_Email, p_Fax, p_Localidade, p_Logo, p_Morada, p_MoradaFacturacao, p_NIF, p_Nome, p_Pais, p_PC, p_Telefone, p_USR, p_Web, p_deleted, p_Server, p_DatabaseName, p_Username, p_Password, p_PortaDataServer, p_Principal, p_refPlanoContrapartidaPrincipal, p_refPlanoContrapartida); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corEntidade_InsertTable(IN p_CodigoPostal TEXT, IN p_Email TEXT, IN p_Fax TEXT, IN p_Localidade TEXT, IN p_Logo LONGBLOB, IN p_Morada TEXT, IN p_MoradaFacturacao TEXT, IN p_NIF TEXT, IN p_Nome TEXT, IN p_Pais TEXT, IN p_PC BIGINT, IN p_Telefone TEXT, IN p_USR BIGINT, IN p_Web TEXT, IN p_deleted INT, IN p_Server TEXT, IN p_DatabaseName TEXT, IN p_Username TEXT, IN p_Password TEXT, IN p_PortaDataServer INT, IN p_Principal TINYINT(1), IN p_refPlanoContrapartidaPrincipal BIGINT, IN p_refPlanoContrapartida BIGINT) BEGIN INSERT INTO corEntidade (`CodigoPostal`, `Email`, `Fax`, `Localidade`, `Logo`, `Morada`, `MoradaFacturacao`, `NIF`, `Nome`, `Pais`, `PC`, `Telefone`, `USR`, `Web`, `deleted`, `Server`, `DatabaseName`, `Username`, `Password`, `PortaDataServer`, `Principal`, `refPlanoContrapartidaPrincipal`, `refPlanoContrapartida`) VALUES (p_CodigoPostal, p_Email, p_Fax, p_Localidade, p_Logo, p_Morada, p_MoradaFacturacao, p_NIF, p_Nome, p_Pais, p_PC, p_Telefone, p_USR, p_Web, p_deleted, p_Server, p_DatabaseName, p_Username, p_Password, p_PortaDataServer, p_Principal, p_refPlanoContrapartidaPrincipal, p_refPlanoContrapartida); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corEntidade_Update(IN p_ID BIGINT, IN p_CodigoPostal TEXT, IN p_Email TEXT, IN p_Fax TEXT, IN p_Localidade TEXT, IN p_Logo LONGBLOB, IN p_Morada TEXT, IN p_MoradaFacturacao TEXT, IN p_NIF TEXT, IN p_Nome TEXT, IN p_Pais TEXT, IN p_PC BIGINT, IN p_Telefone TEXT, IN p_USR BIGINT, IN p_Web TEXT, IN p_deleted INT, IN p_Server TEXT, IN p_DatabaseName TEXT, IN p_Username TEXT, IN p_Password TEXT, IN p_PortaDataServer INT, IN p_Principal TINYINT(1), IN p_refPlanoContrapartidaPrincipal BIGINT, IN p_refPlanoContrapartida BIGINT) UPDATE corEntidade SET `CodigoPostal` = p_CodigoPostal, `Email` = p_Email, `Fax` = p_Fax, `Localidade` = p_Localidade, `Logo` = p_Logo, `Morada` = p_Morada, `MoradaFacturacao` = p_MoradaFacturacao, `NIF` = p_NIF, `Nome` = p_Nome, `Pais` = p_Pais, `PC` = p_PC, `Telefone` = p_Telefone, `USR` = p_USR, `Web` = p_Web, `deleted` = p_deleted, `Server` = p_Server, `DatabaseName` = p_DatabaseName, `Username` = p_Username, `Password` = p_Password, `PortaDataServer` = p_PortaDataServer, `Principal` = p_Principal, `refPlanoContrapartidaPrincipal` = p_refPlanoContrapartidaPrincipal, `refPlanoContrapartida` = p_refPlanoContrapartida WHERE `ID` = p_ID //
CREATE PROCEDURE corEntidade_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE corEntidade SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE corEntidade_Purge(IN p_ID BIGINT) DELETE FROM corEntidade WHERE `ID` = p_ID //
DELIMITER ;
