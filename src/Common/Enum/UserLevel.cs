/*
 * User levels with widening gaps: None 0, User 1, Admin 100 and System 1000.
 */
namespace Common.Enum
{
	public enum UserLevel
    {
		None = 0,
		User = 1,
		Admin = 100,
		System = 1000,
    }
}
