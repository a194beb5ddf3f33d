/*
 * Report form over ArkInwWspolny: setting DSAmor selects the first entry of cmbRaport. That
 * entry's change handler builds the report table, binds it to the grid and shows its row count.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace Inwentaryzacja
{
    /// <summary>
    /// Raporty z arkusza spisowego programu: pozycje spisane i niespisane.
    /// </summary>
    public class Raporty : Form
    {
        private DSAmorCE dsAmor;

        public Raporty()
        {
            InitializeComponent();
        }

        public DSAmorCE DSAmor
        {
            set
            {
                dsAmor = value;
                // Setting the index fires SelectedIndexChanged, which reads dsAmor, so the field
                // must be assigned first. If the index is already 0, no event fires and the grid
                // is not rebuilt.
                cmbRaport.SelectedIndex = 0;
            }
        }

        private void cmbRaport_SelectedIndexChanged(object sender, EventArgs e)
        {
            // "Spisane" to pozycje z ustawionym WskEdycji, "Niespisane" pozostałe.
            bool czySpisane = cmbRaport.SelectedIndex == 0;
            // The bool concatenates as "True" or "False", giving the filter "WskEdycji = True".
            // ToTable copies the matching rows, sorted by code, into a new table, so later edits
            // to the sheet show only when a report is chosen again.
            DataTable raport = new DataView(dsAmor.ArkInwWspolny, "WskEdycji = " + czySpisane, "KodKreskowy", DataViewRowState.CurrentRows).ToTable(false, "KodKreskowy", "Nazwa", "Ilosc");
            dgRaport.DataSource = raport;
            lblIlosc.Text = "Liczba pozycji: " + raport.Rows.Count;
        }

        private void btnZamknij_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region "Kod projektanta formatki"

        private ComboBox cmbRaport;
        private DataGrid dgRaport;
        private Label lblIlosc;
        private Button btnZamknij;

        private void InitializeComponent()
        {
            this.cmbRaport = new ComboBox();
            this.dgRaport = new DataGrid();
            this.lblIlosc = new Label();
            this.btnZamknij = new Button();
            this.SuspendLayout();
            // 
            // cmbRaport
            // 
            this.cmbRaport.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbRaport.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.cmbRaport.Items.Add("Spisane");
            this.cmbRaport.Items.Add("Niespisane");
            this.cmbRaport.Location = new Point(3, 3);
            this.cmbRaport.Name = "cmbRaport";
            this.cmbRaport.Size = new Size(233, 20);
            this.cmbRaport.TabIndex = 1;
            this.cmbRaport.SelectedIndexChanged += new EventHandler(this.cmbRaport_SelectedIndexChanged);
            // 
            // dgRaport
            // 
            this.dgRaport.Location = new Point(3, 28);
            this.dgRaport.Name = "dgRaport";
            this.dgRaport.ReadOnly = true;
            this.dgRaport.Size = new Size(233, 190);
            this.dgRaport.TabIndex = 2;
            // 
            // lblIlosc
            // 
            this.lblIlosc.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.lblIlosc.Location = new Point(3, 222);
            this.lblIlosc.Name = "lblIlosc";
            this.lblIlosc.Size = new Size(233, 20);
            // 
            // btnZamknij
            // 
            this.btnZamknij.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.btnZamknij.Location = new Point(129, 245);
            this.btnZamknij.Name = "btnZamknij";
            this.btnZamknij.Size = new Size(107, 20);
            this.btnZamknij.TabIndex = 3;
            this.btnZamknij.Text = "Zamknij";
            this.btnZamknij.Click += new EventHandler(this.btnZamknij_Click);
            // 
            // Raporty
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(240, 268);
            this.Controls.Add(this.btnZamknij);
            this.Controls.Add(this.lblIlosc);
            this.Controls.Add(this.dgRaport);
            this.Controls.Add(this.cmbRaport);
            this.MaximizeBox = false;
            this.Name = "Raporty";
            this.Text = "Raporty";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
