using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor.Data;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Tools
{
    /// <summary>
    /// Viewer que gere a lista de carregamentos de subsídios
    /// </summary>
    public class lvCarregamentoCSubsidiada : ListViewer
    {
        /// <summary>
        /// Static, so the counter is shared by every instance and never reset. Ids start at 1 and
        /// keep rising for the life of the process.
        /// </summary>
        static long ID = 0;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Cria o componente e inicializa os componentes 
        /// </summary>
        public lvCarregamentoCSubsidiada()
        {
            InitializeComponent();
            this.SetViewerType<ivCarregamentoCSubsidiada>();
            // Opening a new viewer drops the shared list. The next read of Lista then starts from
            // an empty one.
            _Lista = null;
        }

        /// <summary>
        /// Cria um novo carregamento de subsídio
        /// </summary>
        /// <returns>Retorna novo objecto do tipo carregamento de subsídio</returns>
        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            IDBEntityBase db = base.CreateItem();
            // For example, three new items get ids 1, 2 and 3. After the viewer is reopened, the
            // next item gets 4, because the counter is not reset with the list.
            ID++;
            (db as CarregamentoSubsidio).ID = ID;
            return db;
        }
        /// <summary>
        /// Faz o DataBinding
        /// </summary>
        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("CicloNome", MioResources.Ciclo, 100);
            AddColumn("EscalaoNome", MioResources.Escalao, 120);
            AddColumn("ValorMoney", MioResources.Valor, 80);
        }

        private static CarregamentoSubsidioList _Lista;
        /// <summary>
        /// One lazily created list, shared by all viewers.
        /// </summary>
        public static CarregamentoSubsidioList Lista
        {
            get
            {
                if (_Lista != null) return _Lista;
                _Lista = new CarregamentoSubsidioList();
                return _Lista;
            }
        }

        /// <summary>
        /// Removes items marked Apagado from the shared list itself rather than from a copy, so
        /// they are gone for every later reader.
        /// </summary>
        public static CarregamentoSubsidioList GetLista()
        {
            // limpar os itens apagados
            Lista.RemoveAll(p => p.Apagado);
            return Lista;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lvCarregamentoCSubsidiada
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvCarregamentoCSubsidiada";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
