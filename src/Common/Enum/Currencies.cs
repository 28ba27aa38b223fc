/*
 * Enumeration of two currencies, Euro (0) and Dollars (1), not marked serializable.
 */
namespace Common.Enum
{
    public enum Currencies
    {
        Euro,
        Dollars
    }
}
