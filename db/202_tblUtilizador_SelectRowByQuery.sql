-- tblUtilizador_SelectRowByQuery: the users chosen by a search condition of the special search (FiltroCampoUtilizador:
-- the joins and WHERE clause after FROM tblUtilizador, run as given). The table is named tblutilizador in the query too,
-- as the given conditions write it.
DELIMITER //
CREATE PROCEDURE tblUtilizador_SelectRowByQuery(IN p_Query TEXT)
BEGIN
  SET @q = CONCAT('SELECT tblutilizador.* FROM tblUtilizador tblutilizador ', p_Query);
  PREPARE s FROM @q;
  EXECUTE s;
  DEALLOCATE PREPARE s;
END //
DELIMITER ;
