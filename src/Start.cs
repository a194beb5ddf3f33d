/*
 * Runs the main scanning screen of a handheld stocktake. It opens Amor_CE.sdf, first next to the
 * program and otherwise under \My Documents\INFRA\, and loads the plant list, the shared inventory
 * sheet and the log of recorded items into one DataSet. It then restores the chosen plant,
 * remarks, code counter and location from STANINW.INI. WprowadzonoKod handles each code typed with
 * Enter, and each code the add button builds from ID_CE.txt and the counter: it finds or adds the
 * sheet row, raises its quantity, and writes the row straight to the database through the table
 * adapters. Confirming the parameters panel saves the settings back to the INI file, and the
 * Reports menu passes the same DataSet to Raporty.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Data.SqlServerCe;
using Inwentaryzacja;
using Inwentaryzacja.DSAmorCETableAdapters;

namespace Inwentaryzacja
{
    public class Start : Form
    {
        /// <summary>
        /// Plant number, compared as a string, whose selection shows the location list and lets
        /// codes starting with "C" take a location.
        /// </summary>
        private const string nrZakladuPosiadajacegoWieleLokalizacji = "105";
        /// <summary>
        /// Nothing in the form clears this flag, so the repeat-scan check in WprowadzonoKod always
        /// runs.
        /// </summary>
        private bool czyUWoj = true;
        private ArkInwWspolnyTableAdapter adWspolne = new ArkInwWspolnyTableAdapter();
        private ArkInwSpisaneTableAdapter adSpis = new ArkInwSpisaneTableAdapter();
        private SZaklWspolnyTableAdapter adZaklady = new SZaklWspolnyTableAdapter();
        /// <summary>
        /// Counter for generated codes; it is kept as a string because it round-trips through
        /// STANINW.INI.
        /// </summary>
        private string nrKolStr = "1";
        /// <summary>
        /// Both paths start empty, so file names resolve relative to the current directory; only
        /// dataPath is ever reassigned, by the constructor.
        /// </summary>
        private string appPath = "";
        private string dataPath = "";
        
        
        
        /// <summary>
        /// Code of the last processed scan; scanning the same code twice in a row adds no second
        /// log row.
        /// </summary>
        private string popKodKreskowy = "";

        #region "Funkcje i procedury obsługujące formatkę" 

        public Start()
        {
            InitializeComponent();
            this.MaximizeBox = false;
            txtNazwa.Text = "";
            txtNazwa.Refresh();
            // Początkowo ścieżka wskazuje na ten sam katalog co program
             
            adZaklady.Connection.ConnectionString = "DataSource=" + dataPath + "Amor_CE.sdf";
            // The open-and-close only tests whether the database file is reachable at the first
            // path; the connection is not kept open.
            try
            {
                adZaklady.Connection.Open();
                adZaklady.Connection.Close();
            }
            catch
            {
                // Jeżeli nie można połączyć się z tej lokalizacji, będzie szukana  w podkatalogu My Documents
                dataPath = "\\My Documents\\INFRA\\";
                adZaklady.Connection.ConnectionString = "DataSource=" + dataPath + "Amor_CE.sdf";
            }
            // The other two adapters get their connection string only after the path is settled,
            // so all three use the same file.
            adWspolne.Connection.ConnectionString = "DataSource=" + dataPath + "Amor_CE.sdf";
            adSpis.Connection.ConnectionString = "DataSource=" + dataPath + "Amor_CE.sdf";
        }

        

        private void Start_Load(object sender, EventArgs e) // Ładowanie 
        {
            MessageBox.Show("Czekam na debugger");
            FEkranPoczatkowy fPocz = new FEkranPoczatkowy();
            fPocz.Show();
            fPocz.Postep = 1;
            // Plants are filled first so the combo box holds values before the saved plant is
            // selected at the end of loading.
            adZaklady.Fill(dsAmorCE.SZaklWspolny);
            fPocz.Postep = 10;
			adSpis.Fill(dsAmorCE.ArkInwSpisane);
            fPocz.Postep = 60;
            adWspolne.Fill(dsAmorCE.ArkInwWspolny);
            fPocz.Postep = 96;
            // Reading the settings, or writing defaults when no INI exists, comes after the fills,
            // because it selects a plant by value in the filled list.
            OdczytajZapiszBiezaceDane(false);
            fPocz.Zamknij();            
            txtKodPaskowy.Focus();
            System.Media.SystemSounds.Beep.Play();
        }

        private void btnScanner_Click(object sender, EventArgs e)
        {
            try
            {
                // Any failure to start the scanner tool is ignored, and focus returns to the code
                // box either way.
                Process.Start(@"\Program Files\Power Tools\ScanWedge.exe", "");
            }
            catch
            {
            }
            txtKodPaskowy.Focus();
        }

        private void WprowadzonoKod(bool dopiszPusty) // Jeżeli true dopisuje nową pozycję z kolejnym numerem, w przeciwnym przypadku -> "KodPaskowy"
        {
            bool czyStan = true;
            txtNazwa.ForeColor = SystemColors.WindowText;
            // The selected plant is read before the try block, so a missing selection is not
            // reported by the error message below.
            int nrZak = (int)cmbZaklady.SelectedValue;
            try
            {
                string kodPask = "";
                if (!dopiszPusty)
                {
                    kodPask = txtKodPaskowy.Text.ToUpper();
                }
                else
                {
                    // Generated code is the device ID padded to two digits followed by the counter
                    // padded to four, e.g. ID "10" and counter "7" give "100007".
                    kodPask = OdczytajNrID().PadLeft(2, '0') + nrKolStr.PadLeft(4, '0');  //Konkretny kod
                    int nr = int.Parse(nrKolStr);
                    nr++;
                    nrKolStr = nr.ToString();
                    // The counter is saved at once, so a restart does not issue the same number
                    // again.
                    OdczytajZapiszBiezaceDane(true);
                }
                // Scanned codes must contain a dash; generated codes have none and skip this
                // check.
                if ( (dopiszPusty == false) && (!kodPask.Contains('-')))
                {
                    txtKodPaskowy.SelectAll();
                    txtNazwa.ForeColor = Color.Red;
                    txtNazwa.Text = "Błędny kod !!!";
					System.Media.SystemSounds.Asterisk.Play();
					txtKodPaskowy.Focus();
					return;
                }

                // A row for the selected plant wins; otherwise any plant's row with the same code
                // is taken.
                DSAmorCE.ArkInwWspolnyRow rw = dsAmorCE.ArkInwWspolny.ZnajdzKodKreskowyZaklad(kodPask, nrZak);
                if (rw == null)
                {
                    rw = dsAmorCE.ArkInwWspolny.ZnajdzKodKreskowy(kodPask);                    
                }

                string[] czesciKodu = kodPask.Split('-');                
                if (rw == null)
                {
                    // Only codes with three or more dash-separated parts ask before adding;
                    // shorter ones go straight to the edit dialog.
                    if (czesciKodu.Length >= 3)
                    {
						System.Media.SystemSounds.Question.Play();
                        System.Windows.Forms.DialogResult r = MessageBox.Show("Brak pozycji na arkuszu spisowym. Czy dopisujesz do arkusza?", "Brak pozycji", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                        if (r == DialogResult.No)
                        {
                            txtKodPaskowy.Text = "";
                            txtKodPaskowy.Focus();
                            return;
                        }
                    }
                    rw = DopiszNowaPozycjeRecznie(kodPask);
                    if (rw == null)
                    {
                        txtKodPaskowy.Text = "";
                        txtKodPaskowy.Focus();
                        return;
                    }
                    txtKodPaskowy.Text = rw.KodKreskowy;
                    // The code entered in the form may already be on the sheet. In that case
                    // nothing is inserted, and the row on the sheet is updated below.
                    if (dsAmorCE.ArkInwWspolny.ZnajdzKodKreskowy(rw.KodKreskowy) == null)
                    {
                        txtKodPaskowy.Text = rw.KodKreskowy;
                        // Rows added by hand get LP 1, the first row under their code.
                        rw.LP = 1;
                        dsAmorCE.ArkInwWspolny.AddArkInwWspolnyRow(rw);
                        this.adWspolne.Insert(rw.Rok, rw.KodKreskowy, rw.KodInwMob, rw.KRST, rw.NrInw, rw.Nazwa, rw.ZakOld, rw.ZakNew, rw.Uwagi, rw.WskEdycji, rw.SyMod, rw.Lokalizacja, rw.LokalizacjaOld, rw.Ilosc, rw.LP);
                    }
                    else
                    {
                        rw = dsAmorCE.ArkInwWspolny.ZnajdzKodKreskowyZaklad(rw.KodKreskowy, nrZak) ?? dsAmorCE.ArkInwWspolny.ZnajdzKodKreskowy(rw.KodKreskowy);
                    }

                }
                else
                {
                    // Rows not yet edited skip these checks and are simply counted below.
                    if (rw.WskEdycji == true)  
                    {
                        try
                        {
                            if (rw.ZakNew != nrZak)
                            {
                                // The copy for the current plant gets the next LP under the same
                                // code, e.g. LP 1 becomes 2. It starts with quantity 0, which the
                                // increment below raises to 1.
                                int nrTmp = rw.LP + 1;                                
                                // The Insert writes this copy directly; only then is it added to the
                                // in-memory table and accepted, so it is not sent to the database a
                                // second time, and a copy that the database refused is not kept.
                                this.adWspolne.Insert(rw.Rok, rw.KodKreskowy, rw.KodInwMob, rw.KRST, rw.NrInw, rw.Nazwa, rw.ZakOld, nrZak, "", true, rw.SyMod, rw.Lokalizacja, rw.LokalizacjaOld, 0, nrTmp);
                                dsAmorCE.ArkInwWspolny.AddArkInwWspolnyRow(rw.Rok, rw.KodKreskowy, rw.KodInwMob, rw.KRST, rw.NrInw, rw.Nazwa, rw.ZakOld, nrZak, "", true, rw.SyMod, rw.Lokalizacja, rw.LokalizacjaOld, nrTmp, 0);
                                dsAmorCE.ArkInwWspolny.AcceptChanges();
                                // The search is repeated so that rw becomes the new copy for this
                                // plant, and the original row is left unchanged.
                                rw = dsAmorCE.ArkInwWspolny.ZnajdzKodKreskowyZaklad(kodPask, nrZak);                                
                            }
						else if (czyUWoj)
						{
                            // Czy pozycje które już zostały zespisane po 5 min. pamięta w arkusz spisanych
                            DSAmorCE.ArkInwSpisaneRow rwSp = dsAmorCE.ArkInwSpisane.FirstOrDefault(r => r.KodKreskowy == rw.KodKreskowy);
                            
                            if (rwSp != null)
                            {
                                TimeSpan czasOdSpisu = DateTime.Now - rwSp.DataSpis;
                                if (czasOdSpisu.TotalMinutes > 5)
                                {
								    System.Media.SystemSounds.Question.Play();
								    System.Media.SystemSounds.Beep.Play();
                                    System.Media.SystemSounds.Exclamation.Play();
								    System.Media.SystemSounds.Hand.Play();

								    if (MessageBox.Show("Uwaga, ta pozycja była już spisana w dniu " + rwSp.DataSpis.ToString("dd-MM-yyyy") + " o godz. " + rwSp.DataSpis.ToShortTimeString() + " !!!. Czy dopisać po raz kolejny?", "Uwaga - powtórzone dane", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.No)
                                    {                                                                                         
                                        // Answering No lowers the quantity here so that the
                                        // increment below leaves it unchanged. The row still gets
                                        // the current plant, the remarks and a log entry.
                                        rw.Ilosc = rw.Ilosc - 1;
                                    }
                                }
                                else
                                {
                                    // A rescan within five minutes is treated as the same count:
                                    // the quantity stays, the remarks are replaced rather than
                                    // appended, and no log row is added.
                                    czyStan = false;
                                }                      
                            }
						}
                        }
                        catch
                        {
                            // Without its copy the found row belongs to another plant; the error
                            // is shown below and that row is left as it is.
                            if (rw.ZakNew != nrZak)
                            {
                                throw;
                            }
                        }
                    }
                }
                txtNazwa.Text = rw.Nazwa;
                // The row is moved to the selected plant even when it was found under another one;
                // the red name below marks that case.
                rw.ZakNew = nrZak;
                if (czyStan == true)
                {
                    rw.Ilosc = rw.Ilosc + 1;
                    // Old and new remarks are joined with a space, e.g. "stary" and "nowy" give
                    // "stary nowy". With an empty remark box, the trim on the next line drops the
                    // trailing space.
                    rw.Uwagi = string.Join(" ", new string[]{rw.Uwagi.Trim(), txtUwagi.Text.Trim()});
                    rw.Uwagi = rw.Uwagi.Trim();
                }
                else
                {
                    rw.Uwagi = txtUwagi.Text.Trim();
                }
                
                rw.WskEdycji = true;
				// Location falls back to the row's previous one unless the plant-105 rule below
				// picks one from the list.
				rw.Lokalizacja = rw.LokalizacjaOld;                

                if (rw.ZakNew.ToString() == nrZakladuPosiadajacegoWieleLokalizacji && rw.KodKreskowy.StartsWith("C") && cmbLokalizacja.SelectedIndex >= 0)
                {
                    // The location number is the first character of the list entry, e.g. "4  Baza
                    // szkoleniowo-warsztatowa" gives 4; a non-digit leaves the fallback.
                    string nr = cmbLokalizacja.Text.Substring(0, 1);
                    if (Char.IsDigit(nr[0]))
                    {
                        rw.Lokalizacja = int.Parse(nr);
                    }
                }

                // Accepting first leaves the in-memory row unmodified, so only the direct Update
                // below writes it; the key KodKreskowy plus LP is unchanged by the edits above.
                rw.AcceptChanges();
                // Red text flags items found in a plant other than their original one; rows added
                // by hand have ZakOld 0 and are flagged as well.
                if (rw.ZakNew != rw.ZakOld)
                {
                    txtNazwa.ForeColor = Color.Red;
                    System.Media.SystemSounds.Asterisk.Play();                    
                }
                this.adWspolne.Update(rw.Rok, rw.KodKreskowy, rw.KodInwMob, rw.KRST, rw.NrInw, rw.Nazwa, rw.ZakOld, rw.ZakNew, rw.Uwagi, rw.WskEdycji, rw.SyMod, rw.Lokalizacja, rw.LokalizacjaOld, rw.Ilosc, rw.LP, rw.KodKreskowy, rw.LP);

                // A log row is written for every counted scan except an immediate repeat of the
                // previous code.
                if (rw.KodKreskowy != popKodKreskowy && czyStan == true)
                {
                    Inwentaryzacja.DSAmorCE.ArkInwSpisaneRow rwSpis = dsAmorCE.ArkInwSpisane.NewArkInwSpisaneRow();                    
                    rwSpis.KodKreskowy = rw.KodKreskowy;
                    rwSpis.Nazwa = rw.Nazwa;
                    rwSpis.ZakNew = rw.ZakNew;
                    rwSpis.Uwagi = rw.Uwagi;
                    rwSpis.DataSpis = DateTime.Now;
                    dsAmorCE.ArkInwSpisane.AddArkInwSpisaneRow(rwSpis);
                    // Only the newly added log row is passed, so only that insert is sent to the
                    // database.
                    this.adSpis.Update(rwSpis);
                }
                

                // All pending changes are accepted, because every write has already gone through
                // the adapters.
                dsAmorCE.AcceptChanges();
                popKodKreskowy = rw.KodKreskowy;
                txtKodPaskowy.Refresh();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Wystąpił błąd");
            }

            txtKodPaskowy.SelectAll();
            txtKodPaskowy.Focus();
        }

        /// <summary>
        /// Opens the edit dialog for a code missing from the sheet and builds an unattached row
        /// from the result; it returns null when the dialog is cancelled, and the caller adds and
        /// inserts the row.
        /// </summary>
        private DSAmorCE.ArkInwWspolnyRow DopiszNowaPozycjeRecznie(string kodP)
        {
            FEditPoz fEd = new FEditPoz();

            fEd.KodPaskowy = kodP;
            if (fEd.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return null;
            }
            DSAmorCE.ArkInwWspolnyRow rwTmp = dsAmorCE.ArkInwWspolny.NewArkInwWspolnyRow();

            // The user may have changed the code in the dialog, so the dialog's value is used from
            // here on.
            kodP = fEd.KodPaskowy;

            string[] czesciKodu = kodP.Split(new Char[]{'-'});
            if (czesciKodu.Length >= 3)
            {
                rwTmp.KodInwMob = czesciKodu[0];
                rwTmp.KRST = int.Parse(czesciKodu[1]);
                // The parts after the second dash are joined back with dashes, e.g. "AB-123-45-6"
                // gives KodInwMob "AB", KRST 123 and NrInw "45-6".
                for (int i = 2; i < czesciKodu.Length; i++)
                {
                    rwTmp.NrInw += czesciKodu[i] + "-";
                }
                rwTmp.NrInw = rwTmp.NrInw.TrimEnd(new Char[]{'-'});
            }
            else
            {
                // Codes with fewer than three parts, such as generated ones, keep the whole code
                // as the inventory number and get fixed defaults.
                rwTmp.KodInwMob = "A0";
                rwTmp.KRST = 0;
                rwTmp.NrInw = kodP;
            }
            rwTmp.KodKreskowy = kodP;            
            rwTmp.Nazwa = fEd.Nazwa;
            // ZakOld 0 marks the item as not belonging to any plant before this scan.
            rwTmp.ZakOld = 0;
            rwTmp.ZakNew = (int)cmbZaklady.SelectedValue;
            rwTmp.Rok = DateTime.Now.Year;

            return rwTmp;
        }

        private void btnzamknij_Click(object sender, EventArgs e)
        {
            this.Close();
        }


       private void btnModyfikacja_Click(object sender, EventArgs e)
        {
            // One button toggles between editing parameters and scanning; the scan box is disabled
            // while the panel is open.
            Boolean czyEn = !panelParametry.Enabled;
            panelParametry.Enabled = czyEn;
            txtKodPaskowy.Enabled = !czyEn;

            if (czyEn)
            {
                btnModyfikacja.Text = "Zatwierdź zmiany";
            }
            else
            {                
                btnModyfikacja.Text = "Zmiana parametrów";
                // Leaving edit mode saves plant, remarks, counter and location to STANINW.INI.
                OdczytajZapiszBiezaceDane(true);
                txtKodPaskowy.Focus();
            }
        }

        private void txtKodPaskowy_KeyUp(object sender, KeyEventArgs e)
        {
            //Znak ENTER - 13
            if (e.KeyCode == Keys.Enter)
            {
                // Enter from the scanner or the keyboard submits the code typed in the box.
                WprowadzonoKod(false);
            }
         }

        private void btnDopiszUjawniony_Click(object sender, EventArgs e)
        {
            WprowadzonoKod(true);
        }

        private void btnAkceptuj_Click(object sender, EventArgs e)
        {

        }

        private void cmbZaklady_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The selected value is compared as a string with the plant constant; any
                // exception, such as no selection, is ignored.
                if ((cmbZaklady.SelectedValue).ToString() == nrZakladuPosiadajacegoWieleLokalizacji)
                {
                    cmbLokalizacja.Visible = true;
                    cmbLokalizacja.Enabled = true;
                    labelLokalizacja.Visible = true;
                    labelLokalizacja.Enabled = true;
					// Jeżeli nie wybrana żadna lokalizacja jako startowa wybierana jest ta z indeksem 0
                    if (cmbLokalizacja.SelectedIndex < 0)
                    {
                        // Selects the first location, so the location rule in WprowadzonoKod has
                        // an entry to use.
                        cmbLokalizacja.SelectedIndex = 0;
                    }
                }
                else
                {
                    cmbLokalizacja.Enabled = false;
                    cmbLokalizacja.Visible = false;
                    labelLokalizacja.Enabled = false;
                    labelLokalizacja.Visible = false;
                }
            }
            catch
            {
            }
        }


        private void bsZaklady_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // Mono's ComboBox drops its selection whenever the plant list is reset (filled, or its
            // changes accepted). The list's current row still holds the chosen plant.
            if (cmbZaklady.SelectedIndex != bsZaklady.Position)
            {
                cmbZaklady.SelectedIndex = bsZaklady.Position;
            }
        }

        #endregion

        #region "Funkcje inne"


        /// <summary>
        /// Passing true always writes the settings; passing false reads them, but it writes the
        /// current values instead when the file does not exist yet. Any I/O or parse error is
        /// ignored, leaving current values in place.
        /// </summary>
        private void OdczytajZapiszBiezaceDane(bool czyZapisBiezacych)
        {
            string plik = appPath + "STANINW.INI";
            try
            {    
                if (!File.Exists(plik) || czyZapisBiezacych)
                {
                    // Utwórz plik "STANINW.INI" jeżeli on nie istnieje lub zapisz bieżące dane do pliku 
                    StreamWriter fPlik = File.CreateText(plik);
                    // File layout, one value per line: plant number, remarks, code counter,
                    // location index; the index is "0" for other plants.
                    fPlik.WriteLine((cmbZaklady.SelectedValue).ToString());
                    fPlik.WriteLine(txtUwagi.Text);
                    fPlik.WriteLine(nrKolStr);
                    if ((cmbZaklady.SelectedValue).ToString() == nrZakladuPosiadajacegoWieleLokalizacji)
                    {
                        fPlik.WriteLine(cmbLokalizacja.SelectedIndex.ToString());
                    }
                    else
                    {
                        fPlik.WriteLine("0");
                    }
                    fPlik.Close();
                }
                else
                {
                    //Jak plik istnieje odczytaj aktualane ustawienia 
                    StreamReader frPlik = File.OpenText(plik);
                    string nr = frPlik.ReadLine();
                    string uwg = frPlik.ReadLine();
                    this.nrKolStr = frPlik.ReadLine();
                    try
                    {
                        // A missing or unreadable location line is skipped, so older files without
                        // it still load.
                        cmbLokalizacja.SelectedIndex = int.Parse(frPlik.ReadLine());
                    }
                    catch
                    {
                    }
                   frPlik.Close();
                    // The plant line must parse as an int, because the combo's values are ints;
                    // otherwise the catch below skips the remaining steps.
                    cmbZaklady.SelectedValue = int.Parse(nr);
                    txtUwagi.Text = uwg;
                    // Calling the handler directly makes sure the location controls show for the
                    // multi-location plant after loading.
                    if (nr == nrZakladuPosiadajacegoWieleLokalizacji)
                    {
                        cmbZaklady_SelectedValueChanged(null, null);
                    }
   
                }      
            }
            catch
            {
            }
           
        }

        /// <summary>
        /// Returns the device ID from the first line of ID_CE.txt; it creates the file with "10"
        /// when missing, and falls back to "10" on errors.
        /// </summary>
        private string OdczytajNrID()
        {
            string nr = "10";
            string plik = this.appPath + "ID_CE.txt";
            try
            {
                if (!File.Exists(plik))
                {
                    // Utwórz plik "ID_CE.txt" jeżeli on nie istnieje
                    StreamWriter fPlik = File.CreateText(plik);
                    fPlik.WriteLine(nr);
                    fPlik.Close();
                }
                else
                {
                    //Odczytaj aktualny numer
                    StreamReader frPlik = File.OpenText(plik);
			        nr = frPlik.ReadLine();
                    frPlik.Close();
                }
                return nr;
            }
            catch
            {
            }
            return nr;
        }

        #endregion

        private void menuItem2_Click(object sender, EventArgs e)
        {           
            // The report form gets the same DataSet, so it sees counts made in this session
            // without reloading.
            Raporty fRaport = new Raporty();
            fRaport.DSAmor = this.dsAmorCE;
            // The main form stays disabled while the reports dialog is open and is enabled again
            // when it closes.
            this.Enabled = false;
            fRaport.ShowDialog();
            this.Enabled = true;
            this.Refresh();
            this.Show();
        }

        /// <summary>
        /// Unused key handlers; only Start_KeyDown_2 is attached, and it does nothing.
        /// </summary>
        private void Start_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void Start_KeyDown_1(object sender, KeyEventArgs e)
        {
        }

        private void Start_KeyDown_2(object sender, KeyEventArgs e)
        {
        }

        #region "Kod projektanta formatki"

        private System.ComponentModel.IContainer components;
        private TextBox txtKodPaskowy;
        private Label label2;
        private Button btnScanner;
        private MenuItem menuItem2;
        /// <summary>
        /// Single DataSet shared by the adapters, the plant binding and the reports form.
        /// </summary>
        private DSAmorCE dsAmorCE;
        private BindingSource bsZaklady;
        private Button btnModyfikacja;
        private Panel panelParametry;
        private Label lblUwagi;
        private ComboBox cmbZaklady;
        private Label label3;
        private TextBox txtNazwa;
        /// <summary>
        /// Remarks box, the only public control; its text is appended to each counted row and saved
        /// to the INI file.
        /// </summary>
        public TextBox txtUwagi;
        private Button btnDopiszUjawniony;
        private ComboBox cmbLokalizacja;
        private Label labelLokalizacja;
        private MainMenu mainMenu1;
        private MenuItem menuItem1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. cmbZaklady is bound through bsZaklady to the plant table, with the
        /// column SZaklWspolny as its int value. Each location entry begins with its number, which
        /// WprowadzonoKod reads.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Start));
            this.mainMenu1 = new MainMenu();
            this.menuItem2 = new MenuItem();
            this.menuItem1 = new MenuItem();
            this.txtKodPaskowy = new TextBox();
            this.label2 = new Label();
            this.btnScanner = new Button();
            this.bsZaklady = new BindingSource(this.components);
            this.dsAmorCE = new DSAmorCE();
            this.btnModyfikacja = new Button();
            this.panelParametry = new Panel();
            this.cmbLokalizacja = new ComboBox();
            this.labelLokalizacja = new Label();
            this.txtUwagi = new TextBox();
            this.lblUwagi = new Label();
            this.cmbZaklady = new ComboBox();
            this.label3 = new Label();
            this.txtNazwa = new TextBox();
            this.btnDopiszUjawniony = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.bsZaklady)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAmorCE)).BeginInit();
            this.panelParametry.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem2);
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "Raporty";
            this.menuItem2.Click += new EventHandler(this.menuItem2_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "KONIEC";
            this.menuItem1.Click += new EventHandler(this.btnzamknij_Click);
            // 
            // txtKodPaskowy
            // 
            this.txtKodPaskowy.BackColor = Color.Yellow;
            this.txtKodPaskowy.Location = new Point(3, 44);
            this.txtKodPaskowy.Name = "txtKodPaskowy";
            this.txtKodPaskowy.Size = new Size(233, 21);
            this.txtKodPaskowy.TabIndex = 1;
            this.txtKodPaskowy.KeyUp += new KeyEventHandler(this.txtKodPaskowy_KeyUp);
            // 
            // label2
            // 
            this.label2.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label2.Location = new Point(3, 26);
            this.label2.Name = "label2";
            this.label2.Size = new Size(174, 20);
            this.label2.Text = "Wprowadź (zeskanuj) kod:";
            this.label2.TextAlign = ContentAlignment.TopCenter;
            // 
            // btnScanner
            // 
            this.btnScanner.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.btnScanner.Location = new Point(129, 248);
            this.btnScanner.Name = "btnScanner";
            this.btnScanner.Size = new Size(111, 20);
            this.btnScanner.TabIndex = 26;
            this.btnScanner.Text = "Skaner On/Off";
            this.btnScanner.Click += new EventHandler(this.btnScanner_Click);
            // 
            // bsZaklady
            // 
            this.bsZaklady.AllowNew = false;
            this.bsZaklady.DataMember = "SZaklWspolny";
            this.bsZaklady.DataSource = this.dsAmorCE;
            this.bsZaklady.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bsZaklady_ListChanged);
            // 
            // dsAmorCE
            // 
            this.dsAmorCE.DataSetName = "DSAmorCE";
            this.dsAmorCE.Prefix = "";
            this.dsAmorCE.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnModyfikacja
            // 
            this.btnModyfikacja.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.btnModyfikacja.Location = new Point(8, 225);
            this.btnModyfikacja.Name = "btnModyfikacja";
            this.btnModyfikacja.Size = new Size(224, 20);
            this.btnModyfikacja.TabIndex = 16;
            this.btnModyfikacja.Text = "Zmiana parametrów";
            this.btnModyfikacja.Click += new EventHandler(this.btnModyfikacja_Click);
            // 
            // panelParametry
            // 
            this.panelParametry.BackColor = Color.FromArgb(255, 255, 192);
            this.panelParametry.Controls.Add(this.cmbLokalizacja);
            this.panelParametry.Controls.Add(this.labelLokalizacja);
            this.panelParametry.Controls.Add(this.txtUwagi);
            this.panelParametry.Controls.Add(this.lblUwagi);
            this.panelParametry.Controls.Add(this.cmbZaklady);
            this.panelParametry.Controls.Add(this.label3);
            this.panelParametry.Enabled = false;
            this.panelParametry.Location = new Point(2, 116);
            this.panelParametry.Name = "panelParametry";
            this.panelParametry.Size = new Size(233, 105);
            // 
            // cmbLokalizacja
            // 
            this.cmbLokalizacja.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.cmbLokalizacja.ForeColor = Color.Black;
            this.cmbLokalizacja.Items.Add("1  Magazyn ul. Przykładowa 5a");
            this.cmbLokalizacja.Items.Add("4  Baza szkoleniowo-warsztatowa");
            this.cmbLokalizacja.Items.Add("5  Biuro ul. Testowa 14");
            this.cmbLokalizacja.Location = new Point(4, 50);
            this.cmbLokalizacja.Name = "cmbLokalizacja";
            this.cmbLokalizacja.Size = new Size(224, 20);
            this.cmbLokalizacja.TabIndex = 22;
            this.cmbLokalizacja.Visible = false;
            // 
            // labelLokalizacja
            // 
            this.labelLokalizacja.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.labelLokalizacja.Location = new Point(6, 35);
            this.labelLokalizacja.Name = "labelLokalizacja";
            this.labelLokalizacja.Size = new Size(72, 12);
            this.labelLokalizacja.Text = "Lokalizacja";
            this.labelLokalizacja.Visible = false;
            // 
            // txtUwagi
            // 
            this.txtUwagi.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.txtUwagi.ForeColor = Color.Black;
            this.txtUwagi.Location = new Point(5, 83);
            this.txtUwagi.MaxLength = 60;
            this.txtUwagi.Name = "txtUwagi";
            this.txtUwagi.Size = new Size(224, 19);
            this.txtUwagi.TabIndex = 23;
            // 
            // lblUwagi
            // 
            this.lblUwagi.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.lblUwagi.Location = new Point(6, 69);
            this.lblUwagi.Name = "lblUwagi";
            this.lblUwagi.Size = new Size(53, 20);
            this.lblUwagi.Text = "Uwagi";
            // 
            // cmbZaklady
            // 
            this.cmbZaklady.DataSource = this.bsZaklady;
            this.cmbZaklady.DisplayMember = "NumerNazwa";
            this.cmbZaklady.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.cmbZaklady.ForeColor = Color.Black;
            this.cmbZaklady.Location = new Point(5, 15);
            this.cmbZaklady.Name = "cmbZaklady";
            this.cmbZaklady.Size = new Size(224, 20);
            this.cmbZaklady.TabIndex = 21;
            this.cmbZaklady.ValueMember = "SZaklWspolny";
            this.cmbZaklady.SelectedValueChanged += new EventHandler(this.cmbZaklady_SelectedValueChanged);
            // 
            // label3
            // 
            this.label3.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.label3.Location = new Point(7, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(174, 20);
            this.label3.Text = "Zakład";
            // 
            // txtNazwa
            // 
            this.txtNazwa.BackColor = SystemColors.Info;
            this.txtNazwa.Location = new Point(3, 70);
            this.txtNazwa.Multiline = true;
            this.txtNazwa.Name = "txtNazwa";
            this.txtNazwa.ReadOnly = true;
            this.txtNazwa.Size = new Size(232, 43);
            this.txtNazwa.TabIndex = 15;
            // 
            // btnDopiszUjawniony
            // 
            this.btnDopiszUjawniony.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.btnDopiszUjawniony.Location = new Point(7, 248);
            this.btnDopiszUjawniony.Name = "btnDopiszUjawniony";
            this.btnDopiszUjawniony.Size = new Size(111, 20);
            this.btnDopiszUjawniony.TabIndex = 28;
            this.btnDopiszUjawniony.Text = "Dopisz pozycję";
            this.btnDopiszUjawniony.Click += new EventHandler(this.btnDopiszUjawniony_Click);
            // 
            // Start
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(240, 268);
            this.Controls.Add(this.btnDopiszUjawniony);
            this.Controls.Add(this.txtNazwa);
            this.Controls.Add(this.panelParametry);
            this.Controls.Add(this.btnModyfikacja);
            this.Controls.Add(this.txtKodPaskowy);
            this.Controls.Add(this.btnScanner);
            this.Controls.Add(this.label2);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.Name = "Start";
            this.Text = "INFRA-AMOR v 1.9 ";
            this.Load += new EventHandler(this.Start_Load);
            this.KeyDown += new KeyEventHandler(this.Start_KeyDown_2);
            ((System.ComponentModel.ISupportInitialize)(this.bsZaklady)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAmorCE)).EndInit();
            // Mono's BindingSource takes Sort only once its list is bound, after EndInit.
            this.bsZaklady.Sort = "Nazwa";
            this.panelParametry.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
