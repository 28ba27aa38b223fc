/*
 * Holds a sell promotion header: type, code, description, dates and status flags, optional
 * fidelity, age, gender and point conditions, and time windows, plus one array per row type.
 * Setting ValidityPeriods parses the text at once into ValidityPeriodsInterval, which stays null
 * until that first assignment. The parameterless constructor leaves the row arrays null, which the
 * count properties treat as zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.Enum;
using Common.Helper.Extention;

namespace Common.Model
{
	[Serializable]
	public class SellPromoModel : Models
	{
		public PromoType SellPromoType { get; set; }

		[Common.Model.Descriptors.SkipExport]
		public long SupplierId { get; set; }

		public string SellPromoCode { get; set; }

		public string Description { get; set; }

		public DateTime? FromDatetime { get; set; }

		public DateTime? ToDatetime { get; set; }

		public bool Confirmed { get; set; }

		public bool Active { get; set; }

		public bool Expired { get; set; }

		public bool OnlyFidelity { get; set; }

		public int? FromAge { get; set; }

		public int? ToAge { get; set; }

		public Genders? Gender { get; set; }

		/// <summary>
		/// Setting null clears Gender, because the cast of a null int gives a null enum.
		/// </summary>
		public int? _GenderInt
		{
			get => Gender.ToIntOrNull();
			set => Gender = (Genders?)value;
		}

		public int? MinPoint { get; set; }

		private string _validityPeriods;

		public string ValidityPeriods
		{
			get => _validityPeriods;
			set
			{
				_validityPeriods = value;
				ValidityPeriodsInterval = getValidityPeriodsInterval(value);
			}
		}

		public bool HasAdvancedOption =>
			OnlyFidelity
			|| FromAge != null
			|| ToAge != null
			|| Gender != null
			|| MinPoint != null
			|| ValidityPeriods?.Any() == true;

		[Common.Model.Descriptors.SkipExport]
		public ValidityPeriodsInterval[] ValidityPeriodsInterval { get; private set; }

		[Common.Model.Descriptors.SkipExport]
		public int DiscountCount => SellPromoDiscountModel?.Length ?? 0;

		public SellPromoDiscountModel[] SellPromoDiscountModel { get; set; }

		[Common.Model.Descriptors.SkipExport]
		public int TakeBuyCount => SellPromoTakeBuyModel?.Length ?? 0;

		public SellPromoTakeBuyModel[] SellPromoTakeBuyModel { get; set; }

		[Common.Model.Descriptors.SkipExport]
		public int TriggerCount => SellPromoTriggerModel?.Length ?? 0;

		public SellPromoTriggerModel[] SellPromoTriggerModel { get; set; }

		[Common.Model.Descriptors.SkipExport]
		public int ExtraPointCount => SellPromoExtraPointModel?.Length ?? 0;

		public SellPromoExtraPointModel[] SellPromoExtraPointModel { get; set; }

		[Common.Model.Descriptors.SkipExport]
		public int LastCallCount => SellPromoLastCallModel?.Length ?? 0;

		public SellPromoLastCallModel[] SellPromoLastCallModel { get; set; }

		public SellPromoModel() { }

		/// <summary>
		/// Starts every row array empty so that callers can loop over them without null checks.
		/// </summary>
		public SellPromoModel(PromoType sellPromoType)
		{
			SellPromoType = sellPromoType;

			//init array
			SellPromoDiscountModel = Array.Empty<SellPromoDiscountModel>();
			SellPromoTakeBuyModel = Array.Empty<SellPromoTakeBuyModel>();
			SellPromoTriggerModel = Array.Empty<SellPromoTriggerModel>();
			SellPromoExtraPointModel = Array.Empty<SellPromoExtraPointModel>();
			SellPromoLastCallModel = Array.Empty<SellPromoLastCallModel>();
		}

		/// <summary>
		/// For example, "12:30-15:00;18:30-23:30" gives 12:30:00 to 15:00:59 and 18:30:00 to
		/// 23:30:59. A piece without exactly one '-' and one ':' on each side is dropped without
		/// notice.
		/// </summary>
		private ValidityPeriodsInterval[] getValidityPeriodsInterval(string validityPeriods)
		{
			try
			{
				var result = new List<ValidityPeriodsInterval>();

				if (validityPeriods.IsNullOrEmpties() == false)//12:30-15:00;18:30-23:30
				{
					var group = validityPeriods.Split(';');
					if (group.Any())
					{
						foreach (var item in group)
						{
							var interval = item.Split('-');
							if (interval.Length == 2)
							{
								var from = interval[0].Split(':');
								var to = interval[1].Split(':');
								if (from.Length == 2 && to.Length == 2)
								{
									var fromTime = new TimeSpan(from[0].ToInt(), from[1].ToInt(), 00);
									// Setting 59 seconds makes the end minute count in full.
									var toTime = new TimeSpan(to[0].ToInt(), to[1].ToInt(), 59);

									// Equal or reversed bounds, such as 23:00-01:00 across
									// midnight, are skipped.
									if (fromTime < toTime)
									{
										result.Add(new ValidityPeriodsInterval()
										{
											FromTime = fromTime,
											ToTime = toTime
										});
									}
								}
							}
						}
					}
				}

				return result.ToArray();
			}
			catch (Exception)
			{
				// Any exception while parsing drops every interval, including valid ones already
				// read.
				return new ValidityPeriodsInterval[0];
			}
		}
	}

	/// <summary>
	/// One time window: from the start minute at second 0 to the end minute at second 59.
	/// </summary>
	public class ValidityPeriodsInterval
	{
		public TimeSpan FromTime { get; set; }

		public TimeSpan ToTime { get; set; }
	}
}
