// Stand-in for XPanderControl.XPanderList, a third-party task-list control that is not to be had
// here. frmMain uses it only as a container painted between two colours, with a Load event.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace XPanderControl
{
	public class XPanderList : UserControl
	{
		private Color backColorDark = SystemColors.Control;
		private Color backColorLight = SystemColors.Control;

		public Color BackColorDark
		{
			get { return backColorDark; }
			set { backColorDark = value; Invalidate(); }
		}

		public Color BackColorLight
		{
			get { return backColorLight; }
			set { backColorLight = value; Invalidate(); }
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			if (ClientRectangle.Width == 0 || ClientRectangle.Height == 0)
				return;
			using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, backColorLight, backColorDark, LinearGradientMode.Vertical))
			{
				e.Graphics.FillRectangle(brush, ClientRectangle);
			}
		}
	}
}
