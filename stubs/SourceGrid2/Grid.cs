// Stand-in for the SourceGrid2 grid control: a scrollable grid of rows and columns that draws each cell with
// its visual model, selects whole rows, edits cells that have an editor and calls the cells' behaviour models.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SourceGrid2.BehaviorModels;
using SourceGrid2.Cells.Real;

namespace SourceGrid2
{
	[Flags]
	public enum AutoSizeMode
	{
		None = 0,
		EnableAutoSize = 1,
		EnableStretch = 2,
		MinimumSizeIsInitialSize = 4
	}

	public enum GridSelectionMode
	{
		Row = 2
	}

	public enum ContextMenuStyle
	{
		None = 0
	}

	[Flags]
	public enum GridSpecialKeys
	{
		Ctrl_C = 1, Ctrl_V = 2, Ctrl_X = 4, Delete = 8, Arrows = 16, Tab = 32, PageDownUp = 64,
		Enter = 128, Escape = 256, Control = 512, Shift = 1024, Default = 2047
	}

	public class RowInfo
	{
		internal Grid grid;
		internal Cell[] cells;
		internal int minHeight;
		private int height;
		private bool selected;
		private object tag;

		internal RowInfo(Grid grid, int columns)
		{
			this.grid = grid;
			cells = new Cell[columns];
			height = minHeight = grid.Font.Height + 6;
		}

		public int Index { get { return grid.rows.IndexOf(this); } }
		public bool Select { get { return selected; } set { selected = value; grid.Invalidate(); } }
		public object Tag { get { return tag; } set { tag = value; } }
		public int Height { get { return height; } set { height = minHeight = value; grid.LayoutChanged(); } }

		internal void Fit(Graphics g)
		{
			int h = Math.Max(minHeight, grid.AutoSizeMinHeight);
			for (int c = 0; c < cells.Length; c++)
				if (cells[c] != null && grid.columns[c].Width > 0)
					h = Math.Max(h, grid.ModelOf(cells[c]).GetContentSize(cells[c], g, grid.Font, grid.columns[c].Width).Height);
			height = h;
		}
	}

	public class ColumnInfo
	{
		private Grid grid;
		internal int baseWidth = 80;
		private int width = 80;
		private AutoSizeMode autoSizeMode = AutoSizeMode.EnableAutoSize;

		internal ColumnInfo(Grid grid)
		{
			this.grid = grid;
		}

		public int Width { get { return width; } set { width = baseWidth = Math.Max(0, value); grid.LayoutChanged(); } }
		public AutoSizeMode AutoSizeMode { get { return autoSizeMode; } set { autoSizeMode = value; } }
		internal int SetWidth { set { width = value; } }
	}

	public class RowInfoCollection
	{
		private Grid grid;
		private bool keepFitted;

		internal RowInfoCollection(Grid grid)
		{
			this.grid = grid;
		}

		public RowInfo this[int index] { get { return grid.rows[index]; } }
		public int Count { get { return grid.rows.Count; } }

		public void Insert(int index)
		{
			grid.EndEdit(true);
			grid.rows.Insert(index, new RowInfo(grid, grid.columns.Count));
			grid.LayoutChanged();
		}

		public void RemoveRange(int startIndex, int count)
		{
			grid.EndEdit(true);
			grid.rows.RemoveRange(startIndex, count);
			grid.LayoutChanged();
		}

		// Fits every row's height to its content; keepFitted refits them whenever the columns are stretched.
		public void AutoSize(bool keepFitted)
		{
			this.keepFitted = keepFitted;
			Fit();
		}

		internal void Fit()
		{
			using (Bitmap bmp = new Bitmap(1, 1))
			using (Graphics g = Graphics.FromImage(bmp))
				foreach (RowInfo r in grid.rows)
					r.Fit(g);
			grid.LayoutChanged();
		}

		internal bool KeepFitted { get { return keepFitted; } }
	}

	public class ColumnInfoCollection
	{
		private Grid grid;

		internal ColumnInfoCollection(Grid grid)
		{
			this.grid = grid;
		}

		public ColumnInfo this[int index] { get { return grid.columns[index]; } }
	}

	public class Selection
	{
		private Grid grid;
		private GridSelectionMode selectionMode = GridSelectionMode.Row;
		private Color backColor = Color.FromArgb(90, SystemColors.Highlight);
		private bool enableMultiSelection = true;

		internal Selection(Grid grid)
		{
			this.grid = grid;
		}

