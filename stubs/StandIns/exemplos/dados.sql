-- Try-out rows for the services, the scheduled partner tasks and their stand-ins (README, "Trying the services and
-- the scheduled integrations"), loaded once after db/setup.sh: mariadb SIGE3 < stubs/StandIns/exemplos/dados.sql
-- The devices belong to this computer's posto (the one of db/900_seed_gestor.sql, named as the machine).
SET @posto = (SELECT PostoID FROM corPosto WHERE Nome = @@hostname AND deleted = 0);
-- The series belong to the principal company (db/901_seed_escola.sql), whose series Financeiro > Séries offers.
SET @entidade = (SELECT ID FROM corEntidade WHERE Principal = 1 AND deleted = 0 LIMIT 1);

-- One pupil, "Aluno Exemplo" (code exemplo, class Alunos), with a card of serial 0A1B2C3D4E, PIN 1234 and an account
-- of 5.00.
INSERT INTO tblUtilizadorClasse (Nome) VALUES ('Alunos');
INSERT INTO tblUtilizador (Codigo, Nome, NomeCompleto, Pin, refUtilizadorClasse) VALUES ('exemplo', 'Aluno Exemplo', 'Aluno Exemplo', '1234', LAST_INSERT_ID());
SET @ut = LAST_INSERT_ID();
INSERT INTO tblCartao (CardNumber, Serial, refUtilizador, Estado) VALUES (900001, '0A1B2C3D4E', @ut, 0);
INSERT INTO tblPlano (Codigo, Nome) VALUES ('2110001', 'Conta Aluno Exemplo');
SET @plano = LAST_INSERT_ID();
INSERT INTO tblPlanoCC (refPlano, Valor, Descricao, Data) VALUES (@plano, 5, 'Carregamento', NOW());
INSERT INTO tblUtilizadorConta (refUtilizador, refPlano, Tipo) VALUES (@ut, @plano, 1);
-- The pupil as the Gestor's screens place one: in the group Alunos (of type Aluno, Utilizadores > Grupos), in the
-- school year in force with its escalão (the user's record), and in the class 8B of year 8 of that school year
-- (Turmas > Novo, the record's Alterar Turmas), whom the pickers by group, escalão and year offer.
SET @anolectivo = (SELECT ID FROM tblAnoLectivo WHERE Activo <> 0 AND deleted = 0 ORDER BY ID DESC LIMIT 1);
SET @escalao = (SELECT MIN(EscalaoID) FROM tblEscaloes WHERE deleted = 0);
INSERT INTO tblUtilizadorGrupo (Nome, Tipo, refEscalao) VALUES ('Alunos', -5, @escalao);
INSERT INTO tblUtilizadorGrupos (refUtilizador, refUtilizadorGrupo) VALUES (@ut, LAST_INSERT_ID());
INSERT INTO tblUtilizadorAnoLectivo (refUtilizador, refAnoLectivo, refEscalao, refEscalao2) VALUES (@ut, @anolectivo, @escalao, @escalao);
INSERT INTO tblAno (Nome, refAnoLectivo) VALUES ('8', @anolectivo);
INSERT INTO tblTurma (Nome, refAno, refAnoLectivo) VALUES ('8B', LAST_INSERT_ID(), @anolectivo);
INSERT INTO tblTurmaUtilizador (refUtilizador, refTurma) VALUES (@ut, LAST_INSERT_ID());

-- Access: the point "Porta principal" (place "Entrada"), where a rule lets the pupil in at all hours; its turnstile
-- board on 127.0.0.1:5101.
INSERT INTO tblAcessoLocal (Nome) VALUES ('Entrada');
SET @local = LAST_INSERT_ID();
INSERT INTO tblAcessoPonto (Nome, refAcessoLocal) VALUES ('Porta principal', @local);
SET @ponto = LAST_INSERT_ID();
INSERT INTO tblAcessoRegraTimeProfile (Nome) VALUES ('Sempre');
SET @perfil = LAST_INSERT_ID();
INSERT INTO tblAcessoRegraTime (refAcessoTimeProfile, DowSeg, DowTer, DowQua, DowQui, DowSex, DowSab, DowDom, HoraInicio, HoraFim)
  VALUES (@perfil, 1, 1, 1, 1, 1, 1, 1, '1900-01-01 00:00:00', '1900-01-01 23:59:59');
INSERT INTO tblAcessoRegra (Nome) VALUES ('Entrada dos alunos');
SET @regra = LAST_INSERT_ID();
INSERT INTO tblAcessoRegraProfiles (refAcessoRegra, refAcessoPonto, refAcessoRegraTimeProfile) VALUES (@regra, @ponto, @perfil);
INSERT INTO tblAcessoRegraUtilizador (refAcessoRegra, refUtilizador) VALUES (@regra, @ut);
INSERT INTO corRedeEthernet (Nome, IP, Porto, Modo, LerNCartao, refPosto, refAcessoPonto) VALUES ('Torniquete', '127.0.0.1', 5101, 1, 1, @posto, @ponto);

-- Canteens: today's lunch booked for the pupil at the canteen "Refeitório", whose reader board is on 127.0.0.1:5102.
INSERT INTO tblRefeitorio (Nome) VALUES ('Refeitório');
SET @refeitorio = LAST_INSERT_ID();
INSERT INTO tblRefeicaoPeriodo (Nome, HoraInicio, HoraFim) VALUES ('Dia', '1900-01-01 00:00:00', '1900-01-01 23:59:59');
INSERT INTO tblRefeicao (refUtilizador, DataRefeicao, refRefeitorio, refPeriodo, RefeicoesMarcadas) VALUES (@ut, CURDATE(), @refeitorio, LAST_INSERT_ID(), 1);
INSERT INTO corRedeEthernet (Nome, IP, Porto, Modo, LerNCartao, refPosto, refRefeitorio) VALUES ('Refeitório', '127.0.0.1', 5102, 2, 1, @posto, @refeitorio);

-- Can: the serial CAN network of the posto (its port, the stand-in's, is set when it starts: README) with board 2,
-- a reader at the point "Porta principal".
INSERT INTO corRedeCan (Nome, Tipo, NetID, refPosto) VALUES ('CAN exemplo', 4, 1, @posto);
INSERT INTO corRedeCanCard (refRedeCan, CardID, Modelo, Modo, LerNCartao) VALUES (LAST_INSERT_ID(), 2, 0, 1, 1);
INSERT INTO tblAcessoTerminal (refRedeCanCard, refAcessoPonto) VALUES (LAST_INSERT_ID(), @ponto);

-- Vending: the machine at 127.0.0.1 (the service connects to its port 1500), selling in the invoice series VD1 (sent
-- to DRARAFEN once integrated), as the product BEBIDA of the family BEB.
INSERT INTO tblFamilia (Codigo, Nome) VALUES ('BEB', 'Bebidas');
INSERT INTO tblProduto (Codigo, Descricao, IvaIncluido, PrecoBase, refFamilia) VALUES ('BEBIDA', 'Bebida', 1, 1, LAST_INSERT_ID());
SET @bebida = LAST_INSERT_ID();
INSERT INTO tblTipoDocumento (Codigo, Nome, Tipo) VALUES ('FT', 'Fatura', 2);
INSERT INTO tblTipoDocumentoSerie (Codigo, Nome, refTipoDocumento, refEntidade) VALUES ('VD1', 'Vending', LAST_INSERT_ID(), @entidade);
INSERT INTO tblVending (Nome, IP, refTipoDocumentoSerie, refProduto) VALUES ('Máquina do bar', '127.0.0.1', LAST_INSERT_ID(), @bebida);

-- Copiers: the copier's board on 127.0.0.1:5103, a copy sold as the product COPIA (0.10) in the series TL1, the
-- series configured for Ticket.
INSERT INTO tblTipoDocumento (Codigo, Nome, Tipo) VALUES ('TL', 'Talão', 3);
INSERT INTO tblTipoDocumentoSerie (Codigo, Nome, refTipoDocumento, refEntidade) VALUES ('TL1', 'Talões', LAST_INSERT_ID(), @entidade);
INSERT INTO tblTipoDocumentoSeriePostoAplicacao (Tipo, Data, refTipoDocumentoSerie) VALUES (20, '2000-01-01', LAST_INSERT_ID());
INSERT INTO tblProdutoPlanoProfile (Nome) VALUES ('Cópias');
INSERT INTO tblProduto (Codigo, Descricao, IvaIncluido, PrecoBase, refProdutoPlanoProfile) VALUES ('COPIA', 'Cópia A4', 1, 0.10, LAST_INSERT_ID());
INSERT INTO tblCopier (Nome, EnderecoIP, PortaTCP, refProduto) VALUES ('Copiadora da biblioteca', '127.0.0.1', 5103, LAST_INSERT_ID());

-- MBLocal: the Multibanco manual system on, with the number of the institution the files come from.
INSERT INTO corConfigParam (Chave, Valor) VALUES ('Sige3Parameters.Multibanco.UsaSistemaMultibanco', 'True'),
  ('Sige3Parameters.Multibanco.UsaSistemaManual', 'True'), ('Sige3Parameters.Multibanco.IdentificacaoInstituicaoOrigem', '11604');

-- The scheduler's partner tasks (inactive: README activates the one to try), each due every minute, and the
-- parameters that point them at their stand-ins on this machine.
INSERT INTO tblScheduleTasks (Nome, Chave)
  SELECT t.Nome, t.Chave FROM (SELECT 'Utilizadores UA' Nome, 'ImportUsersUA' Chave UNION ALL SELECT 'Alunos E360', 'ImportacaoE360'
    UNION ALL SELECT 'Documentos DRARAFEN', 'EnvioDocumentosDrarafen' UNION ALL SELECT 'Carregamentos REAP', 'CarregamentosRVM'
    UNION ALL SELECT 'Picagens SAP', 'ProcessaRegistosSAP' UNION ALL SELECT 'Utilizadores BRATERIA', 'ProcessaBRATERIA') t
  WHERE NOT EXISTS (SELECT 1 FROM tblScheduleTasks s WHERE s.Chave = t.Chave AND s.deleted = 0);
INSERT INTO tblSchedulePeriodicity (refScheduleTask, Name, Tipo, Valor, Inicio)
  SELECT s.ScheduleTasksID, '1 min', 1, 1, '2000-01-01' FROM tblScheduleTasks s
  WHERE s.Chave IN ('ImportUsersUA', 'ImportacaoE360', 'EnvioDocumentosDrarafen', 'CarregamentosRVM', 'ProcessaRegistosSAP', 'ProcessaBRATERIA')
    AND s.deleted = 0 AND NOT EXISTS (SELECT 1 FROM tblSchedulePeriodicity p WHERE p.refScheduleTask = s.ScheduleTasksID AND p.deleted = 0);
-- UA (stand-in ua.json on port 8744)
INSERT INTO corConfigParam (Chave, Valor) VALUES ('Sige3Parameters.Integracoes.GURU_UAServer', 'http://127.0.0.1:8744/UUExt.asmx'),
  ('Sige3Parameters.Integracoes.GURU_UALogin', 'sige'), ('Sige3Parameters.Integracoes.GURU_UAPass', 'sige');
-- E360 (e360.json, port 8745): the school (code 170000) and its establishment 170001, whose pupils E360 lists.
INSERT INTO corEscola (Nome, CodigoEscolar) SELECT 'Escola', '170000' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM corEscola WHERE deleted = 0);
INSERT INTO tblEstablecimento (Nome, IDMISI) VALUES ('Escola Básica do Exemplo', 170001);
INSERT INTO corConfigParam (Chave, Valor) VALUES ('Sige3Parameters.Integracoes.UrlE360', 'http://127.0.0.1:8745/e360'),
  ('Sige3Parameters.Integracoes.UserNameE360', 'sige'), ('Sige3Parameters.Integracoes.PasswordE360', 'sige'),
  ('Sige3Parameters.Integracoes.PerfilE360', 'Escola'), ('Sige3Parameters.Integracoes.CodigoAgrupamento', '170000');
-- DRARAFEN (drarafen.json, port 8747: SIGE_WS.asmx's address in the Host's .config)
INSERT INTO corConfigParam (Chave, Valor) VALUES ('Sige3Parameters.Integracoes.DrarafenAplicacao', 'SIGE'),
  ('Sige3Parameters.Integracoes.DrarafenEmpresa', 'E01'), ('Sige3Parameters.Integracoes.DrarafenUser', 'sige'),
  ('Sige3Parameters.Integracoes.DrarafenPassword', 'sige');
-- REAP (reap.json, port 8748): the deposits credited through the cash account "Caixa REAP", by the payment mode RVM,
-- in the top-up series CR1.
INSERT INTO tblPlano (Codigo, Nome, Tipo) VALUES ('1110001', 'Caixa REAP', 11);
SET @caixa = LAST_INSERT_ID();
INSERT INTO tblModoPagamento (Codigo, Nome) VALUES ('RVM', 'Máquina de reciclagem');
SET @modo = LAST_INSERT_ID();
INSERT INTO tblTipoDocumento (Codigo, Nome, Tipo) VALUES ('CR', 'Carregamento', 9);
INSERT INTO tblTipoDocumentoSerie (Codigo, Nome, refTipoDocumento, refEntidade) VALUES ('CR1', 'Carregamentos REAP', LAST_INSERT_ID(), @entidade);
INSERT INTO corConfigParam (Chave, Valor) VALUES ('Sige3Parameters.Integracoes.REAPIntegracaoAtiva', 'True'),
  ('Sige3Parameters.Integracoes.REAPTokenURL', 'http://127.0.0.1:8748'), ('Sige3Parameters.Integracoes.REAPAPIURL', 'http://127.0.0.1:8748'),
  ('Sige3Parameters.Integracoes.REAPClientID', 'sige'), ('Sige3Parameters.Integracoes.REAPClientSecret', 'segredo'),
  ('Sige3Parameters.Integracoes.REAPScope', 'read'), ('Sige3Parameters.Integracoes.REAPDataInicial', '2026-01-01'),
  ('Sige3Parameters.Integracoes.REAPSerieCarregamento', LAST_INSERT_ID()), ('Sige3Parameters.Integracoes.REAPModoPagamento', @modo),
  ('Sige3Parameters.Integracoes.REAPPlanoCaixa', @caixa);
-- SAP HR (sap.json, port 8743): the punches at the place "Entrada" of the workers with a SAP number (the pupil here:
-- worker 4711), one of them recorded this morning.
INSERT INTO tblCustomUtilizador (refUtilizador, HorasProfessor) VALUES (@ut, 4711);
INSERT INTO tblUtilizadorAcesso (refUtilizador, Data, Hora, `InOut`, refLocal, refPontoAcesso) VALUES (@ut, CURDATE(), CURDATE() + INTERVAL 8 HOUR, 1, @local, @ponto);
INSERT INTO corConfigParam (Chave, Valor) VALUES ('Sige3Parameters.Integracoes.SAPAssiduidade', 'http://127.0.0.1:8743/sap/bc/srt/zulws_dados_picagem'),
  ('Sige3Parameters.Integracoes.SAPLogin', 'sige'), ('Sige3Parameters.Integracoes.SAPPass', 'sige'),
  ('Sige3Parameters.Integracoes.SAPLocalAssiduidade', @local);
-- BRATERIA (brateria.json, port 8749)
INSERT INTO corConfigParam (Chave, Valor) VALUES ('Sige3Parameters.Integracoes.BRATERIAURL', 'http://127.0.0.1:8749/users/'),
  ('Sige3Parameters.Integracoes.BRATERIAUser', 'sige'), ('Sige3Parameters.Integracoes.BRATERIAPass', 'segredo');
-- APIAD (apiad.json, port 8760): the task SyncDalviro due every minute.
INSERT INTO tblSchedulePeriodicity (refScheduleTask, Name, Tipo, Valor, Inicio)
  SELECT s.ScheduleTasksID, '1 min', 1, 1, '2000-01-01' FROM tblScheduleTasks s
  WHERE s.Chave = 'SyncDalviro' AND s.deleted = 0 AND NOT EXISTS (SELECT 1 FROM tblSchedulePeriodicity p WHERE p.refScheduleTask = s.ScheduleTasksID AND p.deleted = 0);
INSERT INTO corConfigParam (Chave, Valor) VALUES ('Sige3Parameters.Integracoes.APIADServer', 'http://127.0.0.1:8760/users'),
  ('Sige3Parameters.Integracoes.APIADAutoriation', 'Bearer chave-sige'), ('Sige3Parameters.Integracoes.APIADBaseUtilizadores', 'ou=pessoas,dc=escola');
-- SELVIRIA (selviria.json, port 8761): the task ImportSELVIRIAAccounts due every minute.
INSERT INTO tblSchedulePeriodicity (refScheduleTask, Name, Tipo, Valor, Inicio)
  SELECT s.ScheduleTasksID, '1 min', 1, 1, '2000-01-01' FROM tblScheduleTasks s
  WHERE s.Chave = 'ImportSELVIRIAAccounts' AND s.deleted = 0 AND NOT EXISTS (SELECT 1 FROM tblSchedulePeriodicity p WHERE p.refScheduleTask = s.ScheduleTasksID AND p.deleted = 0);
INSERT INTO corConfigParam (Chave, Valor) VALUES ('Sige3Parameters.Integracoes.ImportSELVIRIAAccountsUrl', 'http://127.0.0.1:8761/accounts'),
  ('Sige3Parameters.Integracoes.ImportSELVIRIAAccountsApiKey', 'chave-sige');
-- ifthenpay (ifthenpay.json, port 8762: WsIfmb.asmx's address in the Host's .config): the task IfThenPayImport due
-- every minute, and the pupil's invoice MB1/1 of 35.50, integrated and unpaid, with its Multibanco reference
-- 123 456 789 (entity 11604).
INSERT INTO tblSchedulePeriodicity (refScheduleTask, Name, Tipo, Valor, Inicio)
  SELECT s.ScheduleTasksID, '1 min', 1, 1, '2000-01-01' FROM tblScheduleTasks s
  WHERE s.Chave = 'IfThenPayImport' AND s.deleted = 0 AND NOT EXISTS (SELECT 1 FROM tblSchedulePeriodicity p WHERE p.refScheduleTask = s.ScheduleTasksID AND p.deleted = 0);
INSERT INTO corConfigParam (Chave, Valor) VALUES ('Sige3Parameters.IFThenChavebackoffice', 'chave-sige'), ('Sige3Parameters.IFThenEntidade', '11604');
INSERT INTO tblTipoDocumentoSerie (Codigo, Nome, refTipoDocumento) SELECT 'MB1', 'Mensalidades', TipoDocumentoID FROM tblTipoDocumento WHERE Codigo = 'FT' LIMIT 1;
INSERT INTO tblDocumento (refTipoDocumentoSerie, Num, Data, DataVencimento, Status, refUtilizador, Nome, Descricao)
  VALUES (LAST_INSERT_ID(), 1, CURDATE(), CURDATE(), 30, @ut, 'Aluno Exemplo', 'Mensalidade');
SET @doc = LAST_INSERT_ID();
INSERT INTO tblDocumentoLinha (refDocumento, Ordem, Descricao, Quant, PrecoUnitario, PrecoUnitario2, IvaIncluido) VALUES (@doc, 1, 'Mensalidade', 1, 35.50, 35.50, 1);
INSERT INTO tblDocumentoMultibanco (refDocumento, Entidade, Referencia, Valor, Data) VALUES (@doc, '11604', '123456789', 35.50, CURDATE());
-- SIGARRA (sigarra.json, port 8763): the task SyncSIGARRA due every minute, sending the documents too.
INSERT INTO tblSchedulePeriodicity (refScheduleTask, Name, Tipo, Valor, Inicio)
  SELECT s.ScheduleTasksID, '1 min', 1, 1, '2000-01-01' FROM tblScheduleTasks s
  WHERE s.Chave = 'SyncSIGARRA' AND s.deleted = 0 AND NOT EXISTS (SELECT 1 FROM tblSchedulePeriodicity p WHERE p.refScheduleTask = s.ScheduleTasksID AND p.deleted = 0);
INSERT INTO corConfigParam (Chave, Valor) VALUES ('Sige3Parameters.Integracoes.SIGARRAServer', 'http://127.0.0.1:8763/gpag_unicard_ws'),
  ('Sige3Parameters.Integracoes.SIGARRASincronizaDocumentos', 'True');
-- ixlavan (ixlavan.json, port 8764: Service.asmx's address in the Host's .config): the task SelectFromIXLAVAN due every
-- minute, and an employee, Marta Sousa (number 4712), and the access rule "Cantina" her services name.
INSERT INTO tblSchedulePeriodicity (refScheduleTask, Name, Tipo, Valor, Inicio)
  SELECT s.ScheduleTasksID, '1 min', 1, 1, '2000-01-01' FROM tblScheduleTasks s
  WHERE s.Chave = 'SelectFromIXLAVAN' AND s.deleted = 0 AND NOT EXISTS (SELECT 1 FROM tblSchedulePeriodicity p WHERE p.refScheduleTask = s.ScheduleTasksID AND p.deleted = 0);
INSERT INTO tblUtilizador (Nome, NomeCompleto, Processo, Tipo) VALUES ('Marta Sousa', 'Marta Sousa', 4712, -4);
INSERT INTO tblAcessoRegra (Nome) VALUES ('Cantina');
-- The scheduler's exports to folders and imports from databases (inactive, each due every minute once active).
INSERT INTO tblSchedulePeriodicity (refScheduleTask, Name, Tipo, Valor, Inicio)
  SELECT s.ScheduleTasksID, '1 min', 1, 1, '2000-01-01' FROM tblScheduleTasks s
  WHERE s.Chave IN ('ExportVending', 'DocumentosSAP', 'SyncEPAUtilizadores', 'SyncEPARefeicoes', 'ProcessaCestoComprasCliente',
    'SincronizacaoAD')
    AND s.deleted = 0 AND NOT EXISTS (SELECT 1 FROM tblSchedulePeriodicity p WHERE p.refScheduleTask = s.ScheduleTasksID AND p.deleted = 0);
-- Vending CSV (ExportVending) and SAP daily files (DocumentosSAP): the folders they write to; the vending days are
-- exported up to the day before yesterday.
INSERT INTO corConfigParam (Chave, Valor) VALUES ('Sige3Parameters.Integracoes.CaminhoExportacaoFicheiroVending', '/tmp/sige-vending'),
  ('Sige3Parameters.Integracoes.SAPCaminhoExportacaoDocumentos', '/tmp/sige-sap'),
  ('LastExportVending', DATE_FORMAT(CURDATE() - INTERVAL 2 DAY, '%Y-%m-%d 00:00:00'));
-- EPA (the database EPA of epa.sql); its pupil's class is of the year 8 above.
INSERT INTO corConfigParam (Chave, Valor) VALUES ('Sige3Parameters.Integracoes.EPAConnectionString',
  'Server=127.0.0.1;Database=EPA;User ID=sige;Password=sige');
-- Wallet (ProcessaCestoComprasCliente): a customer's basket line of last month, invoiced in the series FW1 configured
-- for the wallet, and the e-mail server its summary goes through (Debian's aiosmtpd, port 8751).
INSERT INTO tblTipoDocumento (Codigo, Nome, Tipo) VALUES ('FW', 'Fatura wallet', 2);
INSERT INTO tblTipoDocumentoSerie (Codigo, Nome, refTipoDocumento) VALUES ('FW1', 'Wallet', LAST_INSERT_ID());
INSERT INTO tblTipoDocumentoSeriePostoAplicacao (Tipo, Data, refTipoDocumentoSerie) VALUES (61, '2000-01-01', LAST_INSERT_ID());
INSERT INTO tblTerceiro (Codigo, Nome, Tipo) VALUES ('C001', 'Cafetaria Exemplo', 1);
INSERT INTO tblCestoCompraProdutosTerceiro (refTerceiro, refProduto, TipoLinha, Quantidade, ValorUnitario, Data)
  VALUES (LAST_INSERT_ID(), (SELECT MIN(ProdutoID) FROM tblProduto WHERE Codigo = 'COPIA'), 0, 3, 0.70, CURDATE() - INTERVAL 1 MONTH);
INSERT INTO tblConfigEmailServer (SMTP, Porta, DE) VALUES ('127.0.0.1', 8751, 'sige@escola.example');
-- AD (SincronizacaoAD): the domain whose directory is Debian's slapd of stubs/LDAP/slapd.sh on port 8752.
INSERT INTO tblDominio (Nome, Dominio, Caminho, Username, Pass) VALUES ('Escola', 'LDAP://127.0.0.1:8752',
  'dc=escola,dc=example', 'cn=admin,dc=escola,dc=example', 'sige');
-- MB WAY events (mbway.json, port 8765): the top-up API and the SIGE web's payment gateway that Financeiro > Eventos
-- MBWay calls, the gateway's client id, and the payments refunded through the gateway (APIPagamentoTipos 1, Epayments).
INSERT INTO corConfigParam (Chave, Valor) VALUES ('Sige3Parameters.POS.UrlCarregamentoAPI', 'http://127.0.0.1:8765'),
  ('Sige3Parameters.UrlSIGEWeb', 'http://127.0.0.1:8765'), ('Sige3Parameters.Sistema.SIBSGatewayEntityId', 'sige'),
  ('Sige3Parameters.Multibanco.APIPagamentoTipos', '1');
