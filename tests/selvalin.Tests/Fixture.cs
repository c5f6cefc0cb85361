using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace selvalin.Tests
{
    /// <summary>
    /// Shared set-up: the culture and unattended message boxes the program runs with, a fresh
    /// company database from src/schema.sql, and reflection access to the forms' controls.
    /// </summary>
    public static class Fixture
    {
        /// <summary>The web id whose company list the API stand-in serves (stubs/api).</summary>
        public const string WebId = "demo";
        public const string CompanyDb = "easy_demo1";
        public const string CompanyDb2 = "easy_demo2";
        public const string Root = "Server=127.0.0.1;Uid=easy_cloud;Pwd=<db-password>;charset=utf8;allow user variables=true;";

        static Fixture()
        {
            Environment.SetEnvironmentVariable("SELVALIN_UNATTENDED", "1");
            Program.SetCulture();
        }

        /// <summary>Drops and remakes a company database from the shipped schema.</summary>
        public static void ResetDatabase(string db)
        {
            string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql"));
            using (var conn = new MySqlConnection(Root))
            {
                conn.Open();
                new MySqlCommand("DROP DATABASE IF EXISTS `" + db + "`; CREATE DATABASE `" + db + "` CHARACTER SET utf8; USE `" + db + "`;", conn).ExecuteNonQuery();
                new MySqlScript(conn, schema).Execute();
            }
        }

        /// <summary>The main window on a fresh company database, as the start opens it after registration.</summary>
        public static MAIN NewMain()
        {
            Program.SetCulture();
            foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
                open.Dispose();
            // The program keeps its connection open until it ends; one test run starts many, and
            // the driver's pool holds at most 100.
            if (last != null)
                last.Dbconn.Odbcconn.Close();
            ResetDatabase(CompanyDb);
            File.Delete(Path.Combine(Application.StartupPath, "probe.xml"));
            // The screen layouts, beside the program as the build puts them beside selvalin.exe.
            foreach (string file in new[] { "config.xml", "config_sum.xml" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), Path.Combine(Application.StartupPath, file), true);
            return last = new MAIN(WebId);
        }

        static MAIN last;

        public static object Scalar(string db, string sql)
        {
            using (var conn = new MySqlConnection(Root + "Database=" + db + ";"))
            {
                conn.Open();
                return new MySqlCommand(sql, conn).ExecuteScalar();
            }
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        /// <summary>Runs the action on the next modal dialog of type T once it is shown.</summary>
        public static void OnDialog<T>(Action<T> action) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                timer.Stop();
                action(form);
            };
            timer.Start();
        }
    }
}
