namespace WorkBook_Report_Editor.DataAccess
{
	/// <summary>
	/// The answer to a login: who logged in, and at which level.
	/// </summary>
	public class LoginResult
	{
		public enum UserLevelEnum { WorkBookEmployee, Customer }

		public bool LoggedIn { get; set; }

		public string Fullname { get; set; }

		public int UserId { get; set; }

		public string Username { get; set; }

		public UserLevelEnum UserLevel { get; set; }
	}
}
