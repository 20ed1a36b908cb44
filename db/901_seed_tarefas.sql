-- The scheduler's tasks (tblScheduleTasks), one for each task the code names by its key (Chave: the method of 010's
-- Agenda that runs it, and the key the partner imports log under), inactive. Sistema > Tarefas adds none: there the
-- user gives a task its periodicities and parameters and activates it, and the Shedules service runs it.
INSERT INTO tblScheduleTasks (`Nome`, `Chave`) VALUES
  ('DashBoard', 'DashBoard'),
  ('ImportacaoE360', 'ImportacaoE360'),
  ('EnvioDocumentosDrarafen', 'EnvioDocumentosDrarafen'),
  ('CarregamentosRVM', 'CarregamentosRVM'),
  ('ProcessaRegistosSAP', 'ProcessaRegistosSAP'),
  ('ImportUsersUA', 'ImportUsersUA'),
  ('ProcessaBRATERIA', 'ProcessaBRATERIA'),
  ('SyncDalviro', 'SyncDalviro'),
  ('ImportSELVIRIAAccounts', 'ImportSELVIRIAAccounts'),
  ('IfThenPayImport', 'IfThenPayImport'),
  ('SyncSIGARRA', 'SyncSIGARRA'),
  ('SelectFromIXLAVAN', 'SelectFromIXLAVAN'),
  ('ExportVending', 'ExportVending'),
  ('DocumentosSAP', 'DocumentosSAP'),
  ('SyncEPAUtilizadores', 'SyncEPAUtilizadores'),
  ('SyncEPARefeicoes', 'SyncEPARefeicoes'),
  ('ProcessaCestoComprasCliente', 'ProcessaCestoComprasCliente'),
  ('SincronizacaoAD', 'SincronizacaoAD');
