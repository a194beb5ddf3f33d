using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Inwentaryzacja.Tests
{
    /// <summary>
    /// The program's working folder for one test: a database made from the schema, with two plants
    /// and three sheet rows; the real Start form is run there and its dialogs are answered from a
    /// WinForms timer, as a user would.
    /// </summary>
    public abstract class ProgramWFolderze : IDisposable
    {
        protected readonly string folder = Path.Combine(Path.GetTempPath(), "inw-" + Guid.NewGuid().ToString("N"));
        private readonly string poprzedni = Environment.CurrentDirectory;
        private readonly Queue<Action<Form>> odpowiedzi = new Queue<Action<Form>>();
        private readonly Timer timer = new Timer { Interval = 50 };
        protected readonly List<string> pytania = new List<string>();
        private readonly List<Start> okna = new List<Start>();

        protected ProgramWFolderze()
        {
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
            Sql(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Amor_CE.sql")));
            Sql("INSERT INTO SZaklWspolny VALUES (101, 'Zakład Północ'), (105, 'Zakład Centrala')");
            Sql(@"INSERT INTO ArkInwWspolny (Rok, KodKreskowy, KodInwMob, KRST, NrInw, Nazwa, ZakOld, ZakNew, Uwagi, LokalizacjaOld, LP) VALUES
                (2026, 'A1-123-456', 'A1', 123, '456', 'Biurko', 101, 101, 'stare', 1, 1),
                (2026, 'A1-491-002', 'A1', 491, '002', 'Krzesło', 105, 105, '', 1, 1),
                (2026, 'C2-803-010', 'C2', 803, '010', 'Laptop', 105, 105, '', 1, 1)");
            // Each modal dialog takes the next answer, or is closed when none is left; a message
            // box's text (Mono's MessageBoxForm keeps it in msgbox_text) or a form's caption is kept.
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
                if (dialog != null)
                {
                    FieldInfo tekst = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    pytania.Add(tekst != null ? (string)tekst.GetValue(dialog) : dialog.Text);
                    if (odpowiedzi.Count > 0)
                    {
                        odpowiedzi.Dequeue()(dialog);
                    }
                    else
                    {
                        dialog.Close();
                    }
                }
            };
            timer.Start();
        }

        /// <summary>Runs SQL on the database; returns the first row, or null.</summary>
        protected object[] Sql(string sql, params object[] wartosci)
        {
            using (SqliteConnection polaczenie = new SqliteConnection("Data Source=" + Path.Combine(folder, "Amor_CE.sdf")))
            using (SqliteCommand polecenie = new SqliteCommand(sql, polaczenie))
            {
                for (int i = 0; i < wartosci.Length; i++)
                {
                    polecenie.Parameters.AddWithValue("@p" + i, wartosci[i]);
                }
                polaczenie.Open();
                using (SqliteDataReader czytnik = polecenie.ExecuteReader())
                {
                    if (!czytnik.Read())
                    {
                        return null;
                    }
                    object[] wiersz = new object[czytnik.FieldCount];
                    czytnik.GetValues(wiersz);
                    return wiersz;
                }
            }
        }

        /// <summary>STANINW.INI as the program writes it: plant, notes, counter, location index.</summary>
        protected void Ustawienia(int zaklad, string uwagi)
        {
            File.WriteAllLines(Path.Combine(folder, "STANINW.INI"), new[] { zaklad.ToString(), uwagi, "1", "0" });
        }

        protected void Odpowiedz(DialogResult wynik)
        {
            odpowiedzi.Enqueue(f => f.DialogResult = wynik);
        }

        /// <summary>FEditPoz: types the name and presses OK, or presses Anuluj when nazwa is null.</summary>
        protected void Wypelnij(string nazwa, Action<FEditPoz> przedtem = null)
        {
            odpowiedzi.Enqueue(f =>
            {
                przedtem?.Invoke((FEditPoz)f);
                if (nazwa != null)
                {
                    Pole<TextBox>(f, "txtNazwa").Text = nazwa;
                }
                Pole<Button>(f, nazwa != null ? "btnOK" : "btnAnuluj").PerformClick();
            });
        }

        protected void Odpowiedz(Action<Form> odpowiedz)
        {
            odpowiedzi.Enqueue(odpowiedz);
        }

        /// <summary>Starts the program's main window, answering "Czekam na debugger".</summary>
        protected Start Uruchom()
        {
            Odpowiedz(DialogResult.OK);
            Start okno = new Start();
            okna.Add(okno);
            okno.Show();
            return okno;
        }

        /// <summary>Types a code in the yellow field and presses Enter.</summary>
        protected static void Skanuj(Start okno, string kod)
        {
            TextBox pole = Pole<TextBox>(okno, "txtKodPaskowy");
            pole.Text = kod;
            typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pole, new object[] { new KeyEventArgs(Keys.Enter) });
        }

        protected static T Pole<T>(object obiekt, string nazwa)
        {
            return (T)obiekt.GetType().GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(obiekt);
        }

        public void Dispose()
        {
            timer.Dispose();
            okna.ForEach(o => o.Dispose());
            Environment.CurrentDirectory = poprzedni;
            Directory.Delete(folder, true);
        }
    }
}
