-- tblEscola: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblEscola (
  `Codigo` TEXT NULL,
  `CodigoPostal` TEXT NULL,
  `CodigoPostalDesignacao` TEXT NULL,
  `CodigoPostalExtencao` TEXT NULL,
  `DataCriacao` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Localidade` TEXT NULL,
  `Morada` TEXT NULL,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refCantina` BIGINT NOT NULL DEFAULT 0,
  `refImagem` BIGINT NOT NULL DEFAULT 0,
  `Telefone` TEXT NULL,
  `Telemovel` TEXT NULL,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `NIF` TEXT NULL,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblEscola_Select(IN p_ID BIGINT) SELECT * FROM tblEscola WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblEscola_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblEscola WHERE `ID` = p_ID //
CREATE PROCEDURE tblEscola_SelectAll() SELECT * FROM tblEscola WHERE deleted = 0 //
CREATE PROCEDURE tblEscola_SelectAllIncludingDeleteds() SELECT * FROM tblEscola //
CREATE PROCEDURE tblEscola_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblEscola WHERE UPD > p_UPD //
CREATE PROCEDURE tblEscola_Insert(IN p_Codigo TEXT, IN p_CodigoPostal TEXT, IN p_CodigoPostalDesignacao TEXT, IN p_CodigoPostalExtencao TEXT, IN p_DataCriacao DATETIME(3), IN p_Localidade TEXT, IN p_Morada TEXT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_refCantina BIGINT, IN p_refImagem BIGINT, IN p_Telefone TEXT, IN p_Telemovel TEXT, IN p_USR BIGINT, IN p_NIF TEXT, IN p_deleted INT) BEGIN INSERT INTO tblEscola (`Codigo`, `CodigoPostal`, `CodigoPostalDesignacao`, `CodigoPostalExtencao`, `DataCriacao`, `Localidade`, `Morada`, `Nome`, `PC`, `refCantina`, `refImagem`, `Telefone`, `Telemovel`, `USR`, `NIF`, `deleted`) VALUES (p_Codigo, p_CodigoPostal, p_CodigoPostalDesignacao, p_CodigoPostalExtencao, p_DataCriacao, p_Localidade, p_Morada, p_Nome, p_PC, p_refCantina, p_refImagem, p_Telefone, p_Telemovel, p_USR, p_NIF, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblEscola_InsertTable(IN p_Codigo TEXT, IN p_CodigoPostal TEXT, IN p_CodigoPostalDesignacao TEXT, IN p_CodigoPostalExtencao TEXT, IN p_DataCriacao DATETIME(3), IN p_Localidade TEXT, IN p_Morada TEXT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_refCantina BIGINT, IN p_refImagem BIGINT, IN p_Telefone TEXT, IN p_Telemovel TEXT, IN p_USR BIGINT, IN p_NIF TEXT, IN p_deleted INT) BEGIN INSERT INTO tblEscola (`Codigo`, `CodigoPostal`, `CodigoPostalDesignacao`, `CodigoPostalExtencao`, `DataCriacao`, `Localidade`, `Morada`, `Nome`, `PC`, `refCantina`, `refImagem`, `Telefone`, `Telemovel`, `USR`, `NIF`, `deleted`) VALUES (p_Codigo, p_CodigoPostal, p_CodigoPostalDesignacao, p_CodigoPostalExtencao, p_DataCriacao, p_Localidade, p_Morada, p_Nome, p_PC, p_refCantina, p_refImagem, p_Telefone, p_Telemovel, p_USR, p_NIF, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblEscola_Update(IN p_ID BIGINT, IN p_Codigo TEXT, IN p_CodigoPostal TEXT, IN p_CodigoPostalDesignacao TEXT, IN p_CodigoPostalExtencao TEXT, IN p_DataCriacao DATETIME(3), IN p_Localidade TEXT, IN p_Morada TEXT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_refCantina BIGINT, IN p_refImagem BIGINT, IN p_Telefone TEXT, IN p_Telemovel TEXT, IN p_USR BIGINT, IN p_NIF TEXT, IN p_deleted INT) UPDATE tblEscola SET `Codigo` = p_Codigo, `CodigoPostal` = p_CodigoPostal, `CodigoPostalDesignacao` = p_CodigoPostalDesignacao, `CodigoPostalExtencao` = p_CodigoPostalExtencao, `DataCriacao` = p_DataCriacao, `Localidade` = p_Localidade, `Morada` = p_Morada, `Nome` = p_Nome, `PC` = p_PC, `refCantina` = p_refCantina, `refImagem` = p_refImagem, `Telefone` = p_Telefone, `Telemovel` = p_Telemovel, `USR` = p_USR, `NIF` = p_NIF, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblEscola_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblEscola SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblEscola_Purge(IN p_ID BIGINT) DELETE FROM tblEscola WHERE `ID` = p_ID //
DELIMITER ;
