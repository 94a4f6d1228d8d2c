namespace DalviRex.Data
{
    /// <summary>
    /// Shadow interface of IStoreFactory, implemented by IStoreFactory_Impl.
    /// </summary>
    public interface IStoreFactory_Accessor
    {
    }
}
