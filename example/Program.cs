/*
 * Builds one form holding four controls and runs it: an ImageListBox listing every command-line
 * path under its file name, a PicTing showing the first path's image and switching to the second
 * path's image while hovered, a LabelBack whose Active state flips on each click, and a plain
 * Label showing FarsiDateTime's Today text.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FarsiDate;
using LabelBackGround;
using NewPictureBox;
using Wellanix.Common.Controls;

namespace Example
{
    /// <summary>
    /// Shows the four parts on one form: Example.exe image1 image2 ...
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Form form = new Form();
            form.Text = "Example";
            form.ClientSize = new Size(520, 300);

            ImageListBox list = new ImageListBox();
            list.SetBounds(10, 10, 250, 280);
            foreach (string path in args)
                list.Items.Add(path, Path.GetFileName(path));

            PicTing picture = new PicTing();
            picture.SetBounds(270, 10, 240, 160);
            picture.SizeMode = PictureBoxSizeMode.Zoom;
            // Both images are loaded only when at least two paths are given. With a single path
            // the list still shows it, but the picture stays empty.
            if (args.Length > 1)
            {
                picture.Image = Image.FromFile(args[0]);
                picture.ImageOnMouseIn = Image.FromFile(args[1]);
            }

            LabelBack label = new LabelBack();
            label.SetBounds(270, 180, 240, 40);
            label.Text = "Click to flip Active";
            label.Click += delegate { label.Active = !label.Active; };

            Label date = new Label();
            date.SetBounds(270, 230, 240, 40);
            date.Text = new FarsiDateTime().Today;

            form.Controls.AddRange(new Control[] { list, picture, label, date });
            Application.Run(form);
        }
    }
}
