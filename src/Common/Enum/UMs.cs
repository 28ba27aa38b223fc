/*
 * Units of measure, each tagged with three flags through UMsDescriptor. KG alone sets the first
 * flag, and only KG and GR set the second. Every unit with the third flag set leaves the other two
 * unset.
 */
namespace Common.Enum
{
	public enum UMs
	{
		[UMsDescriptor(false, false, false)]
		PZ				= 0,
		[UMsDescriptor(false, false, true)]
		BT				= 1,
		[UMsDescriptor(false, false, true)]
		LT				= 2,
		[UMsDescriptor(false, false, true)]
		BU				= 3,
		[UMsDescriptor(true, true, false)]
		KG				= 4,
		[UMsDescriptor(false, true, false)]
		GR				= 5,
		[UMsDescriptor(false, false, false)]
		CT				= 6,
		[UMsDescriptor(false, false, true)]
		BL				= 7,
		[UMsDescriptor(false, false, true)]
		CL				= 8,
		[UMsDescriptor(false, false, false)]
		ES				= 9,
		[UMsDescriptor(false, false, true)]
		ML				= 10
	}
}
