using System;
using System.Windows.Forms;

namespace CoreConfig
{
    static class Program
    {
        /// <summary>
        /// Точка входа: открывает главное окно с деревом настроек.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
