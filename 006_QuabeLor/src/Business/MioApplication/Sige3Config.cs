using System;
using System.Collections.Generic;
using QuabeLor.Applications;
using QuabeLor.Applications.Configs;
using QuabeLor.Applications.Infos;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business
{
    /// <summary>
    /// A configuração das aplicações SIGE: os parâmetros são os do SIGE (Sige3Parameters) e os seus valores vêm de corConfigParam.
    /// </summary>
    public class Sige3Config : MioConfigBase
    {
        public Sige3Config(MioApplicationBase app) : base(app)
        {
            // as acções de segurança (SecurityNS.Securities) são as dos perfis do operador em sessão
            SecurityNS.Securities.CreateAction = ProfileActions.ProfileAction.ParaOperador;
        }

        public override ParameterClass CreateParameters()
        {
            return new Sige3Parameters();
        }

        protected override void LoadParameterList(List<MioAppParam> Parameters)
        {
            Parameters.Clear();
            Parameters.AddRange(ReadParameters((Sige3Database)App.Database));
        }

        /// <summary>
        /// Os valores guardados, cada um com o posto e a aplicação a que se aplica (nenhum: a todos).
        /// </summary>
        public static List<MioAppParam> ReadParameters(Sige3Database database)
        {
            var list = new ConfigParamList(database);
            list.SelectAll();
            var ret = new List<MioAppParam>();
            foreach (ConfigParam p in list)
            {
                IComputerBase posto = p.refPosto == 0 ? null : new ComputerBase { ID = p.refPosto };
                IApplicationBase app = p.refApp == 0 ? null : new ApplicationBase { ID = p.refApp };
                ret.Add(new MioAppParam(p.Chave, posto, app, null, p.Valor));
            }
            return ret;
        }

        /// <summary>
        /// Os parâmetros lidos da base de dados sem aplicação em curso (serviços, importações): só os valores gerais.
        /// </summary>
        public static Sige3Parameters LoadParameters(Sige3Database database)
        {
            var valores = new MioAppParams(double.MaxValue);
            foreach (MioAppParam p in ReadParameters(database))
                if (p.Computer == null && p.Application == null) valores.Add(p);
            var ret = new Sige3Parameters();
            GetPropertyDelegate get = ParameterClass.GetProperty;
            InitListDelegate init = ParameterClass.InitLista;
            Func<List<string>, string> getList = ParameterClass.GetProperties;
            try
            {
                ParameterClass.InitLista = null;
                ParameterClass.GetProperty = key =>
                {
                    MioAppParam p = valores.Get(key, null, null, null);
                    return p == null ? "" : p.AsString;
                };
                ParameterClass.GetProperties = key => valores.GetAllBDParams().FindAll(p => p.Key == key).ConvertAll(p => p.AsString);
                ret.Load();
            }
            finally
            {
                ParameterClass.GetProperty = get;
                ParameterClass.InitLista = init;
                ParameterClass.GetProperties = getList;
            }
            return ret;
        }
    }
}
