/*
 * Maps rows of the source table tagged "Inscr1cp" onto enrolment objects, binding each property
 * through a Field attribute to a name plus either a type or the width 50. Ano and Turma are
 * abstract on InscricoesBase, so ListaInscricoes can read them from any concrete enrolment class.
 * SelectByNP then scans a loaded list and, for one process number, keeps the entry whose Ano
 * parses to the largest integer.
 */
using System;
using System.Collections.Generic;
using QuabeLor.DTS;

namespace QuabeLor.Partners.JPM.Inscricoes
{
    [File("Inscr1cp")]
    public class Inscricoes1CicloP : InscricoesBase, IInscricoes
    {
        private string _Ano;

        /// <summary>
        /// Ano is held as text although its attribute declares Int16, so SelectByNP has to parse it
        /// before comparing years.
        /// </summary>
        [Field("Ano", typeof(Int16))]
        public override string Ano
        {
            get { return _Ano; }
            set { _Ano = value; }
        }

        private string _Turma;

        [Field("Turma", 50)]
        public override string Turma
        {
            get { return _Turma; }
            set { _Turma = value; }
        }

        private int _N_Processo;

        [Field("N_Processo", typeof(Int32))]
        public int N_Processo
        {
            get { return _N_Processo; }
            set { _N_Processo = value; }
        }

        private short _N_Turma;

        [Field("N_Turma", typeof(short))]
        public short N_Turma
        {
            get { return _N_Turma; }
            set { _N_Turma = value; }
        }

        private short _Inscricao;

        [Field("Inscricao", typeof(short))]
        public short Inscricao
        {
            get { return _Inscricao; }
            set { _Inscricao = value; }
        }

        private string _Obs_Final;

        [Field("Obs_Final", 50)]
        public string Obs_Final
        {
            get { return _Obs_Final; }
            set { _Obs_Final = value; }
        }

        private string _R_Final;

        [Field("R_Final", 50)]
        public string R_Final
        {
            get { return _R_Final; }
            set { _R_Final = value; }
        }

        private string _Tipo_Evento;

        [Field("Tipo_Evento", 50)]
        public string Tipo_Evento
        {
            get { return _Tipo_Evento; }
            set { _Tipo_Evento = value; }
        }

        private DateTime _Data_Evento;

        [Field("Data_Evento", typeof(DateTime))]
        public DateTime Data_Evento
        {
            get { return _Data_Evento; }
            set { _Data_Evento = value; }
        }

        private string _Obs;

        [Field("Obs", 50)]
        public string Obs
        {
            get { return _Obs; }
            set { _Obs = value; }
        }

        private string _Ocorrencias;

        [Field("Ocorrencias", 50)]
        public string Ocorrencias
        {
            get { return _Ocorrencias; }
            set { _Ocorrencias = value; }
        }
    }

    /// <summary>
    /// Shared base that exposes Ano and Turma abstractly, which lets ListaInscricoes compare
    /// entries through this type rather than a concrete enrolment class.
    /// </summary>
    public abstract class InscricoesBase : DataBaseImportClass
    {
        public abstract string Ano { get; set; }
        public abstract string Turma { get; set; }
    }

    public class ListaInscricoes<T> : List<T> where T : InscricoesBase, IInscricoes
    {
        /// <summary>
        /// Linear scan: returns null when no entry has process number Np, otherwise the match with
        /// the greatest numeric Ano; on equal years the earlier entry stays.
        /// </summary>
        public InscricoesBase SelectByNP(int Np)
        {
            int Ano1 = 0;
            int Ano2 = 0;
            InscricoesBase Inscricao = null;
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].N_Processo == Np)
                {
                    if (Inscricao == null)
                        Inscricao = this[i];
                    else
                    {
                        // The current best is reparsed on every comparison, and TryParse yields 0
                        // on failure, so an empty or non-numeric Ano loses to any positive year;
                        // e.g. best "2019" against "2021" gives 2019 < 2021, so the later entry
                        // replaces it.
                        Int32.TryParse(Inscricao.Ano, out Ano1);
                        Int32.TryParse(this[i].Ano, out Ano2);

                        if (Ano1 < Ano2)
                            Inscricao = this[i];
                    }
                }
            }
            return Inscricao;
        }
    }
}
