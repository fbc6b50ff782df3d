// Stand-in for the SourceGrid2 grid control: its cells, visual models (how a cell is drawn), data models
// (how a cell is edited) and behaviour models (what a cell does on click, double-click and edits).
using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using SourceGrid2.BehaviorModels;
using SourceGrid2.DataModels;
using SourceGrid2.VisualModels;

namespace SourceGrid2.Cells.Virtual
{
	// Everything a cell is except where its value lives.
	public abstract class CellVirtual
	{
		internal Grid grid;
		private IVisualModel visualModel;
		private BehaviorModelCollection behaviors = new BehaviorModelCollection();
		private IDataModel dataModel;
		private Color backColor = Color.Empty;
		private Font font;
		private RectangleBorder border = RectangleBorder.Default;
		private bool wordWrap;
		private int rowSpan = 1;

		public abstract object Value { get; set; }

		public IDataModel DataModel { get { return dataModel; } set { dataModel = value; } }
		public BehaviorModelCollection Behaviors { get { return behaviors; } }
		public IVisualModel VisualModel { get { return visualModel; } set { visualModel = value; Changed(); } }
		public Color BackColor { get { return backColor; } set { backColor = value; Changed(); } }
		public Font Font { get { return font; } set { font = value; Changed(); } }
		public RectangleBorder Border { get { return border; } set { border = value; Changed(); } }
		public bool WordWrap { get { return wordWrap; } set { wordWrap = value; Changed(); } }
		public int RowSpan { get { return rowSpan; } set { rowSpan = value; } }

		public string DisplayText
		{
			get
			{
				if (Value == null)
					return "";
				if (Value is DateTime)
					return ((DateTime)Value).ToShortDateString();
				return Value.ToString();
			}
		}

		protected void Changed()
		{
			if (grid != null)
				grid.Invalidate();
		}
	}
}

namespace SourceGrid2.Cells.Real
{
	public class Cell : SourceGrid2.Cells.Virtual.CellVirtual
	{
		private object cellValue;

		public Cell(object value) : this(value, null, null)
		{
		}

		public Cell(object value, Type type) : this(value, new TypeEditor(type), null)
		{
		}

		public Cell(object value, IDataModel editor, IVisualModel visualModel)
		{
			cellValue = value;
			DataModel = editor;
			VisualModel = visualModel;
		}

		public override object Value { get { return cellValue; } set { cellValue = value; Changed(); } }
	}
}

namespace SourceGrid2.VisualModels
{
	public interface IVisualModel
	{
		void DrawCell(Cells.Real.Cell cell, Graphics g, Rectangle r, Color gridBack, Font gridFont, Color gridFore);
		Size GetContentSize(Cells.Real.Cell cell, Graphics g, Font gridFont, int width);
	}

	public class Common : IVisualModel
	{
		internal static readonly Common Default = new Common();
		private Color backColor = Color.Empty;
		private Color foreColor = Color.Empty;
		private SourceLibrary.Drawing.ContentAlignment textAlignment = SourceLibrary.Drawing.ContentAlignment.MiddleLeft;
		private Image image;

		public Common()
		{
		}

		/// <summary>
		/// The readOnly argument is ignored in this stub, so a model built this way can still have
		/// its properties changed; in SourceGrid2 a read-only visual model refuses changes to its
		/// properties.
		/// </summary>
		public Common(bool readOnly)
		{
		}

		public Color BackColor { get { return backColor; } set { backColor = value; } }
		public Color ForeColor { get { return foreColor; } set { foreColor = value; } }
		public SourceLibrary.Drawing.ContentAlignment TextAlignment { get { return textAlignment; } set { textAlignment = value; } }
		public Image Image { get { return image; } set { image = value; } }

		private StringFormat Format(Cells.Real.Cell cell)
		{
			StringFormat sf = new StringFormat();
			sf.LineAlignment = StringAlignment.Center;
			sf.Alignment = textAlignment == SourceLibrary.Drawing.ContentAlignment.MiddleCenter ? StringAlignment.Center : StringAlignment.Near;
			sf.Trimming = StringTrimming.EllipsisCharacter;
			if (!cell.WordWrap)
				sf.FormatFlags = StringFormatFlags.NoWrap;
			return sf;
		}

