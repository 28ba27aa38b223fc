/*
 * Numeric codes for kinds of stored entities, mostly in steps of ten from Balance 10 to
 * RestaurantIngredient 180, with CashBarrier alone at 15.
 */
namespace Common.Enum
{
	public enum EntityType
	{
		None							= 0,
		Balance							= 10,
		CashBarrier						= 15,
		CashCategory					= 20,
		Customers						= 30,
		Department						= 40,
		Group							= 50,
		ItemList						= 60,
		Item							= 70,
		ItemCategory					= 80,
		PaymentMethod					= 90,
		PaymentType						= 100,
		PriceGroups						= 110,
		Suppliers						= 120,
		User							= 130,
		Vat								= 140,
		Warehouse						= 150,
		SellPromo						= 160,
		TicketsType						= 170,
		RestaurantIngredient							= 180,
	}

}
