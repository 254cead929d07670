namespace SegregationInterface
{
    /// <summary>
    /// Secondary storage built by the factory under "MongoDB" or "SQL"
    /// </summary>
    public interface IDigitalStorageBase
    {
    }
}
