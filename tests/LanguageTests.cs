using System;
using System.Text.RegularExpressions;
using Xunit;

namespace BRIREREN.Tests
{
    public class LanguageTests
    {
        /// <summary>
        /// Every language has a text wherever English has one, and every OBD description starts
        /// with its five-character code, as the error list looks it up.
        /// </summary>
        [Fact]
        public void TablesAreCompleteForEveryLanguageAndCode()
        {
            typeof(Form1).Assembly.GetType("BRIREREN.Program").GetMethod("LoadTables").Invoke(null, new object[] { AppDomain.CurrentDomain.BaseDirectory });
            Assert.Equal(192, Form1.Languages.GetLength(1));
            for (int n = 0; n < 192; n++)
            {
                for (int l = 0; l < 16; l++)
                {
                    Assert.True((Form1.Languages[1, n] == "") == (Form1.Languages[l, n] == ""), "language " + l + ", text " + n);
                }
            }
            Assert.True(Form1.LanguagesOBD.GetLength(1) > 300);
            for (int i = 0; i < Form1.LanguagesOBD.GetLength(1); i++)
            {
                Assert.Matches(new Regex("^P[0-9]{4} "), Form1.LanguagesOBD[1, i]);
            }
        }
    }
}
