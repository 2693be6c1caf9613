/*
 * A PictureBox that shows a second image and a hand cursor while the mouse is over it, then
 * restores the earlier image. The constructor hooks the enter and leave handlers. Entering saves
 * the current Image in a field before swapping, and leaving puts that saved image back, so the two
 * handlers work as a pair.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace NewPictureBox
{
    /// <summary>
    /// 用PictureBox绘制一个自定义控件
    /// </summary>
    public class PicTing : System.Windows.Forms.PictureBox
    {
        private System.ComponentModel.IContainer components = null;
        private Image IMGTing;      //控件中显示的图片
        private Image IMG1;         //临时保存控件中图片
        public PicTing()
        {
            InitializeComponent();
            this.MouseEnter += new EventHandler(PicTing_MouseEnter);//鼠标进入控件中的图形时发生
            this.MouseLeave += new EventHandler(PicTing_MouseLeave);//鼠标离开控件中的图形时发生
        }
        //鼠标离开控件中的图形时发生
        private void PicTing_MouseLeave(object sender, EventArgs e)
        {
            this.Image = IMG1;  //控件中继续显示原来的图片
            this.Cursor = null;
        }
        //鼠标进入控件中的图形时发生
        private void PicTing_MouseEnter(object sender, EventArgs e)
        {
            // If ImageOnMouseIn is null, nothing is shown while hovering, but the saved image
            // still comes back on leave.
            IMG1 = this.Image;//暂存控件中的图片
            try
            {
                this.Image = IMGTing;          //鼠标移到控件上时，控件中显示鼠标移到上面的图片
            }
            catch { }
            this.Cursor = Cursors.Hand;
        }
        //自定义属性，用来设置当鼠标移到控件上时，控件中显示的图片
        [DefaultValue(null)]
        public Image ImageOnMouseIn
        {
            get
            {
                return IMGTing;
            }
            set
            {
                // The image is kept by reference and only used at the next mouse entry, so
                // changing it while the pointer is already inside has no visible effect until
                // then.
                IMGTing = value;
            }
        }
        /// <summary>
        /// 释放所有正在使用的资源
        /// </summary>
        /// <param name="disposing">true 如果应释放托管资源；否则为 false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base disposal runs whether or not the container existed.
            base.Dispose(disposing);
        }
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PicTing
            // 

            this.Name = "PicTing";
            this.ResumeLayout(false);

        }
    }
}
