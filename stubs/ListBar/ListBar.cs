// Stand-in for the vbAccelerator ListBar control: an Outlook-style bar of group headers; the selected group shows
// its items (icon from LargeImageList with the caption below), a click on a header opens that group and a click on
// an item raises ItemClicked with the item.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace vbAccelerator.Components.ListBarControl
{
	public enum ListBarDrawStyle { ListBarDrawStyleOfficeXP }

	public class ListBarItem
	{
		private string caption, key;
		private int iconIndex;

		/// <summary>
		/// toolTipText and tag are discarded, so items here have no tooltip or Tag, unlike the
		/// vbAccelerator item, which keeps and exposes both.
		/// </summary>
		public ListBarItem(string caption, int iconIndex, string toolTipText, object tag, string key)
		{
			this.caption = caption;
			this.iconIndex = iconIndex;
			this.key = key;
		}

		public string Caption { get { return caption; } }
		public int IconIndex { get { return iconIndex; } }
		public string Key { get { return key; } }
	}

	public class ListBarGroup
	{
		private string caption;
		private ListBarItem[] items;

		public ListBarGroup(string caption, ListBarItem[] items)
		{
			this.caption = caption;
			this.items = items;
		}

		public string Caption { get { return caption; } }
		public ListBarItem[] Items { get { return items; } }
	}

	public class ListBarGroupCollection : CollectionBase
	{
		private ListBar owner;

		internal ListBarGroupCollection(ListBar owner)
		{
			this.owner = owner;
		}

		public ListBarGroup this[int index] { get { return (ListBarGroup)List[index]; } }

		public void Add(ListBarGroup group)
		{
			List.Add(group);
			owner.Invalidate();
		}
	}

	public class ItemClickedEventArgs : EventArgs
	{
		private ListBarItem item;

		public ItemClickedEventArgs(ListBarItem item)
		{
			this.item = item;
		}

		public ListBarItem Item { get { return item; } }
	}

	public delegate void ItemClickedEventHandler(object sender, ItemClickedEventArgs e);

	public class ListBar : UserControl
	{
		private ListBarGroupCollection groups;
		private int selectedGroup;
		private ListBarItem hotItem, pressedItem;
		private bool allowDragGroups, allowDragItems, selectOnMouseDown;
		private ListBarDrawStyle drawStyle;
		private ImageList largeImageList, smallImageList;
		private ToolTip toolTip;

		public event ItemClickedEventHandler ItemClicked;

		public ListBar()
		{
			groups = new ListBarGroupCollection(this);
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
		}

		public ListBarGroupCollection Groups { get { return groups; } }
		/// <summary>
		/// The drag flags are only stored: this stub never drags groups or items, unlike the
		/// vbAccelerator control, which allows it when they are set.
		/// </summary>
		public bool AllowDragGroups { get { return allowDragGroups; } set { allowDragGroups = value; } }
		public bool AllowDragItems { get { return allowDragItems; } set { allowDragItems = value; } }
		public ListBarDrawStyle DrawStyle { get { return drawStyle; } set { drawStyle = value; } }
		public ImageList LargeImageList { get { return largeImageList; } set { largeImageList = value; Invalidate(); } }
		public ImageList SmallImageList { get { return smallImageList; } set { smallImageList = value; } }
		public bool SelectOnMouseDown { get { return selectOnMouseDown; } set { selectOnMouseDown = value; } }
		/// <summary>
		/// The ToolTip is stored but never shown, and DrawStyle and SmallImageList are not used in
		/// drawing either.
		/// </summary>
		public ToolTip ToolTip { get { return toolTip; } set { toolTip = value; } }

		private int HeaderHeight { get { return Font.Height + 10; } }

		private int ItemHeight
		{
			get { return (largeImageList != null ? largeImageList.ImageSize.Height : 0) + Font.Height + 14; }
		}

		private Rectangle HeaderRect(int g)
		{
			int y = g <= selectedGroup ? g * HeaderHeight : ClientSize.Height - (groups.Count - g) * HeaderHeight;
			return new Rectangle(0, y, ClientSize.Width, HeaderHeight);
		}

		private Rectangle ItemRect(int i)
		{
			return new Rectangle(2, (selectedGroup + 1) * HeaderHeight + 4 + i * ItemHeight, ClientSize.Width - 4, ItemHeight);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			g.Clear(BackColor);
			StringFormat center = new StringFormat();
			center.Alignment = StringAlignment.Center;
			center.LineAlignment = StringAlignment.Center;
			center.Trimming = StringTrimming.EllipsisCharacter;
			if (selectedGroup < groups.Count)
			{
				ListBarItem[] items = groups[selectedGroup].Items;
				for (int i = 0; i < items.Length; i++)
				{
					Rectangle r = ItemRect(i);
					if (items[i] == hotItem)
					{
						g.FillRectangle(items[i] == pressedItem ? Brushes.LightSteelBlue : Brushes.Lavender, r);
						g.DrawRectangle(SystemPens.Highlight, r.X, r.Y, r.Width - 1, r.Height - 1);
					}
					int top = r.Y + 4;
					if (largeImageList != null && items[i].IconIndex >= 0 && items[i].IconIndex < largeImageList.Images.Count)
					{
						Size s = largeImageList.ImageSize;
						largeImageList.Draw(g, r.X + (r.Width - s.Width) / 2, top, items[i].IconIndex);
						top += s.Height + 2;
					}
					using (Brush b = new SolidBrush(ForeColor))
						g.DrawString(items[i].Caption, Font, b, new Rectangle(r.X, top, r.Width, r.Bottom - top), center);
				}
			}
			for (int i = 0; i < groups.Count; i++)
			{
				Rectangle r = HeaderRect(i);
				using (Brush b = new System.Drawing.Drawing2D.LinearGradientBrush(r, SystemColors.ControlLightLight, SystemColors.ControlDark, 90f))
					g.FillRectangle(b, r);
				g.DrawRectangle(SystemPens.ControlDarkDark, r.X, r.Y, r.Width - 1, r.Height - 1);
				using (Font f = new Font(Font, FontStyle.Bold))
					g.DrawString(groups[i].Caption, f, SystemBrushes.ControlText, r, center);
			}
		}

		private ListBarItem ItemAt(Point p)
		{
			if (selectedGroup >= groups.Count)
				return null;
			ListBarItem[] items = groups[selectedGroup].Items;
			for (int i = 0; i < items.Length; i++)
				if (ItemRect(i).Contains(p) && !(selectedGroup + 1 < groups.Count && p.Y >= HeaderRect(selectedGroup + 1).Y))
					return items[i];
			return null;
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			ListBarItem item = ItemAt(e.Location);
			if (item != hotItem)
			{
				hotItem = item;
				Invalidate();
			}
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			hotItem = null;
			Invalidate();
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (e.Button != MouseButtons.Left)
				return;
			for (int i = 0; i < groups.Count; i++)
				if (HeaderRect(i).Contains(e.Location))
				{
					selectedGroup = i;
					hotItem = pressedItem = null;
					Invalidate();
					return;
				}
			pressedItem = ItemAt(e.Location);
			Invalidate();
			if (selectOnMouseDown && pressedItem != null)
				OnItemClicked(pressedItem);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			ListBarItem item = pressedItem;
			pressedItem = null;
			Invalidate();
			if (!selectOnMouseDown && item != null && item == ItemAt(e.Location))
				OnItemClicked(item);
		}

		protected virtual void OnItemClicked(ListBarItem item)
		{
			if (ItemClicked != null)
				ItemClicked(this, new ItemClickedEventArgs(item));
		}
	}
}