		public GridSelectionMode SelectionMode { get { return selectionMode; } set { selectionMode = value; } }
		public Color BackColor { get { return backColor; } set { backColor = value; grid.Invalidate(); } }
		public bool EnableMultiSelection { get { return enableMultiSelection; } set { enableMultiSelection = value; } }

		public RowInfo[] SelectedRows
		{
			get { return grid.rows.FindAll(delegate(RowInfo r) { return r.Select; }).ToArray(); }
		}
	}

	public class Grid : UserControl
	{
		internal List<RowInfo> rows = new List<RowInfo>();
		internal List<ColumnInfo> columns = new List<ColumnInfo>();
		private RowInfoCollection rowCollection;
		private ColumnInfoCollection columnCollection;
		private Selection selection;
		private int focusRow = -1, focusCol = -1, anchorRow = -1;
		private Cell editCell;
		private Position editPos;
		private Control editor;

		private bool autoStretchColumnsToFitWidth, autoStretchRowsToFitHeight, customSort, gridToolTipActive;
		private int autoSizeMinHeight = 10, autoSizeMinWidth = 10;
		private ContextMenuStyle contextMenuStyle;
		private GridSpecialKeys specialKeys = GridSpecialKeys.Default;

		public Grid()
		{
			rowCollection = new RowInfoCollection(this);
			columnCollection = new ColumnInfoCollection(this);
			selection = new Selection(this);
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
			AutoScroll = true;
			BackColor = SystemColors.Window;
		}

		public Cell this[int row, int col]
		{
			get { return rows[row].cells[col]; }
			set
			{
				if (editCell != null && editCell == rows[row].cells[col])
					EndEdit(false);
				if (value != null)
					value.grid = this;
				rows[row].cells[col] = value;
				Invalidate();
			}
		}

		public int RowsCount { get { return rows.Count; } }
		public int ColumnsCount { get { return columns.Count; } set { Redim(rows.Count, value); } }
		public RowInfoCollection Rows { get { return rowCollection; } }
		public ColumnInfoCollection Columns { get { return columnCollection; } }
		public Selection Selection { get { return selection; } }

		public bool AutoStretchColumnsToFitWidth { get { return autoStretchColumnsToFitWidth; } set { autoStretchColumnsToFitWidth = value; } }
		/// <summary>
		/// Stored but never read in this stub, so rows are not stretched when the grid is resized;
		/// in SourceGrid2 this setting makes the rows grow to fill the grid's height, as columns do
		/// for its width.
		/// </summary>
		public bool AutoStretchRowsToFitHeight { get { return autoStretchRowsToFitHeight; } set { autoStretchRowsToFitHeight = value; } }
		public int AutoSizeMinHeight { get { return autoSizeMinHeight; } set { autoSizeMinHeight = value; } }
		public int AutoSizeMinWidth { get { return autoSizeMinWidth; } set { autoSizeMinWidth = value; } }
		public ContextMenuStyle ContextMenuStyle { get { return contextMenuStyle; } set { contextMenuStyle = value; } }
		public bool CustomSort { get { return customSort; } set { customSort = value; } }
		/// <summary>
		/// Stored but never read in this stub, so no cell tooltips appear; in SourceGrid2 this
		/// setting turns on the grid's tooltips.
		/// </summary>
		public bool GridToolTipActive { get { return gridToolTipActive; } set { gridToolTipActive = value; } }
		/// <summary>
		/// Of these flags only Arrows (Up and Down) and Enter (Enter or F2) have any effect in this
		/// stub, in IsInputKey and OnKeyDown. SourceGrid2 also acts on the others, such as Tab,
		/// Delete and the Ctrl+C, Ctrl+V and Ctrl+X clipboard keys.
		/// </summary>
		public GridSpecialKeys SpecialKeys { get { return specialKeys; } set { specialKeys = value; } }

		public void Redim(int rowCount, int colCount)
		{
			EndEdit(false);
			if (rows.Count > rowCount)
				rows.RemoveRange(rowCount, rows.Count - rowCount);
			while (columns.Count < colCount)
				columns.Add(new ColumnInfo(this));
			if (columns.Count > colCount)
				columns.RemoveRange(colCount, columns.Count - colCount);
			foreach (RowInfo r in rows)
				Array.Resize(ref r.cells, colCount);
			while (rows.Count < rowCount)
				rows.Add(new RowInfo(this, colCount));
			LayoutChanged();
		}

