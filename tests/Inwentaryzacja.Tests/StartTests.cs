/*
 * Opens Start in a folder without STANINW.INI and checks the plant list, the default choice of
 * 105, and the settings file it writes.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Inwentaryzacja.Tests
{
    public class StartTests : ProgramWFolderze
    {
        [Fact]
        public void StartListsThePlantsAndWritesTheSettings()
        {
            Start okno = Uruchom();

            ComboBox zaklady = Pole<ComboBox>(okno, "cmbZaklady");
            Assert.Equal(new[] { "105 Zakład Centrala", "101 Zakład Północ" }, zaklady.Items.Cast<object>().Select(zaklady.GetItemText));
            Assert.Equal(105, zaklady.SelectedValue);
            Assert.Equal(new[] { "105", "", "1", "0" }, File.ReadAllLines(Path.Combine(folder, "STANINW.INI")));
            // Only the debugger prompt was shown, and the startup screen is closed by the time
            // Uruchom returns.
            Assert.Equal(new[] { "Czekam na debugger" }, pytania);
            Assert.Empty(Application.OpenForms.OfType<FEkranPoczatkowy>());
        }
    }
}
