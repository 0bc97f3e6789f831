using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using myCollection;
using myCollection.Properties;
using Xunit;

// The tests share the program's settings and one display.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MyCollection.Tests
{
    static class Helpers
    {
        /// <summary>
        /// Starts the main window as the program does, answering its dialogs; where it asks for a
        /// new database, the save dialog picks db. Returns the titles of the dialogs.
        /// </summary>
        public static List<String> Start(Main main, String db)
        {
            Field<SaveFileDialog>(main, "saveFileDialog1").FileName = db;
            return Drive(() =>
            {
                main.Show();
                Application.DoEvents();
            }, Press);
        }

        /// <summary>
        /// A main window on a new database myc.db in a folder of its own, as at a first start.
        /// </summary>
        public static Main NewDatabase()
        {
            String dir = Path.Combine(Path.GetTempPath(), "myc-" + Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            Settings.Default.db = "";
            Main main = new Main();
            Assert.Equal(new[] { "New DB...", "Save As", "Information" }, Start(main, Path.Combine(dir, "myc.db")));
            return main;
        }

        /// <summary>
        /// Runs a handler of the program; each modal window that it opens is handed to answer, once
        /// each time it is shown, which must close it. Returns the titles of those windows.
        /// </summary>
        public static List<String> Drive(Action handler, Action<Form> answer)
        {
            List<Form> seen = new List<Form>();
            List<String> titles = new List<String>();
            Exception failure = null;
            Timer timer = new Timer();
            timer.Interval = 300;
            timer.Tick += (sender, e) =>
            {
                foreach(Form form in Application.OpenForms)
                {
                    if(form.Modal && form.Visible && !seen.Contains(form))
                    {
                        // A dialog shown again, such as a file dialog, is answered again.
                        EventHandler hidden = null;
                        hidden = (s, args) =>
                        {
                            seen.Remove(form);
                            form.VisibleChanged -= hidden;
                        };
                        form.VisibleChanged += hidden;
                        seen.Add(form);
                        titles.Add(form.Text);
                        form.BeginInvoke((MethodInvoker)(() =>
                        {
                            try
                            {
                                answer(form);
                            }
                            catch(Exception ex)
                            {
                                failure = failure ?? ex;
                                form.Close();
                            }
                        }));
                        return;
                    }
                }
            };
            timer.Start();
            try
            {
                handler();
            }
            finally
            {
                timer.Dispose();
            }
            if(failure != null)
                throw new Exception("Answering a dialog failed", failure);
            return titles;
        }

        /// <summary>
        /// Presses the dialog's default button, as Enter does; a file dialog takes the file name
        /// that was set before it opened.
        /// </summary>
        public static void Press(Form dialog)
        {
            ((Button)dialog.AcceptButton).PerformClick();
        }

        /// <summary>
        /// Answers the windows of type T with answer, and any other dialog with Press.
        /// </summary>
        public static Action<Form> Answer<T>(Action<Form> answer) where T : Form
        {
            return form =>
            {
                if(form is T)
                    answer(form);
                else
                    Press(form);
            };
        }

        public static void Call(object target, String method, params object[] args)
        {
            if(args.Length == 0)
                args = new object[] { null, EventArgs.Empty };
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        public static T Field<T>(object target, String name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        public static void Click(Form form, String button)
        {
            Field<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// Types text into the window's name box and clicks the button.
        /// </summary>
        public static void Enter(Form form, String text, String button)
        {
            Field<TextBox>(form, "tbName").Text = text;
            Click(form, button);
        }

        /// <summary>
        /// The names of the entries that a list of the program shows.
        /// </summary>
        public static List<String> Names(ListControl list)
        {
            return ((DataTable)list.DataSource).Rows.Cast<DataRow>().Select(row => row["name"].ToString()).ToList();
        }

        /// <summary>
        /// Selects the entry with that name in the window's list, as a click on it does.
        /// </summary>
        public static void Pick(Form form, String list, String name)
        {
            ListControl control = Field<ListControl>(form, list);
            control.SelectedIndex = Names(control).IndexOf(name);
        }

        /// <summary>
        /// Fills the Record window and clicks Save; a null leaves that field as it is.
        /// </summary>
        public static void Fill(Form record, String name, String mediatype, String datatype, String category, String place, String info)
        {
            String[] lists = { "cbMediaType", "cbDataType", "cbCategory", "cbPlace" };
            String[] entries = { mediatype, datatype, category, place };
            for(int i = 0; i < lists.Length; i++)
            {
                if(entries[i] != null)
                    Pick(record, lists[i], entries[i]);
            }
            if(name != null)
                Field<TextBox>(record, "tbName").Text = name;
            if(info != null)
                Field<TextBox>(record, "tbInfo").Text = info;
            Click(record, "btSave");
        }

        /// <summary>
        /// The visible cells of the main window's grid, row by row, e.g. "1|Star Wars|DVD|Movie|SF|Shelf".
        /// </summary>
        public static List<String> Rows(Main main)
        {
            List<String> rows = new List<String>();
            foreach(DataGridViewRow row in Field<DataGridView>(main, "dgvRecords").Rows)
            {
                List<String> cells = new List<String>();
                for(int i = 1; i < row.Cells.Count; i++)
                    cells.Add(row.Cells[i].Value.ToString());
                rows.Add(String.Join("|", cells));
            }
            return rows;
        }
    }
}
