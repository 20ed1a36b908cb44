/*
 * Lists the weekly penalty entries for one week and keeps the list consistent after edits. Show
 * stores the week start and the list, which CreateItem, the checks and Apagar then use. New items
 * get the week start and join the list at once; after an edit, or a successful new item,
 * CheckExists drops the first bad entry it finds and shows why. Apagar raises Apaga before
 * removing the item.
 */
#region

using QuabeLor.Business.RefeicaoPenalizacoes;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using System;
using System.Collections.Generic;

#endregion

namespace QuabeLor.SIGE3.Gestor.Refeicoes.Penalizacao
{
	public partial class lvRefeicaoPenalizacaoSemana : ListViewer
	{
        public event Sub<UtilizadorPenalizacaoSemana> Apaga;
        private DateTime Inicio;
        private UtilizadorPenalizacaoSemanaList lista;

		public lvRefeicaoPenalizacaoSemana()
		{
			InitializeComponent();
			this.SetViewerType<ivRefeicaoPenalizacaoSemana>();
            this.Title = MioResources.ListaDePenalizacoesSemana;
		}

		protected override void DataBind()
		{
			base.DataBind();

			this.AddColumn("Nome", MioResources.Nome, 50);
			this.AddColumn("Seg", MioResources.Segunda, 10);
			this.AddColumn("Ter", MioResources.Terca, 10);
			this.AddColumn("Qua", MioResources.Quarta, 10);
			this.AddColumn("Qui", MioResources.Quinta, 10);
			this.AddColumn("Sex", MioResources.Sexta, 10);
		}

		/// <summary>
		/// Must be called before CreateItem, Edit, NewItem or Apagar, which all use lista.
		/// </summary>
		public void Show(UtilizadorPenalizacaoSemanaList list, DateTime inicio)
		{
			this.Inicio = inicio;
			SetList(list);
			lista = list;
		}

        public override IDBEntityBase CreateItem()
        {
            UtilizadorPenalizacaoSemana item = base.CreateItem() as UtilizadorPenalizacaoSemana;
            item.Inicio = this.Inicio;
            lista.Add(item);
            return item;
        }

        public override bool Edit(IDBEntityBase obj)
        {
            bool result = base.Edit(obj);
            Refresh();
            CheckExists();
            return result;
        }

        /// <summary>
        /// Scans backwards so removal never shifts an unvisited index, and stops after the first
        /// removal, so one call drops at most one entry.
        /// </summary>
        private void CheckExists()
        {
            var msg = lista;
            for (int i = msg.Count - 1; i >= 0; i--)
            {
                UtilizadorPenalizacaoSemana item = msg[i];

                if (item.Utilizador == null)
                {
                    msg.Remove(item);
                    SetList(msg);
                    lista = msg;

                    // An unsaved entry (ID 0) without a user is dropped silently.
                    if (item.deleted == default(Deleteds) && item.ID != 0)
                        MsgBox.ShowError(MioResources.Utilizador_nulo);

                    break;
                }

                // The item itself never matches, so with two entries for the same refUtilizador
                // the later one, visited first, is removed.
                if (lista.Exists(p => p.refUtilizador == item.refUtilizador && p.Utilizador != item.Utilizador))
                {
                    msg.Remove(item);
                    SetList(msg);
                    lista = msg;
                    MsgBox.ShowError(MioResources.UtilizadorJaInserido);
                    break;
                }

                if(!item.Seg && !item.Ter && !item.Qua && !item.Qui && !item.Sex)
                {
                    msg.Remove(item);
                    SetList(msg);
                    lista = msg;
                    MsgBox.ShowError(MioResources.TemDeSelecionarDia);
                    break;
                }
            }
        }


        public override bool NewItem(IDBEntityBase obj)
        {
            bool result = base.NewItem(obj);
            Refresh();
            if (result) CheckExists();
            return result;
        }

        public override bool Apagar(IDBEntityBase item)
        {
            // Returns true whether or not anyone handles Apaga.
            if (Apaga != null) Apaga(item as UtilizadorPenalizacaoSemana);
            lista.Remove(item as UtilizadorPenalizacaoSemana);
            return true;
        }
	}
}
