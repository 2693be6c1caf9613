/*
 * xUnit tests for LabelBack's tint and PicTing's hover image. HoverPicture calls the protected
 * mouse enter and leave handlers directly, so the picture test needs no real mouse and no shown
 * window. The label test shows a form and pumps messages through TickUntil until the expected
 * color appears.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using LabelBackGround;
using NewPictureBox;
using Xunit;

public class ControlTests
{
    class HoverPicture : PicTing
    {
        public void MouseIn() { OnMouseEnter(EventArgs.Empty); }
        public void MouseOut() { OnMouseLeave(EventArgs.Empty); }
    }

    /// <summary>
    /// Pumps Windows messages until done returns true or the time runs out. It never fails by
    /// itself, so the Assert that follows is what reports a timeout.
    /// </summary>
    static void TickUntil(Func<bool> done, int milliseconds = 5000)
    {
        var watch = Stopwatch.StartNew();
        while (!done() && watch.ElapsedMilliseconds < milliseconds) Application.DoEvents();
    }

    [Fact]
    public void LabelIsTintedWhileActive()
    {
        using (var form = new Form())
        {
            var label = new LabelBack { ColorOnActive = Color.Red };
            form.Controls.Add(label);
            form.Show();
            Color tint = Color.FromArgb(100, Color.Red);

            TickUntil(() => label.BackColor == tint);
            Assert.Equal(tint, label.BackColor);

            label.Active = false;
            TickUntil(() => label.BackColor == Color.Transparent);
            Assert.Equal(Color.Transparent, label.BackColor);

            label.Dispose();
            label.Active = true;
            // This condition should never hold after Dispose, so the wait runs its full 200 ms
            // before the test checks that the color stayed transparent.
            TickUntil(() => label.BackColor != Color.Transparent, 200);
            Assert.Equal(Color.Transparent, label.BackColor);
        }
    }

    [Fact]
    public void PictureShowsOtherImageWhileMouseIsOver()
    {
        using (var picture = new HoverPicture())
        {
            Image shown = new Bitmap(4, 4), hover = new Bitmap(4, 4);
            picture.Image = shown;
            picture.ImageOnMouseIn = hover;

            picture.MouseIn();
            Assert.Same(hover, picture.Image);
            Assert.Equal(Cursors.Hand, picture.Cursor);

            picture.MouseOut();
            Assert.Same(shown, picture.Image);
        }
    }
}
