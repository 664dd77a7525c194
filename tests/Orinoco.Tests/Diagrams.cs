using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Orinoco.Components;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Orinoco.Tests
{
    /// <summary>
    /// Builds diagrams the way the canvas does: components from the Function, flows through AddConnector.
    /// </summary>
    static class Diagrams
    {
        /// <summary>A flow from one component into another; positionIn orders the flows into a function.</summary>
        public static bool Flow(Function f, OrinocoComponent from, OrinocoComponent to, double positionIn = 0.5)
        {
            return f.AddConnector(new OrinocoConnector(to, positionIn, from, 0.5));
        }

        /// <summary>Eingabe 1 and Eingabe 2 into a Funktion "+" into Ausgabe 1.</summary>
        public static Function Plus()
        {
            Function f = Model.GetInstance().NewFunction();
            CompInput a = f.AddInput(), b = f.AddInput();
            b.X = 100;
            CompFunction plus = f.AddFunction();
            plus.Text = "+";
            plus.Y = 100;
            CompOutput o = f.AddOutput();
            o.Y = 200;
            Flow(f, a, plus, 0.2);
            Flow(f, b, plus, 0.8);
            Flow(f, plus, o);
            return f;
        }
    }

    /// <summary>
    /// Drives the program's forms: private members by reflection, modal windows through a timer.
    /// </summary>
    static class Ui
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, All).GetValue(o);
        }

        public static void Call(object o, string method, params object[] args)
        {
            o.GetType().GetMethod(method, All).Invoke(o, args);
        }

        /// <summary>A shown main window; its Load shows the splash, which closes by itself.</summary>
        public static FormMain Main()
        {
            FormMain main = new FormMain();
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>Runs open, which shows modal windows one after another, and hands each to its drive.</summary>
        public static void Modal(Action open, params Action<Form>[] drives)
        {
            List<Form> seen = Application.OpenForms.Cast<Form>().ToList();
            Exception failure = null;
            int next = 0;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && !seen.Contains(x));
                if (f == null || next == drives.Length) return;
                seen.Add(f);
                try { drives[next++](f); }
                catch (Exception ex) { failure = ex; }
                if (f.Visible) f.Close();
            };
            timer.Start();
            open();
            timer.Dispose();
            if (failure != null) throw failure;
            Assert.Equal(drives.Length, next);
        }

        /// <summary>Types the path into a file dialog and confirms it.</summary>
        public static Action<Form> File(string path)
        {
            return dialog =>
            {
                dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                ((Button)dialog.AcceptButton).PerformClick();
            };
        }

        /// <summary>Reads what a message box says into the text of log.</summary>
        public static Action<Form> Read(List<string> log)
        {
            return f => log.Add(string.Join("\n", f.GetType().GetFields(All).Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))));
        }

        /// <summary>The text of the message box that open shows.</summary>
        public static string Message(Action open)
        {
            List<string> log = new List<string>();
            Modal(open, Read(log));
            return log[0];
        }

        /// <summary>Types the inputs into a shown compute dialog, picks the visualization and starts the first output.</summary>
        public static TextBox Compute(FormComputeFunction form, string visualization, params string[] inputs)
        {
            form.Show();
            List<TextBox> boxes = Field<List<TextBox>>(form, "InputTextboxList");
            for (int i = 0; i < inputs.Length; i++) boxes[i].Text = inputs[i];
            Field<RadioButton>(form, visualization).Checked = true;
            Field<List<Button>>(form, "ButtonStartComputationList")[0].PerformClick();
            return Field<List<TextBox>>(form, "OutputTextboxList")[0];
        }

        /// <summary>Pumps messages until done holds or five seconds pass.</summary>
        public static void WaitFor(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!done() && DateTime.Now < end) Application.DoEvents();
            Assert.True(done());
        }
    }
}
