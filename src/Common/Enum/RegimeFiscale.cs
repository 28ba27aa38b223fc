/*
 * Fiscal regime kinds, each tagged with a code string through RegimeFiscaleDescriptor. Every
 * member's explicit value equals the digits of its code, e.g. Editoria 7 carries RF07, so value
 * and code can be matched without reading the attribute. RegimeForfettario 19 is the highest
 * value.
 */
using System;

namespace Common.Enum
{
	[Serializable]
	public enum RegimeFiscale
	{
		[RegimeFiscaleDescriptor("RF00")]
		None							= 0,   // Unknown description
		[RegimeFiscaleDescriptor("RF01")]
		Ordinario						= 1,
		[RegimeFiscaleDescriptor("RF02")]
		ContribuentiMinimi				= 2,
		/// <summary>
		/// Value 3 is skipped: the numbering jumps from ContribuentiMinimi 2 to AgricolturaPesca 4,
		/// in step with its RF04 code.
		/// </summary>
		[RegimeFiscaleDescriptor("RF04")]
		AgricolturaPesca				= 4,
		[RegimeFiscaleDescriptor("RF05")]
		SaliTabacchi					= 5,
		[RegimeFiscaleDescriptor("RF06")]
		CommercioFiammiferi				= 6,
		[RegimeFiscaleDescriptor("RF07")]
		Editoria						= 7,
		[RegimeFiscaleDescriptor("RF08")]
		GestioneServiziTelefoniaPubblica= 8,
		[RegimeFiscaleDescriptor("RF09")]
		RivenditaDocumentiTrasportoPubblico = 9,
		[RegimeFiscaleDescriptor("RF10")]
		IntrattenimentoGiochi			= 10,
		[RegimeFiscaleDescriptor("RF11")]
		AgenziaViaggiTurismo			= 11,
		[RegimeFiscaleDescriptor("RF12")]
		Agriturismo						= 12,
		[RegimeFiscaleDescriptor("RF13")]
		VenditaDomicilio				= 13,
		[RegimeFiscaleDescriptor("RF14")]
		RivenditaBeniUsati_Arte			= 14,
		[RegimeFiscaleDescriptor("RF15")]
		VenditaAsta						= 15,
		[RegimeFiscaleDescriptor("RF16")]
		IvaPerCassaPA					= 16,
		[RegimeFiscaleDescriptor("RF17")]
		IvaPerCassa						= 17,
		[RegimeFiscaleDescriptor("RF18")]
		Altro							= 18,
		[RegimeFiscaleDescriptor("RF19")]
		RegimeForfettario				= 19
	}
}
