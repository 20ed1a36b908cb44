/*
 * Holds one numbered time slot with a start and an end, set in the constructor and freely
 * changeable afterwards; no order between Inicio and Fim is enforced.
 */
using System;

namespace QuabeLor.Partners.JPUntis
{
    public class Tempo
    {
        private int _ID;
        private DateTime _Inicio;
        private DateTime _Fim;


        public Tempo(int ID, DateTime inicio, DateTime fim)
        {
            _Inicio = inicio;
            _Fim = fim;
            _ID = ID;
        }

        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public DateTime Inicio
        {
            get { return _Inicio; }
            set { _Inicio = value; }
        }

        public DateTime Fim
        {
            get { return _Fim; }
            set { _Fim = value; }
        }
    }
}
