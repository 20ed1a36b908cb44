-- tblBPerfilHorario: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBPerfilHorario (
  `BPerfilHorarioID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `refCodSegunda` BIGINT NOT NULL DEFAULT 0,
  `refCodTerca` BIGINT NOT NULL DEFAULT 0,
  `refCodQuarta` BIGINT NOT NULL DEFAULT 0,
  `refCodQuinta` BIGINT NOT NULL DEFAULT 0,
  `refCodSexta` BIGINT NOT NULL DEFAULT 0,
  `refCodSabado` BIGINT NOT NULL DEFAULT 0,
  `refCodDomingo` BIGINT NOT NULL DEFAULT 0,
  `refPerfilFeriadoID` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBPerfilHorario_Select(IN p_ID BIGINT) SELECT * FROM tblBPerfilHorario WHERE `BPerfilHorarioID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBPerfilHorario_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBPerfilHorario WHERE `BPerfilHorarioID` = p_ID //
CREATE PROCEDURE tblBPerfilHorario_SelectAll() SELECT * FROM tblBPerfilHorario WHERE deleted = 0 //
CREATE PROCEDURE tblBPerfilHorario_SelectAllIncludingDeleteds() SELECT * FROM tblBPerfilHorario //
CREATE PROCEDURE tblBPerfilHorario_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBPerfilHorario WHERE UPD > p_UPD //
CREATE PROCEDURE tblBPerfilHorario_Insert(IN p_Nome TEXT, IN p_refCodSegunda BIGINT, IN p_refCodTerca BIGINT, IN p_refCodQuarta BIGINT, IN p_refCodQuinta BIGINT, IN p_refCodSexta BIGINT, IN p_refCodSabado BIGINT, IN p_refCodDomingo BIGINT, IN p_refPerfilFeriadoID BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBPerfilHorario (`Nome`, `refCodSegunda`, `refCodTerca`, `refCodQuarta`, `refCodQuinta`, `refCodSexta`, `refCodSabado`, `refCodDomingo`, `refPerfilFeriadoID`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_refCodSegunda, p_refCodTerca, p_refCodQuarta, p_refCodQuinta, p_refCodSexta, p_refCodSabado, p_refCodDomingo, p_refPerfilFeriadoID, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBPerfilHorario_InsertTable(IN p_Nome TEXT, IN p_refCodSegunda BIGINT, IN p_refCodTerca BIGINT, IN p_refCodQuarta BIGINT, IN p_refCodQuinta BIGINT, IN p_refCodSexta BIGINT, IN p_refCodSabado BIGINT, IN p_refCodDomingo BIGINT, IN p_refPerfilFeriadoID BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBPerfilHorario (`Nome`, `refCodSegunda`, `refCodTerca`, `refCodQuarta`, `refCodQuinta`, `refCodSexta`, `refCodSabado`, `refCodDomingo`, `refPerfilFeriadoID`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_refCodSegunda, p_refCodTerca, p_refCodQuarta, p_refCodQuinta, p_refCodSexta, p_refCodSabado, p_refCodDomingo, p_refPerfilFeriadoID, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBPerfilHorario_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_refCodSegunda BIGINT, IN p_refCodTerca BIGINT, IN p_refCodQuarta BIGINT, IN p_refCodQuinta BIGINT, IN p_refCodSexta BIGINT, IN p_refCodSabado BIGINT, IN p_refCodDomingo BIGINT, IN p_refPerfilFeriadoID BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblBPerfilHorario SET `Nome` = p_Nome, `refCodSegunda` = p_refCodSegunda, `refCodTerca` = p_refCodTerca, `refCodQuarta` = p_refCodQuarta, `refCodQuinta` = p_refCodQuinta, `refCodSexta` = p_refCodSexta, `refCodSabado` = p_refCodSabado, `refCodDomingo` = p_refCodDomingo, `refPerfilFeriadoID` = p_refPerfilFeriadoID, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `BPerfilHorarioID` = p_ID //
CREATE PROCEDURE tblBPerfilHorario_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBPerfilHorario SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `BPerfilHorarioID` = p_ID //
CREATE PROCEDURE tblBPerfilHorario_Purge(IN p_ID BIGINT) DELETE FROM tblBPerfilHorario WHERE `BPerfilHorarioID` = p_ID //
DELIMITER ;
