using System;
namespace StandardHelper.Enum
{
	/// <summary>
	/// Each member is a single bit, so values combine with |. For example, CanDecrementPrice |
	/// TotalDiscount is 3. Test with &amp; or HasFlag.
	/// </summary>
	[Flags]
	public enum CashPriviledge
	{
		/// <summary>
		/// None sets no bits, so HasFlag(None) is always true. Int leaves bits 17 to 30 free.
		/// </summary>
		None					= 0,
		CanDecrementPrice		= (1 << 0),  //abilita lo sconto cart.per cart.
		TotalDiscount			= (1 << 1),  //abilita lo sconto totale
		CanIncrementPrice		= (1 << 2),  //abilita la maggiorazione 
		CashContent				= (1 << 3),  //abilita il contenuto della cassa
		CashOperation			= (1 << 4),  //abilita le operazioni di cassa (pagamento, resto)
		CashSettings			= (1 << 5),  //abilita le impostazioni
		CashDailyClosing		= (1 << 6),  //abilita la chiusura giornaliera
		CashDailyRead			= (1 << 7),  //abilita la lettura giornaliera
		Update					= (1 << 8),  //abilita il menu update
		Invoice					= (1 << 9),  //abilita il tasto per stampare la fattura huah
		WarehouseMovement		= (1 << 10), //abilita il tasto per fare un carico o scarico
		PreBill					= (1 << 11), //abilita la stampa del pre scontrino
		ClearBill				= (1 << 12), //abilita la pulizia della comanda
		ReturnMovement			= (1 << 13), //abilita gli storni
		PaymentCredits			= (1 << 14), //abilita i pagamenti a credito
		PaymentCoupons			= (1 << 15), //abilita i pagamenti con buoni pasto
		PaymentFidelity			= (1 << 16), //abilita i pagamenti con buoni fidelity
	};
}
