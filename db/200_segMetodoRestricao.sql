-- segMetodoRestricao: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE segMetodoRestricao (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `refPerfil` BIGINT NOT NULL DEFAULT 0,
  `TipoAtribuido` INT NOT NULL DEFAULT 0,
  `Valor` INT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE segMetodoRestricao_Select(IN p_ID BIGINT) SELECT * FROM segMetodoRestricao WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE segMetodoRestricao_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM segMetodoRestricao WHERE `ID` = p_ID //
CREATE PROCEDURE segMetodoRestricao_SelectAll() SELECT * FROM segMetodoRestricao WHERE deleted = 0 //
CREATE PROCEDURE segMetodoRestricao_SelectAllIncludingDeleteds() SELECT * FROM segMetodoRestricao //
CREATE PROCEDURE segMetodoRestricao_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM segMetodoRestricao WHERE UPD > p_UPD //
CREATE PROCEDURE segMetodoRestricao_Insert(IN p_PC BIGINT, IN p_USR BIGINT, IN p_refUtilizador BIGINT, IN p_refPerfil BIGINT, IN p_TipoAtribuido INT, IN p_Valor INT, IN p_deleted INT) BEGIN INSERT INTO segMetodoRestricao (`PC`, `USR`, `refUtilizador`, `refPerfil`, `TipoAtribuido`, `Valor`, `deleted`) VALUES (p_PC, p_USR, p_refUtilizador, p_refPerfil, p_TipoAtribuido, p_Valor, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE segMetodoRestricao_InsertTable(IN p_PC BIGINT, IN p_USR BIGINT, IN p_refUtilizador BIGINT, IN p_refPerfil BIGINT, IN p_TipoAtribuido INT, IN p_Valor INT, IN p_deleted INT) BEGIN INSERT INTO segMetodoRestricao (`PC`, `USR`, `refUtilizador`, `refPerfil`, `TipoAtribuido`, `Valor`, `deleted`) VALUES (p_PC, p_USR, p_refUtilizador, p_refPerfil, p_TipoAtribuido, p_Valor, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE segMetodoRestricao_Update(IN p_ID BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_refUtilizador BIGINT, IN p_refPerfil BIGINT, IN p_TipoAtribuido INT, IN p_Valor INT, IN p_deleted INT) UPDATE segMetodoRestricao SET `PC` = p_PC, `USR` = p_USR, `refUtilizador` = p_refUtilizador, `refPerfil` = p_refPerfil, `TipoAtribuido` = p_TipoAtribuido, `Valor` = p_Valor, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE segMetodoRestricao_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE segMetodoRestricao SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE segMetodoRestricao_Purge(IN p_ID BIGINT) DELETE FROM segMetodoRestricao WHERE `ID` = p_ID //
DELIMITER ;
