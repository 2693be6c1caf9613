/*
 * Tests how ImageListBox adds, clears and draws items, using small solid-color PNGs that
 * WriteImage saves to the temp folder. The assembly attribute below turns off parallel test runs
 * for every test class in this assembly.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Wellanix.Common.Controls;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ImageListBoxTests
{
    class DrawnList : ImageListBox
    {
        public void Draw(Graphics g, Rectangle bounds)
        {
            OnDrawItem(new DrawItemEventArgs(g, Font, bounds, 0, DrawItemState.None));
        }
    }

    static string WriteImage(Color color)
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
        using (var bitmap = new Bitmap(8, 8))
        {
            using (var g = Graphics.FromImage(bitmap)) g.Clear(color);
            bitmap.Save(path, ImageFormat.Png);
        }
        return path;
    }

    [Fact]
    public void AddsImagesWithThumbnailsAndClearsBoth()
    {
        var list = new ImageListBox();
        ImageListBoxItem first = list.Items.Add(WriteImage(Color.Red));
        ImageListBoxItem second = list.Items.Add(WriteImage(Color.Blue), "blue");

        Assert.Equal(2, list.Items.Count);
        Assert.Same(second, list.Items[1]);
        // Thumbnail indices follow add order, 0 then 1, because LoadThumbnail appends each
        // thumbnail and returns Images.Count - 1.
        Assert.Equal(new[] { 0, 1 }, new[] { first.ImageIndex, list.Items[1].ImageIndex });
        Assert.Equal("blue", list.Items[1].ToString());
        Assert.Equal(2, list.ImageList.Images.Count);

        list.Items.Clear();
        Assert.Empty(list.Items);
        Assert.Empty(list.ImageList.Images);
    }

    [Fact]
    public void LeavesOutMissingFilesAndNonImagesAndRefusesPlainObjects()
    {
        var list = new ImageListBox();
        string text = Path.GetTempFileName();
        File.WriteAllText(text, "no image");

        // A text file makes Image.FromFile throw OutOfMemoryException, and a missing file makes it
        // throw FileNotFoundException. LoadThumbnail turns both into -1, and the asserts below
        // expect neither item to be listed.
        Assert.True(list.Items.Add(text, "text").ImageIndex < 0);
        Assert.True(list.Items.Add(text + ".missing").ImageIndex < 0);
        Assert.Throws<NotSupportedException>(() => list.Items.Add((object)"plain"));
        Assert.Empty(list.Items);
        Assert.Empty(list.ImageList.Images);
    }

    [Fact]
    public void DrawsTheItemsThumbnail()
    {
        var list = new DrawnList();
        list.Items.Add(WriteImage(Color.Red), "red");
        using (var bitmap = new Bitmap(200, list.ItemHeight))
        {
            using (var g = Graphics.FromImage(bitmap))
                list.Draw(g, new Rectangle(0, 0, 200, list.ItemHeight));
            // OnDrawItem draws the 32 by 32 thumbnail at 2,2 inside the item bounds, covering
            // pixels 2 to 33. Pixel 18,18 therefore lies inside the 8 by 8 red image scaled up to
            // that size.
            Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(18, 18).ToArgb());
        }
    }
}
