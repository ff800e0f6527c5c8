using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HlasovaniSVJ.Core;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HlasovaniSVJ.Tests
{
    /// <summary>
    /// Drives the program's own windows in tests: answers the modal dialogs and message boxes its
    /// code opens, and reaches the private members the menu handlers use.
    /// </summary>
    static class Ui
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>
        /// Runs akce. Each modal window (dialog or message box) that opens meanwhile is handed, in
        /// order, to the next handler, which fills it in and closes it. A window with no handler
        /// left is cancelled and fails the test. Returns the texts of all modal windows seen.
        /// </summary>
        public static List<string> Spust(Action akce, params Action<Form>[] obsluhy)
        {
            var texty = new List<string>();
            var videne = new HashSet<Form>();
            var fronta = new Queue<Action<Form>>(obsluhy);
            Exception chyba = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (!f.Modal || !f.Visible || videne.Contains(f)) continue;
                    videne.Add(f);
                    texty.Add(Text(f));
                    try
                    {
                        if (fronta.Count == 0) throw new Exception("Neočekávané okno: " + Text(f));
                        fronta.Dequeue()(f);
                    }
                    catch (Exception ex)
                    {
                        chyba = chyba ?? ex;
                        f.DialogResult = DialogResult.Cancel;
                    }
                }
            };
            timer.Start();
            try
            {
                akce();
                Application.DoEvents();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            if (chyba != null) throw new Exception("Chyba při obsluze okna", chyba);
            Assert.True(fronta.Count == 0, "Neotevřelo se očekávané okno; viděno: " + string.Join(" / ", texty));
            return texty;
        }

        /// <summary>
        /// Handler that closes a window (message box or dialog) with the given result.
        /// </summary>
        public static Action<Form> Odpoved(DialogResult vysledek)
        {
            return f => f.DialogResult = vysledek;
        }

        /// <summary>
        /// The caption and text of a message box, or the title and control texts of a form.
        /// </summary>
        public static string Text(Form f)
        {
            var pole = f.GetType().GetField("msgbox_text", All);
            if (pole != null) return f.Text + ": " + pole.GetValue(f);
            return f.Text + ": " + string.Join(" | ", Vsechny<Control>(f).Select(c => c.Text).Where(t => !string.IsNullOrEmpty(t)));
        }

        /// <summary>
        /// All controls of the given type under root, depth first.
        /// </summary>
        public static IEnumerable<T> Vsechny<T>(Control root) where T : Control
        {
            foreach (Control c in root.Controls)
            {
                if (c is T) yield return (T)c;
                foreach (var d in Vsechny<T>(c)) yield return d;
            }
        }

        /// <summary>
        /// The control with the given Name under root.
        /// </summary>
        public static T Najdi<T>(Control root, string name) where T : Control
        {
            var c = Vsechny<T>(root).FirstOrDefault(x => x.Name == name);
            Assert.True(c != null, "Prvek nenalezen: " + name);
            return c;
        }

        /// <summary>
        /// Clicks the button with the given text under root.
        /// </summary>
        public static void Stiskni(Control root, string text)
        {
            var b = Vsechny<Button>(root).FirstOrDefault(x => x.Text == text);
            Assert.True(b != null, "Tlačítko nenalezeno: " + text);
            b.PerformClick();
        }

        public static T Pole<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, All).GetValue(o);
        }

        public static void NastavPole(object o, string name, object value)
        {
            o.GetType().GetField(name, All).SetValue(o, value);
        }

        public static object Volej(object o, string name, params object[] args)
        {
            try
            {
                return o.GetType().GetMethod(name, All).Invoke(o, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Calls a MainForm menu handler (name of the handler method) as a click would.
        /// </summary>
        public static void Klik(MainForm form, string handler)
        {
            Volej(form, handler, form, EventArgs.Empty);
            Application.DoEvents();
        }

        /// <summary>
        /// An empty meeting, and a main window shown on it.
        /// </summary>
        public static MainForm HlavniOkno(params string[] args)
        {
            PrazdnaData();
            var form = new MainForm(args);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// What the main window shows in its content area.
        /// </summary>
        public static Control.ControlCollection Obsah(MainForm form)
        {
            return Pole<ToolStripContainer>(form, "toolStripContainer").ContentPanel.Controls;
        }

        /// <summary>
        /// The one panel the main window shows, of the given type.
        /// </summary>
        public static T Panel<T>(MainForm form) where T : Control
        {
            return Assert.IsType<T>(Assert.Single(Obsah(form)));
        }

        /// <summary>
        /// Closes the main window without the save question.
        /// </summary>
        public static void Zavri(MainForm form)
        {
            Data.dirty = false;
            form.Close();
            form.Dispose();
        }

        public static void PrazdnaData()
        {
            Data.Clear();
            Data.RandomCode = 0;
            Data.dirty = false;
        }

        /// <summary>
        /// Owners given as (number, name, share, present), added to Data.
        /// </summary>
        public static List<Vlastnik> Vlastnici(params (int cislo, string jmeno, string podil, bool ucast)[] seznam)
        {
            var vysledek = new List<Vlastnik>();
            foreach (var v in seznam)
            {
                var vlastnik = new Vlastnik { Cislo = v.cislo, Jmeno = v.jmeno, PodilString = v.podil, Ucast = v.ucast };
                Data.Vlastnici.Add(vlastnik);
                vysledek.Add(vlastnik);
            }
            return vysledek;
        }

        public static Otazka Otazka(string text, TypOtazky typ)
        {
            var o = new Otazka { Text = text, Typ = typ };
            Data.Otazky.Add(o);
            return o;
        }
    }
}
