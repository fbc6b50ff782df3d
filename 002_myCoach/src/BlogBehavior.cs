namespace myCoach
{
	using System;
	using CoachLib;

	/// <summary>
	/// Blog grid cells: an edited value is queued for the next commit to the blog; a double-click
	/// on the notes opens the notes, or the picture of a picture entry, and queues a change too.
	/// </summary>
	public class BlogBehavior : SourceGrid2.BehaviorModels.BehaviorModelGroup
	{
		private AppForm mainForm;

		public BlogBehavior(AppForm form)
		{
			mainForm = form;
		}

		public override void OnValueChanged(SourceGrid2.PositionEventArgs e)
		{
			StatisticsEntry se = entry(e);
			if (se == null || e.Cell.Value == null)
				return;
			se.value = Convert.ToSingle(e.Cell.Value);
			se.dirty = true;
			queue(se);
		}

		public override void OnDoubleClick(SourceGrid2.PositionEventArgs e)
		{
			StatisticsEntry se = entry(e);
			if (se == null)
				return;
			string notes = se.notes, path = se.path;
			if (se.Type == StatisticsEntry.EntryType.ImageEntry)
				mainForm.blog.OpenPicture(e.Position.Row, GridID.Journal);
			else
				mainForm.blog.OpenNotes(e.Position.Row, GridID.Journal);
			if (se.notes != notes || se.path != path)
				queue(se);
		}

		private StatisticsEntry entry(SourceGrid2.PositionEventArgs e)
		{
			SourceGrid2.Cells.Real.Cell id = e.Grid[e.Position.Row, 5];
			if (id == null || id.Value == null)
				return null;
			foreach (StatisticsEntry se in UsersettingsManager.GetInstance().US.statistics)
				if (se.entryHash == id.Value.ToString())
					return se;
			return null;
		}

		private void queue(StatisticsEntry se)
		{
			if (!mainForm.blog.blogDirty.Contains(se))
				mainForm.blog.blogDirty.Add(se);
		}
	}
}
