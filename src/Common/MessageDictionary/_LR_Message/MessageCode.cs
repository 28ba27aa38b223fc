/*
 * Message codes: None 0, then codes at 1000 and 2000.
 */
namespace Common.MessageDictionary._LR_Message
{
	public enum MessageCode
	{
		None = 0,
		CannotDeleteDocumentConfirmed = 1000,
		CannotPayThisValue = 2000,
	}
}
