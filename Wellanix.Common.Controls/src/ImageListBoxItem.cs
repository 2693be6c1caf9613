using System;

namespace Wellanix.Common.Controls
{
	/// <summary>
	/// One entry of an ImageListBox: the image file, its caption and the index of its
	/// thumbnail in the owner's ImageList.
	/// </summary>
	public class ImageListBoxItem
	{
		private string m_ImagePathName;
		private string m_Text;
		private int m_ImageIndex;

		public ImageListBoxItem( string imagepathname, string txt, int imageIndex )
		{
			m_ImagePathName = imagepathname;
			m_Text = txt;
			m_ImageIndex = imageIndex;
		}

		public string ImagePathName
		{
			get { return m_ImagePathName; }
		}

		public string Text
		{
			get { return m_Text; }
		}

		public int ImageIndex
		{
			get { return m_ImageIndex; }
		}

		public override string ToString()
		{
			return m_Text;
		}
	}
}
