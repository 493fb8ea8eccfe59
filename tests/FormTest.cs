using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace FTC_Fiber_Temperature_Controller.Tests
{
    /// <summary>
    /// Runs each test in a fresh temporary working directory, where Mono keeps the data files
    /// under their literal names, and closes every window the test left open.
    /// </summary>
    public abstract class FormTest
    {
        private string previousDirectory;
        protected string directory;

        [SetUp]
        public void EnterFreshDirectory()
        {
            previousDirectory = Environment.CurrentDirectory;
            directory = Path.Combine(Path.GetTempPath(), "ftc-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            Environment.CurrentDirectory = directory;
        }

        [TearDown]
        public void CloseWindowsAndLeave()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Close();
            Application.DoEvents();
            Environment.CurrentDirectory = previousDirectory;
            Directory.Delete(directory, true);
        }

        /// <summary>A file of the program's data folder.</summary>
        protected static string DataFile(string name)
        {
            return @"C:\ProgramData\SYTATO\FTC\" + name;
        }

        protected static string[] ReadLines(string name)
        {
            return File.ReadAllLines(DataFile(name));
        }

        protected static Form1 ShowForm1()
        {
            Form1 form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        protected static T[] Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().ToArray();
        }

        /// <summary>A control or component that the designer keeps in a private field.</summary>
        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        protected static void Click(ToolStripMenuItem item)
        {
            item.PerformClick();
            Application.DoEvents();
        }

        protected static void Click(Button button)
        {
            button.PerformClick();
            Application.DoEvents();
        }
    }
}
