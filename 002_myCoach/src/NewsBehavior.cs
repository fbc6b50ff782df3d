namespace myCoach
{
	using System;
	using CoachLib;
	using SourceGrid2;

	/// <summary>
	/// News grid clicks: a feed row expands or collapses its articles, an article row opens its
	/// link.
	/// </summary>
	public class NewsBehavior : SourceGrid2.BehaviorModels.BehaviorModelGroup
	{
		private AppForm mainForm = null;

		public NewsBehavior(AppForm form)
		{
			mainForm = form;
		}

		public override void OnClick(PositionEventArgs e)
		{
			object tag = e.Grid.Rows[e.Position.Row].Tag;
			if (tag is NewsSource)
			{
				mainForm.TriggerNewsSource((NewsSource)tag);
				mainForm.loadNews(true);
			}
			if (tag is NewsArticle)
				mainForm.OpenNews(((NewsArticle)tag).Link);
		}
	}
}
