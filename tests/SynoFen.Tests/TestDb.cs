using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Pelmeto.Utils;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SynoFen.Tests
{
    // A fresh stand-in database (src/Schema.sql + stubs/sqlserver/subiekt.sql) behind MsSqlU.Connect, and helpers to reach the forms' parts.
    public static class TestDb
    {
        /// <summary>
        /// All tests share MsSqlU.Connect and one database file, hence no parallel runs. The
        /// connection is closed first so the file can be deleted and rebuilt from the two scripts.
        /// </summary>
        public static void Reset()
        {
            MsSqlU.Connect.Close();
            File.Delete("synofen-test.db");
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string f in new[] { "Schema.sql", "subiekt.sql" })
            {
                Assert.True(MsSqlU.ExeCom(File.ReadAllText(Path.Combine(dir, f))));
            }
            Exec("insert into Zzzqa_Wer_Ustawienia (UsId, UsMailSMTP, UsMailPort, UsMailUser, UsMailPass, UsMailEmail, UsMailName, UsMailCopyUkr, UsLicNr) values " +
                 "(1, '127.0.0.1', 2525, '', '" + SzyfrHaslaU.ZaKoduj("tajne") + "', 'serwis@example.com', 'Serwis', 'kopia@example.com', '" + SzyfrHaslaU.ZaKoduj("11255808") + "')");
        }

        public static void Exec(string sql)
        {
            Assert.True(MsSqlU.ExeCom(sql));
        }

        public static DataTable Query(string sql)
        {
            return MsSqlU.ExeComToDataTable(sql);
        }

        public static object Scalar(string sql)
        {
            return MsSqlU.ExeComToObject(sql);
        }

        public static T Get<T>(object o, string name)
        {
            // GetField searches the runtime type. A private field declared in a base class is not
            // found, and GetValue then fails on null.
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public static object Call(object o, string name, params object[] args)
        {
            // GetMethod throws when the name is overloaded.
            return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        // Runs the action and closes the first message box it shows; returns that box's text (null when none showed).
        public static string CloseMessageBox(Action action, DialogResult answer = DialogResult.OK)
        {
            string text = null;
            // The WinForms timer ticks on this thread, inside the message loop of the modal box
            // the action waits in.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms["XtraMessageBox"];
                // Until the box opens, each tick does nothing.
                if (box == null) return;
                timer.Stop();
                // Button captions are skipped, so only the message text is collected.
                foreach (Control c in box.Controls) text += c is Button ? "" : c.Text;
                // Setting DialogResult closes the modal box and lets the action return.
                box.DialogResult = answer;
            };
            timer.Start();
            action();
            timer.Stop();
            return text;
        }
    }
}
