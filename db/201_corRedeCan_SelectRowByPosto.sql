-- corRedeCan: the CAN networks of a workstation (corRedeCanList.SelectRowByPosto, the CAN service's CanLocal)
DELIMITER //
CREATE PROCEDURE corRedeCan_SelectRowByPosto(IN p_ID BIGINT) SELECT * FROM corRedeCan WHERE `refPosto` = p_ID AND deleted = 0 //
DELIMITER ;
