// Stand-in for the Winga (Truncatura) school-records DLL: namespace TruncaturaDLL (student, class and
// marks records) and MiretecDLL.trunca042007 (its reader). The real DLL reads the partner's own files;
// this one reads the same records from XML files in the folder it is given (XmlSerializer form of
// each cl* class, e.g. Alunos_R.xml, Turmas_R.xml, Estabelecimentos.xml, NotasD_<numero>.xml).
// A missing file reads as an empty record.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace TruncaturaDLL
{
    public class clAlunos { public List<subclAluno> ListaAlunos = new List<subclAluno>(); }

    public class subclAluno
    {
        public long NUMERO, ID_Codigo_Postal, ID_Nacionalidade, ID_Naturalidade, ID_Estabelecimento, BI;
        public string NOME, Ano, Turma, Regime, SEXO, EMAIL, EncEdu, NomeEnc, PAI, MAE, Residencia,
            TELEFONE1, TELEFONE2, TELEFONE3, Telemovel, Escalao_Ase, NFiscal;
        public DateTime NASCIMENTO, Data_BI;
        public bool Id_AusentarLivre, Id_AusentarAlmoco, Id_AusentarUltimo;
    }

    /// <summary>
    /// This class has no fields here, so IdentAluno returns an object with no data, whatever the
    /// Aluno_&lt;numero&gt;.xml file holds.
    /// </summary>
    public class clAluno { }

    /// <summary>
    /// This class also has no fields, so ListaEstabelecimentos gives nothing readable, even from a
    /// filled Estabelecimentos.xml.
    /// </summary>
    public class clEstabelecimentos { }

    public class clTurmas { public List<subclTurmas> ListaTurmas = new List<subclTurmas>(); }

    public class subclTurmas
    {
        public string Ano_Ciclo, Turma;
        public int NAlunos;
    }

    public class clNotasFaltasD { public List<subclNotasFaltasD> ListaNotasFaltasD = new List<subclNotasFaltasD>(); }

    public class subclNotasFaltasD
    {
        public long Numero;
        public int Ordem;
        public string Disciplina, Turma, Ano, P1, P2, P3, PG, CI, CIF, AE, FI, FJ, F1, F2, CFD, Situacao;
        public DateTime Data_Situacao;
    }

    public class clNotasFaltasP { public List<subclNotasFaltasP> ListaNotasFaltasP = new List<subclNotasFaltasP>(); }

    public class subclNotasFaltasP
    {
        public int Ordem, FaltasInj, FaltasJus;
        public string Disciplina, Turma;
        public List<subclModulosNotas> NotasModulos = new List<subclModulosNotas>();
    }

    public class subclModulosNotas
    {
        public string Modulo;
        public int NumeroModulo, NotaModulo;
    }

    public class clNotasFaltasN { public List<subclNotasFaltasN> ListaNotasFaltasN = new List<subclNotasFaltasN>(); }

    public class subclNotasFaltasN
    {
        public long Numero;
        public int Ordem;
        public string Disciplina, Turma;
        public DateTime Data_Situacao;
    }
}

namespace MiretecDLL
{
    using TruncaturaDLL;

    public class trunca042007
    {
        static T Ler<T>(string path, string ficheiro) where T : new()
        {
            string f = Path.Combine(path ?? "", ficheiro);
            if (!File.Exists(f)) return new T();
            using (var s = File.OpenRead(f))
                return (T)new XmlSerializer(typeof(T)).Deserialize(s);
        }

        /// <summary>
        /// The ano and turma arguments are ignored, so the result is the whole
        /// Alunos_&lt;regime&gt;.xml list, not narrowed to a year or class.
        /// </summary>
        public clAlunos ListaAlunos_2_3_S_P_N(string ano, string turma, string regime, string path) { return Ler<clAlunos>(path, "Alunos_" + regime + ".xml"); }

        /// <summary>
        /// The ano and turma arguments are ignored here too: every class in
        /// Turmas_&lt;regime&gt;.xml comes back.
        /// </summary>
        public clTurmas ListaTurmas_2_3_S_P_N(string ano, string turma, string path, string regime) { return Ler<clTurmas>(path, "Turmas_" + regime + ".xml"); }

        public clEstabelecimentos ListaEstabelecimentos(string path) { return Ler<clEstabelecimentos>(path, "Estabelecimentos.xml"); }

        public clAluno IdentAluno(long numero, string path) { return Ler<clAluno>(path, "Aluno_" + numero + ".xml"); }

        /// <summary>"R", "P" or "N" as the student's list names it; "" when the student is in none.</summary>
        public string AlunoRegime(long numero, string path)
        {
            foreach (string r in new[] { "R", "P", "N" })
                if (ListaAlunos_2_3_S_P_N("", "", r, path).ListaAlunos.Exists(a => a.NUMERO == numero)) return r;
            return "";
        }

        public clNotasFaltasD GerarNF_Aluno_2_3_SDiurno(long numero, string path) { return Ler<clNotasFaltasD>(path, "NotasD_" + numero + ".xml"); }

        public clNotasFaltasP GerarNF_Aluno_Profissional(long numero, string path) { return Ler<clNotasFaltasP>(path, "NotasP_" + numero + ".xml"); }

        public clNotasFaltasN GerarNF_Aluno_2_3_SNocturno(long numero, string path) { return Ler<clNotasFaltasN>(path, "NotasN_" + numero + ".xml"); }
    }
}
