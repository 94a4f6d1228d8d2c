namespace DalviRex.Data
{
    /// <summary>
    /// Marks a factory of data stores.
    /// </summary>
    public interface IStoreFactory
    {
    }
}
