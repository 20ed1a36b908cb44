/*
 * Builds a tree of report groups from query rows. Each GrupoLinha copies the fields of the row
 * that opened it into Info. IsSameGroup decides whether later rows still belong to it. Child
 * groups sit in Lista, each with Pai pointing back. Totals are created once from a row by
 * InitTotais, and each later row is fed to them by addTotal; ValorAcumulado overwrites field
 * values from an accumulated list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuabeLor.Business.Relatorios;
using QuabeLor.Data.Reports;

namespace QuabeLor.Relatorios.Classes
{
    public class GrupoLinha
    {
        private AcumuladoList _listaacumulado = null;
        private GrupoLinha _pai;
        private ReportLine _reportLine;
        private Linha _Info;
        private List<GrupoLinha> _lista;
        private LinhaTotais _totais;

        public GrupoLinha() 
        {
            _lista = new List<GrupoLinha>();
        }

        /// <summary>
        /// Fields whose IndexQuery falls outside the row are skipped. Each copy's Indice is the
        /// column's Order, which IsSameGroup later uses to index incoming rows.
        /// </summary>
        public GrupoLinha(ReportLine r, ICampoList ListaCampos, GrupoLinha pai)
            : this()
        {
            _pai = pai;
            _reportLine = r;
            ICampo x;
            DetalheCampo campocopia;
            Linha lista = new Linha();
            for (int i = 0; i < ListaCampos.Count; i++)
            {
                x = ListaCampos[i] as ICampo;
                if (x.IndexQuery < r.Count)
                {
                    campocopia = new DetalheCampo(x, r[x.IndexQuery].Order, r[x.IndexQuery].Type, r[x.IndexQuery].Value, x.Chave);
                    lista.Add(campocopia);
                }
            }
            _Info = lista;
            _totais = null;
        }

        /// <summary>
        /// Runs once: later calls return as soon as totals exist. With no total definitions _totais
        /// stays null, which makes addTotal do nothing.
        /// </summary>
        public void InitTotais(ReportLine r,ITotalList totalcampos)
        {
            if (_totais!=null) return;
            if (totalcampos.Count > 0)
            {
                ITotal x;
                DetalheTotal newdetalhe;
                LinhaTotais nova = new LinhaTotais();
                for (int i = 0; i < totalcampos.Count; i++)
                {
                    x = totalcampos[i] as ITotal;
                    newdetalhe = new DetalheTotal(x, r[x.IndexCampo].Order, r[x.IndexCampo].Type, r[x.IndexCampo].Value, x.Tipo);
                    nova.Add(newdetalhe);
                }
                _totais = nova;
            }
            else
                _totais = null;
        }

        public AcumuladoList AcumuladoList
        {
            get
            {
                // Created on first read, so a reader never receives null.
                if (_listaacumulado == null) _listaacumulado = new AcumuladoList();
                return _listaacumulado;
            }
            set { _listaacumulado = value; }
        }

        #region Métodos
        public GrupoLinha Pai
        {
            get { return _pai; }
            set { _pai = value; }
        }

        public ReportLine ReportLine
        {
            get { return _reportLine; }
            set { _reportLine = value; }
        }

        public Linha Info
        {
            get { return _Info; }
            set { _Info = value; }
        }

        public List<GrupoLinha> Lista
        {
            get { return _lista; }
            set { _lista = value; }
        }

        public LinhaTotais Totais
        {
            get { return _totais; }
            set { _totais = value; }
        }

        
        /// <summary>
        /// A row stays in the group only while every key field equals the row's value at the same
        /// Indice; non-key fields are ignored.
        /// </summary>
        internal bool IsSameGroup(ReportLine reportLine)
        {
            for (int i = 0; i < Info.Count; i++)
                if (Info[i].IsNotSame(reportLine[Info[i].Indice].Value))
                    return false;
            return true;
        }

        /// <summary>
        /// Each definition is matched to the detail whose Indice equals its IndexCampo; definitions
        /// without a match are skipped.
        /// </summary>
        internal void addTotal(ReportLine r,ITotalList totalcampos)
        {
            ITotal x;
            int indexdetalhe=-1;
            if(_totais==null) return;

            for (int i = 0; i < totalcampos.Count; i++)
            {
                x = totalcampos[i] as ITotal;
                indexdetalhe = _totais.IndexOfcampo(x.IndexCampo);
                if (indexdetalhe == -1) continue;
                _totais[indexdetalhe].addTotal(r[x.IndexCampo].Value);
            }
        }

        /// <summary>
        /// Only fields whose Indice appears in the accumulated list are replaced.
        /// </summary>
        internal void ValorAcumulado(AcumuladoList lista)
        {
            int indexaux = -1;
            for (int i = 0; i < Info.Count; i++)
            {
                indexaux = lista.IndexOfDetalhe(Info[i].Indice);
                if (indexaux == -1) continue;
                Info[i].Valor= lista[indexaux].Valor;
            }
        }
        #endregion

    }


    public class Linha : List<DetalheCampo>
    {
        public Linha()
        {
        }

        /// <summary>
        /// Linear search by Indice; returns -1 when no field matches.
        /// </summary>
        public int IndexOfint(int index)
        {
            for (int i = 0; i < Count; i++)
            {
                if (this[i].Indice == index) return i;
            }
            return -1;
        }
    }

    

}
