-- tblChuveiroControlador: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblChuveiroControlador (
  `ChuveiroControladorID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `Descricao` TEXT NULL,
  `Endereco` INT NOT NULL DEFAULT 0,
  `refChuveiroGateWay` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblChuveiroControlador_Select(IN p_ID BIGINT) SELECT * FROM tblChuveiroControlador WHERE `ChuveiroControladorID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblChuveiroControlador_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblChuveiroControlador WHERE `ChuveiroControladorID` = p_ID //
CREATE PROCEDURE tblChuveiroControlador_SelectAll() SELECT * FROM tblChuveiroControlador WHERE deleted = 0 //
CREATE PROCEDURE tblChuveiroControlador_SelectAllIncludingDeleteds() SELECT * FROM tblChuveiroControlador //
CREATE PROCEDURE tblChuveiroControlador_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblChuveiroControlador WHERE UPD > p_UPD //
CREATE PROCEDURE tblChuveiroControlador_Insert(IN p_Nome TEXT, IN p_Descricao TEXT, IN p_Endereco INT, IN p_refChuveiroGateWay BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblChuveiroControlador (`Nome`, `Descricao`, `Endereco`, `refChuveiroGateWay`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Descricao, p_Endereco, p_refChuveiroGateWay, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblChuveiroControlador_InsertTable(IN p_Nome TEXT, IN p_Descricao TEXT, IN p_Endereco INT, IN p_refChuveiroGateWay BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblChuveiroControlador (`Nome`, `Descricao`, `Endereco`, `refChuveiroGateWay`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Descricao, p_Endereco, p_refChuveiroGateWay, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblChuveiroControlador_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_Descricao TEXT, IN p_Endereco INT, IN p_refChuveiroGateWay BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblChuveiroControlador SET `Nome` = p_Nome, `Descricao` = p_Descricao, `Endereco` = p_Endereco, `refChuveiroGateWay` = p_refChuveiroGateWay, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ChuveiroControladorID` = p_ID //
CREATE PROCEDURE tblChuveiroControlador_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblChuveiroControlador SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ChuveiroControladorID` = p_ID //
CREATE PROCEDURE tblChuveiroControlador_Purge(IN p_ID BIGINT) DELETE FROM tblChuveiroControlador WHERE `ChuveiroControladorID` = p_ID //
CREATE PROCEDURE tblChuveiroControlador_SelectRowByChuveiroGateWay(IN p_ChuveiroGateWay BIGINT) SELECT * FROM tblChuveiroControlador WHERE `refChuveiroGateWay` = p_ChuveiroGateWay AND deleted = 0 //
DELIMITER ;
