-- tblChuveirosDashboard: read-only dashboard of the shower controllers (no table of its own; see
-- 006_QuabeLor/src/Data/Sige3/tblChuveirosDashboard.cs): each controller with its gateway, state and minutes.
DELIMITER //
CREATE PROCEDURE tblChuveirosDashboard_SelectAll() SELECT c.`ChuveiroControladorID` AS ID, g.`Descricao` AS Nomeg, c.`Nome` AS Nomec, c.`Estado` AS satus, c.`Tempo` AS Tempo, c.deleted FROM tblChuveiroControlador c LEFT JOIN tblChuveiroGateWay g ON g.`ChuveiroGateWayID` = c.`refChuveiroGateWay` WHERE c.deleted = 0 ORDER BY g.`Descricao`, c.`Endereco` //
CREATE PROCEDURE tblChuveirosDashboard_Select(IN p_ID BIGINT) SELECT c.`ChuveiroControladorID` AS ID, g.`Descricao` AS Nomeg, c.`Nome` AS Nomec, c.`Estado` AS satus, c.`Tempo` AS Tempo, c.deleted FROM tblChuveiroControlador c LEFT JOIN tblChuveiroGateWay g ON g.`ChuveiroGateWayID` = c.`refChuveiroGateWay` WHERE c.`ChuveiroControladorID` = p_ID AND c.deleted = 0 //
DELIMITER ;
