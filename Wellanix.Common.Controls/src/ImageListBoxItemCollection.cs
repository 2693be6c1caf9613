/*
 * Builds ImageListBox entries from image paths. Each Add overload goes through AddNew, which asks
 * the owner to load a thumbnail and keeps the item only when a valid image index comes back. The
 * plain object Add is blocked, so the typed indexer's cast holds.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;

namespace Wellanix.Common.Controls
{
    public class ImageListBoxItemCollection : ListBox.ObjectCollection
	{
        private ImageListBox m_Owner = null;
		public ImageListBoxItemCollection( ImageListBox owner ) : base( owner )
		{
            m_Owner = owner;
		}

		public ImageListBoxItem Add( string imagepathname)
		{

			return AddNew( imagepathname, string.Empty, string.Empty);
		}

		public ImageListBoxItem Add(string imagepathname, string txt)
		{

			return AddNew(imagepathname, txt, string.Empty);
		}

		public ImageListBoxItem Add(string imagepathname, string txt, string thumbpathname)
		{
			return AddNew(imagepathname, txt, thumbpathname);
		}

		private ImageListBoxItem AddNew(string imagepathname, string txt, string thumbpathname)
		{
            int imageIndex = m_Owner.LoadThumbnail(imagepathname);
			ImageListBoxItem item = new ImageListBoxItem( imagepathname, txt, imageIndex );
            // A negative index means no thumbnail was loaded, so the item is returned to the
            // caller but never listed.
            if (imageIndex > -1)
            {
                base.Add(item);
            }
			return item;
		}

		public new void Add( object item )
		{
			throw new NotSupportedException();
		}
        public new void Clear()
        {
            // Thumbnails are cleared together with the items, so no images outlive their entries.
            if (this.m_Owner != null)
                this.m_Owner.ImageList.Images.Clear();
            base.Clear();
        }
		public new ImageListBoxItem this[int index]
		{
			get
			{
				return (ImageListBoxItem) base[index];
			}
			set
			{
				base[index] = value;
			}
		}

	}
}
