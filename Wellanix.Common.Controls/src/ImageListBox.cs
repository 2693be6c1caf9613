using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Wellanix.Common.Controls
{
	/// <summary>
	/// A list box that draws each item's thumbnail with its text beside it.
	/// </summary>
	public class ImageListBox : ListBox
	{
		private ImageList m_ImageList = new ImageList();

		public ImageListBox()
		{
			m_ImageList.ColorDepth = ColorDepth.Depth32Bit;
			m_ImageList.ImageSize = new Size( 32, 32 );
			this.DrawMode = DrawMode.OwnerDrawFixed;
			this.ItemHeight = m_ImageList.ImageSize.Height + 4;
		}

		public ImageList ImageList
		{
			get { return m_ImageList; }
		}

		public new ImageListBoxItemCollection Items
		{
			get { return (ImageListBoxItemCollection) base.Items; }
		}

		protected override ListBox.ObjectCollection CreateItemCollection()
		{
			return new ImageListBoxItemCollection( this );
		}

		/// <summary>
		/// Adds a thumbnail of the image file to ImageList and returns its index there, or -1
		/// when the file is missing or holds no image.
		/// </summary>
		public int LoadThumbnail( string imagepathname )
		{
			try
			{
				using ( Image image = Image.FromFile( imagepathname ) )
				{
					m_ImageList.Images.Add( new Bitmap( image, m_ImageList.ImageSize ) );
				}
			}
			catch ( FileNotFoundException )
			{
				return -1;
			}
			catch ( OutOfMemoryException )
			{
				// Image.FromFile reports a file that is no image this way.
				return -1;
			}
			return m_ImageList.Images.Count - 1;
		}

		protected override void OnDrawItem( DrawItemEventArgs e )
		{
			e.DrawBackground();
			if ( e.Index >= 0 )
			{
				ImageListBoxItem item = this.Items[e.Index];
				Rectangle bounds = e.Bounds;
				m_ImageList.Draw( e.Graphics, bounds.Left + 2, bounds.Top + 2, item.ImageIndex );
				bounds.X += m_ImageList.ImageSize.Width + 6;
				bounds.Width -= m_ImageList.ImageSize.Width + 6;
				TextRenderer.DrawText( e.Graphics, item.Text, e.Font, bounds, e.ForeColor,
					TextFormatFlags.Left | TextFormatFlags.VerticalCenter );
			}
			e.DrawFocusRectangle();
			base.OnDrawItem( e );
		}
	}
}
