/*
 * Edits a recurring booking: its weekdays, start and end times, and the sub-spaces of the base
 * schedule's location. DataBind ties the day boxes and time pickers to the DetalhesHorario item
 * and builds one toggle button per sub-space. Save copies the toggled sub-spaces into
 * Item.SubLocais. Then, inside one transaction, it creates a record for every week of each day in
 * Item.DiasValidos across the base schedule's date range, using AjustaData to find each day's
 * first date.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using QuabeLor.Business.GestaoEspacos;
using QuabeLor.Security;
using System.Windows.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Data.Sige3;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.GestaoEspacos
{
    public partial class ivDetalhesHorario : QuabeLor.Forms.NewForms.ItemViewer
    {
        /// <summary>
        /// Swaps the designer captions for localized resource strings and sets the permission
        /// action, icon and title of the ItemViewer.
        /// </summary>
        public ivDetalhesHorario()
        {
            InitializeComponent();
            CDom.Text = MioResources.Domingo;
            cSeg.Text = MioResources.Segunda;
            cTer.Text = MioResources.Terca;
            cQua.Text = MioResources.Quarta;
            cQui.Text = MioResources.Quinta;
            cSex.Text = MioResources.Sexta;
            CSab.Text = MioResources.Sabado;
            lbInicio.Text = MioResources.Inicio;
            lbFim.Text = MioResources.Fim;
            btnOk.Text = MioResources.Ok;
            btnCancel.Text = MioResources.Cancel;
            Action = SecurityNS.Securities.ComprasVendasCarregamentos.POS.GestaoEspacosPag;
            Icon = QuabeLor.SIGE3.Gestor.Properties.Resources.requisicoes;
            Title = MioResources.Horarios_de_mensalidades;
        }
        /// <summary>
        /// Yields null when base.Item is not a DetalhesHorario.
        /// </summary>
        private DetalhesHorario Item
        {
            get { return base.Item as DetalhesHorario; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            CDom.Bind(Item, "Dom");
            cSeg.Bind(Item, "Seg");
            cTer.Bind(Item, "Ter");
            cQua.Bind(Item, "Qua");
            cQui.Bind(Item, "Qui");
            cSex.Bind(Item, "Sex");
            CSab.Bind(Item, "Sab");
            Dinicio.Bind(Item, "HoraI");
            DFim.Bind(Item, "HoraF");
            SetSubLocais();
        }

        List<CheckBox> ListaSubLocais;
        private void SetSubLocais()
        {
            // Clearing first keeps a rebind from stacking buttons; nothing is added when the
            // location is missing or has no sub-spaces.
            flow.Controls.Clear();
            if (Item != null && Item.HorarioBase != null && Item.HorarioBase.Local != null && Item.HorarioBase.Local.SubEspacos.Count > 0)
            {
                ListaSubLocais = new List<CheckBox>();
                for (int i = 0; i < Item.HorarioBase.Local.SubEspacos.Count; i++)
                {
                    CheckBox cb = new CheckBox();
                    cb.Text = Item.HorarioBase.Local.SubEspacos[i].Nome;
                    cb.Appearance = Appearance.Button;
                    cb.Font = new System.Drawing.Font("Arial", 8);
                    cb.TextAlign = ContentAlignment.MiddleCenter;
                    cb.UseVisualStyleBackColor = true;
                    cb.Top = 5;
                    cb.Height = 50;
                    cb.Width = 60;
                    cb.Left = 5 + (i * 90);
                    // Save recovers the sub-space from this Tag; sub-spaces already in
                    // Item.SubLocais, matched by ID, start checked.
                    cb.Tag = Item.HorarioBase.Local.SubEspacos[i];
                    cb.Enabled = true;
                    if (Item.SubLocais.IndexOfID(Item.HorarioBase.Local.SubEspacos[i].ID) != -1)
                        cb.Checked = true;
                    flow.Controls.Add(cb);
                }
                Int32 width, multiplicador;
                Int32 height;
                // Allows 70 px per button; the row count is the ceiling of that width over the
                // control width. For 8 sub-spaces in a 421 px control, (560 + 420) / 421 = 2, so
                // flow goes from 70 to 140 px and the control grows by one row.
                width = Item.HorarioBase.Local.SubEspacos.Count * 70;
                multiplicador = (width + Math.Max(this.Width, 1) - 1) / Math.Max(this.Width, 1);
                height = flow.Height;
                flow.Height = multiplicador * height;
                this.Height = this.Height + ((multiplicador - 1) * height);
            }
        }

        public override Result Save()
        {
            // Rebuilds the selection from checked buttons whose Tag is a sub-space.
            Item.SubLocais.Clear();
            for (int a = 0; a < flow.Controls.Count; a++)
            {
                if (flow.Controls[a].Tag is GestaoEspacoSubLocal)
                {
                    if ((flow.Controls[a] is CheckBox) && ((CheckBox)flow.Controls[a]).Checked)
                    {
                        GestaoEspacoSubLocal x = flow.Controls[a].Tag as GestaoEspacoSubLocal;
                        Item.SubLocais.Add(flow.Controls[a].Tag as GestaoEspacoSubLocal);
                    }
                }
            }
            Sige3AppBase.Database.StartTransactionIfStartedByMe(true);
            try
            {
                for (int a = 0; a < Item.DiasValidos.Count; a++)
                {
                    DateTime? DtI = AjustaData(Item.HorarioBase.DataI, Item.HorarioBase.DataF, Item.DiasValidos[a]);

                    if (DtI.HasValue)
                    {
                        TimeSpan delta = Item.HorarioBase.DataF - DtI.Value;
                        String err = "";
                        // Steps a week at a time, and delta.Days drops any partial day. For a
                        // Wednesday DataI, day 5 and a DataF 22 days later, the first date is
                        // DataI + 2 and delta is 20, so b takes 0, 7 and 14, giving three records.
                        for (int b = 0; b <= delta.Days; b = b + 7)
                        {
                            err = GestaoEspacoBase.CreateHorario(Item.HorarioBase.Local, null, DtI.Value.AddDays(b), Item.HoraI, Item.HoraF, Item.HorarioBase, Item.SubLocais);
                            if (!String.IsNullOrEmpty(err))
                            {
                                // Any error string undoes all records created so far and is
                                // returned as the result.
                                Sige3AppBase.Database.RollbackIfStartedByMe(true);
                                return Result.Error(err);
                            }
                        }
                    }
                }

                Sige3AppBase.Database.CommitIfStartedByMe(true);
                return Result.NewOk();
            }
            catch (Exception ex)
            {
                Sige3AppBase.Database.RollbackIfStartedByMe(true);
                return Result.Error(ex.ToString());
            }
        }

        /// <summary>
        /// DiasValidos entries are compared to DayOfWeek, so 0 is Sunday. Walks forward a day at a
        /// time, keeping the time of day. Returns di itself if it already matches, and null once
        /// past dataf, which is also the result for any dia outside 0 to 6.
        /// </summary>
        private DateTime? AjustaData(DateTime di, DateTime dataf, Int32 dia)
        {
            while ((Int32)di.DayOfWeek != dia)
            {
                di = di.AddDays(1);
                if (di > dataf)
                    return null;
            }
            return di;
        }
    }
}
