// Stand-in for the Dev4Arabs OfficeMenus component: draws the drop-down items of a form's main menu in Office style
// (owner-draw MenuItem), with the picture registered for an item taken from the ImageList.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dev4Arabs
{
	public class OfficeMenus : Component
	{
		private const int IconColumn = 24;
		private ImageList imageList;
		private Hashtable pictures = new Hashtable();

		public OfficeMenus(IContainer container)
		{
			container.Add(this);
		}

		public ImageList ImageList { get { return imageList; } set { imageList = value; } }

		public void AddPicture(MenuItem item, int imageIndex)
		{
			pictures[item] = imageIndex;
		}

		public void Start(Form form)
		{
			if (form.Menu != null)
				foreach (MenuItem top in form.Menu.MenuItems)
					OwnerDraw(top.MenuItems);
		}

		private void OwnerDraw(Menu.MenuItemCollection items)
		{
			foreach (MenuItem item in items)
			{
				item.OwnerDraw = true;
				item.MeasureItem += new MeasureItemEventHandler(item_MeasureItem);
				item.DrawItem += new DrawItemEventHandler(item_DrawItem);
				OwnerDraw(item.MenuItems);
			}
		}

		private static string ShortcutText(MenuItem item)
		{
			if (!item.ShowShortcut || item.Shortcut == Shortcut.None)
				return "";
			return TypeDescriptor.GetConverter(typeof(Keys)).ConvertToString((Keys)item.Shortcut);
		}

		private void item_MeasureItem(object sender, MeasureItemEventArgs e)
		{
			MenuItem item = (MenuItem)sender;
			if (item.Text == "-")
			{
				e.ItemHeight = 5;
				return;
			}
			SizeF text = e.Graphics.MeasureString(item.Text + "    " + ShortcutText(item), SystemInformation.MenuFont);
			e.ItemWidth = IconColumn + (int)text.Width + 20;
			e.ItemHeight = Math.Max(22, SystemInformation.MenuFont.Height + 8);
		}

		private void item_DrawItem(object sender, DrawItemEventArgs e)
		{
			MenuItem item = (MenuItem)sender;
			Graphics g = e.Graphics;
			Rectangle r = e.Bounds;
			bool selected = (e.State & DrawItemState.Selected) != 0 && item.Enabled;
			g.FillRectangle(SystemBrushes.Menu, r);
			g.FillRectangle(Brushes.Gainsboro, r.X, r.Y, IconColumn, r.Height);
			if (item.Text == "-")
			{
				g.DrawLine(SystemPens.ControlDark, r.X + IconColumn + 4, r.Y + r.Height / 2, r.Right - 2, r.Y + r.Height / 2);
				return;
			}
			if (selected)
			{
				Rectangle h = new Rectangle(r.X + 1, r.Y + 1, r.Width - 3, r.Height - 3);
				g.FillRectangle(Brushes.LightSteelBlue, h);
				g.DrawRectangle(SystemPens.Highlight, h);
			}
			if (pictures.Contains(item) && imageList != null && (int)pictures[item] < imageList.Images.Count)
			{
				Size s = imageList.ImageSize;
				Point p = new Point(r.X + (IconColumn - s.Width) / 2, r.Y + (r.Height - s.Height) / 2);
				if (item.Enabled)
					imageList.Draw(g, p, (int)pictures[item]);
				else
					ControlPaint.DrawImageDisabled(g, imageList.Images[(int)pictures[item]], p.X, p.Y, SystemColors.Menu);
			}
			else if (item.Checked)
				ControlPaint.DrawMenuGlyph(g, new Rectangle(r.X + 4, r.Y + (r.Height - 16) / 2, 16, 16), MenuGlyph.Checkmark);
			StringFormat sf = new StringFormat();
			sf.LineAlignment = StringAlignment.Center;
			sf.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;
			Rectangle text = new Rectangle(r.X + IconColumn + 6, r.Y, r.Width - IconColumn - 12, r.Height);
			using (Brush b = new SolidBrush(item.Enabled ? SystemColors.MenuText : SystemColors.GrayText))
			{
				g.DrawString(item.Text, SystemInformation.MenuFont, b, text, sf);
				sf.Alignment = StringAlignment.Far;
				g.DrawString(ShortcutText(item), SystemInformation.MenuFont, b, text, sf);
			}
		}
	}
}
