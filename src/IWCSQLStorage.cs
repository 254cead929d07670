using IStorageRestService;

namespace IWCSQLStorage
{
    /// <summary>
    /// SQL storage of the web API configuration
    /// </summary>
    public class Storage : IWebApiConfig
    {
    }
}
