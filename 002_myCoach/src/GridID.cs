namespace myCoach
{
	/// <summary>
	/// The grid a notes or picture request comes from.
	/// </summary>
	public enum GridID
	{
		Journal,
		Blog
	}
}
