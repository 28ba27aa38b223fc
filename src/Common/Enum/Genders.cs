/*
 * Gender categories: Unisex 0, then Male, Female and Kids at 1 to 3.
 */
namespace Common.Enum
{
    public enum Genders
    {
        Unisex = 0,
        Male,
        Female,
        Kids
    }
}
