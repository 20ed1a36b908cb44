using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;

namespace QuabeLor.Forms.Ribbon
{
    /// <summary>
    /// Barra de comandos em separadores: cada separador (CRibbonTab) é uma barra de comandos; os comandos correm
    /// por ExecuteCommand e TestCommands mostra ou esconde cada um para o objecto dado.
    /// </summary>
    public class CRibbon : TabControl
    {
        private readonly List<CRibbonTab> tabs = new List<CRibbonTab>();
        private Func<Result, ICommand> executeCommand;

        public int NumberOfColumns { get; set; }

        public Func<Result, ICommand> ExecuteCommand
        {
            get { return executeCommand; }
            set
            {
                executeCommand = value;
                foreach (var t in tabs) t.ExecuteCommand = value;
            }
        }

        public CRibbonTab AddTab(string name, Icon icon = null)
        {
            var tab = new CRibbonTab { NumberOfColumns = NumberOfColumns, ExecuteCommand = executeCommand };
            var page = new TabPage(name);
            page.Controls.Add(tab);
            TabPages.Add(page);
            tabs.Add(tab);
            return tab;
        }

        public void Clear()
        {
            foreach (var t in tabs) t.Dispose();
            tabs.Clear();
            TabPages.Clear();
        }

        public void TestCommands(object obj)
        {
            foreach (var t in tabs) t.TestCommands(obj);
        }
    }
}
