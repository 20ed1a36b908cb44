-- tblTakeawayPostos: no table; the sales points (corPosto) as the take-away screens read them, ID being the PostoID
-- (see 006_QuabeLor/src/Data/Sige3/tblTakeawayPostos.cs)
DELIMITER //
CREATE PROCEDURE tblTakeawayPostos_Select(IN p_ID BIGINT) SELECT p.`PostoID` AS `ID`, p.`Nome`, p.deleted FROM corPosto p WHERE p.`PostoID` = p_ID AND p.deleted = 0 //
CREATE PROCEDURE tblTakeawayPostos_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT p.`PostoID` AS `ID`, p.`Nome`, p.deleted FROM corPosto p WHERE p.`PostoID` = p_ID //
CREATE PROCEDURE tblTakeawayPostos_SelectAll() SELECT p.`PostoID` AS `ID`, p.`Nome`, p.deleted FROM corPosto p WHERE p.deleted = 0 ORDER BY p.`Nome` //
CREATE PROCEDURE tblTakeawayPostos_SelectAllIncludingDeleteds() SELECT p.`PostoID` AS `ID`, p.`Nome`, p.deleted FROM corPosto p ORDER BY p.`Nome` //
CREATE PROCEDURE tblTakeawayPostos_SelectByTakeawayAgenda(IN p_refTakeawayAgenda BIGINT) SELECT p.`PostoID` AS `ID`, p.`Nome`, p.deleted FROM corPosto p JOIN tblTakeawayAgendaPosto a ON a.`refPosto` = p.`PostoID` WHERE a.deleted = 0 AND p.deleted = 0 AND a.`refTakeawayAgenda` = p_refTakeawayAgenda ORDER BY p.`Nome` //
DELIMITER ;
