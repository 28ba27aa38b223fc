/*
 * Item states: Active 0, Inactive 1 and OutOfBuy 2, by declaration order.
 */
namespace Common.Enum
{
	public enum ItemsState
	{
		Active = 0,
		Inactive,
		OutOfBuy,
	}
}
