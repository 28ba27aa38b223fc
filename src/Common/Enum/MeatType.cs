using System;

namespace Common.Enum
{
	/// <summary>
	/// Gaps before Fish = 10 and Other = 20 leave room for new kinds.
	/// </summary>
	[Serializable]
	public enum MeatType
	{
		None = 0,
		Bovine = 1, // Bovino
		Swine = 2, // Suino
		Sheep = 3, // Ovino
		Goat = 4, // Caprino
		Turkey = 5, // Tacchino
		Chicken = 6, // Pollo

		Fish = 10, // Pesce

		Other = 20 // Altro
	}
}
