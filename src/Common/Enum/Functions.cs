/*
 * Manager functions numbered 0 to 13 by declaration order, so inserting a member renumbers every
 * one after it.
 */
using System;

namespace Common.Enum
{
	[Serializable]
	public enum Functions
	{
		CeDiManager,
		ClientManager,
		DocumentManager,
		ItemsManager,
		OrderManager,
		PromotionManager,
		SellManager,
        PaymentsManager,
        AccountingManager,
        BalanceManager,
        InvoiceManager,
        ScheduledExecutionManager,
        ServerSlaveManager,
        RestaurantManager
    }
}
