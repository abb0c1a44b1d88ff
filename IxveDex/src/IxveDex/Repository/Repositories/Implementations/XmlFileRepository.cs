using System;
using System.IO;
using IxveDex.Repository.Repositories.Interfaces;
using IxveDex.Utilities;
using IxveDex.Utilities.AppDomainUtils;

namespace IxveDex.Repository.Repositories.Implementations
{
    /// <summary>
    /// Keeps the object in one XML file.
    /// </summary>
    public class XmlFileRepository<T> : IRepository<T> where T : class
    {
        private readonly string _fullPath;
        private IDefaultProvider<T> _defaultProvider;
        private Func<string, T> _legacyDeserializeFunc;

        private XmlFileRepository(string fullPath)
        {
            _fullPath = fullPath;
        }

        public static XmlFileRepository<T> Create(string fullPath)
        {
            return new XmlFileRepository<T>(fullPath);
        }

        public XmlFileRepository<T> SetDefaultProvider(IDefaultProvider<T> defaultProvider)
        {
            _defaultProvider = defaultProvider;
            return this;
        }

        /// <summary>
        /// Reads an older layout from the file's path when the file cannot be read as T.
        /// </summary>
        public XmlFileRepository<T> SetLegacyDeserializeFunc(Func<string, T> legacyDeserializeFunc)
        {
            _legacyDeserializeFunc = legacyDeserializeFunc;
            return this;
        }

        /// <summary>
        /// The file read as T, else the legacy function's result, else the default provider's.
        /// </summary>
        public T Load()
        {
            T res = ApplicationData.DeserializeXmlFromPath(typeof(T), _fullPath) as T;

            if (res == null && _legacyDeserializeFunc != null)
            {
                res = _legacyDeserializeFunc(_fullPath);
            }

            if (res == null && _defaultProvider != null)
            {
                res = _defaultProvider.CreateDefault();
            }

            return res;
        }

        public void Save(T item)
        {
            string directoryPath = Path.GetDirectoryName(_fullPath);

            if (!InputOutputUtilities.DirectoryExists(directoryPath))
            {
                InputOutputUtilities.CreateDirectory(directoryPath);
            }

            ApplicationData.SerializeXmlWithPath(item, _fullPath);
        }
    }
}
