namespace Common.Interface
{
    /// <summary>
    /// Marker for the models and responses that the services exchange.
    /// </summary>
    public interface IModel
    {
    }
}
