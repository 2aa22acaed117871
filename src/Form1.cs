/*
 * Shows the .txt files in the DOSYALAR folder beside the program as a sorted list, and swaps that
 * list for an embedded Form2 when a name is double-clicked or the button is pressed. The
 * constructor hooks Load, and Load fills the list through dosyalar. The property setters wire each
 * control's handler when InitializeComponent assigns that control. okumaEkrani is the single way
 * into Form2: it hides Panel1, sets aktifform and hosts the shared default Form2 instance, so
 * callers fill Form2's fields only after it returns.
 */
using System;
using System.Windows.Forms;

namespace METIN_OKUYUCU
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class Form1 : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel _Panel1;
        internal virtual System.Windows.Forms.Panel Panel1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Panel1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Panel1 = value;
            }
        }

        private System.Windows.Forms.ListBox _ListBox1;
        internal virtual System.Windows.Forms.ListBox ListBox1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ListBox1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Moving the handler from the old control to the new one means the assignment in
                // InitializeComponent is what connects ListBox1_DoubleClick, and replacing the
                // control never leaves two subscriptions.
                EventHandler handler = ListBox1_DoubleClick;
                if (_ListBox1 != null)
                {
                    _ListBox1.DoubleClick -= handler;
                }

                _ListBox1 = value;
                if (_ListBox1 != null)
                {
                    _ListBox1.DoubleClick += handler;
                }
            }
        }

        private System.Windows.Forms.Button _btnYeni;
        internal virtual System.Windows.Forms.Button btnYeni
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _btnYeni;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Same rewiring as ListBox1: whichever Button is assigned gets btnYeni_Click.
                EventHandler handler = btnYeni_Click;
                if (_btnYeni != null)
                {
                    _btnYeni.Click -= handler;
                }

                _btnYeni = value;
                if (_btnYeni != null)
                {
                    _btnYeni.Click += handler;
                }
            }
        }

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes base.Dispose run even if disposing the components throws.
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.Panel1 = new System.Windows.Forms.Panel();
            this.ListBox1 = new System.Windows.Forms.ListBox();
            this.btnYeni = new System.Windows.Forms.Button();
            this.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.ListBox1);
            this.Panel1.Controls.Add(this.btnYeni);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Padding = new System.Windows.Forms.Padding(10);
            this.Panel1.Size = new System.Drawing.Size(746, 408);
            this.Panel1.TabIndex = 0;
            // 
            // ListBox1
            // 
            this.ListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ListBox1.Location = new System.Drawing.Point(10, 10);
            this.ListBox1.Name = "ListBox1";
            this.ListBox1.Size = new System.Drawing.Size(726, 354);
            this.ListBox1.Sorted = true;
            this.ListBox1.TabIndex = 0;
            // 
            // btnYeni
            // 
            this.btnYeni.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnYeni.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnYeni.Location = new System.Drawing.Point(10, 364);
            this.btnYeni.Name = "btnYeni";
            this.btnYeni.Size = new System.Drawing.Size(726, 34);
            this.btnYeni.TabIndex = 1;
            this.btnYeni.Text = "Yeni";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(746, 408);
            this.Controls.Add(this.Panel1);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Metin Okuyucu";
            this.Panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        // "" while the list shows, "Form2" while the reading screen is open.
        public string aktifform = "";

        public Form1()
        {
            Load += new EventHandler(Form1_Load);

            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            dosyalar();
        }

        /// <summary>
        /// Fills the list with the names, without ".txt", of the texts in DOSYALAR beside the
        /// program, the folder that Form2's Kaydet writes into.
        /// </summary>
        public void dosyalar()
        {
            string klasor = AppDomain.CurrentDomain.BaseDirectory + "DOSYALAR";
            // CreateDirectory does nothing when the folder already exists, so a first run gets an
            // empty list instead of GetFiles throwing for a missing folder.
            System.IO.Directory.CreateDirectory(klasor);
            // Clearing first lets dosyalar be called again to refresh without duplicates; Sorted
            // on the ListBox keeps names alphabetical whatever order GetFiles returns.
            ListBox1.Items.Clear();
            // Only *.txt files are listed, so a file named bir.txt shows as bir and not.md is
            // skipped.
            foreach (string dosya in System.IO.Directory.GetFiles(klasor, "*.txt"))
                ListBox1.Items.Add(System.IO.Path.GetFileNameWithoutExtension(dosya));
        }

        /// <summary>
        /// Hides the list and shows the reading screen inside this form.
        /// </summary>
        private Form2 okumaEkrani()
        {
            // The project's default instance is reused on every call rather than a new form being
            // built each time.
            Form2 frm = METIN_OKUYUCU.My.MyProject.Forms.Form2;
            Panel1.Visible = false;
            aktifform = "Form2";
            // A form must stop being top level before it can be added to another control's
            // collection; otherwise Controls.Add throws.
            frm.TopLevel = false;
            this.Controls.Add(frm);
            frm.Show();
            return frm;
        }

        private void ListBox1_DoubleClick(object sender, EventArgs e)
        {
            // A double-click with nothing selected does nothing.
            if (ListBox1.SelectedItem == null)
                return;
            string ad = ListBox1.SelectedItem.ToString();
            Form2 frm = okumaEkrani();
            frm.lblDosya.Text = ad;
            // The path is rebuilt from the shown name plus .txt, which matches because the list
            // was built by stripping that extension from files in the same folder; PlainText loads
            // the content as raw text, not RTF.
            frm.okubox.LoadFile(AppDomain.CurrentDomain.BaseDirectory + "DOSYALAR\\" + ad + ".txt", System.Windows.Forms.RichTextBoxStreamType.PlainText);
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            Form2 frm = okumaEkrani();
            // The dialog's result is not checked here.
            frm.SaveFileDialog1.ShowDialog();
        }
    }
}