		public virtual void DrawCell(Cells.Real.Cell cell, Graphics g, Rectangle r, Color gridBack, Font gridFont, Color gridFore)
		{
			Color back = !cell.BackColor.IsEmpty ? cell.BackColor : !backColor.IsEmpty ? backColor : gridBack;
			using (Brush b = new SolidBrush(back))
				g.FillRectangle(b, r);
			Rectangle inner = Rectangle.Inflate(r, -2, -2);
			if (image != null)
			{
				int x = textAlignment == SourceLibrary.Drawing.ContentAlignment.MiddleCenter ? inner.X + (inner.Width - image.Width) / 2 : inner.X;
				g.DrawImage(image, x, inner.Y + (inner.Height - image.Height) / 2, image.Width, image.Height);
			}
			string text = cell.DisplayText;
			if (text != "")
				using (Brush b = new SolidBrush(!foreColor.IsEmpty ? foreColor : gridFore))
				using (StringFormat sf = Format(cell))
					g.DrawString(text, cell.Font != null ? cell.Font : gridFont, b, inner, sf);
			if (cell.Border.Width > 0)
				using (Pen p = new Pen(cell.Border.Color, cell.Border.Width))
				{
					g.DrawLine(p, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
					g.DrawLine(p, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
				}
		}

		public virtual Size GetContentSize(Cells.Real.Cell cell, Graphics g, Font gridFont, int width)
		{
			Size s = image != null ? image.Size : Size.Empty;
			string text = cell.DisplayText;
			Font f = cell.Font != null ? cell.Font : gridFont;
			SizeF t = cell.WordWrap && width > 0 ? g.MeasureString(text, f, Math.Max(1, width - 4)) : g.MeasureString(text, f);
			return new Size(Math.Max(s.Width, (int)Math.Ceiling(t.Width)) + 6, Math.Max(s.Height, (int)Math.Ceiling(t.Height)) + 6);
		}
	}
}

namespace SourceGrid2.DataModels
{
	// The editor of a cell: makes the control that edits the value and reads the new value back from it.
	public interface IDataModel
	{
		Control CreateEditor(object value);
		object GetEditedValue(Control editor);
	}

	internal class TypeEditor : IDataModel
	{
		private Type type;

		public TypeEditor(Type type)
		{
			this.type = type;
		}

		public Control CreateEditor(object value)
		{
			if (type == typeof(DateTime))
			{
				DateTimePicker dtp = new DateTimePicker();
				dtp.Format = DateTimePickerFormat.Short;
				if (value is DateTime && (DateTime)value >= dtp.MinDate && (DateTime)value <= dtp.MaxDate)
					dtp.Value = (DateTime)value;
				return dtp;
			}
			TextBox tb = new TextBox();
			tb.Text = value == null ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
			tb.SelectAll();
			return tb;
		}

		// Throws FormatException when the text is no value of the cell's type.
		public object GetEditedValue(Control editor)
		{
			if (editor is DateTimePicker)
				return ((DateTimePicker)editor).Value;
			return Convert.ChangeType(editor.Text, type, CultureInfo.CurrentCulture);
		}
	}
}

namespace SourceGrid2.BehaviorModels
{
	public interface IBehaviorModel
	{
		void OnClick(PositionEventArgs e);
		void OnDoubleClick(PositionEventArgs e);
		void OnValueChanged(PositionEventArgs e);
	}

	// Base of the application's behaviours: override the hooks to react.
	public class BehaviorModelGroup : IBehaviorModel
	{
		public virtual void OnClick(PositionEventArgs e)
		{
		}

		public virtual void OnDoubleClick(PositionEventArgs e)
		{
		}

		public virtual void OnValueChanged(PositionEventArgs e)
		{
		}
	}
}

namespace SourceGrid2
{
	public class BehaviorModelCollection : CollectionBase
	{
		public void Add(IBehaviorModel behavior)
		{
			List.Add(behavior);
		}
	}

	public struct Position
	{
		private int row, column;

		public Position(int row, int column)
		{
			this.row = row;
			this.column = column;
		}

		public int Row { get { return row; } }
		public int Column { get { return column; } }
	}

	public class PositionEventArgs : EventArgs
	{
		private Position position;
		private Cells.Real.Cell cell;
		private Grid grid;

		public PositionEventArgs(Position position, Cells.Real.Cell cell, Grid grid)
		{
			this.position = position;
			this.cell = cell;
			this.grid = grid;
		}

		public Position Position { get { return position; } }
		public Cells.Real.Cell Cell { get { return cell; } }
		public Grid Grid { get { return grid; } }
	}

	public struct RectangleBorder
	{
		public static readonly RectangleBorder NoBorder = new RectangleBorder(Color.Empty, 0);
		internal static readonly RectangleBorder Default = new RectangleBorder(Color.LightGray, 1);
		private Color color;
		private int width;

		public RectangleBorder(Color color, int width)
		{
			this.color = color;
			this.width = width;
		}

		public Color Color { get { return color; } }
		public int Width { get { return width; } }
	}
}
