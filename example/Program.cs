using System;
using FactoryStorage;
using IStorageRestService;
using SegregationInterface;

namespace Example
{
    /// <summary>
    /// Prints the class that the factory builds for each storage name given, for "IWCSQL" and for a registered type
    /// </summary>
    static class Program
    {
        private class FileStorage
        {
        }

        static void Main(string[] args)
        {
            var factory = StorageFactory.Instance;
            foreach (var name in args)
            {
                try
                {
                    Console.WriteLine($"{name}: {factory.CreateFactory<IDigitalStorageBase>(name).GetType().FullName}");
                }
                catch (Exception e)
                {
                    Console.WriteLine($"{name}: {e.Message}");
                }
            }
            Console.WriteLine($"IWCSQL: {factory.CreateFactory<IWebApiConfig>("IWCSQL").GetType().FullName}");
            factory.RegisterStorage(typeof(FileStorage), "File");
            Console.WriteLine($"File: {factory.CreateStorage(typeof(FileStorage), "File").GetType().FullName}");
        }
    }
}
