/*
 * Tests the storage factory's three jobs: building secondary storages by name, building the web
 * API configuration only through its own interface, and registering a type that can then be built
 * by type and name.
 */
using System;
using IStorageRestService;
using SegregationInterface;
using Unity;
using Xunit;

namespace FactoryStorage.Tests
{
    /// <summary>
    /// One test for each job of the storage factory
    /// </summary>
    public class StorageFactoryTests
    {
        private readonly StorageFactory _factory = StorageFactory.Instance;

        private class CustomStorage
        {
        }

        [Fact]
        public void CreateFactoryBuildsNamedSecondaryStorages()
        {
            var mongo = _factory.CreateFactory<IDigitalStorageBase>("MongoDB");
            Assert.IsType<MongoStorage.Storage>(mongo);
            // A second request under the same name must give a new object, not the same instance.
            Assert.NotSame(mongo, _factory.CreateFactory<IDigitalStorageBase>("MongoDB"));
            Assert.IsType<SQLStorage.Storage>(_factory.CreateFactory<IDigitalStorageBase>("SQL"));
            // An unknown name throws Unity's ResolutionFailedException rather than returning null.
            Assert.Throws<ResolutionFailedException>(() => _factory.CreateFactory<IDigitalStorageBase>("Cassandra"));
        }

        [Fact]
        public void CreateFactoryBuildsWebApiConfigOnlyAsIWebApiConfig()
        {
            Assert.IsType<IWCSQLStorage.Storage>(_factory.CreateFactory<IWebApiConfig>("IWCSQL"));
            // The name is found only together with the requested interface, so "IWCSQL" fails when
            // asked as IDigitalStorageBase.
            Assert.Throws<ResolutionFailedException>(() => _factory.CreateFactory<IDigitalStorageBase>("IWCSQL"));
        }

        [Fact]
        public void RegisterStorageLetsCreateStorageBuildTheType()
        {
            _factory.RegisterStorage(typeof(CustomStorage), "Custom");
            Assert.IsType<CustomStorage>(_factory.CreateStorage(typeof(CustomStorage), "Custom"));
            Assert.Throws<ArgumentNullException>(() => _factory.RegisterStorage(null, "Custom"));
        }
    }
}
