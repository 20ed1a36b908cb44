-- tblLavandariaProduto: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblLavandariaProduto (
  `LavandariaProdutoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refLavandariaMaquina` BIGINT NOT NULL DEFAULT 0,
  `refLavandariaPrograma` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblLavandariaProduto_Select(IN p_ID BIGINT) SELECT * FROM tblLavandariaProduto WHERE `LavandariaProdutoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblLavandariaProduto_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblLavandariaProduto WHERE `LavandariaProdutoID` = p_ID //
CREATE PROCEDURE tblLavandariaProduto_SelectAll() SELECT * FROM tblLavandariaProduto WHERE deleted = 0 //
CREATE PROCEDURE tblLavandariaProduto_SelectAllIncludingDeleteds() SELECT * FROM tblLavandariaProduto //
CREATE PROCEDURE tblLavandariaProduto_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblLavandariaProduto WHERE UPD > p_UPD //
CREATE PROCEDURE tblLavandariaProduto_Insert(IN p_refLavandariaMaquina BIGINT, IN p_refLavandariaPrograma BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblLavandariaProduto (`refLavandariaMaquina`, `refLavandariaPrograma`, `PC`, `USR`, `deleted`) VALUES (p_refLavandariaMaquina, p_refLavandariaPrograma, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblLavandariaProduto_InsertTable(IN p_refLavandariaMaquina BIGINT, IN p_refLavandariaPrograma BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblLavandariaProduto (`refLavandariaMaquina`, `refLavandariaPrograma`, `PC`, `USR`, `deleted`) VALUES (p_refLavandariaMaquina, p_refLavandariaPrograma, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblLavandariaProduto_Update(IN p_ID BIGINT, IN p_refLavandariaMaquina BIGINT, IN p_refLavandariaPrograma BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblLavandariaProduto SET `refLavandariaMaquina` = p_refLavandariaMaquina, `refLavandariaPrograma` = p_refLavandariaPrograma, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `LavandariaProdutoID` = p_ID //
CREATE PROCEDURE tblLavandariaProduto_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblLavandariaProduto SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `LavandariaProdutoID` = p_ID //
CREATE PROCEDURE tblLavandariaProduto_Purge(IN p_ID BIGINT) DELETE FROM tblLavandariaProduto WHERE `LavandariaProdutoID` = p_ID //
CREATE PROCEDURE tblLavandariaProduto_SelectRowByLavandariaMaquina(IN p_refLavandariaMaquina BIGINT) SELECT * FROM tblLavandariaProduto WHERE `refLavandariaMaquina` = p_refLavandariaMaquina AND deleted = 0 //
DELIMITER ;
