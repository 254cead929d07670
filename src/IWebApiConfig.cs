namespace IStorageRestService
{
    /// <summary>
    /// Web API configuration storage built by the factory under "IWCSQL"
    /// </summary>
    public interface IWebApiConfig
    {
    }
}
