/*
 * Payment kinds for electronic invoicing, each tagged with a code string through
 * FattElettPaymentTypeDescriptor. Members take implicit values from 0 in declaration order, so
 * inserting one shifts every later number.
 */
namespace Common.Enum
{
	public enum FattElettPaymentType
	{
		/// <summary>
		/// None and Contanti carry the same code, so a lookup from code back to member cannot tell
		/// them apart. From Contanti on, value n pairs with code MPnn, e.g. Bonifico 5 with MP05.
		/// </summary>
		[FattElettPaymentTypeDescriptor("MP01")]
		None = 0,
		[FattElettPaymentTypeDescriptor("MP01")]
		Contanti,
		[FattElettPaymentTypeDescriptor("MP02")]
		Assegno,
		[FattElettPaymentTypeDescriptor("MP03")]
		AssegnoCircolare,
		[FattElettPaymentTypeDescriptor("MP04")]
		ContantiPressoTesoreria,
		[FattElettPaymentTypeDescriptor("MP05")]
		Bonifico,
		[FattElettPaymentTypeDescriptor("MP06")]
		VagliaCambiario,
		[FattElettPaymentTypeDescriptor("MP07")]
		BollettinoBancario,
		[FattElettPaymentTypeDescriptor("MP08")]
		CartaDiPagamento,
		[FattElettPaymentTypeDescriptor("MP09")]
		Rid,
		[FattElettPaymentTypeDescriptor("MP10")]
		RidUtenze,
		[FattElettPaymentTypeDescriptor("MP11")]
		RidVeloce,
		[FattElettPaymentTypeDescriptor("MP12")]
		Riba,
		[FattElettPaymentTypeDescriptor("MP13")]
		Mav,
		[FattElettPaymentTypeDescriptor("MP14")]
		QuietanzaErarioStato,
		[FattElettPaymentTypeDescriptor("MP15")]
		GirocontoContabilitaSpeciale,
		[FattElettPaymentTypeDescriptor("MP16")]
		DomiciliazioneBancaria,
		[FattElettPaymentTypeDescriptor("MP17")]
		DomiciliazionePostale,
		[FattElettPaymentTypeDescriptor("MP18")]
		BollettinoCcPostale,
		[FattElettPaymentTypeDescriptor("MP19")]
		SepaDD, // Unknown description
		[FattElettPaymentTypeDescriptor("MP20")]
		SepaDDCore,
		[FattElettPaymentTypeDescriptor("MP21")]
		SepaDDB2B,
		[FattElettPaymentTypeDescriptor("MP22")]
		TrattenutaSommeRiscosse
	}
}
