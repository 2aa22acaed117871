/*
 * Reads the text typed or loaded into a rich text box aloud through a SAPI SpVoice. It also offers
 * toolbar buttons to speak, pause or resume, stop, save and close, plus trackbars for volume and
 * speaking rate. Each control sits behind a property whose setter moves its event handler from the
 * old control to the new one, so the assignments in InitializeComponent are what wire up the
 * clicks and scrolls. The pause flag durum is shared by araVerDevam and kapat, and both keep
 * TSDurdur's caption and enabled state in step with it. Saving and closing call back into Form1
 * through My.MyProject.Forms.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace METIN_OKUYUCU
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class Form2 : Form
    {
        /// <summary>
        /// Container for designer components; Dispose releases it only when it is non-null and
        /// disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel _Panel1;
        /// <summary>
        /// Plain pass-through property; the Synchronized setter locks on this form instance while
        /// the field is replaced.
        /// </summary>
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

        private System.Windows.Forms.Panel _Panel2;
        internal virtual System.Windows.Forms.Panel Panel2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Panel2;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Panel2 = value;
            }
        }

        private System.Windows.Forms.OpenFileDialog _OpenFileDialog1;
        internal virtual System.Windows.Forms.OpenFileDialog OpenFileDialog1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _OpenFileDialog1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _OpenFileDialog1 = value;
            }
        }

        private System.Windows.Forms.SaveFileDialog _SaveFileDialog1;
        internal virtual System.Windows.Forms.SaveFileDialog SaveFileDialog1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _SaveFileDialog1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Unhooks FileOk from the old dialog before storing the new one and hooking it
                // there, so replacing the dialog never leaves the handler attached twice or on a
                // stale instance. Removing works with a freshly created delegate because delegates
                // compare equal by target and method.
                System.ComponentModel.CancelEventHandler handler = SaveFileDialog1_FileOk;
                if (_SaveFileDialog1 != null)
                {
                    _SaveFileDialog1.FileOk -= handler;
                }

                _SaveFileDialog1 = value;
                if (_SaveFileDialog1 != null)
                {
                    _SaveFileDialog1.FileOk += handler;
                }
            }
        }

        private System.Windows.Forms.Label _Label2;

        internal virtual System.Windows.Forms.Label Label2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label2;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        private System.Windows.Forms.TrackBar _TrackBar2;
        internal virtual System.Windows.Forms.TrackBar TrackBar2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _TrackBar2;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Same detach-then-attach pattern as the save dialog, so TrackBar2_Scroll is bound
                // to whichever trackbar is currently assigned.
                EventHandler handler = TrackBar2_Scroll;
                if (_TrackBar2 != null)
                {
                    _TrackBar2.Scroll -= handler;
                }

                _TrackBar2 = value;
                if (_TrackBar2 != null)
                {
                    _TrackBar2.Scroll += handler;
                }
            }
        }

        private System.Windows.Forms.Label _Label1;
        internal virtual System.Windows.Forms.Label Label1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        private System.Windows.Forms.TrackBar _TrackBar1;
        internal virtual System.Windows.Forms.TrackBar TrackBar1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _TrackBar1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Binds TrackBar1_Scroll to the current trackbar; after InitializeComponent,
                // scrolling it is the only shown path that changes the voice volume.
                EventHandler handler = TrackBar1_Scroll;
                if (_TrackBar1 != null)
                {
                    _TrackBar1.Scroll -= handler;
                }

                _TrackBar1 = value;
                if (_TrackBar1 != null)
                {
                    _TrackBar1.Scroll += handler;
                }
            }
        }

        private System.Windows.Forms.ToolStrip _ToolStrip1;
        internal virtual System.Windows.Forms.ToolStrip ToolStrip1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ToolStrip1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ToolStrip1 = value;
            }
        }

        private System.Windows.Forms.ToolStripButton _ToolStripButton1;
        internal virtual System.Windows.Forms.ToolStripButton ToolStripButton1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ToolStripButton1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Wires the Kaydet button to ToolStripButton1_Click, which saves into the DOSYALAR
                // folder.
                EventHandler handler = ToolStripButton1_Click;
                if (_ToolStripButton1 != null)
                {
                    _ToolStripButton1.Click -= handler;
                }

                _ToolStripButton1 = value;
                if (_ToolStripButton1 != null)
                {
                    _ToolStripButton1.Click += handler;
                }
            }
        }

        private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator3;
        internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ToolStripSeparator3;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ToolStripSeparator3 = value;
            }
        }

        private System.Windows.Forms.ToolStripButton _TSOku;
        internal virtual System.Windows.Forms.ToolStripButton TSOku
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _TSOku;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Wires the Konuş button to TSOku_Click, the only shown place that starts speech
                // and enables TSDurdur.
                EventHandler handler = TSOku_Click;
                if (_TSOku != null)
                {
                    _TSOku.Click -= handler;
                }

                _TSOku = value;
                if (_TSOku != null)
                {
                    _TSOku.Click += handler;
                }
            }
        }

        private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator2;
        internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ToolStripSeparator2;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ToolStripSeparator2 = value;
            }
        }

        private System.Windows.Forms.ToolStripButton _TSDurdur;
        internal virtual System.Windows.Forms.ToolStripButton TSDurdur
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _TSDurdur;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Wires the pause button to TSDurdur_Click; the designer creates this button
                // disabled.
                EventHandler handler = TSDurdur_Click;
                if (_TSDurdur != null)
                {
                    _TSDurdur.Click -= handler;
                }

                _TSDurdur = value;
                if (_TSDurdur != null)
                {
                    _TSDurdur.Click += handler;
                }
            }
        }

        private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator1;
        internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ToolStripSeparator1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ToolStripSeparator1 = value;
            }
        }

        private System.Windows.Forms.ToolStripButton _TSStop;
        internal virtual System.Windows.Forms.ToolStripButton TSStop
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _TSStop;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Wires the Bitir button to TSStop_Click, which stops speech without closing the
                // form.
                EventHandler handler = TSStop_Click;
                if (_TSStop != null)
                {
                    _TSStop.Click -= handler;
                }

                _TSStop = value;
                if (_TSStop != null)
                {
                    _TSStop.Click += handler;
                }
            }
        }

        private System.Windows.Forms.ToolStripButton _ToolStripButton2;

        internal virtual System.Windows.Forms.ToolStripButton ToolStripButton2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ToolStripButton2;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Wires the Kapat button to ToolStripButton2_Click, which stops speech and closes
                // the form.
                EventHandler handler = ToolStripButton2_Click;
                if (_ToolStripButton2 != null)
                {
                    _ToolStripButton2.Click -= handler;
                }

                _ToolStripButton2 = value;
                if (_ToolStripButton2 != null)
                {
                    _ToolStripButton2.Click += handler;
                }
            }
        }

        private System.Windows.Forms.Label _lblDosya;

        internal virtual System.Windows.Forms.Label lblDosya
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblDosya;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblDosya = value;
            }
        }

        private System.Windows.Forms.Label _Label3;
        internal virtual System.Windows.Forms.Label Label3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label3;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }

        private System.Windows.Forms.Panel _Panel3;

        internal virtual System.Windows.Forms.Panel Panel3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Panel3;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Panel3 = value;
            }
        }

        private System.Windows.Forms.Panel _PnlOkuBox;

        internal virtual System.Windows.Forms.Panel PnlOkuBox
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _PnlOkuBox;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PnlOkuBox = value;
            }
        }

        private System.Windows.Forms.RichTextBox _okubox;
        internal virtual System.Windows.Forms.RichTextBox okubox
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _okubox;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _okubox = value;
            }
        }

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes sure base.Dispose runs even if disposing the component
            // container throws.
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

        /// <summary>
        /// Static list of weak references to every Form2 created; weak references let closed forms
        /// be garbage collected despite being listed.
        /// </summary>
        private static List<WeakReference> __ENCList = new List<WeakReference>();

        [System.Diagnostics.DebuggerNonUserCode()]
        private static void __ENCAddToList(object value)
        {
            lock (__ENCList)
            {
                // Compaction runs only when the list is full, so most calls just append. Example:
                // Capacity 4 holding [live, dead, live, dead] moves the two live entries to slots
                // 0 and 1, removes the last two, and sets Capacity to 2; the following Add then
                // lets List grow again.
                if (__ENCList.Count == __ENCList.Capacity)
                {
                    int nextFreeIndex = 0;
                    // With an empty list, Count and Capacity are both 0, so lastIndex is -1, the
                    // loop is skipped, and RemoveRange(0, 0) does nothing. Checked arithmetic
                    // throws on overflow instead of wrapping.
                    int lastIndex = checked(__ENCList.Count - 1);
                    int index = 0;
                    while (index <= lastIndex)
                    {
                        if (__ENCList[index].IsAlive)
                        {
                            // Live entries are shifted toward the front in their original order.
                            // nextFreeIndex always points to the next free slot.
                            if (index != nextFreeIndex)
                                __ENCList[nextFreeIndex] = __ENCList[index];
                            nextFreeIndex = checked(nextFreeIndex + 1);
                        }
                        checked { ++index; }
                    }
                    // Everything from nextFreeIndex onward is dead, so it is removed. Capacity is
                    // then trimmed so the next check fires again once the list fills.
                    __ENCList.RemoveRange(nextFreeIndex, checked(__ENCList.Count - nextFreeIndex));
                    __ENCList.Capacity = __ENCList.Count;
                }
                // Every call appends exactly one new weak reference, whether or not compaction
                // ran.
                __ENCList.Add(new WeakReference(value));
            }
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
            this.Panel1 = new System.Windows.Forms.Panel();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.Panel3 = new System.Windows.Forms.Panel();
            this.PnlOkuBox = new System.Windows.Forms.Panel();
            this.okubox = new System.Windows.Forms.RichTextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.lblDosya = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.TrackBar2 = new System.Windows.Forms.TrackBar();
            this.Label1 = new System.Windows.Forms.Label();
            this.TrackBar1 = new System.Windows.Forms.TrackBar();
            this.ToolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.TSOku = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.TSDurdur = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TSStop = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.Panel1.SuspendLayout();
            this.Panel2.SuspendLayout();
            this.Panel3.SuspendLayout();
            this.PnlOkuBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar1)).BeginInit();
            this.ToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.Panel1.Controls.Add(this.Panel2);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel1.Location = new System.Drawing.Point(10, 10);
            this.Panel1.Name = "Panel1";
            this.Panel1.Padding = new System.Windows.Forms.Padding(2);
            this.Panel1.Size = new System.Drawing.Size(726, 398);
            this.Panel1.TabIndex = 0;
            // 
            // Panel2
            // 
            this.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.Panel2.Controls.Add(this.Panel3);
            this.Panel2.Controls.Add(this.Label3);
            this.Panel2.Controls.Add(this.lblDosya);
            this.Panel2.Controls.Add(this.Label2);
            this.Panel2.Controls.Add(this.TrackBar2);
            this.Panel2.Controls.Add(this.Label1);
            this.Panel2.Controls.Add(this.TrackBar1);
            this.Panel2.Controls.Add(this.ToolStrip1);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel2.Location = new System.Drawing.Point(2, 2);
            this.Panel2.Name = "Panel2";
            this.Panel2.Padding = new System.Windows.Forms.Padding(6);
            this.Panel2.Size = new System.Drawing.Size(722, 394);
            this.Panel2.TabIndex = 0;
            // 
            // Panel3
            // 
            this.Panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.Panel3.BackColor = System.Drawing.Color.Gainsboro;
            this.Panel3.Controls.Add(this.PnlOkuBox);
            this.Panel3.Location = new System.Drawing.Point(10, 71);
            this.Panel3.Name = "Panel3";
            this.Panel3.Padding = new System.Windows.Forms.Padding(3);
            this.Panel3.Size = new System.Drawing.Size(703, 320);
            this.Panel3.TabIndex = 23;
            // 
            // PnlOkuBox
            // 
            this.PnlOkuBox.BackColor = System.Drawing.Color.White;
            this.PnlOkuBox.Controls.Add(this.okubox);
            this.PnlOkuBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlOkuBox.Location = new System.Drawing.Point(3, 3);
            this.PnlOkuBox.Name = "PnlOkuBox";
            this.PnlOkuBox.Padding = new System.Windows.Forms.Padding(3);
            this.PnlOkuBox.Size = new System.Drawing.Size(697, 314);
            this.PnlOkuBox.TabIndex = 0;
            // 
            // okubox
            // 
            this.okubox.BackColor = System.Drawing.Color.White;
            this.okubox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.okubox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.okubox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.okubox.Location = new System.Drawing.Point(3, 3);
            this.okubox.Name = "okubox";
            this.okubox.Size = new System.Drawing.Size(691, 308);
            this.okubox.TabIndex = 0;
            this.okubox.Text = "";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Label3.Location = new System.Drawing.Point(9, 5);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(58, 20);
            this.Label3.TabIndex = 22;
            this.Label3.Text = "Dosya:";
            // 
            // lblDosya
            // 
            this.lblDosya.AutoSize = true;
            this.lblDosya.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblDosya.ForeColor = System.Drawing.Color.Red;
            this.lblDosya.Location = new System.Drawing.Point(73, 5);
            this.lblDosya.Name = "lblDosya";
            this.lblDosya.Size = new System.Drawing.Size(57, 20);
            this.lblDosya.TabIndex = 21;
            this.lblDosya.Text = "Label3";
            // 
            // Label2
            // 
            this.Label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label2.BackColor = System.Drawing.SystemColors.Control;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Label2.Location = new System.Drawing.Point(545, 6);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(111, 29);
            this.Label2.TabIndex = 20;
            this.Label2.Text = "Okuma Hızı";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TrackBar2
            // 
            this.TrackBar2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TrackBar2.AutoSize = false;
            this.TrackBar2.BackColor = System.Drawing.SystemColors.Control;
            this.TrackBar2.LargeChange = 2;
            this.TrackBar2.Location = new System.Drawing.Point(548, 33);
            this.TrackBar2.Maximum = 8;
            this.TrackBar2.Name = "TrackBar2";
            this.TrackBar2.Size = new System.Drawing.Size(108, 28);
            this.TrackBar2.SmallChange = 2;
            this.TrackBar2.TabIndex = 19;
            this.TrackBar2.Value = 4;
            // 
            // Label1
            // 
            this.Label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label1.BackColor = System.Drawing.SystemColors.Control;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Label1.Location = new System.Drawing.Point(449, 5);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(68, 29);
            this.Label1.TabIndex = 18;
            this.Label1.Text = "Ses Ayarı";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TrackBar1
            // 
            this.TrackBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TrackBar1.AutoSize = false;
            this.TrackBar1.BackColor = System.Drawing.SystemColors.Control;
            this.TrackBar1.LargeChange = 10;
            this.TrackBar1.Location = new System.Drawing.Point(430, 33);
            this.TrackBar1.Maximum = 100;
            this.TrackBar1.Name = "TrackBar1";
            this.TrackBar1.Size = new System.Drawing.Size(116, 28);
            this.TrackBar1.TabIndex = 17;
            this.TrackBar1.TickFrequency = 10;
            this.TrackBar1.Value = 100;
            // 
            // ToolStrip1
            // 
            this.ToolStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ToolStrip1.AutoSize = false;
            this.ToolStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.ToolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.ToolStrip1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.ToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripButton1,
            this.ToolStripSeparator3,
            this.TSOku,
            this.ToolStripSeparator2,
            this.TSDurdur,
            this.ToolStripSeparator1,
            this.TSStop,
            this.ToolStripButton2});
            this.ToolStrip1.Location = new System.Drawing.Point(10, 30);
            this.ToolStrip1.Name = "ToolStrip1";
            this.ToolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 3, 1);
            this.ToolStrip1.Size = new System.Drawing.Size(700, 32);
            this.ToolStrip1.TabIndex = 16;
            this.ToolStrip1.Text = "ToolStrip1";
            // 
            // ToolStripButton1
            // 
            this.ToolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton1.Image")));
            this.ToolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton1.Name = "ToolStripButton1";
            this.ToolStripButton1.Size = new System.Drawing.Size(55, 28);
            this.ToolStripButton1.Text = "Kaydet";
            // 
            // ToolStripSeparator3
            // 
            this.ToolStripSeparator3.Name = "ToolStripSeparator3";
            this.ToolStripSeparator3.Size = new System.Drawing.Size(6, 31);
            // 
            // TSOku
            // 
            this.TSOku.AutoSize = false;
            this.TSOku.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSOku.Image = ((System.Drawing.Image)(resources.GetObject("TSOku.Image")));
            this.TSOku.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSOku.Name = "TSOku";
            this.TSOku.Size = new System.Drawing.Size(60, 26);
            this.TSOku.Text = "Konuş";
            // 
            // ToolStripSeparator2
            // 
            this.ToolStripSeparator2.Name = "ToolStripSeparator2";
            this.ToolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // TSDurdur
            // 
            this.TSDurdur.AutoSize = false;
            this.TSDurdur.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSDurdur.Enabled = false;
            this.TSDurdur.Image = ((System.Drawing.Image)(resources.GetObject("TSDurdur.Image")));
            this.TSDurdur.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSDurdur.Name = "TSDurdur";
            this.TSDurdur.Size = new System.Drawing.Size(60, 26);
            this.TSDurdur.Text = "Ara Ver";
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // TSStop
            // 
            this.TSStop.AutoSize = false;
            this.TSStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSStop.Image = ((System.Drawing.Image)(resources.GetObject("TSStop.Image")));
            this.TSStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSStop.Name = "TSStop";
            this.TSStop.Size = new System.Drawing.Size(50, 29);
            this.TSStop.Text = "Bitir";
            // 
            // ToolStripButton2
            // 
            this.ToolStripButton2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ToolStripButton2.AutoSize = false;
            this.ToolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton2.Image")));
            this.ToolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton2.Name = "ToolStripButton2";
            this.ToolStripButton2.Size = new System.Drawing.Size(50, 29);
            this.ToolStripButton2.Text = "Kapat";
            // 
            // OpenFileDialog1
            // 
            this.OpenFileDialog1.FileName = "OpenFileDialog1";
            // 
            // SaveFileDialog1
            // 
            this.SaveFileDialog1.DefaultExt = "txt";
            this.SaveFileDialog1.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(746, 408);
            this.ControlBox = false;
            this.Controls.Add(this.Panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form2";
            this.Padding = new System.Windows.Forms.Padding(10, 10, 10, 0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form2";
            this.Panel1.ResumeLayout(false);
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            this.Panel3.ResumeLayout(false);
            this.PnlOkuBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar1)).EndInit();
            this.ToolStrip1.ResumeLayout(false);
            this.ToolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// SAPI voice used for all speech. It is created in the constructor, so Load and every
        /// button handler can use it without a null check.
        /// </summary>
        private SpeechLib.SpVoice konus;
        /// <summary>
        /// Pause flag: 1 means the voice was paused by araVerDevam, and any other value is treated
        /// as not paused.
        /// </summary>
        private int durum;

        public Form2()
        {
            // Activated and Load are subscribed before InitializeComponent runs, so both fire for
            // the first showing of the form.
            Activated += new EventHandler(Form2_Activated);
            Load += new EventHandler(Form2_Load);
            // Records this instance in the weak-reference list described above.
            __ENCAddToList(this);
            this.konus = new SpeechLib.SpVoice();
            // 0 means "not paused". araVerDevam and kapat both rely on this starting value.
            this.durum = 0;

            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Toggles pause based on durum. When durum is 1 it resumes the voice, resets the flag and
        /// restores the "Ara Ver" caption; otherwise it pauses and switches the caption to "Devam
        /// Et", so the button always names the next action.
        /// </summary>
        public void araVerDevam()
        {
            if (durum == 1)
            {
                this.konus.Resume();
                this.durum = 0;
                TSDurdur.Text = "Ara Ver";
            }
            else
            {
                this.konus.Pause();
                this.durum = 1;
                TSDurdur.Text = "Devam Et";
            }
        }

        /// <summary>
        /// Stops all speech and returns the form to its idle state. A paused voice is resumed
        /// first, so that resetting durum to 0 does not leave the voice still paused underneath.
        /// </summary>
        public void kapat()
        {
            if (durum == 1) this.konus.Resume();
            // Speaking an empty string with SVSFPurgeBeforeSpeak discards the current and queued
            // speech requests, which is what actually silences the voice.
            this.konus.Speak("", SpeechLib.SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak);
            TSDurdur.Text = "Ara Ver";
            this.durum = 0;
            TSDurdur.Enabled = false;
        }

        /// <summary>
        /// Each activation disables the pause button; only TSOku_Click enables it again.
        /// </summary>
        private void Form2_Activated(object sender, EventArgs e)
        {
            TSDurdur.Enabled = false;
        }


        /// <summary>
        /// Prepares the form on first load: docking, the starting speech rate, and the save
        /// dialog's folder.
        /// </summary>
        private void Form2_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
            // -1 is the rate TrackBar2_Scroll produces for the trackbar's designer value of 4 (4 -
            // 5), so the starting rate matches the slider before it is ever moved.
            konus.Rate = -1;
            // BaseDirectory normally ends with a separator, so the dialog opens in the DOSYALAR
            // subfolder next to the executable.
            SaveFileDialog1.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory + "DOSYALAR\\";
        }

        private void TSOku_Click(object sender, EventArgs e)
        {
            // An empty box shows a message and starts nothing, so the pause button stays disabled.
            if (okubox.TextLength < 1)
            {
                Microsoft.VisualBasic.Interaction.MsgBox("Okuyacak veri yok", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
            }
            else
            {
                // Async speaking returns at once, so the UI stays responsive and the pause and
                // stop buttons can act while the voice talks. Clicking again without stopping adds
                // another request behind the current one, since no purge flag is passed.
                konus.Speak(okubox.Text, SpeechLib.SpeechVoiceSpeakFlags.SVSFlagsAsync);
                TSDurdur.Enabled = true;
            }
        }

        /// <summary>
        /// The trackbar range 0..100 (designer value 100) is passed straight through to SAPI's
        /// 0..100 volume scale.
        /// </summary>
        private void TrackBar1_Scroll(object sender, EventArgs e)
        {
            konus.Volume = TrackBar1.Value;
        }

        private void TrackBar2_Scroll(object sender, EventArgs e)
        {
            // Maps the trackbar's 0..8 range onto SAPI rates -5..3. For example, value 8 gives
            // rate 3, and the default value 4 gives -1.
            konus.Rate = TrackBar2.Value - 5;
        }


        /// <summary>
        /// Runs after the user confirms a path in the save dialog. The file is written only if the
        /// box has text, but the label update and the Form1 refresh happen either way.
        /// </summary>
        private void SaveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (okubox.TextLength > 0)
                okubox.SaveFile(SaveFileDialog1.FileName, System.Windows.Forms.RichTextBoxStreamType.PlainText);
            // The label keeps the chosen name without its extension; ToolStripButton1_Click later
            // rebuilds a path from it.
            lblDosya.Text = System.IO.Path.GetFileNameWithoutExtension(SaveFileDialog1.FileName);
            // Calls Form1.dosyalar after every confirmed save dialog, whether or not a file was
            // written.
            METIN_OKUYUCU.My.MyProject.Forms.Form1.dosyalar();
        }

        private void TSDurdur_Click(object sender, EventArgs e)
        {
            // All pause and resume logic lives in araVerDevam, so the button and any outside
            // caller behave the same way.
            araVerDevam();
        }

        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            // Saving is refused when the box is empty, and no file is created in that case.
            if (okubox.Text == "")
            {
                Microsoft.VisualBasic.Interaction.MsgBox("Kaydedilecek Veri yok", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, "Bilgi");
            }
            else
            {
                // The path is built from lblDosya's text plus ".txt". A label reading "notlar"
                // gives DOSYALAR\notlar.txt under the base directory; before any save dialog runs,
                // the label still holds its designer text "Label3", so the file is named
                // Label3.txt.
                string dosyaadi = AppDomain.CurrentDomain.BaseDirectory + "\\DOSYALAR\\" + lblDosya.Text + ".txt";
                // Overwrites any existing file of that name with the box's plain text.
                okubox.SaveFile(dosyaadi, System.Windows.Forms.RichTextBoxStreamType.PlainText);
                // Calls Form1.dosyalar before showing the confirmation message, so it runs even if
                // the user dismisses the message at once.
                METIN_OKUYUCU.My.MyProject.Forms.Form1.dosyalar();
                Microsoft.VisualBasic.Interaction.MsgBox("İşlem Tamam Kaydedildi", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
            }
        }
        private void TSStop_Click(object sender, EventArgs e)
        {
            // Stops speech and resets the pause state, but leaves the form open.
            kapat();
        }

        private void ToolStripButton2_Click(object sender, EventArgs e)
        {
            // Speech is silenced before the form closes. Form1's aktifform is then cleared and its
            // Panel1 is shown again after this form is closed.
            kapat();
            METIN_OKUYUCU.My.MyProject.Forms.Form1.aktifform = "";
            this.Close();
            METIN_OKUYUCU.My.MyProject.Forms.Form1.Panel1.Visible = true;

        }
    }
}
