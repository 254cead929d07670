using SegregationInterface;

namespace MongoStorage
{
    /// <summary>
    /// MongoDB secondary storage
    /// </summary>
    public class Storage : IDigitalStorageBase
    {
    }
}
