/*
 * Shades a label's background while it is flagged active. A Windows Forms timer repeatedly copies
 * the active flag and the chosen color into BackColor, so the setters only store values and the
 * next tick applies them.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace LabelBackGround
{
    /// <summary>
    /// 選択されている行または列のラベルの背景に色をつけるラベル
    /// </summary>
    public class LabelBack : Label
    {
        private System.Drawing.Color ClrOnactive = System.Drawing.Color.Gray;
        private bool BlnActive = true;

        private System.ComponentModel.IContainer components = null;

        public LabelBack()
        {
            //この呼び出しはデザイナで必要です。
            InitializeComponent();
            // The container owns the timer, so Dispose below releases it along with the control.
            components = new System.ComponentModel.Container();
            Timer T1 = new Timer(components);
            // A one-millisecond interval makes changes to Active or ColorOnActive appear almost
            // immediately, and the tick repeats for the control's whole lifetime.
            T1.Interval = 1;
            T1.Tick += T1_Tick;
            T1.Start();
        }

        private void T1_Tick(object sender, EventArgs e)
        {
            if (BlnActive == true)
            {
                // Alpha 100 out of 255 keeps the chosen RGB but makes it roughly 39 percent
                // opaque.
                this.BackColor = Color.FromArgb(100, ClrOnactive);
            }
            else
            {

                this.BackColor = System.Drawing.Color.Transparent;
            }
        }

        [DefaultValue(typeof(System.Drawing.Color), "0x5f9ea0")]
        public System.Drawing.Color ColorOnActive
        {
            get
            {
                return ClrOnactive;
            }

            set
            {
                // Only stores the color; the background changes on the next timer tick.
                ClrOnactive = value;
            }
        }

        [DefaultValue(true)]
        public bool Active
        {
            get
            {
                return BlnActive;
            }

            set
            {
                BlnActive = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            //LabelBack
            //
            this.Name = "LabelBack";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
