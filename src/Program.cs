using System;
using System.Windows.Forms;

namespace Md5Creator
{
    internal static class Program
    {
        /// <summary>
        /// Ovo je glavna ulazna tačka u aplikaciju.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)  // Sada prihvata putanje fajlova
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Command-line arguments, such as files dropped on the program icon, are handed to the
            // form.
            Application.Run(new Form1(args));  // Prosleđuje putanje
        }


    }
}
