namespace myCoach
{
	/// <summary>
	/// Journal grid cells: an edited value or date is stored, a double-click opens the notes
	/// (notes column) or the picture (other cells of a picture entry).
	/// </summary>
	public class JournalBehavior : SourceGrid2.BehaviorModels.BehaviorModelGroup
	{
		private AppForm mainForm;

		public JournalBehavior(AppForm form)
		{
			mainForm = form;
		}

		public override void OnValueChanged(SourceGrid2.PositionEventArgs e)
		{
			mainForm.UpdateEntry(e.Position.Row);
		}

		public override void OnDoubleClick(SourceGrid2.PositionEventArgs e)
		{
			if (e.Position.Column == pages.Journal.LS_NOTES)
				mainForm.OpenNotes(e.Position.Row, GridID.Journal);
			else
				mainForm.OpenPicture(e.Position.Row, GridID.Journal);
		}
	}
}