		internal VisualModels.IVisualModel ModelOf(Cell cell)
		{
			return cell.VisualModel != null ? cell.VisualModel : VisualModels.Common.Default;
		}

		// Sizes the auto-size columns to their content, then every row to its content.
		public new void AutoSize()
		{
			using (Bitmap bmp = new Bitmap(1, 1))
			using (Graphics g = Graphics.FromImage(bmp))
				for (int c = 0; c < columns.Count; c++)
				{
					ColumnInfo col = columns[c];
					if ((col.AutoSizeMode & SourceGrid2.AutoSizeMode.EnableAutoSize) == 0)
						continue;
					int w = (col.AutoSizeMode & SourceGrid2.AutoSizeMode.MinimumSizeIsInitialSize) != 0 ? col.baseWidth : autoSizeMinWidth;
					foreach (RowInfo r in rows)
						if (r.cells[c] != null)
							w = Math.Max(w, ModelOf(r.cells[c]).GetContentSize(r.cells[c], g, Font, 0).Width);
					col.Width = w;
				}
			rowCollection.Fit();
		}

		// Shares the width left over by the other columns among the stretch columns.
		public void StretchColumnsToFitWidth()
		{
			int fixedWidth = 0, stretch = 0;
			foreach (ColumnInfo col in columns)
			{
				fixedWidth += col.baseWidth;
				if ((col.AutoSizeMode & SourceGrid2.AutoSizeMode.EnableStretch) != 0)
					stretch++;
			}
			int spare = ClientSize.Width - (VerticalScroll.Visible ? 0 : SystemInformation.VerticalScrollBarWidth) - fixedWidth;
			foreach (ColumnInfo col in columns)
				if ((col.AutoSizeMode & SourceGrid2.AutoSizeMode.EnableStretch) != 0)
					col.SetWidth = col.baseWidth + (spare > 0 ? spare / stretch : 0);
			if (rowCollection.KeepFitted)
				rowCollection.Fit();
			else
				LayoutChanged();
		}

		internal void LayoutChanged()
		{
			int w = 0, h = 0;
			foreach (ColumnInfo c in columns)
				w += c.Width;
			foreach (RowInfo r in rows)
				h += r.Height;
			AutoScrollMinSize = new Size(w, h);
			Invalidate();
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			if (autoStretchColumnsToFitWidth)
				StretchColumnsToFitWidth();
		}

		private Rectangle CellRect(int row, int col)
		{
			int x = AutoScrollPosition.X, y = AutoScrollPosition.Y;
			for (int c = 0; c < col; c++)
				x += columns[c].Width;
			for (int r = 0; r < row; r++)
				y += rows[r].Height;
			return new Rectangle(x, y, columns[col].Width, rows[row].Height);
		}

		private bool HitTest(Point p, out int row, out int col)
		{
			row = col = -1;
			int y = AutoScrollPosition.Y;
			for (int r = 0; r < rows.Count && row < 0; r++)
			{
				if (p.Y >= y && p.Y < y + rows[r].Height)
					row = r;
				y += rows[r].Height;
			}
			int x = AutoScrollPosition.X;
			for (int c = 0; c < columns.Count && col < 0; c++)
			{
				if (p.X >= x && p.X < x + columns[c].Width)
					col = c;
				x += columns[c].Width;
			}
			return row >= 0 && col >= 0;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			int y = AutoScrollPosition.Y;
			foreach (RowInfo r in rows)
			{
				if (y > ClientSize.Height)
					break;
				if (y + r.Height >= 0)
				{
					int x = AutoScrollPosition.X;
					for (int c = 0; c < columns.Count; c++)
					{
						Rectangle rc = new Rectangle(x, y, columns[c].Width, r.Height);
						if (rc.Width > 0 && r.cells[c] != null && rc.IntersectsWith(e.ClipRectangle))
							ModelOf(r.cells[c]).DrawCell(r.cells[c], g, rc, BackColor, Font, ForeColor);
						x += columns[c].Width;
					}
					if (r.Select && selection.BackColor.A > 0)
						using (Brush b = new SolidBrush(selection.BackColor.A == 255 ? Color.FromArgb(90, selection.BackColor) : selection.BackColor))
							g.FillRectangle(b, AutoScrollPosition.X, y, x - AutoScrollPosition.X, r.Height);
				}
				y += r.Height;
			}
		}

