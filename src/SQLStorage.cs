using SegregationInterface;

namespace SQLStorage
{
    /// <summary>
    /// SQL secondary storage
    /// </summary>
    public class Storage : IDigitalStorageBase
    {
    }
}
