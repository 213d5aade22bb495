using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace FenlaRo.Tests
{
    /// <summary>
    /// A fresh database beside the runner (the program finds it beside Application.ExecutablePath), made from the
    /// shipped schema, and reflection on the forms' private members.
    /// </summary>
    static class TestSupport
    {
        public static string Folder { get { return Path.GetDirectoryName(Application.ExecutablePath); } }
        public static string DatabaseFile { get { return Path.Combine(Folder, "bovin_simple.sdf"); } }

        public static void FreshDatabase(string extraSql = "")
        {
            File.Delete(DatabaseFile);
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + DatabaseFile))
            {
                conn.Open();
                new SqliteCommand(File.ReadAllText(Path.Combine(Folder, "bovin_simple.sql")) + extraSql, conn).ExecuteNonQuery();
            }
        }

        public static object Scalar(string sql)
        {
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + DatabaseFile))
            {
                conn.Open();
                return new SqliteCommand(sql, conn).ExecuteScalar();
            }
        }

        public static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static T Get<T>(object target, string field)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null)
                    return (T)f.GetValue(target);
            }
            throw new MissingFieldException(field);
        }

        /// <summary>
        /// Runs the action; each modal window that opens meanwhile is handed to the answer (none: it is just closed)
        /// and then closed with the result the answer gives. Returns what opened: a message box's text, or a form's
        /// type name.
        /// </summary>
        public static List<string> Modal(Action action, Func<Form, DialogResult> answer = null)
        {
            List<string> opened = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    if (!f.Modal || !f.Visible || seen.Contains(f))
                        continue;
                    seen.Add(f);
                    // Answered from the message loop, not inside the tick, so that a window the answer opens is
                    // answered in its turn.
                    f.BeginInvoke((MethodInvoker)delegate
                    {
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        opened.Add(text != null ? (string)text.GetValue(f) : f.GetType().Name);
                        DialogResult result = answer == null ? DialogResult.None : answer(f);
                        if (!f.IsDisposed)
                        {
                            f.DialogResult = result == DialogResult.None ? DialogResult.Cancel : result;
                            f.Close();
                        }
                    });
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return opened;
        }
    }
}
