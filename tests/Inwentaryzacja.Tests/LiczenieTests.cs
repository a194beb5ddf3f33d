/*
 * Drives the real Start window through its scan field and its parameter button, then checks what
 * it shows and what it writes to ArkInwWspolny, ArkInwSpisane and STANINW.INI. Rows and settings
 * are prepared with Sql and Ustawienia before Uruchom, so they are in place when Start opens.
 * Dialog answers are queued before the scan that raises them, because each dialog takes the next
 * answer in order.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Inwentaryzacja.Tests
{
    public class LiczenieTests : ProgramWFolderze
    {
        [Fact]
        public void ScanningASheetCodeCountsItAndMarksAnotherPlantRed()
        {
            // Plant 105 differs from the 101 on the scanned row, and that difference turns the
            // name red; the notes are appended to the row's own, giving stare pokój 12.
            Ustawienia(105, "pokój 12");
            Start okno = Uruchom();
            TextBox nazwa = Pole<TextBox>(okno, "txtNazwa");

            // Lower case is accepted: the row is found and written under the upper-case code that
            // the queries below use.
            Skanuj(okno, "a1-123-456");

            Assert.Equal("Biurko", nazwa.Text);
            Assert.Equal(Color.Red, nazwa.ForeColor);
            Assert.Equal(new object[] { 1, "stare pokój 12", 105, true }, Sql("SELECT Ilosc, Uwagi, ZakNew, WskEdycji FROM ArkInwWspolny WHERE KodKreskowy = 'A1-123-456'"));
            Assert.Equal(new object[] { "A1-123-456", "Biurko", 105, "stare pokój 12" }, Sql("SELECT KodKreskowy, Nazwa, ZakNew, Uwagi FROM ArkInwSpisane"));

            // This row's plant already equals 105, so the colour returns to the default.
            Skanuj(okno, "A1-491-002");
            Assert.Equal(SystemColors.WindowText, nazwa.ForeColor);
        }

        [Fact]
        public void ACodeWithoutADashIsRejected()
        {
            Start okno = Uruchom();

            // Without a dash the code is rejected before any row is touched, so neither table
            // changes.
            Skanuj(okno, "A1123456");

            TextBox nazwa = Pole<TextBox>(okno, "txtNazwa");
            Assert.Equal("Błędny kod !!!", nazwa.Text);
            Assert.Equal(Color.Red, nazwa.ForeColor);
            Assert.Null(Sql("SELECT * FROM ArkInwWspolny WHERE WskEdycji = 1"));
            Assert.Null(Sql("SELECT * FROM ArkInwSpisane"));
        }

        [Fact]
        public void ScanningUnderAnotherPlantCountsACopyWithTheNextLP()
        {
            // Counted under 101 (LP 1) and 105 (LP 2); now scanned under 107.
            Sql("UPDATE ArkInwWspolny SET WskEdycji = 1, Ilosc = 1 WHERE KodKreskowy = 'A1-123-456'");
            Sql("INSERT INTO ArkInwWspolny (Rok, KodKreskowy, KodInwMob, KRST, NrInw, Nazwa, ZakOld, ZakNew, WskEdycji, LP, Ilosc) VALUES (2026, 'A1-123-456', 'A1', 123, '456', 'Biurko', 101, 105, 1, 2, 1)");
            Sql("INSERT INTO SZaklWspolny VALUES (107, 'Zakład Wschód')");
            Ustawienia(107, "");
            // The trigger refuses every insert, so the first scan fails while writing the copy; no
            // answer is queued, so the error dialog is closed and its text is kept in pytania.
            Sql("CREATE TRIGGER odmowa BEFORE INSERT ON ArkInwWspolny BEGIN SELECT RAISE(ABORT, 'odmowa'); END");
            Start okno = Uruchom();

            // A copy that the database refuses is shown as an error and changes no row.
            Skanuj(okno, "A1-123-456");
            Assert.Contains("odmowa", pytania.Last());
            Assert.Equal(new object[] { 105, 1 }, Sql("SELECT ZakNew, Ilosc FROM ArkInwWspolny WHERE KodKreskowy = 'A1-123-456' AND LP = 2"));
            Assert.Null(Sql("SELECT * FROM ArkInwWspolny WHERE LP = 3"));

            Sql("DROP TRIGGER odmowa");
            // With LP 1 and LP 2 already counted under other plants, the copy takes LP 3, one past
            // the highest, and the LP 2 row is left as it was.
            Skanuj(okno, "A1-123-456");

            Assert.Equal(new object[] { 105, 1 }, Sql("SELECT ZakNew, Ilosc FROM ArkInwWspolny WHERE KodKreskowy = 'A1-123-456' AND LP = 2"));
            Assert.Equal(new object[] { 107, 1, true }, Sql("SELECT ZakNew, Ilosc, WskEdycji FROM ArkInwWspolny WHERE KodKreskowy = 'A1-123-456' AND LP = 3"));
        }

        [Fact]
        public void ARepeatedScanKeepsTheCount()
        {
            Sql("UPDATE ArkInwWspolny SET WskEdycji = 1, Ilosc = 1 WHERE KodKreskowy = 'A1-491-002'");
            // Listed ten minutes ago, so a new scan of this code falls outside the five-minute
            // window below.
            Sql("INSERT INTO ArkInwSpisane (KodKreskowy, Nazwa, ZakNew, Uwagi, DataSpis) VALUES ('A1-491-002', 'Krzesło', 105, '', @p0)", DateTime.Now.AddMinutes(-10));
            Start okno = Uruchom();

            // Within 5 minutes the notes are replaced and the count stays.
            okno.txtUwagi.Text = "raz";
            Skanuj(okno, "C2-803-010");
            okno.txtUwagi.Text = "dwa";
            Skanuj(okno, "C2-803-010");
            Assert.Equal(new object[] { 1, "dwa" }, Sql("SELECT Ilosc, Uwagi FROM ArkInwWspolny WHERE KodKreskowy = 'C2-803-010'"));

            // After 5 minutes the program asks; "No" keeps the count.
            Odpowiedz(DialogResult.No);
            // The queued No is taken by the question that this scan raises.
            Skanuj(okno, "A1-491-002");
            Assert.StartsWith("Uwaga, ta pozycja była już spisana", pytania.Last());
            Assert.Equal(1, Sql("SELECT Ilosc FROM ArkInwWspolny WHERE KodKreskowy = 'A1-491-002'")[0]);
        }

        [Fact]
        public void ChangedParametersAreSavedAndRestored()
        {
            Start okno = Uruchom();
            Button zmiana = Pole<Button>(okno, "btnModyfikacja");
            ComboBox zaklady = Pole<ComboBox>(okno, "cmbZaklady");
            ComboBox lokalizacje = Pole<ComboBox>(okno, "cmbLokalizacja");

            // The first click opens the parameters and locks the scan field until the second
            // click.
            zmiana.PerformClick();
            Assert.True(Pole<Panel>(okno, "panelParametry").Enabled);
            Assert.False(Pole<TextBox>(okno, "txtKodPaskowy").Enabled);
            // The location list is shown only for some plants: it is hidden for 101 and visible
            // for 105.
            zaklady.SelectedValue = 101;
            Assert.False(lokalizacje.Visible);
            zaklady.SelectedValue = 105;
            Assert.True(lokalizacje.Visible);
            lokalizacje.SelectedIndex = 1;
            okno.txtUwagi.Text = "hala";
            // The second click saves, writing plant, notes, counter and the chosen location index
            // to the file.
            zmiana.PerformClick();

            Assert.Equal(new[] { "105", "hala", "1", "1" }, File.ReadAllLines(Path.Combine(folder, "STANINW.INI")));
            Skanuj(okno, "C2-803-010");
            Assert.Equal(4, Sql("SELECT Lokalizacja FROM ArkInwWspolny WHERE KodKreskowy = 'C2-803-010'")[0]);

            // A second Start in the same folder reads the saved file back into the controls.
            Start ponownie = Uruchom();
            Assert.Equal(105, Pole<ComboBox>(ponownie, "cmbZaklady").SelectedValue);
            Assert.Equal(1, Pole<ComboBox>(ponownie, "cmbLokalizacja").SelectedIndex);
            Assert.Equal("hala", ponownie.txtUwagi.Text);
        }
    }
}
