-- AlterLasAccessPonto: the last access registered by a workstation (PC) moves to the local of an access point; returns
-- its ID (NULL when the workstation registered none). Sige3PropertiesProvider.AlterLasAccessPonto.
DELIMITER //
CREATE PROCEDURE AlterLasAccessPonto(IN p_refAcessoPonto BIGINT, IN p_refPosto BIGINT)
BEGIN
  DECLARE v_ID BIGINT DEFAULT NULL;
  SELECT `UtilizadorAcessoID` INTO v_ID FROM tblUtilizadorAcesso WHERE `PC` = p_refPosto AND deleted = 0 ORDER BY `UtilizadorAcessoID` DESC LIMIT 1;
  IF v_ID IS NOT NULL THEN
    UPDATE tblUtilizadorAcesso SET `refLocal` = (SELECT `refAcessoLocal` FROM tblAcessoPonto WHERE `AcessoPontoID` = p_refAcessoPonto) WHERE `UtilizadorAcessoID` = v_ID;
  END IF;
  SELECT v_ID;
END //
DELIMITER ;
