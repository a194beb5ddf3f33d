/*
 * Dialog for adding a position by hand: a caller may preset the code through KodPaskowy, shows the
 * form and reads KodPaskowy and Nazwa back. The OK and Anuluj buttons end it with DialogResult.OK
 * or Cancel, and they also serve as AcceptButton and CancelButton.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Inwentaryzacja
{
    /// <summary>
    /// Ręczne dopisanie pozycji: kod (podpowiadany przez wywołującego) i nazwa.
    /// </summary>
    public class FEditPoz : Form
    {
        public FEditPoz()
        {
            InitializeComponent();
        }

        public string KodPaskowy
        {
            get { return txtKodPaskowy.Text; }
            set { txtKodPaskowy.Text = value; }
        }

        public string Nazwa
        {
            get { return txtNazwa.Text; }
        }

        #region "Kod projektanta formatki"

        private Label label1;
        private TextBox txtKodPaskowy;
        private Label label2;
        private TextBox txtNazwa;
        private Button btnOK;
        private Button btnAnuluj;

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txtKodPaskowy = new TextBox();
            this.label2 = new Label();
            this.txtNazwa = new TextBox();
            this.btnOK = new Button();
            this.btnAnuluj = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label1.Location = new Point(3, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(174, 20);
            this.label1.Text = "Kod:";
            // 
            // txtKodPaskowy
            // 
            this.txtKodPaskowy.BackColor = Color.Yellow;
            this.txtKodPaskowy.Location = new Point(3, 30);
            this.txtKodPaskowy.MaxLength = 40;
            this.txtKodPaskowy.Name = "txtKodPaskowy";
            this.txtKodPaskowy.Size = new Size(233, 21);
            this.txtKodPaskowy.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label2.Location = new Point(3, 60);
            this.label2.Name = "label2";
            this.label2.Size = new Size(174, 20);
            this.label2.Text = "Nazwa:";
            // 
            // txtNazwa
            // 
            this.txtNazwa.Location = new Point(3, 80);
            this.txtNazwa.MaxLength = 40;
            this.txtNazwa.Multiline = true;
            this.txtNazwa.Name = "txtNazwa";
            this.txtNazwa.Size = new Size(233, 43);
            this.txtNazwa.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.btnOK.Location = new Point(7, 135);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(111, 20);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.DialogResult = DialogResult.Cancel;
            this.btnAnuluj.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.btnAnuluj.Location = new Point(125, 135);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new Size(111, 20);
            this.btnAnuluj.TabIndex = 4;
            this.btnAnuluj.Text = "Anuluj";
            // 
            // FEditPoz
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnAnuluj;
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(240, 268);
            this.Controls.Add(this.btnAnuluj);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtNazwa);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtKodPaskowy);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.Name = "FEditPoz";
            this.Text = "Dopisanie pozycji";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
