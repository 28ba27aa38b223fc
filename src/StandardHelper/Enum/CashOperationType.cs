/*
 * Cash operation kinds: None 0, then Withdrawal to Check at 1 to 4.
 */
namespace StandardHelper.Enum
{
	public enum CashOperationType
	{
		None = 0,
		Withdrawal,
		Deposit,
		Transfer,
		Check,
	}
}
