using Unity;
using IStorageRestService;
using MongoStorage;
using SegregationInterface;
using SQLStorage;
using System;
using IWCSQLStorage;

namespace FactoryStorage
{
    /// <summary>
    /// Abstract factory for building underneath secondary storages
    /// Singleton for managing and guarantuee only one instance
    /// </summary>
    public sealed class StorageFactory
    {
        // Singleton instance
        private static volatile StorageFactory instance;
        // Private variables
        private IUnityContainer _ioc;
        // Used for thread safe - To lock threads
        private static object syncRoot = new Object();

		/// <summary>
		/// Private constructor for Singleton pattern
		/// </summary>
		private StorageFactory()
		{
			_ioc = new UnityContainer();
            _ioc.RegisterType<IDigitalStorageBase, MongoStorage.Storage>("MongoDB");
            _ioc.RegisterType<IDigitalStorageBase, SQLStorage.Storage>("SQL");
			// Registered against IWebApiConfig, not IDigitalStorageBase, so "IWCSQL" resolves only
			// when IWebApiConfig is the requested type.
			_ioc.RegisterType<IWebApiConfig, IWCSQLStorage.Storage>("IWCSQL");
        }

		/// <summary>
		/// Holds instance of factory
		/// </summary>
		public static StorageFactory Instance
		{
			get
			{
				if (instance == null)
				{
					// To lock threads in order to make it thread save
					lock (syncRoot)
					{
						// Checked again inside the lock because another thread may have created
						// the instance while this one waited.
						if (instance == null)
						{
							instance = new StorageFactory();
						}
					}
				}

				return instance;
			}
		}

		/// <summary>
		/// To build instance of storage object
		/// </summary>
		/// <param name="storageName">Name of needed storage</param>
		/// <returns>Any external storage</returns>
		public TStorage CreateFactory<TStorage>(string storageName)
		{
            // The name must match a registration for the same type, e.g. "MongoDB" with
            // IDigitalStorageBase; each call builds a new object.
            return _ioc.Resolve<TStorage>(storageName);
		}

		/// <summary>
		/// Registeres a custom storage
		/// </summary>
		/// <param name="typeStorage">Type of the storage which should be managed and called</param>
		/// <param name="nameStorage">Name of Storage</param>
		public void RegisterStorage(Type typeStorage, string nameStorage)
		{
			try
			{
				_ioc.RegisterType(typeStorage, nameStorage);
            }
			catch(Exception e)
			{
				throw e;
			}
		}

        /// <summary>
        /// Resolves by runtime type, as needed for types added through RegisterStorage.
        /// </summary>
        public object CreateStorage(Type type, string storageName)
        {
            return _ioc.Resolve(type, storageName);
        }
    }
}
