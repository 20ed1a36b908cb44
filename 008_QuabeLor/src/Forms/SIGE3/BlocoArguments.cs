/*
 * Two EventArgs subclasses carry data about a block from whatever raises an event to its handlers.
 * BlocoMOArguments holds Disciplina, HorarioID and a start and end time. BlocoArguments holds an
 * id and a HorarioID. Every property is a plain get/set over a private field, with no checks or
 * conversion, so handlers read back exactly what the sender stored.
 */
using System;

namespace QuabeLor.Forms.SIGE3
{
    /// <summary>
    /// A new instance holds null for Disciplina, 0 for HorarioID and DateTime.MinValue for both
    /// times until the sender sets them.
    /// </summary>
    public class BlocoMOArguments : EventArgs 
    {
        DateTime vhora_inicio;
        DateTime vhora_fim;
        string vdisciplina;
        long _horarioid;

        public BlocoMOArguments()
        {
        }

        public string Disciplina
        {
            get
            {
                return vdisciplina;
            }
            set
            {
                vdisciplina = value;
            }
        }

        public long HorarioID
        {
            get
            {
                return _horarioid;
            }
            set
            {
                _horarioid = value;
            }
        }

        public DateTime hora_inicio
        {
            get
            {
                return vhora_inicio;
            }
            set
            {
                vhora_inicio = value;
            }
        }


        public DateTime hora_fim
        {
            get
            {
                return vhora_fim;
            }
            set
            {
                vhora_fim = value;
            }
        }

    }

    /// <summary>
    /// Both values start at 0, so a handler cannot tell an id of 0 from one never set.
    /// </summary>
    public class BlocoArguments : EventArgs
    {
        long vid;

        long horarioid;

        public BlocoArguments()
        {
        }

        public long id
        {
            get
            {
                return vid;
            }
            set
            {
                vid = value;
            }
        }

        public long HorarioID
        {
            get
            {
                return horarioid;
            }
            set
            {
                horarioid = value;
            }
        }          

        
    }
}
