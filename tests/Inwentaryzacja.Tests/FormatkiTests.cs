/*
 * Drives a Start window through the helpers of ProgramWFolderze. Each test queues answers to the
 * dialogs it expects and scans codes or clicks controls. It then checks the ArkInwWspolny rows
 * through SQL, the dialog texts recorded in pytania and the files in the test folder.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Inwentaryzacja.Tests
{
    public class FormatkiTests : ProgramWFolderze
    {
        [Fact]
        public void AnUnknownCodeIsAddedThroughFEditPoz()
        {
            Start okno = Uruchom();
            Odpowiedz(DialogResult.Yes);
            Wypelnij("Szafa");

            Skanuj(okno, "A1-777-88-9");

            Assert.Equal("Brak pozycji na arkuszu spisowym. Czy dopisujesz do arkusza?", pytania[1]);
            // The scanned code splits at its first two dashes: "A1-777-88-9" gives KodInwMob "A1",
            // KRST 777 and NrInw "88-9". The new row is marked as Spisane, with LP 1 and Ilosc 1
            // in plant 105.
            Assert.Equal(new object[] { "A1", 777, "88-9", "Szafa", 0, 105, 1, 1, true },
                Sql("SELECT KodInwMob, KRST, NrInw, Nazwa, ZakOld, ZakNew, LP, Ilosc, WskEdycji FROM ArkInwWspolny WHERE KodKreskowy = 'A1-777-88-9'"));

            // A code changed in the form to one already on the sheet counts that row.
            Odpowiedz(DialogResult.Yes);
            Wypelnij("Szafa", f => f.KodPaskowy = "A1-491-002");
            Skanuj(okno, "A1-777-88-8");
            Assert.Equal(new object[] { "Krzesło", 1, 1, true }, Sql("SELECT Nazwa, LP, Ilosc, WskEdycji FROM ArkInwWspolny WHERE KodKreskowy = 'A1-491-002'"));
            // The count is the three rows there before the test plus the one added by the first
            // scan; the second scan adds none.
            Assert.Equal(4L, Sql("SELECT COUNT(*) FROM ArkInwWspolny")[0]);
        }

        [Fact]
        public void NoOrAnulujAddsNothing()
        {
            Start okno = Uruchom();
            Odpowiedz(DialogResult.No);
            Skanuj(okno, "A1-777-888");
            // A code of fewer than three parts opens FEditPoz without asking.
            Wypelnij(null);
            Skanuj(okno, "X-1");

            // pytania holds the shown dialog texts in order. After No, the unknown code opens no
            // FEditPoz, and the last entry is the title of the FEditPoz opened for "X-1".
            Assert.Equal(new[] { "Czekam na debugger", "Brak pozycji na arkuszu spisowym. Czy dopisujesz do arkusza?", "Dopisanie pozycji" }, pytania);
            Assert.Equal(3L, Sql("SELECT COUNT(*) FROM ArkInwWspolny")[0]);
        }

        [Fact]
        public void DopiszPozycjeNumbersTheCodes()
        {
            Start okno = Uruchom();
            Button dopisz = Pole<Button>(okno, "btnDopiszUjawniony");
            string kod = null;

            Wypelnij("Regał", f => kod = f.KodPaskowy);
            dopisz.PerformClick();
            Assert.Equal("100001", kod);
            Assert.Equal("10", File.ReadAllLines(Path.Combine(folder, "ID_CE.txt"))[0]);
            Assert.Equal("2", File.ReadAllLines(Path.Combine(folder, "STANINW.INI"))[2]);
            Assert.Equal(new object[] { "A0", "100001", "Regał", 1 }, Sql("SELECT KodInwMob, NrInw, Nazwa, Ilosc FROM ArkInwWspolny WHERE KodKreskowy = '100001'"));

            Wypelnij("Regał", f => kod = f.KodPaskowy);
            dopisz.PerformClick();
            // The second click continues the numbering from the first, giving 100002.
            Assert.Equal("100002", kod);
        }

        [Fact]
        public void RaportyListsCountedAndUncountedPositions()
        {
            Start okno = Uruchom();
            Skanuj(okno, "A1-123-456");
            Skanuj(okno, "A1-491-002");
            string[] spisane = null, niespisane = null;
            string liczba = null;
            // This answer runs on the Raporty form when it opens, reading both reports before
            // closing it.
            Odpowiedz(f =>
            {
                DataGrid siatka = Pole<DataGrid>(f, "dgRaport");
                spisane = Wiersze(siatka);
                liczba = Pole<Label>(f, "lblIlosc").Text;
                Pole<ComboBox>(f, "cmbRaport").SelectedIndex = 1;
                niespisane = Wiersze(siatka);
                Pole<Button>(f, "btnZamknij").PerformClick();
            });

            Pole<MenuItem>(okno, "menuItem2").PerformClick();

            Assert.Equal(new[] { "A1-123-456 Biurko 1", "A1-491-002 Krzesło 1" }, spisane);
            Assert.Equal("Liczba pozycji: 2", liczba);
            Assert.Equal(new[] { "C2-803-010 Laptop 0" }, niespisane);
            // The main window is enabled again once the report closes.
            Assert.True(okno.Enabled);
        }

        private static string[] Wiersze(DataGrid siatka)
        {
            // The grid's DataSource is the DataTable built by Raporty. Each row becomes its cells
            // joined by spaces, for example "A1-123-456 Biurko 1".
            return ((DataTable)siatka.DataSource).Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)).ToArray();
        }
    }
}
