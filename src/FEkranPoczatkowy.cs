/*
 * Splash form with a progress bar: a caller shows it, sets Postep as loading advances and calls
 * Zamknij at the end.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Inwentaryzacja
{
    /// <summary>
    /// Ekran początkowy pokazywany podczas ładowania tabel.
    /// </summary>
    public class FEkranPoczatkowy : Form
    {
        public FEkranPoczatkowy()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Postęp ładowania od 0 do 100.
        /// </summary>
        public int Postep
        {
            get { return progressBar1.Value; }
            set
            {
                // The bar keeps its default range of 0 to 100, so a value outside it throws
                // ArgumentOutOfRangeException. Refresh repaints at once, so the bar moves even if
                // the caller keeps the UI thread busy.
                progressBar1.Value = value;
                this.Refresh();
            }
        }

        public void Zamknij()
        {
            this.Close();
        }

        #region "Kod projektanta formatki"

        private Label label1;
        private Label label2;
        private ProgressBar progressBar1;

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.progressBar1 = new ProgressBar();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.label1.Location = new Point(3, 80);
            this.label1.Name = "label1";
            this.label1.Size = new Size(234, 24);
            this.label1.Text = "INFRA-AMOR";
            this.label1.TextAlign = ContentAlignment.TopCenter;
            // 
            // label2
            // 
            this.label2.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.label2.Location = new Point(3, 115);
            this.label2.Name = "label2";
            this.label2.Size = new Size(234, 20);
            this.label2.Text = "Ładowanie danych...";
            this.label2.TextAlign = ContentAlignment.TopCenter;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(10, 140);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(220, 20);
            // 
            // FEkranPoczatkowy
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "FEkranPoczatkowy";
            this.Text = "INFRA-AMOR";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
