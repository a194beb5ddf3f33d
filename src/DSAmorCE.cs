/*
 * Keeps the program's data in memory as one DataSet of three tables. Each table builds its own
 * columns in its constructor through DodajKolumne, so nearly every cell starts with a default
 * instead of DBNull. The two typed tables override NewRowFromBuilder, so NewRow and the
 * enumeration behind the LINQ lookups yield their own row classes. Those row classes read and
 * write cells by column name with a cast. SZaklWspolny stays an untyped table and adds one
 * computed column for display.
 */
using System;
using System.Data;
using System.Linq;

namespace Inwentaryzacja
{
    /// <summary>
    /// Zbiór danych programu: arkusz spisowy (ArkInwWspolny), zapisy spisu (ArkInwSpisane)
    /// i zakłady (SZaklWspolny), w układzie tabel bazy Amor_CE.sdf.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DSAmorCE : DataSet
    {
        private ArkInwWspolnyDataTable tableArkInwWspolny = new ArkInwWspolnyDataTable();
        private ArkInwSpisaneDataTable tableArkInwSpisane = new ArkInwSpisaneDataTable();
        private SZaklWspolnyDataTable tableSZaklWspolny = new SZaklWspolnyDataTable();

        public DSAmorCE()
        {
            this.DataSetName = "DSAmorCE";
            // Adding the tables in this order makes Tables[0] ArkInwWspolny, Tables[1]
            // ArkInwSpisane and Tables[2] SZaklWspolny.
            this.Tables.Add(this.tableArkInwWspolny);
            this.Tables.Add(this.tableArkInwSpisane);
            this.Tables.Add(this.tableSZaklWspolny);
        }

        public ArkInwWspolnyDataTable ArkInwWspolny
        {
            get { return this.tableArkInwWspolny; }
        }

        public ArkInwSpisaneDataTable ArkInwSpisane
        {
            get { return this.tableArkInwSpisane; }
        }

        public SZaklWspolnyDataTable SZaklWspolny
        {
            get { return this.tableSZaklWspolny; }
        }

        // Każda kolumna ma wartość domyślną, bo nowe wiersze są czytane przed ustawieniem pól.
        private static void DodajKolumne(DataTable tabela, string nazwa, Type typ, object domyslna)
        {
            // Columns.Add returns the new column, and its DefaultValue is set in the same
            // statement; each caller passes a default of the column's own type (0, "" or false).
            // Without a default a fresh cell holds DBNull, and the casting getters of the row
            // classes throw InvalidCastException.
            tabela.Columns.Add(nazwa, typ).DefaultValue = domyslna;
        }

        public class ArkInwWspolnyDataTable : TypedTableBase<ArkInwWspolnyRow>
        {
            public ArkInwWspolnyDataTable()
            {
                this.TableName = "ArkInwWspolny";
                // AddArkInwWspolnyRow fills a row through ItemArray by position, so the order of
                // these fifteen calls must match its parameter list. Moving or inserting a column
                // shifts every later value into the wrong cell.
                DodajKolumne(this, "Rok", typeof(int), 0);
                DodajKolumne(this, "KodKreskowy", typeof(string), "");
                DodajKolumne(this, "KodInwMob", typeof(string), "");
                DodajKolumne(this, "KRST", typeof(int), 0);
                DodajKolumne(this, "NrInw", typeof(string), "");
                DodajKolumne(this, "Nazwa", typeof(string), "");
                DodajKolumne(this, "ZakOld", typeof(int), 0);
                DodajKolumne(this, "ZakNew", typeof(int), 0);
                DodajKolumne(this, "Uwagi", typeof(string), "");
                DodajKolumne(this, "WskEdycji", typeof(bool), false);
                DodajKolumne(this, "SyMod", typeof(int), 0);
                DodajKolumne(this, "Lokalizacja", typeof(int), 0);
                DodajKolumne(this, "LokalizacjaOld", typeof(int), 0);
                DodajKolumne(this, "LP", typeof(int), 0);
                DodajKolumne(this, "Ilosc", typeof(int), 0);
            }

            public ArkInwWspolnyRow NewArkInwWspolnyRow()
            {
                // NewRow goes through NewRowFromBuilder, so the cast holds; the row stays detached
                // and keeps the column defaults until it is added.
                return (ArkInwWspolnyRow)this.NewRow();
            }

            public void AddArkInwWspolnyRow(ArkInwWspolnyRow row)
            {
                this.Rows.Add(row);
            }

            public ArkInwWspolnyRow AddArkInwWspolnyRow(int Rok, string KodKreskowy, string KodInwMob, int KRST, string NrInw, string Nazwa, int ZakOld, int ZakNew, string Uwagi, bool WskEdycji, int SyMod, int Lokalizacja, int LokalizacjaOld, int LP, int Ilosc)
            {
                ArkInwWspolnyRow row = this.NewArkInwWspolnyRow();
                // Values land by position: Rok goes to column 0 and Ilosc to column 14. The
                // constructor sets no key or unique constraint on the table.
                row.ItemArray = new object[] { Rok, KodKreskowy, KodInwMob, KRST, NrInw, Nazwa, ZakOld, ZakNew, Uwagi, WskEdycji, SyMod, Lokalizacja, LokalizacjaOld, LP, Ilosc };
                this.Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Wiersz z tym kodem spisany w danym zakładzie (ZakNew) albo null.
            /// </summary>
            public ArkInwWspolnyRow ZnajdzKodKreskowyZaklad(string kod, int nrZak)
            {
                // Scans rows in table order and stops at the first match. Both tests are exact,
                // and the code is compared by case-sensitive ordinal string equality, so "a1-1"
                // does not find "A1-1".
                return this.FirstOrDefault(r => r.KodKreskowy == kod && r.ZakNew == nrZak);
            }

            /// <summary>
            /// Wiersz z tym kodem albo null. Z kilku (po jednym na zakład) ten o najwyższym LP,
            /// więc kopia z LP + 1 dostaje wolny numer.
            /// </summary>
            public ArkInwWspolnyRow ZnajdzKodKreskowy(string kod)
            {
                // Example: rows with this code at LP 1 in plant 105 and at LP 2 in plant 106 give
                // the LP 2 row. OrderByDescending is stable, so with equal LP the row earlier in
                // the table wins; no match gives null.
                return this.Where(r => r.KodKreskowy == kod).OrderByDescending(r => r.LP).FirstOrDefault();
            }

            protected override Type GetRowType()
            {
                return typeof(ArkInwWspolnyRow);
            }

            /// <summary>
            /// Together with GetRowType this makes the DataTable create ArkInwWspolnyRow objects.
            /// Without it NewRow returns a plain DataRow, and the cast in NewArkInwWspolnyRow
            /// throws.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ArkInwWspolnyRow(builder);
            }
        }

        public class ArkInwWspolnyRow : DataRow
        {
            internal ArkInwWspolnyRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// Each property unboxes the cell by column name, so a cell holding DBNull makes its
            /// getter throw InvalidCastException. Setters go through the row indexer, so column
            /// type checks and change tracking still apply.
            /// </summary>
            public int Rok { get { return (int)this["Rok"]; } set { this["Rok"] = value; } }
            public string KodKreskowy { get { return (string)this["KodKreskowy"]; } set { this["KodKreskowy"] = value; } }
            public string KodInwMob { get { return (string)this["KodInwMob"]; } set { this["KodInwMob"] = value; } }
            public int KRST { get { return (int)this["KRST"]; } set { this["KRST"] = value; } }
            public string NrInw { get { return (string)this["NrInw"]; } set { this["NrInw"] = value; } }
            public string Nazwa { get { return (string)this["Nazwa"]; } set { this["Nazwa"] = value; } }
            public int ZakOld { get { return (int)this["ZakOld"]; } set { this["ZakOld"] = value; } }
            public int ZakNew { get { return (int)this["ZakNew"]; } set { this["ZakNew"] = value; } }
            public string Uwagi { get { return (string)this["Uwagi"]; } set { this["Uwagi"] = value; } }
            public bool WskEdycji { get { return (bool)this["WskEdycji"]; } set { this["WskEdycji"] = value; } }
            public int SyMod { get { return (int)this["SyMod"]; } set { this["SyMod"] = value; } }
            public int Lokalizacja { get { return (int)this["Lokalizacja"]; } set { this["Lokalizacja"] = value; } }
            public int LokalizacjaOld { get { return (int)this["LokalizacjaOld"]; } set { this["LokalizacjaOld"] = value; } }
            public int LP { get { return (int)this["LP"]; } set { this["LP"] = value; } }
            public int Ilosc { get { return (int)this["Ilosc"]; } set { this["Ilosc"] = value; } }
        }

        public class ArkInwSpisaneDataTable : TypedTableBase<ArkInwSpisaneRow>
        {
            public ArkInwSpisaneDataTable()
            {
                this.TableName = "ArkInwSpisane";
                DodajKolumne(this, "KodKreskowy", typeof(string), "");
                DodajKolumne(this, "Nazwa", typeof(string), "");
                DodajKolumne(this, "ZakNew", typeof(int), 0);
                DodajKolumne(this, "Uwagi", typeof(string), "");
                // This is the only column here without a default: a new row holds DBNull in
                // DataSpis, and the DataSpis getter throws until a date is set.
                this.Columns.Add("DataSpis", typeof(DateTime));
            }

            public ArkInwSpisaneRow NewArkInwSpisaneRow()
            {
                return (ArkInwSpisaneRow)this.NewRow();
            }

            public void AddArkInwSpisaneRow(ArkInwSpisaneRow row)
            {
                this.Rows.Add(row);
            }

            protected override Type GetRowType()
            {
                return typeof(ArkInwSpisaneRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ArkInwSpisaneRow(builder);
            }
        }

        public class ArkInwSpisaneRow : DataRow
        {
            internal ArkInwSpisaneRow(DataRowBuilder rb) : base(rb)
            {
            }

            public string KodKreskowy { get { return (string)this["KodKreskowy"]; } set { this["KodKreskowy"] = value; } }
            public string Nazwa { get { return (string)this["Nazwa"]; } set { this["Nazwa"] = value; } }
            public int ZakNew { get { return (int)this["ZakNew"]; } set { this["ZakNew"] = value; } }
            public string Uwagi { get { return (string)this["Uwagi"]; } set { this["Uwagi"] = value; } }
            public DateTime DataSpis { get { return (DateTime)this["DataSpis"]; } set { this["DataSpis"] = value; } }
        }

        /// <summary>
        /// Zakłady: numer (SZaklWspolny), nazwa i do listy wyboru numer z nazwą (NumerNazwa).
        /// </summary>
        public class SZaklWspolnyDataTable : DataTable
        {
            /// <summary>
            /// Unlike the other two tables this is a plain DataTable with no row class, so its rows
            /// are DataRow objects read by column name.
            /// </summary>
            public SZaklWspolnyDataTable()
            {
                this.TableName = "SZaklWspolny";
                DodajKolumne(this, "SZaklWspolny", typeof(int), 0);
                DodajKolumne(this, "Nazwa", typeof(string), "");
                // This is an expression column, computed by the DataTable and read-only. For
                // SZaklWspolny 105 and Nazwa "Magazyn" it holds "105 Magazyn", and it follows
                // changes to either cell.
                this.Columns.Add("NumerNazwa", typeof(string), "Convert(SZaklWspolny, 'System.String') + ' ' + Nazwa");
            }
        }
    }
}
