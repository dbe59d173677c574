using System;
using System.IO;
using System.Windows.Forms;

namespace BRIREREN
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            LoadTables(Application.StartupPath);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }

        /// <summary>
        /// Loads the language table (one line per text, the 16 languages tab-separated in the
        /// order of SetNames) and the OBD code descriptions (one per line, code first).
        /// </summary>
        public static void LoadTables(string dir)
        {
            string[] lines = File.ReadAllLines(Path.Combine(dir, "Languages.txt"));
            Form1.Languages = new string[16, lines.Length];
            for (int n = 0; n < lines.Length; n++)
            {
                string[] texts = lines[n].Split('\t');
                for (int l = 0; l < 16; l++)
                {
                    Form1.Languages[l, n] = l < texts.Length ? texts[l].Replace("\\n", "\n") : "";
                }
            }
            lines = File.ReadAllLines(Path.Combine(dir, "LanguagesOBD.txt"));
            Form1.LanguagesOBD = new string[2, lines.Length];
            for (int n = 0; n < lines.Length; n++)
            {
                Form1.LanguagesOBD[1, n] = lines[n];
            }
        }
    }
}