		private void SelectRow(int row, Keys modifiers)
		{
			bool multi = selection.EnableMultiSelection;
			if (multi && (modifiers & Keys.Shift) != 0 && anchorRow >= 0)
			{
				for (int r = 0; r < rows.Count; r++)
					rows[r].Select = r >= Math.Min(anchorRow, row) && r <= Math.Max(anchorRow, row);
				return;
			}
			if (multi && (modifiers & Keys.Control) != 0)
				rows[row].Select = !rows[row].Select;
			else
				foreach (RowInfo r in rows)
					r.Select = r == rows[row];
			anchorRow = row;
		}

		private PositionEventArgs Args(int row, int col)
		{
			return new PositionEventArgs(new Position(row, col), rows[row].cells[col], this);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			EndEdit(true);
			Focus();
			int row, col;
			if (e.Button == MouseButtons.Left && HitTest(e.Location, out row, out col))
			{
				focusRow = row;
				focusCol = col;
				SelectRow(row, ModifierKeys);
			}
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			int row, col;
			if (e.Button != MouseButtons.Left || !HitTest(e.Location, out row, out col) || rows[row].cells[col] == null)
				return;
			PositionEventArgs args = Args(row, col);
			foreach (IBehaviorModel b in args.Cell.Behaviors)
				b.OnClick(args);
		}

		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			base.OnMouseDoubleClick(e);
			int row, col;
			if (e.Button != MouseButtons.Left || !HitTest(e.Location, out row, out col) || rows[row].cells[col] == null)
				return;
			PositionEventArgs args = Args(row, col);
			foreach (IBehaviorModel b in args.Cell.Behaviors)
				b.OnDoubleClick(args);
			if (row < rows.Count && col < columns.Count && rows[row].cells[col] == args.Cell)
				BeginEdit(row, col);
		}

		protected override bool IsInputKey(Keys keyData)
		{
			if ((specialKeys & GridSpecialKeys.Arrows) != 0 && (keyData == Keys.Up || keyData == Keys.Down))
				return true;
			return base.IsInputKey(keyData);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if ((specialKeys & GridSpecialKeys.Arrows) != 0 && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && rows.Count > 0)
			{
				focusRow = Math.Max(0, Math.Min(rows.Count - 1, focusRow + (e.KeyCode == Keys.Up ? -1 : 1)));
				SelectRow(focusRow, e.Modifiers);
				Rectangle rc = CellRect(focusRow, 0);
				if (rc.Top < 0 || rc.Bottom > ClientSize.Height)
					AutoScrollPosition = new Point(-AutoScrollPosition.X, rc.Top - AutoScrollPosition.Y);
				e.Handled = true;
			}
			else if ((specialKeys & GridSpecialKeys.Enter) != 0 && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F2) && focusRow >= 0 && focusRow < rows.Count && focusCol >= 0)
			{
				BeginEdit(focusRow, focusCol);
				e.Handled = true;
			}
		}

		private void BeginEdit(int row, int col)
		{
			Cell cell = rows[row].cells[col];
			if (cell == null || cell.DataModel == null || columns[col].Width == 0)
				return;
			EndEdit(true);
			editCell = cell;
			editPos = new Position(row, col);
			editor = cell.DataModel.CreateEditor(cell.Value);
			editor.Bounds = CellRect(row, col);
			editor.KeyDown += new KeyEventHandler(editor_KeyDown);
			editor.Leave += new EventHandler(editor_Leave);
			Controls.Add(editor);
			editor.Focus();
		}

		private void editor_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
			{
				EndEdit(e.KeyCode == Keys.Enter);
				Focus();
				e.Handled = true;
			}
		}

		private void editor_Leave(object sender, EventArgs e)
		{
			EndEdit(true);
		}

		// Closes the editor; on commit a valid new value goes into the cell and the behaviours hear of it.
		internal void EndEdit(bool commit)
		{
			if (editCell == null)
				return;
			Cell cell = editCell;
			Control ed = editor;
			editCell = null;
			editor = null;
			bool changed = false;
			if (commit)
			{
				try
				{
					object v = cell.DataModel.GetEditedValue(ed);
					changed = !object.Equals(v, cell.Value);
					if (changed)
						cell.Value = v;
				}
				catch (FormatException)
				{
				}
				catch (InvalidCastException)
				{
				}
				catch (OverflowException)
				{
				}
			}
			Controls.Remove(ed);
			ed.Dispose();
			if (changed)
				foreach (IBehaviorModel b in cell.Behaviors)
					b.OnValueChanged(new PositionEventArgs(editPos, cell, this));
		}
	}
}
