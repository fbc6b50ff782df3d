namespace myCoach
{
	/// <summary>
	/// Edits the introduction shown on the blog.
	/// </summary>
	public class BlogIntroduction : NotesEntry
	{
		public BlogIntroduction()
		{
			this.Text = "Blog introduction";
		}

		public string IntroductionText
		{
			get { return Notes; }
			set { Notes = value; }
		}
	}
}
